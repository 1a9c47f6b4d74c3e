/*
 * Journal entry point that checks for a license and then opens the configurator window inside NX.
 * The constructor fills the static session fields, which Main then uses to reserve and at once
 * release the license; success passes a flag of 1 to MainWindow, and failure shows an NX error box
 * instead. Dispose only records that it has run.
 */
using System;
using System.Windows.Interop;
using NXOpen;
using NXOpen.UF;
using NXOpenUI;
using Frontend;

//------------------------------------------------------------------------------
// Represents the NX Journal
//------------------------------------------------------------------------------
public class Program
{
    // Class members
    private static Session theSession;
    /// <summary>
    /// Both session fields are static and set only by the constructor, so a Program must be created
    /// before any NX call uses them.
    /// </summary>
    private static UFSession theUfSession;
    public static int Main(string[] args)
    {
        int retValue = 0;
        try
        {
            // This must come before the license calls below, which read theSession.
            theProgram = new Program();
            int licenceAvailability = 0;
            try
            {
                // Reserve throws when the license can't be taken, which sends control to the
                // catch; reaching the next line means it was available.
                theSession.LicenseManager.Reserve("nx_post_config_full", null);
                licenceAvailability = 1;
                theSession.LicenseManager.Release("nx_post_config_full", null);
                MainWindow wnd = new MainWindow(licenceAvailability);
                // The helper makes the NX main window the owner of the WPF window, so the window
                // stays in front of NX.
                WindowInteropHelper helper = new WindowInteropHelper(wnd) { Owner = FormUtilities.GetDefaultParentWindowHandle()};
                // Show returns without waiting for the window to close, so Dispose runs while the
                // window is still open.
                wnd.Show();
                theProgram.Dispose();
            }
            catch (Exception ex)
            {
                licenceAvailability = 0;
                UI.GetUI().NXMessageBox.Show("License Error", NXMessageBox.DialogType.Error, $"Post Configurator Full license (NX31440) is not available.\nContact your System Administrator or your local Siemens Sales contact.");
                theProgram.Dispose();
            }
        }
        catch (NXException ex)
        {
        }
        return retValue;
    }

    // This module supports being dispose called multiple times.
    public static bool isDisposeCalled;
    public static Program theProgram;

    //------------------------------------------------------------------------------
    //Constructor
    //------------------------------------------------------------------------------
    public Program()
    {
        try
        {
            theSession = Session.GetSession();
            theUfSession = UFSession.GetUFSession();

            // The flag is static, so each new Program clears it to allow its own Dispose.
            isDisposeCalled = false;
        }
        catch (NXOpen.NXException ex)
        {
        }
    }

    //------------------------------------------------------------------------------
    // The Dispose() method marks the program as disposed and may be called
    // more than once.
    //------------------------------------------------------------------------------
    public void Dispose()
    {
        try
        {
            if (!isDisposeCalled)
            {
            }
            // The flag is set after the check, so later calls find it true.
            isDisposeCalled = true;
        }
        catch (NXOpen.NXException ex)
        {
        }
    }
}

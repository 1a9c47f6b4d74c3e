//------------------------------------------------------------------------------
// Stand-in for NX's NXOpen, NXOpen.UF and NXOpenUI assemblies: NX is not here.
// Only the members the journal calls; the licence manager always refuses.
//------------------------------------------------------------------------------
using System;

namespace NXOpen
{
    public class NXException : Exception
    {
        public NXException(string message) : base(message) { }
    }

    public class LicenseManager
    {
        /// <summary>
        /// Always throws here, whatever the name, unlike NX, which reserves the licence when one is
        /// free.
        /// </summary>
        public void Reserve(string licenseName, object context)
        {
            throw new NXException("License " + licenseName + " is not available.");
        }

        public void Release(string licenseName, object context) { }
    }

    public class Session
    {
        private static readonly Session theSession = new Session();
        public LicenseManager LicenseManager { get; } = new LicenseManager();
        public static Session GetSession() { return theSession; }
    }

    public class NXMessageBox
    {
        public enum DialogType { Error }

        public void Show(string title, DialogType type, string message)
        {
            Console.WriteLine(title + ": " + message);
        }
    }

    public class UI
    {
        private static readonly UI theUI = new UI();
        public NXMessageBox NXMessageBox { get; } = new NXMessageBox();
        public static UI GetUI() { return theUI; }
    }
}

namespace NXOpen.UF
{
    public class UFSession
    {
        private static readonly UFSession theUfSession = new UFSession();
        public static UFSession GetUFSession() { return theUfSession; }
    }
}

namespace NXOpenUI
{
    public static class FormUtilities
    {
        // There is no NX main window to own the journal's windows.
        public static IntPtr GetDefaultParentWindowHandle() { return IntPtr.Zero; }
    }
}

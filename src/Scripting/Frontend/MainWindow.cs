/*
 * Defines a WPF window whose constructor stores a caller-supplied licence-availability number and
 * sets the caption text.
 */
using System.Windows;

namespace Frontend
{
    //------------------------------------------------------------------------------
    // Represents the Post Configurator main window
    //------------------------------------------------------------------------------
    public class MainWindow : Window
    {
        /// <summary>
        /// Kept exactly as passed in, because the constructor applies no range check or mapping to
        /// it.
        /// </summary>
        private int licenceAvailability;

        //------------------------------------------------------------------------------
        //Constructor
        //------------------------------------------------------------------------------
        public MainWindow(int licenceAvailability)
        {
            this.licenceAvailability = licenceAvailability;
            // The Title property is what the window shows in its caption bar.
            Title = "Post Configurator";
        }
    }
}

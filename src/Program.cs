using System;
using NIGPIO;

namespace GPIOTester
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            #region Launch desktop UI
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);

            // FormMain reads Properties.Settings in its constructor, so the settings load before
            // the message loop starts.
            FormMain frmMain = new FormMain();
            System.Windows.Forms.Application.Run(frmMain);
            #endregion Launch desktop app
        }
    }
}

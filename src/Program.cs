/*
 * Starts the tester: enables visual styles and the default text rendering, then runs FormMain as
 * the main window on an STA thread.
 */
using System;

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
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);

            System.Windows.Forms.Application.Run(new FormMain());
        }
    }
}

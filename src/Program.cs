/*
 * Turns on visual styles, keeps GDI text rendering as the control default, then runs Form1 as the
 * main window until it is closed.
 */
using System;
using System.Windows.Forms;

namespace GameDevCalc
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}

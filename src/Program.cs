/*
 * Starts the program: sets Windows Forms rendering, then runs the RadioUtility window until it
 * closes.
 */
using System;
using System.Windows.Forms;

namespace WindowsApplication1
{
    static class Program
    {
        // The main entry point for the application.
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, or it throws.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new RadioUtility());
        }
    }
}

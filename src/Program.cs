/*
 * Starts the program by running the main window's message loop on an STA thread until that window
 * closes.
 */
using System;
using System.Windows.Forms;

namespace BR180
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MainForm());
        }
    }
}

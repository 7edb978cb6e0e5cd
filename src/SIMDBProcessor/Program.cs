/*
 * Starts the application by running FormMain's message loop on a single-threaded apartment thread.
 */
using System;
using System.Windows.Forms;

namespace SIMDBProcessor
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new FormMain());
        }
    }
}

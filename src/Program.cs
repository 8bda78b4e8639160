/*
 * Starts the program: the main window on a single-threaded apartment UI thread.
 */
using System;
using System.Windows.Forms;

namespace SelreTec
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Main());
        }
    }
}

/*
 * Starts the program by running the main window on a single-threaded apartment message loop.
 */
using System;
using System.Windows.Forms;
namespace vmlook
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new main());
        }
    }
}

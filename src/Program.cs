/*
 * Starts the application with the simulator's main window.
 */
using System;
using System.Windows.Forms;

namespace simmulator
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new simForm());
        }
    }
}

/*
 * Starts the program on an STA thread with visual styles on, and runs belsavio_form as the main
 * window until it closes.
 */
using System;
using System.Windows.Forms;

namespace BELSAVIO
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new belsavio_form());
        }
    }
}

/*
 * Starts the application on an STA thread and runs Form1's message loop until that form closes.
 */
using System;
using System.Windows.Forms;

namespace Image_Converter
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}

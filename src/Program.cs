/*
 * Runs a FilterForm as the main window, passing it the first command-line argument or an empty
 * string.
 */
using System;
using System.Windows.Forms;

namespace Data_Filter_2
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FilterForm(args.Length > 0 ? args[0] : ""));
        }
    }
}

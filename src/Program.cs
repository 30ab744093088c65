/*
 * Stores the command-line arguments in a static field, then runs Form1 as the main window.
 */
namespace ReportsExecutor
{
    using System;
    using System.Windows.Forms;

    public static class Program
    {
        public static string[] PArgs;

        [STAThread]
        private static void Main(string[] args)
        {
            PArgs = args;
            Application.Run(new Form1());
        }
    }
}

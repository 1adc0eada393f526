using System;
using System.Windows.Forms;

namespace Data
{
    /// <summary>
    /// Entry point; MainForm is kept static so other code can reach the running form.
    /// </summary>
    static class Program
    {
        public static IceCreamCalculator.Form1 MainForm;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            MainForm = new IceCreamCalculator.Form1();
            Application.Run(MainForm);
        }
    }
}

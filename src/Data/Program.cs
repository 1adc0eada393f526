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

        public const string DEFSTRING = "";
        public const string ROAMINGSUBDIR = "IceCreamCalculator";
        public static readonly string INIPARTFILE = System.IO.Path.DirectorySeparatorChar + "Balance.ini";
        public const string REALRESOLFORMAT = "0.00";
        public const string REALFORMATDISP = "0.0";

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // As .NET does and Mono doesn't: a failed handler is shown in the error dialog, which
            // goes on or quits.
            Application.ThreadException += (s, e) =>
            {
                if (new ThreadExceptionDialog(e.Exception).ShowDialog() == DialogResult.Abort)
                    Application.Exit();
            };
            MainForm = new IceCreamCalculator.Form1();
            Application.Run(MainForm);
        }
    }
}

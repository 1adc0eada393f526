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
            MainForm = new IceCreamCalculator.Form1();
            Application.Run(MainForm);
        }
    }
}

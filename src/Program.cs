using System;
using System.Windows.Forms;

namespace Tools
{
    static class Program
    {
        /// <summary>
        /// Tools.exe [SEPA] [file] [FR|NL]: opens the window of that mode on the file, in that
        /// language (FR when none is given).
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            string Mode = args.Length > 0 ? args[0].ToUpper() : "SEPA";
            string Fichier = args.Length > 1 ? args[1] : "";
            string Langue = args.Length > 2 ? args[2].ToUpper() : "FR";
            switch (Mode)
            {
                case "SEPA":
                    Application.Run(new Tools(Fichier, Langue));
                    break;
                default:
                    break;
            }
        }
    }
}

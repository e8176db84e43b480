using System;
using System.IO;
using System.Windows.Forms;

namespace Tools
{
    static class Program
    {
        /// <summary>
        /// Tools.exe [SEPA|LORRALOR|LORRALOR_ETR] [file] [FR|NL]: opens the window of that mode on the file, in that
        /// language (FR when none is given).
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Charger_Parametres(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "tools.ini"));
            string Mode = args.Length > 0 ? args[0].ToUpper() : "SEPA";
            string Fichier = args.Length > 1 ? args[1] : "";
            string Langue = args.Length > 2 ? args[2].ToUpper() : "FR";
            switch (Mode)
            {
                case "SEPA":
                    Application.Run(new Tools(Fichier, Langue));
                    break;
                case "LORRALOR":
                    Application.Run(new Frm_Lorralor(Fichier, Langue));
                    break;
                case "LORRALOR_ETR":
                    Application.Run(new Frm_Lorralor_Etranger(Fichier, Langue));
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Reads the settings file into Variables_Globales: [tools] mode_asp=1 turns ASP mode on,
        /// pays gives the country, and save_directory, the last folder chosen in UNC form
        /// (\\client\c$\paie), gives the drive letter and its folders as the file selection
        /// derives them.
        /// </summary>
        internal static void Charger_Parametres(string Nom_Fichier_Ini)
        {
            Variables_Globales.Nom_Fichier_Ini = Nom_Fichier_Ini;
            IniFile Fichier_INI = new IniFile();
            Fichier_INI.Load(Nom_Fichier_Ini);
            Variables_Globales.Mode_Asp = Fichier_INI.GetValue("tools", "mode_asp") == "1";
            Variables_Globales.Pays = Fichier_INI.GetValue("tools", "pays");
            Variables_Globales.Save_Directory_Asp = Fichier_INI.GetValue("tools", "save_directory");
            string[] Fields = Variables_Globales.Save_Directory_Asp.Split(new char[] { '$' });
            if (Fields.Length > 1)
            {
                int UBound = Fields.GetUpperBound(0);
                Variables_Globales.Lecteur = Fields[0].Substring(Fields[0].Length - 1, 1);
                Variables_Globales.Repertoire_Asp = Variables_Globales.Lecteur + ":" + Fields[UBound];
                Variables_Globales.Drive_Unc = @"\\client\" + Variables_Globales.Lecteur + @"$\";
            }
        }
    }
}

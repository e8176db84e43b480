/*
 * Holds the settings as sections of key-value pairs, both looked up without regard to case. Load
 * remembers the path and fills the dictionaries, GetValue and SetValue read and change them, and
 * Save rewrites the remembered file, so Load must come before Save.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Tools
{
    /// <summary>
    /// The program's settings file: [section] headers followed by key=value lines. A missing
    /// file loads as empty, and Save writes every section back to the file that was loaded.
    /// </summary>
    class IniFile
    {
        private string Nom_Fichier;
        private Dictionary<string, Dictionary<string, string>> Sections = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

        public void Load(string Fichier)
        {
            Nom_Fichier = Fichier;
            // Cleared so a second Load replaces rather than merges; a missing file leaves no
            // settings.
            Sections.Clear();
            if (!File.Exists(Fichier))
            {
                return;
            }
            // Keys before the first header go into the section named by the empty string.
            string Section = "";
            foreach (string Ligne_Lue in File.ReadAllLines(Fichier))
            {
                string Ligne = Ligne_Lue.Trim();
                int Pos = Ligne.IndexOf('=');
                if (Ligne.StartsWith("[") && Ligne.EndsWith("]"))
                {
                    // A header written as [ tools ] gives the section tools.
                    Section = Ligne.Substring(1, Ligne.Length - 2).Trim();
                }
                else if (Pos > 0 && !Ligne.StartsWith(";"))
                {
                    SetValue(Section, Ligne.Substring(0, Pos).Trim(), Ligne.Substring(Pos + 1).Trim());
                }
            }
        }

        public void SetValue(string Section, string Cle, string Valeur)
        {
            if (!Sections.ContainsKey(Section))
            {
                Sections[Section] = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            }
            Sections[Section][Cle] = Valeur;
        }

        /// <summary>
        /// Returns the key's value, or "" when the section or the key is missing.
        /// </summary>
        public string GetValue(string Section, string Cle)
        {
            string Valeur;
            return Sections.ContainsKey(Section) && Sections[Section].TryGetValue(Cle, out Valeur) ? Valeur : "";
        }

        public void Save()
        {
            // false truncates the file, so comments, blank lines and the original layout are lost.
            using (StreamWriter Sw = new StreamWriter(Nom_Fichier, false))
            {
                foreach (KeyValuePair<string, Dictionary<string, string>> Section in Sections)
                {
                    Sw.WriteLine("[" + Section.Key + "]");
                    foreach (KeyValuePair<string, string> Valeur in Section.Value)
                    {
                        Sw.WriteLine(Valeur.Key + "=" + Valeur.Value);
                    }
                }
            }
        }
    }
}

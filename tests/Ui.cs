using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tools.Tests
{
    /// <summary>
    /// Opens the program's windows as the start does, and answers the message boxes they show.
    /// </summary>
    static class Ui
    {
        public static string Exemple(string Nom)
        {
            string Copie = Path.Combine(Path.GetTempPath(), "tools_tests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Copie);
            Copie = Path.Combine(Copie, Nom);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "examples", Nom), Copie);
            return Copie;
        }

        public static Tools Ouvrir_Sepa(string Fichier, string Langue = "FR")
        {
            Environment.SetEnvironmentVariable("TEMP", Path.GetTempPath());
            Tools Fenetre = new Tools(Fichier, Langue);
            Fenetre.Show();
            Application.DoEvents();
            return Fenetre;
        }

        public static T Controle<T>(Form Fenetre, string Nom) where T : Control
        {
            return (T)Fenetre.Controls.Find(Nom, true).Single();
        }

        /// <summary>
        /// Runs Action; each message box it shows is read into the returned list and closed with
        /// the next of the answers (OK once they run out).
        /// </summary>
        public static List<string> Repondre(Action Action, params DialogResult[] Reponses)
        {
            List<string> Textes = new List<string>();
            Queue<DialogResult> File_Reponses = new Queue<DialogResult>(Reponses);
            Timer Minuterie = new Timer { Interval = 50 };
            Minuterie.Tick += (s, e) =>
            {
                foreach (Form Boite in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.GetType().Name == "MessageBoxForm").ToList())
                {
                    Textes.Add(Boite.Controls.Cast<Control>().Select(c => c.Text).Concat(new[] { Boite.Text }).Aggregate((a, b) => a + "|" + b));
                    Boite.DialogResult = File_Reponses.Count > 0 ? File_Reponses.Dequeue() : DialogResult.OK;
                }
            };
            Minuterie.Start();
            try
            {
                Action();
                Application.DoEvents();
            }
            finally
            {
                Minuterie.Stop();
            }
            return Textes;
        }
    }
}

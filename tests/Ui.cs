/*
 * Test helpers that every UI test goes through. Example files are copied into fresh temporary
 * folders, the main window is built and shown, and controls, menu items and open forms are found
 * by name. A search window is driven by filling its criteria, clicking search and reading one
 * result column. Repondre runs an action while a UI timer answers each modal dialog it raises. All
 * of this shares Application.OpenForms and the one UI thread, so the assembly attribute turns off
 * parallel test runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tools.Tests
{
    /// <summary>
    /// Opens the program's windows as the start does, and answers the dialogs they show.
    /// </summary>
    static class Ui
    {
        public static string Exemple(string Nom)
        {
            string Copie = Path.Combine(Dossier_Temporaire(), Nom);
            // File.Copy throws if the example is missing from the examples folder beside the test
            // binaries.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "examples", Nom), Copie);
            return Copie;
        }

        public static string Dossier_Temporaire()
        {
            // The "N" format gives 32 hex digits with no dashes, so every call gets a new folder
            // name.
            string Dossier = Path.Combine(Path.GetTempPath(), "tools_tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dossier);
            return Dossier;
        }

        public static Tools Ouvrir_Sepa(string Fichier, string Langue = "FR")
        {
            Environment.SetEnvironmentVariable("TEMP", Path.GetTempPath());
            Tools Fenetre = new Tools(Fichier, Langue);
            Fenetre.Show();
            // Runs the messages raised by Show before the tests read the grids.
            Application.DoEvents();
            return Fenetre;
        }

        public static void Fermer_Tout()
        {
            // ToList takes a snapshot first, because closing a form removes it from OpenForms
            // while the loop runs.
            foreach (Form F in Application.OpenForms.Cast<Form>().ToList())
            {
                F.Close();
            }
        }

        public static T Controle<T>(Form Fenetre, string Nom) where T : Control
        {
            // Find with true also searches nested containers; Single throws if the name is missing
            // or repeated.
            return (T)Fenetre.Controls.Find(Nom, true).Single();
        }

        public static void Menu(Form Fenetre, string Nom)
        {
            // Element_Menu returns null for an unknown name, so the click then throws
            // NullReferenceException.
            Element_Menu(Fenetre.MainMenuStrip.Items, Nom).PerformClick();
        }

        public static ToolStripMenuItem Element_Menu(ToolStripItemCollection Elements, string Nom)
        {
            foreach (ToolStripMenuItem Element in Elements.OfType<ToolStripMenuItem>())
            {
                // Depth first: an item whose own name matches wins before its submenus are
                // searched.
                ToolStripMenuItem Trouve = Element.Name == Nom ? Element : Element_Menu(Element.DropDownItems, Nom);
                if (Trouve != null)
                {
                    return Trouve;
                }
            }
            return null;
        }

        public static List<Form> Ouvertes(string Nom)
        {
            return Application.OpenForms.Cast<Form>().Where(f => f.Name == Nom).ToList();
        }

        public static void Choisir(ComboBox Liste, string Valeur)
        {
            // The list items are ListItem objects matched by Value; Single throws on zero or
            // several matches.
            Liste.SelectedItem = Liste.Items.Cast<System.Web.UI.WebControls.ListItem>().Single(i => i.Value == Valeur);
        }

        public static Form Chercher(Form Recherche, string Critere, string Operateur, string Valeur_1, string Valeur_2 = "")
        {
            Choisir(Ui.Controle<ComboBox>(Recherche, "Cb_Criteres"), Critere);
            Choisir(Ui.Controle<ComboBox>(Recherche, "Cb_Comparaison"), Operateur);
            Ui.Controle<TextBox>(Recherche, "Txt_Critere_1").Text = Valeur_1;
            Ui.Controle<TextBox>(Recherche, "Txt_Critere_2").Text = Valeur_2;
            Ui.Controle<Button>(Recherche, "B_Chercher").PerformClick();
            return Recherche;
        }

        public static object[] Resultats(Form Recherche, string Colonne)
        {
            // Gives the cell values of one column in row order, for comparison with an expected
            // array.
            return Ui.Controle<DataGridView>(Recherche, "Dgv_Resultat_Recherche").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[Colonne].Value).ToArray();
        }

        /// <summary>
        /// Clicks the result grid's first column header as Windows Forms reports it, a CellClick on
        /// row -1 (Mono raises none for a header).
        /// </summary>
        public static void Cliquer_En_Tete(Form Recherche)
        {
            // Calls the private handler by reflection with column 0 and row -1.
            Recherche.GetType().GetMethod("Dgv_Resultat_Recherche_CellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Recherche, new object[] { Ui.Controle<DataGridView>(Recherche, "Dgv_Resultat_Recherche"), new DataGridViewCellEventArgs(0, -1) });
        }

        /// <summary>
        /// Runs Action and answers each modal dialog it shows with the next answer: a
        /// DialogResult, a path typed into a file dialog and accepted, or an Action that handles
        /// (and closes) the form itself. A message box takes OK once the answers run out. Returns
        /// "title|text" for each message box and "title|proposed name" for each file dialog.
        /// </summary>
        public static List<string> Repondre(Action Action, params object[] Reponses)
        {
            List<string> Textes = new List<string>();
            Queue<object> File_Reponses = new Queue<object>(Reponses);
            HashSet<Form> Vues = new HashSet<Form>();
            Exception Echec = null;
            // A Windows Forms timer ticks on the UI thread and keeps ticking inside the message
            // loop of a modal dialog, so it can reach dialogs while Action is blocked.
            Timer Minuterie = new Timer { Interval = 50 };
            Minuterie.Tick += (s, e) =>
            {
                // Takes the newest visible modal form; Vues keeps a dialog from being answered
                // again on later ticks.
                Form Boite = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (Boite != null && !Vues.Contains(Boite))
                {
                    Vues.Add(Boite);
                    object Reponse = File_Reponses.Count > 0 ? File_Reponses.Dequeue() : DialogResult.OK;
                    // The exact type check leaves out ComboBox subclasses; in a file dialog the
                    // last plain ComboBox is treated as the name box.
                    List<ComboBox> Noms = Boite.Controls.OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).ToList();
                    // Only a form with this private field is treated as a message box, and its
                    // text is reported; otherwise the name box text is.
                    FieldInfo Texte = Boite.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Textes.Add(Boite.Text + "|" + (Texte != null ? Texte.GetValue(Boite) : Noms.Count > 0 ? Noms.Last().Text : ""));
                    if (Reponse is Action<Form>)
                    {
                        // Run after this tick, so that the dialogs it opens are answered too.
                        Boite.BeginInvoke((MethodInvoker)(() =>
                        {
                            try
                            {
                                ((Action<Form>)Reponse)(Boite);
                            }
                            catch (Exception Erreur)
                            {
                                // Keeps the first failure and closes the form, so the modal call
                                // returns and Action can finish before the error is rethrown.
                                Echec = Echec ?? Erreur;
                                Boite.Close();
                            }
                        }));
                    }
                    else if (Reponse is string)
                    {
                        Noms.Last().Text = (string)Reponse;
                        Boite.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
                    }
                    else
                    {
                        // Setting DialogResult on a modal form closes it and makes ShowDialog
                        // return that value.
                        Boite.DialogResult = (DialogResult)Reponse;
                    }
                }
            };
            Minuterie.Start();
            try
            {
                Action();
                // Runs the messages still pending after Action returns, including a queued form
                // action.
                Application.DoEvents();
            }
            finally
            {
                Minuterie.Stop();
            }
            if (Echec != null)
            {
                // The failure is rethrown here, on the test's own call path, after the timer has
                // stopped.
                throw new Exception("Dialog answer failed", Echec);
            }
            return Textes;
        }
    }
}

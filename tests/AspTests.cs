/*
 * Drives the SEPA window in ASP mode: each test writes tools.ini with mode_asp=1 and its own
 * settings, reloads them through Program.Charger_Parametres, opens the window and answers the file
 * selection from inside Ui.Repondre. The constructor builds a unique paie folder with an archives
 * subfolder, the SEPA example and two empty files, and links /c$ when absent; Dispose closes the
 * windows, removes the folder and only a link it made.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Tools.Tests
{
    /// <summary>
    /// ASP mode on the client-drive stand-in: with MONO_IOMAP=all, \\client\c$\x\ is /client/c$/x/,
    /// and the XML readers, which take it as a file URI without its host, read /c$/x/.
    /// Mono lists sub-folders and files as "folder\/name".
    /// </summary>
    public class AspTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance per test, so each test gets its own folder name.
        /// </summary>
        private readonly string Nom = "tools_tests_" + Guid.NewGuid().ToString("N");
        private readonly string Dossier;
        private readonly string Ini = Path.Combine(Ui.Dossier_Temporaire(), "tools.ini");
        /// <summary>
        /// Decided before the constructor body runs; true only when /c$ was missing, so Dispose
        /// removes only a link this instance made.
        /// </summary>
        private readonly bool Lien_Cree = !Directory.Exists("/c$");

        public AspTests()
        {
            Dossier = Path.Combine("/client/c$", Nom, "paie");
            Directory.CreateDirectory(Path.Combine(Dossier, "archives"));
            if (Lien_Cree)
            {
                // Waits for ln so the link exists before files are copied and later read through
                // /c$.
                System.Diagnostics.Process.Start("ln", "-s /client/c$ /c$").WaitForExit();
            }
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "examples", "sepa_example.xml"), Path.Combine(Dossier, "sepa.xml"));
            File.WriteAllText(Path.Combine(Dossier, "export.csv"), "");
            File.WriteAllText(Path.Combine(Dossier, "notes.txt"), "");
        }

        public void Dispose()
        {
            Ui.Fermer_Tout();
            Directory.Delete(Path.Combine("/client/c$", Nom), true);
            if (Lien_Cree)
            {
                File.Delete("/c$");
            }
            Program.Charger_Parametres(Path.Combine(Ui.Dossier_Temporaire(), "tools.ini"));
        }

        private Tools Demarrer(string Parametres)
        {
            // Appended settings follow mode_asp=1, so a repeated key overrides it:
            // pays=F\nmode_asp=0\n ends with ASP mode off.
            File.WriteAllText(Ini, "[tools]\nmode_asp=1\n" + Parametres);
            // Charger_Parametres sets these only when save_directory contains '$', so they are
            // cleared first or a previous test's drive would linger.
            Variables_Globales.Lecteur = Variables_Globales.Repertoire_Asp = Variables_Globales.Drive_Unc = null;
            Program.Charger_Parametres(Ini);
            return Ui.Ouvrir_Sepa("");
        }

        private static void Appeler(Form Fenetre, string Methode, EventArgs Arguments = null)
        {
            // Finds the private handler on the form's own type and calls it with the form as
            // sender.
            Fenetre.GetType().GetMethod(Methode, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Fenetre, new object[] { Fenetre, Arguments ?? EventArgs.Empty });
        }

        private static string Chemin(Control Controle)
        {
            return Controle.Text.Replace("\\/", "\\");
        }

        private static string[] Fichiers(Form Selection)
        {
            return Ui.Controle<ListView>(Selection, "listView1").Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(t => t).ToArray();
        }

        [Fact]
        public void La_Selection_Liste_Les_Dossiers_Et_Les_Fichiers_Par_Filtre_Et_Remonte()
        {
            // The literal gives \\client\c$\<Nom>\paie\; splitting on '$' makes Lecteur c,
            // Repertoire_Asp c:\<Nom>\paie\ and Drive_Unc \\client\c$\, which the first assertions
            // read back.
            Tools Fenetre = Demarrer("save_directory=\\\\client\\c$\\" + Nom + "\\paie\\\n");
            Ui.Repondre(() => Ui.Controle<Button>(Fenetre, "b_ouvrir_fichier").PerformClick(), (Action<Form>)(Selection =>
            {
                Assert.Equal("c:\\", Ui.Controle<TextBox>(Selection, "Txt_Disque").Text);
                Assert.Equal("c:\\" + Nom + "\\paie\\", Chemin(Ui.Controle<Label>(Selection, "Lbl_Chemin")));
                ListBox Repertoires = Ui.Controle<ListBox>(Selection, "Lst_Repertoire");
                Assert.Equal("..", Repertoires.Items[0]);
                Assert.EndsWith("archives", Repertoires.Items[1].ToString());
                Assert.Equal(new[] { "export.csv" }, Fichiers(Selection));
                ComboBox Filtre = Ui.Controle<ComboBox>(Selection, "Cmb_Filter");
                Filtre.SelectedIndex = 1;
                Assert.Equal(new[] { "export.csv", "notes.txt", "sepa.xml" }, Fichiers(Selection));
                Filtre.SelectedIndex = 2;
                Assert.Equal(new[] { "sepa.xml" }, Fichiers(Selection));

                // Entry 0 is .., so the double click moves up one level, where paie is listed.
                Repertoires.SelectedIndex = 0;
                Appeler(Selection, "Lst_Repertoire_DoubleClick");
                Assert.Equal("c:\\" + Nom + "\\", Chemin(Ui.Controle<Label>(Selection, "Lbl_Chemin")));
                Assert.EndsWith("paie", Repertoires.Items[1].ToString());
                Selection.Close();
            }));
            // Closing the selection without a choice leaves no file and no party.
            Assert.Equal(0, Fenetre.Dgv_Donneurs_Odres.RowCount);
            Assert.Equal("", Chemin(Ui.Controle<TextBox>(Fenetre, "Txt_Fichier_Xml")));
        }

        [Fact]
        public void Un_Lecteur_Ou_Un_Dossier_Absent_Est_Signale()
        {
            Tools Fenetre = Demarrer("save_directory=\\\\client\\c$\\" + Nom + "\\absent\\\n");
            // Each message box is answered OK and its text collected in order of appearance.
            var Messages = Ui.Repondre(() => Ui.Controle<Button>(Fenetre, "b_ouvrir_fichier").PerformClick(), DialogResult.OK, (Action<Form>)(Selection =>
            {
                Ui.Controle<TextBox>(Selection, "Txt_Disque").Text = "q";
                Appeler(Selection, "Txt_Disque_KeyPress", new KeyPressEventArgs('\r'));
                Selection.Close();
            }));
            Assert.Contains("inexistant", Messages[0]);
            Assert.Contains("Ce lecteur disque n'existe pas", Messages[2]);
            Assert.Equal(0, Fenetre.Dgv_Donneurs_Odres.RowCount);
        }

        [Fact]
        public void Le_Fichier_Choisi_Se_Charge_Et_Son_Dossier_Est_Repris_Au_Demarrage_Suivant()
        {
            // No save_directory, so the drive values stay null and the folders are reached by
            // typing c.
            Tools Fenetre = Demarrer("");
            Ui.Repondre(() => Ui.Controle<Button>(Fenetre, "b_ouvrir_fichier").PerformClick(), (Action<Form>)(Selection =>
            {
                Ui.Controle<TextBox>(Selection, "Txt_Disque").Text = "c";
                Appeler(Selection, "Txt_Disque_KeyPress", new KeyPressEventArgs('\r'));
                ListBox Repertoires = Ui.Controle<ListBox>(Selection, "Lst_Repertoire");
                Repertoires.SelectedItem = Repertoires.Items.Cast<string>().Single(r => r.EndsWith(Nom));
                Appeler(Selection, "Lst_Repertoire_DoubleClick");
                Repertoires.SelectedItem = Repertoires.Items.Cast<string>().Single(r => r.EndsWith("paie"));
                Appeler(Selection, "Lst_Repertoire_DoubleClick");
                Ui.Controle<ComboBox>(Selection, "Cmb_Filter").SelectedIndex = 2;
                Selection.ActiveControl = Ui.Controle<ListView>(Selection, "listView1");
                Ui.Controle<ListView>(Selection, "listView1").Items[0].Selected = true;
                Ui.Controle<Button>(Selection, "Cb_Ok").PerformClick();
            }));
            Assert.Equal("c:\\" + Nom + "\\paie\\sepa.xml", Chemin(Ui.Controle<TextBox>(Fenetre, "Txt_Fichier_Xml")));
            Assert.Equal(2, Fenetre.Dgv_Donneurs_Odres.RowCount);
            Fenetre.Close();

            Fenetre = Ui.Ouvrir_Sepa("");
            // Settings are reread after the choice, so the label shows the folder only if the
            // selection stored it in tools.ini.
            Program.Charger_Parametres(Ini);
            Ui.Repondre(() => Ui.Controle<Button>(Fenetre, "b_ouvrir_fichier").PerformClick(), (Action<Form>)(Selection =>
            {
                Assert.Equal("c:\\" + Nom + "\\paie\\", Chemin(Ui.Controle<Label>(Selection, "Lbl_Chemin")));
                Selection.Close();
            }));
        }

        [Fact]
        public void Avec_Pays_F_Le_Rapport_Prend_Les_Modeles_France()
        {
            Tools Fenetre = Demarrer("pays=F\nmode_asp=0\n");
            Fenetre.Close();
            Fenetre = Ui.Ouvrir_Sepa(Path.Combine(Dossier, "sepa.xml"));
            string Page_1 = "";
            Ui.Repondre(() => Ui.Menu(Fenetre, "F_Rapport"), (Action<Form>)(Rapport =>
            {
                Page_1 = Ui.Controle<Control>(Rapport, "Rapport_1").Text;
                Rapport.Close();
            }));
            // The report text is expected to start as the ReportViewer stub renders it, so the
            // prefix shows which definition pays=F picked.
            Assert.StartsWith("Report: Tools.Rapports.Rapport_Lorralor_Sepa_France.rdlc", Page_1);
        }
    }
}

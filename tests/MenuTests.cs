/*
 * Drives the main window's menu end to end. The constructor gives each test its own temporary copy
 * of the example SEPA file, opened in a Tools window, and Dispose closes every open form. xUnit
 * builds a new instance for each test, so no test sees another test's folder or windows. Each test
 * clicks menu items by name through Ui.Menu. When a click shows modal dialogs, the click is
 * wrapped in Ui.Repondre with queued answers. The test then checks the grids, the files on disk or
 * the list of open forms.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace Tools.Tests
{
    public class MenuTests : IDisposable
    {
        /// <summary>
        /// Ui.Exemple copies the file into a new empty folder, so the save tests can treat any
        /// other file found there as one the program wrote.
        /// </summary>
        private readonly string Fichier = Ui.Exemple("sepa_example.xml");
        private readonly Tools Fenetre;

        public MenuTests()
        {
            Fenetre = Ui.Ouvrir_Sepa(Fichier);
        }

        public void Dispose()
        {
            Ui.Fermer_Tout();
        }

        [Fact]
        public void Ouvrir_Charge_Le_Fichier_Choisi_Et_Annuler_Laisse_La_Fenetre_Vide()
        {
            // Cancelling the open dialog is expected to drop what the constructor loaded, not keep
            // it: zero donor rows and an empty Fichier_Xml.
            Ui.Repondre(() => Ui.Menu(Fenetre, "F_Ouvrir"), DialogResult.Cancel);
            Assert.Equal(0, Fenetre.Dgv_Donneurs_Odres.RowCount);
            Assert.Equal("", Fenetre.Fichier_Xml);

            // A string answer is typed into the file dialog's name box and accepted, so the same
            // example file is loaded again with its two donor rows.
            Ui.Repondre(() => Ui.Menu(Fenetre, "F_Ouvrir"), Fichier);
            Assert.Equal(Fichier, Fenetre.Fichier_Xml);
            Assert.Equal(2, Fenetre.Dgv_Donneurs_Odres.RowCount);
        }

        [Fact]
        public void Fermer_Vide_Les_Grilles_Et_Eteint_Les_Boutons()
        {
            Ui.Menu(Fenetre, "F_Fermer");
            Assert.Null(Fenetre.Dgv_Donneurs_Odres.DataSource);
            Assert.Equal(0, Fenetre.Dgv_Beneficiaires.RowCount);
            Assert.False(Ui.Controle<Button>(Fenetre, "B_Rechercher_Dans_Donneurs_Ordres").Enabled);
            Assert.Equal("", Ui.Controle<TextBox>(Fenetre, "Txt_Fichier_Xml").Text);
            // With nothing loaded, saving must show no message box at all, so Repondre returns an
            // empty list.
            Assert.Empty(Ui.Repondre(() => Ui.Menu(Fenetre, "F_Sauver")));
        }

        [Fact]
        public void Sauver_Ecrit_Une_Copie_Horodatee_Et_Garde_L_Original()
        {
            // The original text is read before saving so it can be compared afterwards and shown
            // to be unchanged.
            string Original = File.ReadAllText(Fichier);
            var Messages = Ui.Repondre(() => Ui.Menu(Fenetre, "F_Sauver"));
            // The folder held only the example file, so exactly one other file must exist; Single
            // throws if saving wrote none or several.
            string Copie = Directory.GetFiles(Path.GetDirectoryName(Fichier)).Single(f => f != Fichier);
            // The copy keeps the base name, then adds '#', eight digits, a dash and six digits
            // before the extension.
            Assert.Matches(@"sepa_example#\d{8}-\d{6}\.xml$", Copie);
            Assert.Contains("Fichier sauvegardé : " + Copie, Messages.Single());
            Assert.Equal(Original, File.ReadAllText(Fichier));
            Assert.Contains("<MsgId>SEPA-EXEMPLE-0001</MsgId>", File.ReadAllText(Copie));
        }

        [Fact]
        public void Enregistrer_Sous_Propose_Un_Nom_Horodate_Et_Ecrit_Le_Fichier_Choisi()
        {
            string Cible = Path.Combine(Path.GetDirectoryName(Fichier), "choisi.xml");
            var Dialogues = Ui.Repondre(() => Ui.Menu(Fenetre, "F_Enregistrer_Sous"), Cible);
            // Dialogues[0] is "title|proposed name"; the proposed name uses an underscore between
            // the digit groups, unlike the dash in the F_Sauver copy.
            Assert.Matches(@"\|sepa_example#\d{8}_\d{6}\.xml$", Dialogues[0]);
            Assert.Contains("PMT-67890-0002", File.ReadAllText(Cible));
            Assert.Equal(Cible, Fenetre.Fichier_Xml);
        }

        [Fact]
        public void Quitter_Ferme_La_Fenetre()
        {
            Ui.Menu(Fenetre, "F_Quitter");
            Assert.Empty(Ui.Ouvertes("Tools"));
        }

        [Fact]
        public void Le_Rapport_Montre_Le_Donneur_Courant_Et_Ses_Beneficiaires_Et_Imprime_Les_Deux_Pages()
        {
            string Page_1 = "", Page_2 = "";
            // Repondre hands this action the report form. It clicks both buttons, reads the two
            // page texts and closes the form, so the modal call can return.
            Action<Form> Lire_Et_Imprimer = Rapport =>
            {
                Ui.Controle<Button>(Rapport, "B_Imprimer").PerformClick();
                Ui.Controle<Button>(Rapport, "button1").PerformClick();
                Page_1 = Ui.Controle<Control>(Rapport, "Rapport_1").Text;
                Page_2 = Ui.Controle<Control>(Rapport, "Rapport_2").Text;
                Rapport.Close();
            };
            Ui.Repondre(() => Ui.Menu(Fenetre, "F_Rapport"), Lire_Et_Imprimer);

            Assert.Contains("Rapport_Lorralor_Sepa.rdlc", Page_1);
            Assert.Contains("MessageIdentification = SEPA-EXEMPLE-0001", Page_1);
            Assert.Contains("Iban =  BE68 5390 0754 7034", Page_1);
            // (?s) lets .* cross line breaks, so the three names must appear in this order, which
            // is not the grid order where Dupont Marie comes first.
            Assert.Matches("(?s)Alberts Jan.*Coulon Luc.*Dupont Marie", Page_1);
            Assert.DoesNotContain("Visser Eva", Page_1);
            Assert.Contains("Seconde_Page_Sepa.rdlc", Page_2);
            foreach (string Page in new[] { Page_1, Page_2 })
            {
                // The text after "Printed to" names the file that printing wrote; its content must
                // equal the page from "Report:" onward, with CRLF turned into LF on both sides.
                string Imprime = Regex.Match(Page, "Printed to (.*)").Groups[1].Value.Trim();
                Assert.Equal(Page.Substring(Page.IndexOf("Report:")).Replace("\r\n", "\n"), File.ReadAllText(Imprime).Replace("\r\n", "\n"));
            }
        }

        [Fact]
        public void Le_Rapport_Sans_Fichier_Le_Demande()
        {
            // Closing first leaves no file loaded, which is the case under test.
            Ui.Menu(Fenetre, "F_Fermer");
            var Messages = Ui.Repondre(() => Ui.Menu(Fenetre, "F_Rapport"));
            Assert.Equal("Lorralor Sepa|Veuillez traitez un fichier avant d'en demander son rapport", Messages.Single());
        }

        [Fact]
        public void L_Aide_S_Ouvre_Dans_La_Langue_Courante()
        {
            Ui.Menu(Fenetre, "F_Fermer");
            Ui.Menu(Fenetre, "O_L_Neerlandais");
            Ui.Menu(Fenetre, "M_Aide");
            // Lets the window opened by the click be processed before OpenForms is read.
            Application.DoEvents();
            Form Aide = Ui.Ouvertes("Aide").Single();
            Assert.Equal("Hulp", Aide.Text);
            Assert.EndsWith(@"\aides\Tools_Help_Nl.pdf", Ui.Controle<Control>(Aide, "axAcroPDF1").Text);
        }

        [Fact]
        public void Les_Langues_Renomment_La_Fenetre_Les_Grilles_Et_Le_Menu()
        {
            Ui.Menu(Fenetre, "O_L_Neerlandais");
            // The Dutch menu text is compared after Trim; the French one must match exactly.
            Assert.Equal("Bestand", Fenetre.MainMenuStrip.Items["F_Fichier"].Text.Trim());
            Assert.Equal("Opdrachtgevers", Ui.Controle<GroupBox>(Fenetre, "Gb_Donneurs_Ordres").Text);
            Assert.Equal("Naam", Fenetre.Dgv_Beneficiaires.Columns["Name"].HeaderText);
            Ui.Menu(Fenetre, "O_L_Francais");
            Assert.Equal("Fichier", Fenetre.MainMenuStrip.Items["F_Fichier"].Text);
            Assert.Equal("Nom", Fenetre.Dgv_Beneficiaires.Columns["Name"].HeaderText);
        }

        [Fact]
        public void Les_Actions_Ouvrent_Les_Recherches_Et_Effacent()
        {
            Ui.Menu(Fenetre, "A_R_Tous_Beneficiaires");
            Ui.Menu(Fenetre, "A_R_Tous_Donneurs_Ordres");
            Ui.Menu(Fenetre, "A_R_Beneificiaires_Ordre_Courant");
            // Each search window must be open exactly once after its menu item is clicked.
            Assert.Single(Ui.Ouvertes("Search_All_Beneficiaires"));
            Assert.Single(Ui.Ouvertes("Search_Donneurs_Ordres"));
            Assert.Single(Ui.Ouvertes("Search_Beneficiaires"));

            // Ticking the first beneficiary's selection cell and confirming with OK takes the grid
            // from 3 rows to 2.
            Fenetre.Dgv_Beneficiaires.Rows[0].Cells["Selection_Benef"].Value = true;
            Ui.Repondre(() => Ui.Menu(Fenetre, "A_E_Beneficiaire_Courant"), DialogResult.OK);
            Assert.Equal(2, Fenetre.Dgv_Beneficiaires.RowCount);

            // Ticking the second donor and confirming takes the donor grid from 2 rows to 1.
            Fenetre.Dgv_Donneurs_Odres.Rows[1].Cells["Selection"].Value = true;
            Ui.Repondre(() => Ui.Menu(Fenetre, "A_E_Donneur_Ordre_Courant"), DialogResult.OK);
            Assert.Equal(1, Fenetre.Dgv_Donneurs_Odres.RowCount);
        }
    }
}

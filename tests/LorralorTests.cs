/*
 * Exercises the domestic and the foreign Lorralor viewer windows against example files. Each test
 * builds a window and shows it through Ouvrir so its load work runs. It then checks the payer
 * grid, the beneficiary and control grids that follow the current payer, the search forms and the
 * printed reports. Selectionner changes the current payer and pumps messages so the dependent
 * grids refill before Colonne reads them. Rapport presses the main window's print button and
 * checks each report page against the file it was printed to.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace Tools.Tests
{
    public class LorralorTests : IDisposable
    {
        /// <summary>
        /// xUnit calls Dispose after every test, passed or failed, so windows opened in one test do
        /// not linger into the next.
        /// </summary>
        public void Dispose()
        {
            Ui.Fermer_Tout();
        }

        private static T Ouvrir<T>(T Fenetre) where T : Form
        {
            // Show leaves the load and binding work queued as window messages; DoEvents runs it so
            // the grids are filled before the test reads them.
            Fenetre.Show();
            Application.DoEvents();
            return Fenetre;
        }

        private static void Selectionner(DataGridView Grille, int Ligne)
        {
            // Cell 0 only serves to move the current row; DoEvents lets the grids that depend on
            // the current payer refill.
            Grille.CurrentCell = Grille.Rows[Ligne].Cells[0];
            Application.DoEvents();
        }

        private static object[] Colonne(DataGridView Grille, string Nom)
        {
            // Values come back raw, so tests compare them with the cell's own type, such as
            // decimal totals.
            return Grille.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[Nom].Value).ToArray();
        }

        /// <summary>Opens the report from its button, prints both pages and returns their text.</summary>
        private static string[] Rapport(Form Fenetre)
        {
            // Two slots, one per print button on the report; if the report has only one button,
            // the second slot stays null.
            string[] Pages = new string[2];
            Ui.Repondre(() => Ui.Controle<Button>(Fenetre, "B_Imprimer").PerformClick(), (Action<Form>)(Rapport =>
            {
                int i = 0;
                // Only buttons that exist on the report form are pressed, in this order. Since i
                // counts the pressed buttons, each page is read from the next Rapport_ control.
                foreach (string Nom in new[] { "B_Imprimer", "button1" }.Where(n => Rapport.Controls.Find(n, true).Length > 0))
                {
                    Ui.Controle<Button>(Rapport, Nom).PerformClick();
                    Pages[i] = Ui.Controle<Control>(Rapport, "Rapport_" + (i + 1)).Text;
                    // The printed file's path follows "Printed to" in the page text. That file
                    // must equal the page from "Report:" onward, once line endings are normalised.
                    // A page without "Report:" makes Substring throw.
                    string Imprime = Regex.Match(Pages[i], "Printed to (.*)").Groups[1].Value.Trim();
                    Assert.Equal(Pages[i].Substring(Pages[i].IndexOf("Report:")).Replace("\r\n", "\n"), File.ReadAllText(Imprime).Replace("\r\n", "\n"));
                    i++;
                }
                Rapport.Close();
            }));
            return Pages;
        }

        [Fact]
        public void Domestique_Ouvrir_Montre_Les_Donneurs_Puis_Les_Beneficiaires_Et_Le_Controle_Du_Courant()
        {
            // Built with an empty path, the window starts without a file; the file then comes in
            // through the open button.
            Frm_Lorralor Fenetre = Ouvrir(new Frm_Lorralor("", "FR"));
            Ui.Repondre(() => Ui.Controle<Button>(Fenetre, "b_ouvrir_fichier").PerformClick(), Ui.Exemple("Lorralor_domestique.xml"));
            Assert.Equal(new object[] { "Boulangerie Dupuis SPRL", "Transports Peeters NV" }, Colonne(Fenetre.Dgv_Donneurs_Odres, "Nom_Donneur_Ordre"));
            Assert.Equal(new object[] { "Dupont Marie", "Alberts Jan", "Coulon Luc" }, Colonne(Fenetre.Dgv_Beneficiaires, "Nom_Beneficiaire"));
            Selectionner(Fenetre.Dgv_Donneurs_Odres, 1);
            Assert.Equal(new object[] { "Visser Eva", "Bernard Paul" }, Colonne(Fenetre.Dgv_Beneficiaires, "Nom_Beneficiaire"));
            // The control total of the second payer is a decimal, 2845.10.
            Assert.Equal(new object[] { 2845.10m }, Colonne(Fenetre.Dgv_Donnees_Controle, "Total_Montant"));
            // With FR, the column headers carry the French texts.
            Assert.Equal("Objet paiem.", Fenetre.Dgv_Donneurs_Odres.Columns["Objet_Paiement"].HeaderText);
        }

        [Fact]
        public void Domestique_La_Recherche_Des_Beneficiaires_Du_Courant_Trouve_Et_Va_Vers_La_Ligne()
        {
            Frm_Lorralor Fenetre = Ouvrir(new Frm_Lorralor(Ui.Exemple("Lorralor_domestique.xml"), "FR"));
            Ui.Controle<Button>(Fenetre, "B_Rechercher_Dans_Beneficaires").PerformClick();
            Form Recherche = Ui.Ouvertes("Search_Beneficiaires_Lorralor").Single();
            // Amount criteria compare numerically: above 1000.5 keeps the two larger amounts and
            // leaves out the one between 900 and 1000.
            Assert.Equal(new object[] { "Dupont Marie", "Coulon Luc" }, Ui.Resultats(Ui.Chercher(Recherche, "montant", ">", "1000.5"), "Nom_Beneficiaire"));
            Assert.Equal(new object[] { "Alberts Jan" }, Ui.Resultats(Ui.Chercher(Recherche, "montant", "compris_entre", "900", "1000"), "Nom_Beneficiaire"));
            Assert.Equal(new object[] { "Coulon Luc" }, Ui.Resultats(Ui.Chercher(Recherche, "cd_nature", "=", "02"), "Nom_Beneficiaire"));
            Assert.Equal(new object[] { "Dupont Marie" }, Ui.Resultats(Ui.Chercher(Recherche, "nom", "contient", "upon"), "Nom_Beneficiaire"));
            Assert.Equal(new object[] { "Dupont Marie" }, Ui.Resultats(Ui.Chercher(Recherche, "no_cpte", "<", "96123456769"), "Nom_Beneficiaire"));
            // The amount criterion and the account criterion each refuse non-numeric input with
            // one message.
            Assert.Single(Ui.Repondre(() => Ui.Chercher(Recherche, "montant", "=", "abc")));
            Assert.Single(Ui.Repondre(() => Ui.Chercher(Recherche, "no_cpte", "=", "abc")));
            Ui.Cliquer_En_Tete(Recherche);

            Ui.Chercher(Recherche, "nom", "=", "Coulon Luc");
            Ui.Controle<Button>(Recherche, "B_Aller_Vers").PerformClick();
            Assert.Equal(2, Fenetre.Dgv_Beneficiaires.CurrentRow.Index);
        }

        [Fact]
        public void Domestique_La_Recherche_Dans_Tous_Les_Beneficiaires_Va_Vers_Le_Donneur_Puis_Le_Beneficiaire()
        {
            Frm_Lorralor Fenetre = Ouvrir(new Frm_Lorralor(Ui.Exemple("Lorralor_domestique.xml"), "FR"));
            Ui.Controle<Button>(Fenetre, "B_Rechercher_Dans_Tous_Beneficaires").PerformClick();
            Form Recherche = Ui.Ouvertes("Search_All_Beneficiaires_Lorralor").Single();
            // This search spans the beneficiaries of both payers, and an unknown name gives an
            // empty result.
            Assert.Equal(new object[] { "Coulon Luc", "Visser Eva" }, Ui.Resultats(Ui.Chercher(Recherche, "montant", ">=", "1500"), "Nom_Beneficiaire"));
            Assert.Empty(Ui.Resultats(Ui.Chercher(Recherche, "nom", "=", "Personne"), "Nom_Beneficiaire"));
            Ui.Cliquer_En_Tete(Recherche);

            Ui.Chercher(Recherche, "nom", "=", "Bernard Paul");
            Ui.Controle<Button>(Recherche, "B_Aller_Vers").PerformClick();
            Assert.Equal(1, Fenetre.Dgv_Donneurs_Odres.CurrentRow.Index);
            Assert.Equal("Bernard Paul", Fenetre.Dgv_Beneficiaires.CurrentRow.Cells["Nom_Beneficiaire"].Value);
        }

        [Fact]
        public void Domestique_Le_Rapport_Montre_Le_Donneur_Courant_Trie_Et_Imprime_Les_Deux_Pages()
        {
            // With NL, the language and the file name reach the report as parameters. The first
            // page shows the first payer with its beneficiaries sorted by name and the total
            // 3730.75 written with a decimal comma. The second page names the
            // Seconde_Page_Lorralor.rdlc definition.
            Frm_Lorralor Fenetre = Ouvrir(new Frm_Lorralor(Ui.Exemple("Lorralor_domestique.xml"), "NL"));
            string[] Pages = Rapport(Fenetre);
            Assert.Contains("Parameter Param_Langue = NL", Pages[0]);
            Assert.Contains("Parameter Nom_Fichier = Lorralor_domestique.xml", Pages[0]);
            Assert.Contains("Nom_Donneur_Ordre = Boulangerie Dupuis SPRL", Pages[0]);
            Assert.Matches("(?s)Alberts Jan.*Coulon Luc.*Dupont Marie", Pages[0]);
            Assert.Contains("Total_Montant = 3730,75", Pages[0]);
            Assert.Contains("Seconde_Page_Lorralor.rdlc", Pages[1]);
        }

        [Fact]
        public void Etranger_Ouvrir_Montre_Les_Donneurs_Et_Un_Enregistrement_Illisible_Est_Signale()
        {
            string Fichier = Ui.Exemple("Lorralor_etranger.xml");
            Frm_Lorralor_Etranger Fenetre = Ouvrir(new Frm_Lorralor_Etranger(Fichier, "NL"));
            // The foreign file lists two payers by reference. The second payer has one beneficiary
            // and a control total of 3100, and under NL the control grid headers are Dutch.
            Assert.Equal(new object[] { "ETR-2026-001", "ETR-2026-002" }, Colonne(Fenetre.Dgv_Donneurs_Odres, "Num_Reference_Fichier"));
            Assert.Equal(new object[] { "Martin Claire", "Schmidt Hans" }, Colonne(Fenetre.Dgv_Beneficiaires, "Nom_Beneficaire_Type06"));
            Selectionner(Fenetre.Dgv_Donneurs_Odres, 1);
            Assert.Equal(new object[] { "De Vries Anna" }, Colonne(Fenetre.Dgv_Beneficiaires, "Nom_Beneficaire_Type06"));
            Assert.Equal(new object[] { 3100m }, Colonne(Fenetre.Dgv_Donnees_Controle, "Total_Montant"));
            Assert.Equal("Aantal registraties", Fenetre.Dgv_Donnees_Controle.Columns["Nbr_Enreg"].HeaderText);
            // The window is closed before the file is rewritten, and a fresh window reads the
            // altered file.
            Fenetre.Close();

            // A non-numeric amount in one record must make the opening report a reading problem in
            // exactly one message.
            File.WriteAllText(Fichier, File.ReadAllText(Fichier).Replace("<Montant_A_Payer_Type01>850.40<", "<Montant_A_Payer_Type01>huit<"));
            var Messages = Ui.Repondre(() => Ouvrir(new Frm_Lorralor_Etranger(Fichier, "FR")));
            Assert.Contains("Problème de lecture", Messages.Single());
        }

        [Fact]
        public void Etranger_La_Recherche_Des_Donneurs_Trouve_Et_Va_Vers_La_Ligne()
        {
            Frm_Lorralor_Etranger Fenetre = Ouvrir(new Frm_Lorralor_Etranger(Ui.Exemple("Lorralor_etranger.xml"), "FR"));
            Ui.Controle<Button>(Fenetre, "B_Rechercher_Dans_Donneurs_Ordres").PerformClick();
            Form Recherche = Ui.Ouvertes("Search_Donneus_Ordres_Lorralor_Etranger").Single();
            // Date criteria take day/month/year text; both payers share the creation date.
            Assert.Equal(2, Ui.Resultats(Ui.Chercher(Recherche, "DT_CREATION", "=", "02/12/2026"), "Id_Donneur_Ordres").Length);
            Assert.Equal(2, Ui.Resultats(Ui.Chercher(Recherche, "CD_PROTOCOLAIRE", ">=", "51"), "Id_Donneur_Ordres").Length);
            Assert.Empty(Ui.Resultats(Ui.Chercher(Recherche, "CD_APPLICATION", "<", "51"), "Id_Donneur_Ordres"));
            // The search above left "0" in the hidden second field; a date search still reads only the first.
            Ui.Choisir(Ui.Controle<ComboBox>(Recherche, "Cb_Criteres"), "DT_CREATION");
            Ui.Controle<TextBox>(Recherche, "Txt_Critere_1").Text = "02/12/2026";
            // The date search must give no message and find both payers, even with the leftover
            // second field.
            Assert.Empty(Ui.Repondre(() => Ui.Controle<Button>(Recherche, "B_Chercher").PerformClick()));
            Assert.Equal(2, Ui.Resultats(Recherche, "Id_Donneur_Ordres").Length);
            Ui.Cliquer_En_Tete(Recherche);
            // contient matches part of the file reference; results are payer ids, here 2.
            Assert.Equal(new object[] { "2" }, Ui.Resultats(Ui.Chercher(Recherche, "NUM_REF_FICHIER", "contient", "002"), "Id_Donneur_Ordres"));
            Assert.Equal(2, Ui.Resultats(Ui.Chercher(Recherche, "NUM_IDENT_REMETTANT", "=", "411905847"), "Id_Donneur_Ordres").Length);
            Assert.Equal(new object[] { "2" }, Ui.Resultats(Ui.Chercher(Recherche, "NUM_IDENT_DONNEUR_ORDRE", ">=", "67890"), "Id_Donneur_Ordres"));
            // compris_entre takes both bounds; between 10000 and 20000 only payer 1 falls.
            Assert.Equal(new object[] { "1" }, Ui.Resultats(Ui.Chercher(Recherche, "NUM_IDENT_DONNEUR_ORDRE", "compris_entre", "10000", "20000"), "Id_Donneur_Ordres"));
            // A word where a date is expected gives one message.
            Assert.Single(Ui.Repondre(() => Ui.Chercher(Recherche, "DT_CREATION", "=", "hier")));

            Ui.Chercher(Recherche, "NUM_IDENT_DONNEUR_ORDRE", ">", "50000");
            // Going to the hit makes payer 1 current and refills the beneficiary grid for it.
            Ui.Controle<Button>(Recherche, "B_Aller_Vers").PerformClick();
            Assert.Equal(1, Fenetre.Dgv_Donneurs_Odres.CurrentRow.Index);
            Assert.Equal("De Vries Anna", Fenetre.Dgv_Beneficiaires.Rows[0].Cells["Nom_Beneficaire_Type06"].Value);
        }

        [Fact]
        public void Etranger_La_Recherche_Des_Beneficiaires_Trouve_Et_Va_Vers_La_Ligne()
        {
            Frm_Lorralor_Etranger Fenetre = Ouvrir(new Frm_Lorralor_Etranger(Ui.Exemple("Lorralor_etranger.xml"), "FR"));
            Ui.Controle<Button>(Fenetre, "B_Rechercher_Dans_Beneficaires").PerformClick();
            Form Recherche = Ui.Ouvertes("Search_Beneficiaires_Lorralor_Etranger").Single();
            Func<object[]> Noms = () => Ui.Resultats(Recherche, "Nom_Beneficaire_Type06");
            // Each criterion gets one search, and Noms rereads the result grid after it.
            Ui.Chercher(Recherche, "DT_EXEC_DEMANDEE", ">", "15/12/2026");
            Assert.Equal(new object[] { "Schmidt Hans" }, Noms());
            Ui.Chercher(Recherche, "NO_COMPTE_DEBITER", "=", "310123456715");
            Assert.Equal(2, Noms().Length);
            Ui.Chercher(Recherche, "ID_BQE_BENEF", "=", "DEUTDEFF");
            Assert.Equal(new object[] { "Schmidt Hans" }, Noms());
            Ui.Chercher(Recherche, "NO_CPTE_BENEF", "contient", "FR14");
            Assert.Equal(new object[] { "Martin Claire" }, Noms());
            Ui.Chercher(Recherche, "NOM", "<", "N");
            Assert.Equal(new object[] { "Martin Claire" }, Noms());
            Ui.Chercher(Recherche, "ADRESSE", "contient", "Berlin");
            Assert.Equal(new object[] { "Schmidt Hans" }, Noms());
            // Between 800 and 900.5 only one of the two amounts falls.
            Ui.Chercher(Recherche, "MONTANT", "compris_entre", "800", "900.5");
            Assert.Equal(new object[] { "Schmidt Hans" }, Noms());
            Ui.Chercher(Recherche, "COMMUNICATION", "contient", "Honor");
            Assert.Equal(new object[] { "Martin Claire" }, Noms());
            Assert.Single(Ui.Repondre(() => Ui.Chercher(Recherche, "MONTANT", "=", "abc")));
            Ui.Cliquer_En_Tete(Recherche);

            Ui.Chercher(Recherche, "NOM", "=", "Schmidt Hans");
            Ui.Controle<Button>(Recherche, "B_Aller_Vers").PerformClick();
            // Going to the hit selects its row in the main window's beneficiary grid.
            Assert.Equal(1, Fenetre.Dgv_Beneficiaires.CurrentRow.Index);
        }

        [Fact]
        public void Etranger_Le_Rapport_Montre_Le_Donneur_Courant_Trie_Et_S_Imprime()
        {
            Frm_Lorralor_Etranger Fenetre = Ouvrir(new Frm_Lorralor_Etranger(Ui.Exemple("Lorralor_etranger.xml"), "FR"));
            string Page = Rapport(Fenetre)[0];
            Assert.Contains("Parameter Nom_Fichier = Lorralor_etranger.xml", Page);
            // The expected creation date uses the current culture's short date pattern, so the
            // check holds under any locale.
            Assert.Contains("Parameter Date_Creation = " + new DateTime(2026, 12, 2).ToShortDateString(), Page);
            Assert.Matches("(?s)Martin Claire.*Schmidt Hans", Page);
            // The total of the first payer's beneficiaries is printed with a decimal comma.
            Assert.Contains("Total_Montant = 2050,40", Page);
            Assert.Contains("Num_Reference_Fichier = ETR-2026-001", Page);
        }
    }
}

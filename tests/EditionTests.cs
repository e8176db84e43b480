/*
 * Drives the SEPA window the way a user would and checks the result both in the grids and in the
 * saved XML. xUnit builds a new instance for every test, so each test starts from a window opened
 * on the example file by the constructor. Tests edit cells through Saisir, menus, buttons or file
 * drops. They then save through Sauver and pick payment blocks with Paiement to check values,
 * transaction counts and control sums. Tests that rewrite the example file on disk close and
 * reopen the window so the change is read.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace Tools.Tests
{
    public class EditionTests : IDisposable
    {
        /// <summary>
        /// Every query on the saved XML goes through this namespace: in LINQ to XML an element name
        /// without it matches nothing in a pain.001.001.03 document.
        /// </summary>
        private static readonly XNamespace Ns = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.03";
        /// <summary>
        /// The window reads this file when the fixture is built, so a test that rewrites it must
        /// close and reopen the window before the change shows.
        /// </summary>
        private readonly string Fichier = Ui.Exemple("sepa_example.xml");
        /// <summary>
        /// Built once per test, since xUnit creates a new instance of the class for every test
        /// method.
        /// </summary>
        private readonly Tools Fenetre;

        public EditionTests()
        {
            Fenetre = Ui.Ouvrir_Sepa(Fichier);
        }

        /// <summary>
        /// xUnit calls Dispose after every test, passed or failed, so the next test does not start
        /// among windows left by this one.
        /// </summary>
        public void Dispose()
        {
            Ui.Fermer_Tout();
        }

        /// <summary>Types Texte into the cell as a user would and leaves it; returns the messages shown.</summary>
        private static List<string> Saisir(DataGridView Grille, int Ligne, string Colonne, string Texte)
        {
            return Ui.Repondre(() =>
            {
                Grille.CurrentCell = Grille.Rows[Ligne].Cells[Colonne];
                // EditingControl exists only once BeginEdit has run, so the edit must start before
                // the text is assigned.
                Grille.BeginEdit(true);
                Grille.EditingControl.Text = Texte;
                // EndEdit returns false when cell validation refuses the value, and the cell stays
                // in edit mode. Cancelling and ending the edit restores the previous value and
                // frees the grid for the next step.
                if (!Grille.EndEdit())
                {
                    Grille.CancelEdit();
                    Grille.EndEdit();
                }
            });
        }

        private XDocument Sauver()
        {
            // The save goes to a separate .out.xml path, which leaves the example file unchanged.
            // A test can therefore save more than once, and each reload reflects the window's
            // current state.
            Ui.Repondre(() => Fenetre.Sauver_Fichier(Fichier + ".out.xml", "Enregistrer_Sous"));
            return XDocument.Load(Fichier + ".out.xml");
        }

        private XElement Paiement(XDocument Doc, string Id)
        {
            // Single throws if no block or more than one block carries the identifier, so a lost
            // or duplicated payment makes the test fail.
            return Doc.Descendants(Ns + "PmtInf").Single(p => p.Element(Ns + "PmtInfId").Value == Id);
        }

        [Fact]
        public void Un_Export_Csv_Devient_Un_Fichier_Sepa_A_Cote_Et_Se_Charge()
        {
            string Dossier = Ui.Dossier_Temporaire();
            string Csv = Path.Combine(Dossier, "998_paie.csv");
            // Builds one semicolon-separated record of 35 fields with only some positions filled.
            // Per line, only the amount (17), the name (18) and the creditor account (32) vary.
            Func<string, string, string, string> Ligne = (Montant, Nom, Iban) =>
            {
                string[] Champs = Enumerable.Repeat("", 35).ToArray();
                Champs[2] = "01122026"; Champs[4] = "15122026"; Champs[7] = "Boulangerie Dupuis"; Champs[8] = "Rue du Marche 1";
                Champs[9] = "1000"; Champs[10] = "Bruxelles"; Champs[15] = "0001"; Champs[17] = Montant; Champs[18] = Nom;
                Champs[20] = "Salaire"; Champs[28] = "12345"; Champs[29] = "0411905847"; Champs[30] = "BE68539007547034";
                Champs[31] = "GEBABEBB"; Champs[32] = Iban; Champs[33] = "KREDBEBB"; Champs[34] = "BE";
                return string.Join(";", Champs);
            };
            // Three records for the same payer; the last has an empty amount and must still load
            // as a transaction.
            File.WriteAllLines(Csv, new[] { Ligne("125050", "Dupont Marie", "BE71096123456769"), Ligne("98025", "Alberts Jan", "BE62510007547061"), Ligne("", "Coulon Luc", "BE62510007547061") });

            // Opening a CSV converts it: the window ends up pointing to an XML file written in the
            // same folder under the expected name, and the grid holds one row per record.
            Tools Sepa = Ui.Ouvrir_Sepa(Csv);
            string Xml = Path.Combine(Dossier, "FOPAI_0881_PAIE.xml");
            Assert.Equal(Xml, Sepa.Fichier_Xml);
            Assert.Equal(3, Sepa.Dgv_Beneficiaires.RowCount);
            XDocument Doc = XDocument.Load(Xml);
            // The last Id under the initiating party must carry field 29 of the records.
            Assert.Equal("0411905847", Doc.Descendants(Ns + "InitgPty").Descendants(Ns + "Id").Last().Value);
            // Amounts in the CSV are in cents: 125050 becomes 1250.5, 98025 becomes 980.25 and the
            // empty amount becomes 0. The group control sum is their total, 1250.5 + 980.25 + 0 =
            // 2230.75.
            Assert.Equal(new[] { "1250.5", "980.25", "0" }, Doc.Descendants(Ns + "InstdAmt").Select(a => a.Value));
            Assert.Equal("2230.75", Doc.Descendants(Ns + "GrpHdr").Single().Element(Ns + "CtrlSum").Value);
        }

        [Fact]
        public void Les_Modifications_De_L_En_Tete_Sont_Controlees_Et_Atteignent_Le_Fichier()
        {
            // Each refused entry yields one message: a 71-character name, a blank identification,
            // a 71-digit identification and a 36-character issuer, four in all. The cells keep
            // their loaded values.
            var Refus = Saisir(Fenetre.Dgv_En_Tete, 0, "Name", new string('x', 71));
            Refus.AddRange(Saisir(Fenetre.Dgv_En_Tete, 0, "Identification", " "));
            Refus.AddRange(Saisir(Fenetre.Dgv_En_Tete, 0, "Identification", new string('1', 71)));
            Refus.AddRange(Saisir(Fenetre.Dgv_En_Tete, 0, "Emetteur", new string('x', 36)));
            Assert.Equal(4, Refus.Count);
            Assert.Equal("Secretariat Social Exemple", Fenetre.Dgv_En_Tete.Rows[0].Cells["Name"].Value);
            Assert.Equal("0403199702", Fenetre.Dgv_En_Tete.Rows[0].Cells["Identification"].Value);

            // Valid entries yield no message. Emptying the issuer must remove the Issr element
            // from the output rather than write an empty one.
            Assert.Empty(Saisir(Fenetre.Dgv_En_Tete, 0, "Name", "Nouveau Mandataire"));
            Saisir(Fenetre.Dgv_En_Tete, 0, "Identification", "0999999999");
            Saisir(Fenetre.Dgv_En_Tete, 0, "Emetteur", "");
            XElement Initiateur = Sauver().Descendants(Ns + "InitgPty").Single();
            Assert.Equal("Nouveau Mandataire", Initiateur.Element(Ns + "Nm").Value);
            Assert.Equal("0999999999", Initiateur.Descendants(Ns + "Othr").Single().Element(Ns + "Id").Value);
            Assert.Empty(Initiateur.Descendants(Ns + "Issr"));
        }

        [Fact]
        public void Les_Modifications_Du_Donneur_D_Ordre_Atteignent_Le_Fichier_Meme_Apres_Un_Changement_De_Langue()
        {
            // An impossible calendar date and a refused debtor IBAN each give exactly one message.
            // The valid date, the foreign IBAN and its BIC are then accepted without any.
            Assert.Single(Saisir(Fenetre.Dgv_Donneurs_Odres, 0, "RequestedExecutionDate", "2027-02-30"));
            Assert.Single(Saisir(Fenetre.Dgv_Donneurs_Odres, 0, "Iban", "BE68539007547035"));
            Assert.Empty(Saisir(Fenetre.Dgv_Donneurs_Odres, 0, "RequestedExecutionDate", "2027-01-04"));
            Assert.Empty(Saisir(Fenetre.Dgv_Donneurs_Odres, 0, "Iban", "FR1420041010050500013M02606"));
            Saisir(Fenetre.Dgv_Donneurs_Odres, 0, "Bic", "BNPAFRPP");

            // After the interface language is switched through the menu, the priority cells must
            // still hold the codes NORM and HIGH rather than translated labels. The earlier edits
            // must also survive the switch.
            Ui.Menu(Fenetre, "O_L_Neerlandais");
            Assert.Equal(new object[] { "NORM", "HIGH" }, Fenetre.Dgv_Donneurs_Odres.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Col_Priorite"].Value));
            // The priority column edits through a combo box. Setting SelectedValue on its editing
            // control and ending the edit commits the code to the cell.
            Fenetre.Dgv_Donneurs_Odres.CurrentCell = Fenetre.Dgv_Donneurs_Odres.Rows[1].Cells["Col_Priorite"];
            Fenetre.Dgv_Donneurs_Odres.BeginEdit(true);
            ((ComboBox)Fenetre.Dgv_Donneurs_Odres.EditingControl).SelectedValue = "NORM";
            Fenetre.Dgv_Donneurs_Odres.EndEdit();

            XElement Premier = Paiement(Sauver(), "PMT-12345-0001");
            Assert.Equal("2027-01-04", Premier.Element(Ns + "ReqdExctnDt").Value);
            Assert.Equal("FR1420041010050500013M02606", Premier.Element(Ns + "DbtrAcct").Descendants(Ns + "IBAN").Single().Value);
            Assert.Equal("BNPAFRPP", Premier.Element(Ns + "DbtrAgt").Descendants(Ns + "BIC").Single().Value);
            // A second save reloads the file to check the other block, where the changed priority
            // appears as InstrPrty.
            Assert.Equal("NORM", Paiement(Sauver(), "PMT-67890-0002").Descendants(Ns + "InstrPrty").Single().Value);
        }

        [Fact]
        public void Les_Modifications_Du_Beneficiaire_Atteignent_Le_Fichier_Et_Les_Sommes()
        {
            // A creditor IBAN differing from the accepted one only in its last digit is refused;
            // the corrected IBAN and then the BIC go through.
            Assert.Single(Saisir(Fenetre.Dgv_Beneficiaires, 1, "CreditorAccount_Iban", "IT60X0542811101000000123457"));
            Assert.Empty(Saisir(Fenetre.Dgv_Beneficiaires, 1, "CreditorAccount_Iban", "IT60X0542811101000000123456"));
            Saisir(Fenetre.Dgv_Beneficiaires, 1, "Bic", "BCITITMM");
            // A word as an amount is refused. 12.50 is stored in the cell as the double 12.5, not
            // as text.
            Assert.Single(Saisir(Fenetre.Dgv_Beneficiaires, 0, "Amount", "douze"));
            Assert.Empty(Saisir(Fenetre.Dgv_Beneficiaires, 0, "Amount", "12.50"));
            Assert.Equal(12.5, Fenetre.Dgv_Beneficiaires.Rows[0].Cells["Amount"].Value);

            XDocument Doc = Sauver();
            XElement Premier = Paiement(Doc, "PMT-12345-0001");
            XElement[] Transactions = Premier.Elements(Ns + "CdtTrfTxInf").ToArray();
            Assert.Equal("12.5", Transactions[0].Descendants(Ns + "InstdAmt").Single().Value);
            Assert.Equal("IT60X0542811101000000123456", Transactions[1].Descendants(Ns + "IBAN").Single().Value);
            Assert.Equal("BCITITMM", Transactions[1].Descendants(Ns + "BIC").Single().Value);
            // Sums follow the edit. The first block held 3730.75; minus 1250.5 plus 12.5 gives
            // 2492.75. The group total drops by the same 1238, from 6575.85 to 5337.85.
            Assert.Equal("2492.75", Premier.Element(Ns + "CtrlSum").Value);
            Assert.Equal("5337.85", Doc.Descendants(Ns + "GrpHdr").Single().Element(Ns + "CtrlSum").Value);
        }

        [Fact]
        public void Effacer_Des_Beneficiaires_Ne_Touche_Que_Le_Donneur_Courant_Et_Recalcule_Les_Sommes()
        {
            // Makes a text of the second payer identical to one of the first, so deletion must go
            // by the current payer and not by that text. The window is then closed and reopened so
            // it reads the rewritten file.
            File.WriteAllText(Fichier, File.ReadAllText(Fichier).Replace("67890 Trav : 0001 Seq : 1", "12345 Trav : 0001 Seq : 1"));
            Ui.Menu(Fenetre, "F_Fermer");
            Ui.Repondre(() => Ui.Menu(Fenetre, "F_Ouvrir"), Fichier);
            Fenetre.Dgv_Beneficiaires.Rows[0].Cells["Selection_Benef"].Value = true;
            Fenetre.Dgv_Beneficiaires.Rows[2].Cells["Selection_Benef"].Value = true;
            // Cancelling the confirmation must leave all three rows; only OK deletes the ticked
            // rows 0 and 2.
            Ui.Repondre(() => Ui.Controle<Button>(Fenetre, "Effacer_Beneficiaire").PerformClick(), DialogResult.Cancel);
            Assert.Equal(3, Fenetre.Dgv_Beneficiaires.RowCount);
            Ui.Repondre(() => Ui.Controle<Button>(Fenetre, "Effacer_Beneficiaire").PerformClick(), DialogResult.OK);
            Assert.Equal("Alberts Jan", Fenetre.Dgv_Beneficiaires.Rows.Cast<DataGridViewRow>().Single().Cells["Name"].Value);

            XDocument Doc = Sauver();
            // Only 980.25 is left, so the block sum is 980.25 over 1 transaction. The header adds
            // the untouched second block: 980.25 + 2845.1 = 3825.35 over 1 + 2 = 3 transactions.
            Assert.Equal("980.25", Paiement(Doc, "PMT-12345-0001").Element(Ns + "CtrlSum").Value);
            Assert.Equal("1", Paiement(Doc, "PMT-12345-0001").Element(Ns + "NbOfTxs").Value);
            Assert.Equal(2, Paiement(Doc, "PMT-67890-0002").Elements(Ns + "CdtTrfTxInf").Count());
            Assert.Equal("3825.35", Doc.Descendants(Ns + "GrpHdr").Single().Element(Ns + "CtrlSum").Value);
            Assert.Equal("3", Doc.Descendants(Ns + "GrpHdr").Single().Element(Ns + "NbOfTxs").Value);
        }

        [Fact]
        public void Les_Adresses_L_Identifiant_Du_Beneficiaire_Et_La_Priorite_Facultatifs_Se_Lisent_Et_Se_Modifient()
        {
            // 67890 has no address and no priority, Visser Eva an identifier before her account,
            // and Bernard Paul no address.
            string Xml = Regex.Replace(File.ReadAllText(Fichier), @"(<Nm>(Transports Peeters NV|Bernard Paul)</Nm>)\s*<PstlAdr>.*?</PstlAdr>", "$1", RegexOptions.Singleline);
            // Removes the only HIGH priority and inserts a private identifier right after one
            // creditor's address, ahead of the account. This checks that an identifier in that
            // position is read and written back.
            Xml = Regex.Replace(Xml.Replace("<InstrPrty>HIGH</InstrPrty>", ""), @"(1012 Amsterdam</AdrLine>\s*</PstlAdr>)", "$1<Id><PrvtId><Othr><Id>NL-778</Id></Othr></PrvtId></Id>");
            File.WriteAllText(Fichier, Xml);
            // Close and reopen so the window loads the rewritten file instead of the copy it read
            // at start.
            Ui.Menu(Fenetre, "F_Fermer");
            Ui.Repondre(() => Ui.Menu(Fenetre, "F_Ouvrir"), Fichier);
            DataGridViewRow Peeters = Fenetre.Dgv_Donneurs_Odres.Rows[1];
            // A payer without an address shows empty country and address cells, and a missing
            // priority shows as NORM. The first payer still shows its country.
            Assert.Equal(new object[] { "", "", "NORM" }, new[] { Peeters.Cells["Code_Pays"].Value, Peeters.Cells["Adresse"].Value, Peeters.Cells["Col_Priorite"].Value });
            Assert.Equal("BE", Fenetre.Dgv_Donneurs_Odres.Rows[0].Cells["Code_Pays"].Value);

            // Making the second payer current refills the beneficiary grid with that payer's
            // creditors.
            Fenetre.Dgv_Donneurs_Odres.CurrentCell = Peeters.Cells["Name"];
            Assert.Equal(new object[] { "NL91ABNA0417164300", "BE43068999999501" }, Fenetre.Dgv_Beneficiaires.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["CreditorAccount_Iban"].Value));
            Assert.Equal(new object[] { "", "" }, new[] { Fenetre.Dgv_Beneficiaires.Rows[1].Cells["Code_Pays"].Value, Fenetre.Dgv_Beneficiaires.Rows[1].Cells["Adresse"].Value });
            Assert.Empty(Saisir(Fenetre.Dgv_Beneficiaires, 0, "CreditorAccount_Iban", "NL20INGB0001234567"));
            Fenetre.Dgv_Donneurs_Odres.CurrentCell = Peeters.Cells["Col_Priorite"];
            Fenetre.Dgv_Donneurs_Odres.BeginEdit(true);
            // Mono's editing combo opens on its first item, HIGH, whatever the cell holds.
            ((ComboBox)Fenetre.Dgv_Donneurs_Odres.EditingControl).SelectedValue = "NORM";
            ((ComboBox)Fenetre.Dgv_Donneurs_Odres.EditingControl).SelectedValue = "HIGH";
            // Setting NORM before HIGH makes HIGH a change from the combo's starting item, and
            // ending the edit commits it to the cell.
            Fenetre.Dgv_Donneurs_Odres.EndEdit();

            XElement Paiement_67890 = Paiement(Sauver(), "PMT-67890-0002");
            // The priority is checked as the first child of PmtTpInf, which is where it must be
            // written.
            Assert.Equal("HIGH", Paiement_67890.Element(Ns + "PmtTpInf").Elements().First().Value);
            Assert.Equal("NL20INGB0001234567", Paiement_67890.Descendants(Ns + "CdtrAcct").First().Descendants(Ns + "IBAN").Single().Value);
            // The last Id under the first creditor must be the inserted identifier, showing that
            // it survived the load and the save.
            Assert.Equal("NL-778", Paiement_67890.Descendants(Ns + "Cdtr").First().Descendants(Ns + "Id").Last().Value);
        }

        [Fact]
        public void Effacer_Un_Donneur_D_Ordre_Recalcule_L_En_Tete()
        {
            // Deleting the first payer leaves one block. The header totals then come from that
            // block alone, 2845.1 over 2 transactions, and the beneficiary grid and its count
            // label follow the remaining payer.
            Fenetre.Dgv_Donneurs_Odres.Rows[0].Cells["Selection"].Value = true;
            Ui.Repondre(() => Ui.Controle<Button>(Fenetre, "B_Effacer_Donneur_Ordre").PerformClick(), DialogResult.OK);
            XDocument Doc = Sauver();
            Assert.Equal(new[] { "PMT-67890-0002" }, Doc.Descendants(Ns + "PmtInfId").Select(e => e.Value));
            Assert.Equal("2845.1", Doc.Descendants(Ns + "GrpHdr").Single().Element(Ns + "CtrlSum").Value);
            Assert.Equal("2", Doc.Descendants(Ns + "GrpHdr").Single().Element(Ns + "NbOfTxs").Value);
            Assert.Equal(new object[] { "Visser Eva", "Bernard Paul" }, Fenetre.Dgv_Beneficiaires.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Name"].Value));
            Assert.Equal("2", Ui.Controle<Label>(Fenetre, "l_Val_Nbr_Beneficiaires").Text);
        }

        [Fact]
        public void Exporter_Des_Donneurs_D_Ordre_Les_Deplace_Dans_Le_Fichier_Choisi()
        {
            string Export = Path.Combine(Path.GetDirectoryName(Fichier), "export.xml");
            Fenetre.Dgv_Donneurs_Odres.Rows[0].Cells["Selection"].Value = true;
            // Exporting into a folder that does not exist must show the error as the second dialog
            // entry and change nothing: two payers remain and the header sum stays 6575.85.
            var Echec = Ui.Repondre(() => Ui.Controle<Button>(Fenetre, "B_Transferer").PerformClick(), Path.Combine(Path.GetDirectoryName(Fichier), "absent", "export.xml"));
            Assert.Equal("Erreur|Problème lors de l'exportation des donneurs d'ordres", Echec[1]);
            Assert.Equal(2, Fenetre.Dgv_Donneurs_Odres.RowCount);
            Assert.Equal(6575.85, (double)Fenetre.Dgv_En_Tete.Rows[0].Cells["CtrlSum"].Value, 2);
            // A valid target moves the ticked payer out. The proposed file name puts the payer's
            // number 12345 before the source file name. The exported file holds only that block
            // with its own totals, and the saved source keeps the rest.
            var Dialogues = Ui.Repondre(() => Ui.Controle<Button>(Fenetre, "B_Transferer").PerformClick(), Export);
            Assert.EndsWith("|12345_sepa_example.xml", Dialogues[0]);
            XDocument Doc = XDocument.Load(Export);
            Assert.Equal(new[] { "PMT-12345-0001" }, Doc.Descendants(Ns + "PmtInfId").Select(e => e.Value));
            Assert.Equal("3730.75", Doc.Descendants(Ns + "GrpHdr").Single().Element(Ns + "CtrlSum").Value);
            Assert.Equal("3", Doc.Descendants(Ns + "GrpHdr").Single().Element(Ns + "NbOfTxs").Value);
            Assert.Equal(1, Fenetre.Dgv_Donneurs_Odres.RowCount);
            Assert.Equal(new object[] { "Visser Eva", "Bernard Paul" }, Fenetre.Dgv_Beneficiaires.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Name"].Value));
            Assert.Equal("2845.1", Sauver().Descendants(Ns + "GrpHdr").Single().Element(Ns + "CtrlSum").Value);
        }

        /// <summary>Drags Chemin over Cible and drops it there, as Explorer would.</summary>
        private static void Deposer(Control Cible, string Chemin)
        {
            // FileDrop data holding one path, with Copy as the allowed effect and None as the
            // current one. Effect therefore shows whether the drag-enter handler accepted the
            // drop.
            DragEventArgs Depot = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { Chemin }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.None);
            // OnDragEnter and OnDragDrop are protected, so reflection calls them; this runs the
            // control's drag handlers without a real mouse drag.
            typeof(Control).GetMethod("OnDragEnter", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Cible, new object[] { Depot });
            Assert.Equal(DragDropEffects.Copy, Depot.Effect);
            typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Cible, new object[] { Depot });
            // DoEvents lets pending window messages run before the test inspects the window.
            Application.DoEvents();
        }

        [Fact]
        public void Un_Fichier_Depose_S_Ouvre_Et_Un_Autre_Type_Vide_La_Fenetre()
        {
            Ui.Menu(Fenetre, "F_Fermer");
            // Dropping the example file on the closed window must open it.
            Deposer(Fenetre, Fichier);
            Assert.Equal(2, Fenetre.Dgv_Donneurs_Odres.RowCount);

            // A file of another type dropped on the path box gives one error message and empties
            // the window instead of keeping the file that was loaded.
            var Messages = Ui.Repondre(() => Deposer(Ui.Controle<TextBox>(Fenetre, "Txt_Fichier_Xml"), Path.Combine(Path.GetDirectoryName(Fichier), "notes.txt")));
            Assert.Equal("Erreur|Le type de fichier est invalide", Messages.Single());
            Assert.Equal(0, Fenetre.Dgv_Donneurs_Odres.RowCount);
            Assert.Equal("", Fenetre.Fichier_Xml);
        }

        [Fact]
        public void Tout_Selectionner_Deselectionner_Et_Trier_Les_Beneficiaires()
        {
            Ui.Controle<Button>(Fenetre, "B_Sel_All_Donneurs_Ordres").PerformClick();
            Ui.Controle<Button>(Fenetre, "B_Sel_All_Beneficiaires").PerformClick();
            // The payer check cells are read through FormattedValue and parsed as bool. After
            // select-all, the beneficiary check cells must hold true itself.
            Assert.All(Fenetre.Dgv_Donneurs_Odres.Rows.Cast<DataGridViewRow>(), r => Assert.True(bool.Parse(r.Cells["Selection"].FormattedValue.ToString())));
            Assert.All(Fenetre.Dgv_Beneficiaires.Rows.Cast<DataGridViewRow>(), r => Assert.Equal(true, r.Cells["Selection_Benef"].Value));
            Ui.Controle<Button>(Fenetre, "B_Desel_All_Donneurs_Ordres").PerformClick();
            Ui.Controle<Button>(Fenetre, "B_Desel_All_Beneficiaires").PerformClick();
            Assert.All(Fenetre.Dgv_Donneurs_Odres.Rows.Cast<DataGridViewRow>(), r => Assert.False(bool.Parse(r.Cells["Selection"].FormattedValue.ToString())));
            Assert.All(Fenetre.Dgv_Beneficiaires.Rows.Cast<DataGridViewRow>(), r => Assert.False(bool.Parse(r.Cells["Selection_Benef"].FormattedValue.ToString())));

            int Colonne = Fenetre.Dgv_Beneficiaires.Columns["Name"].Index;
            // Calls the protected header-click handler on the Name column; row index -1 marks a
            // header cell. After one click the expected order is reverse alphabetical.
            typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Fenetre.Dgv_Beneficiaires, new object[] { new DataGridViewCellMouseEventArgs(Colonne, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
            Assert.Equal(new object[] { "Dupont Marie", "Coulon Luc", "Alberts Jan" }, Fenetre.Dgv_Beneficiaires.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Name"].Value));
        }

        [Fact]
        public void La_Recherche_Des_Donneurs_D_Ordre_Trouve_Compte_Et_Va_Vers_La_Ligne()
        {
            // Payer search covers numeric, text, date and country criteria. Matching ignores case:
            // lowercase input finds capitalised values.
            Ui.Menu(Fenetre, "A_R_Tous_Donneurs_Ordres");
            Form Recherche = Ui.Ouvertes("Search_Donneurs_Ordres").Single();
            Assert.Equal(new object[] { "PMT-67890-0002" }, Ui.Resultats(Ui.Chercher(Recherche, "NO_EMPLOYEUR", ">", "12345"), "PaymentInformationIdentification"));
            Assert.Equal(2, Ui.Resultats(Ui.Chercher(Recherche, "NO_EMPLOYEUR", "compris_entre", "12345", "67890"), "Name").Length);
            Assert.Equal(new object[] { "Transports Peeters NV" }, Ui.Resultats(Ui.Chercher(Recherche, "nom", "contient", "peeters"), "Name"));
            Assert.Equal(new object[] { "Boulangerie Dupuis SPRL" }, Ui.Resultats(Ui.Chercher(Recherche, "dt_execution", "<=", "2026-12-15"), "Name"));
            Assert.Equal(2, Ui.Resultats(Ui.Chercher(Recherche, "code_pays", "=", "be"), "Name").Length);
            // The count label reflects the last search, which found the two payers in BE.
            Assert.Equal("2", Ui.Controle<Label>(Recherche, "l_Val_Nbr_Donneurs_Ordres").Text);
            // A non-numeric value for a numeric criterion gives one message.
            Assert.Single(Ui.Repondre(() => Ui.Chercher(Recherche, "NO_EMPLOYEUR", "=", "abc")));
            Ui.Cliquer_En_Tete(Recherche);

            Ui.Chercher(Recherche, "identifiant", "=", "pmt-67890-0002");
            // Going to the hit makes its payer current in the main window and refills the
            // beneficiary grid for that payer.
            Ui.Controle<Button>(Recherche, "B_Aller_Vers").PerformClick();
            Assert.Equal(1, Fenetre.Dgv_Donneurs_Odres.CurrentRow.Index);
            Assert.Equal("Visser Eva", Fenetre.Dgv_Beneficiaires.Rows[0].Cells["Name"].Value);
        }

        [Fact]
        public void La_Recherche_Des_Beneficiaires_Du_Donneur_Courant_Trouve_Compte_Et_Va_Vers_La_Ligne()
        {
            Ui.Menu(Fenetre, "A_R_Beneificiaires_Ordre_Courant");
            Form Recherche = Ui.Ouvertes("Search_Beneficiaires").Single();
            Assert.Equal(6, Ui.Controle<ComboBox>(Recherche, "Cb_Comparaison").Items.Count);
            // >= is inclusive: an amount of exactly 1250.50 is among the hits.
            Assert.Equal(new object[] { "Dupont Marie", "Coulon Luc" }, Ui.Resultats(Ui.Chercher(Recherche, "montant", ">=", "1250.50"), "Name"));
            Assert.Equal(new object[] { "Alberts Jan" }, Ui.Resultats(Ui.Chercher(Recherche, "montant", "compris_entre", "900", "1000"), "Name"));
            Assert.Equal(new object[] { "Coulon Luc" }, Ui.Resultats(Ui.Chercher(Recherche, "adresse", "contient", "liege"), "Name"));
            Assert.Equal(new object[] { "Alberts Jan" }, Ui.Resultats(Ui.Chercher(Recherche, "no_bic", "=", "kredbebb"), "Name"));
            Assert.Equal("1", Ui.Controle<Label>(Recherche, "l_Val_Nbr_Beneficiaires").Text);
            Assert.Single(Ui.Repondre(() => Ui.Chercher(Recherche, "montant", "=", "douze")));
            // The refused search leaves no results from the previous one in the grid.
            Assert.Empty(Ui.Resultats(Recherche, "Name"));
            Ui.Cliquer_En_Tete(Recherche);

            Ui.Chercher(Recherche, "nom", "=", "coulon luc");
            Ui.Controle<Button>(Recherche, "B_Aller_Vers").PerformClick();
            // Going to the hit selects its row in the main window's beneficiary grid.
            Assert.Equal(2, Fenetre.Dgv_Beneficiaires.CurrentRow.Index);
        }

        [Fact]
        public void La_Recherche_Dans_Tous_Les_Beneficiaires_Va_Vers_Le_Donneur_Puis_Le_Beneficiaire()
        {
            Ui.Menu(Fenetre, "A_R_Tous_Beneficiaires");
            Form Recherche = Ui.Ouvertes("Search_All_Beneficiaires").Single();
            Assert.Equal(6, Ui.Controle<ComboBox>(Recherche, "Cb_Comparaison").Items.Count);
            // This search spans the beneficiaries of all payers, so its hits come from both
            // payers.
            Assert.Equal(new object[] { "Coulon Luc", "Visser Eva" }, Ui.Resultats(Ui.Chercher(Recherche, "montant", ">", "1300"), "Name"));
            Assert.Equal(new object[] { "Visser Eva" }, Ui.Resultats(Ui.Chercher(Recherche, "no_iban", "contient", "nl91"), "Name"));
            Assert.Equal("1", Ui.Controle<Label>(Recherche, "l_Val_Nbr_Beneficiaires").Text);
            Assert.Single(Ui.Repondre(() => Ui.Chercher(Recherche, "montant", "<", "x")));
            Ui.Cliquer_En_Tete(Recherche);

            Ui.Chercher(Recherche, "nom", "=", "bernard paul");
            Ui.Controle<Button>(Recherche, "B_Aller_Vers").PerformClick();
            // Going to a beneficiary of the other payer first makes that payer current and then
            // selects the beneficiary in the refilled grid.
            Assert.Equal(1, Fenetre.Dgv_Donneurs_Odres.CurrentRow.Index);
            Assert.Equal("Bernard Paul", Fenetre.Dgv_Beneficiaires.CurrentRow.Cells["Name"].Value);
        }
    }
}

/*
 * Loads an ISO 20022 pain.001 credit-transfer file, or builds one from a CSV export, and edits it
 * in three grids: the group header (GrpHdr), the ordering parties (one row per PmtInf) and the
 * beneficiaries of the current party (one row per CdtTrfTxInf). Every accepted edit is written at
 * once into the in-memory XDocument Xd_Fichier_Xml, and the control sums and transaction counts of
 * the party and of the header are recomputed from the grid rows; the disk file changes only on
 * save or export. Most editing methods find their XML element through the PmtInfId of
 * Dgv_Donneurs_Odres.CurrentRow and the EndToEndId of Dgv_Beneficiaires.CurrentRow, so each needs
 * a current row in those grids. Loading must follow this order: NameSp is resolved, then the
 * document is loaded, then the grids are bound and labelled. The priority combo column has to
 * exist before any file is bound, which is why Tools_Load calls Changer_Langue first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml;
using System.Xml.XPath;
using System.Linq;
using System.Security;
using System.Text;
using System.Threading;

namespace Tools
{
    public partial class Tools : Form
    {
        /// <summary>
        /// Read once from the TEMP environment variable. Sauver_Fichier writes its intermediate
        /// copy of the document there, joined with a backslash, before producing the final file.
        /// </summary>
        public string Rep_Temporaire = Environment.GetEnvironmentVariable("TEMP");
        /// <summary>
        /// Source of every user-visible text. GetMessage takes the language code in Langue and a
        /// key.
        /// </summary>
        private Message Msg = new Message();
        /// <summary>
        /// Path of the file being edited. The empty string means no file is open, and
        /// Afficher_Rapport, Enregistrer_Sous and Sauver_Fichier test for it. After a CSV
        /// conversion it holds the generated XML path, and after a save it holds the new
        /// timestamped name.
        /// </summary>
        public string Fichier_Xml = "";
        /// <summary>
        /// Namespace put in front of every element name in the LINQ to XML lookups.
        /// Traiter_Fichier_Selectionne sets it before the document is loaded; if it differs from
        /// the namespace the file's elements use, Descendants finds nothing and the grids stay
        /// empty.
        /// </summary>
        public XNamespace NameSp = "";
        /// <summary>
        /// Index of the ordering-party row whose beneficiaries were read last. It is -1 until a
        /// file loads, and it is passed to Divers.Lire_Beneficiaires_Nouvelle_Version with each
        /// read.
        /// </summary>
        private int Dernier_Donneur_Ordre_Selectionne = -1;
        /// <summary>
        /// Document that every edit changes. Selectionner_Fichier replaces it with an empty
        /// XDocument, F_Fermer_Click sets it to null, and only Sauver_Fichier or an export writes
        /// it to disk.
        /// </summary>
        public XDocument	 Xd_Fichier_Xml;
        /// <summary>
        /// Language code handed to Msg. The constructor sets it when given a non-empty value, and
        /// the language menu items set it to "FR" or "NL".
        /// </summary>
        public string  Langue;
        /// <summary>
        /// One ToolTip object per button role. Tools_Load sets their timings. Changer_Langue clears
        /// and refills their texts, so a language switch replaces each text instead of adding a
        /// second one. Tout_Selectionner and Tout_Deselectionner each serve two buttons.
        /// </summary>
        private ToolTip ouvrir_fichier = new ToolTip();
        private ToolTip Rechercher_Dans_Tous_Beneficaires = new ToolTip();
        private ToolTip Rechercher_Dans_Donneurs_Ordres = new ToolTip();
        private ToolTip Transferer = new ToolTip();
        private ToolTip Effacer_Donneur_Ordre = new ToolTip();
        private ToolTip Rechercher_Dans_Beneficaires = new ToolTip();
        private ToolTip tip_Effacer_Beneficiaire = new ToolTip();
        private ToolTip Tout_Selectionner = new ToolTip();
        private ToolTip Tout_Deselectionner = new ToolTip();
        /// <summary>
        /// Holds the file name given to the constructor. When it is not empty, Tools_Load processes
        /// that file once the form and its combo column exist.
        /// </summary>
        private string Fichier_Passe_En_Argument = "";
        /// <summary>
        /// Created in Tools_Load. Both drag-drop handlers post OpenFile through BeginInvoke with
        /// it, so the file is loaded after the drop event has returned.
        /// </summary>
        private DelegateOpenFile m_DelegateOpenFile;

        /// <summary>
        /// Signature of OpenFile: the path of the dropped file.
        /// </summary>
        private delegate void DelegateOpenFile(string s);
        
        /// <summary>
        /// Takes a file to open at startup (or "") and a language code (or ""). The thread culture
        /// is set to fr-be before the controls are built, and the whole form depends on it.
        /// double.Parse, ToString and the "c" column format then use a comma as decimal separator
        /// and show €. For that reason values read from the XML have '.' replaced by ',' before
        /// parsing, and values written to it have ',' replaced by '.'.
        /// </summary>
        public Tools(string Nom_Fichier, string Lng)
        {
            // Example of the culture at work: 12.5 formats as "12,5", so every write into the XML
            // text goes through Replace(',', '.').
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("fr-be");
            // Forced to €, the symbol the "c" format shows in the CtrlSum and Amount columns.
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencySymbol = "€";
            // With an empty argument Langue is left unset until a language is chosen in the menu.
            if (Lng != "")
            {
                Langue = Lng;
            }
            // The name is kept twice because Selectionner_Fichier resets Fichier_Xml, while
            // Tools_Load needs the startup name once the form is loaded.
            if (Nom_Fichier != "")
            {
                Fichier_Xml = Nom_Fichier;
                Fichier_Passe_En_Argument = Nom_Fichier;
            }
            InitializeComponent();
            CenterToScreen();
        }

        #region SELECTIONNER FICHIER ET AFFICHAGE HEADER-DONNEURS ORDRES-BENEFICIARES
        /// <summary>
        /// Open-file button: same path as the Fichier &gt; Ouvrir menu item.
        /// </summary>
        public void b_ouvrir_fichier_Click(object sender, EventArgs e)
        {
            Selectionner_Fichier();
        }

        /// <summary>
        /// Clears the grids and the document before asking, so a cancelled choice leaves the form
        /// empty with its action buttons disabled. In Mode_Asp the choice comes from the
        /// Selection_Fichier_Asp2 dialog through Variables_Globales.Nom_Fichier_Selectionne.
        /// Otherwise it comes from the OpenFileDialog filtered on Msg's FILTRE_FICHIER_SEPA. A
        /// chosen file then goes through Traiter_Fichier_Selectionne.
        /// </summary>
        public void Selectionner_Fichier()
        {
            // All three grids are unbound first, so no grid keeps rows from the previous document
            // while it is replaced.
            Dgv_Donneurs_Odres.DataSource = null;
            Dgv_En_Tete.DataSource = null;
            Dgv_Beneficiaires.DataSource = null;
            Xd_Fichier_Xml = new XDocument();
            Fichier_Xml = "";
            
            // Search, delete, transfer and save stay disabled until Charger_Fichier or the
            // selection handler enables them for the new file.
            Initialiser_Boutons();

            if (Variables_Globales.Mode_Asp)
            {
                Selection_Fichier_Asp2 X = new Selection_Fichier_Asp2("SEPA", Langue);
                X.ShowDialog(this);
                // An empty name from the dialog means nothing was chosen.
                if (String.IsNullOrEmpty(Variables_Globales.Nom_Fichier_Selectionne))
                {
                    Txt_Fichier_Xml.Text = "";
                    return;
                }
                // The text box shows the path with the UNC prefix Drive_Unc replaced by the drive
                // letter. Fichier_Xml keeps the UNC form, which is used to open the file.
                Txt_Fichier_Xml.Text = Variables_Globales.Nom_Fichier_Selectionne.Replace(Variables_Globales.Drive_Unc, Variables_Globales.Lecteur + ":\\");
                Fichier_Xml = Variables_Globales.Nom_Fichier_Selectionne;
            }
            else
            {
                DialogResult Rep = new DialogResult();
                Rep = DialogResult.None;

                openFileDialog1.Filter = Msg.GetMessage(Langue, "FILTRE_FICHIER_SEPA");
                openFileDialog1.FileName = "";
                Rep = openFileDialog1.ShowDialog();
                // The result is compared through its text. Only Cancel stops here, and any other
                // result proceeds with the selected name.
                if (Rep.ToString() == "Cancel")
                {
                    Txt_Fichier_Xml.Text = "";
                    return;
                }

                Txt_Fichier_Xml.Text = openFileDialog1.FileName;
                Fichier_Xml = Txt_Fichier_Xml.Text;
            }
            Traiter_Fichier_Selectionne();

        }

        /// <summary>
        /// Disables the buttons that need a loaded document. The select-all and deselect-all
        /// buttons are not touched and stay enabled.
        /// </summary>
        private void Initialiser_Boutons()
        {
            B_Rechercher_Dans_Tous_Beneficaires.Enabled = false;
            B_Rechercher_Dans_Donneurs_Ordres.Enabled = false;
            B_Rechercher_Dans_Beneficaires.Enabled = false;
            B_Effacer_Donneur_Ordre.Enabled = false;
            Effacer_Beneficiaire.Enabled = false;
            B_Transferer.Enabled = false;
            b_Sauver.Enabled = false;
        }

        /// <summary>
        /// Rebuilds the priority combo column so that its display texts follow the current
        /// language. Changer_Langue calls it, at load and on each language switch. The first time
        /// there is no column to remove; Remove then throws, and the exception is swallowed.
        /// </summary>
        private void AddComboBoxColumn()
         {
             try
             {
                 Dgv_Donneurs_Odres.Columns.Remove("Col_Priorite");
             }
             catch
             { }

             // Cells of this column store the ID ("HIGH" or "NORM") through ValueMember and show
             // the translated Affichage text through DisplayMember.
             var comboBoxColumn = new DataGridViewComboBoxColumn();
             comboBoxColumn.Name = "Col_Priorite";
             comboBoxColumn.HeaderText = Msg.GetMessage(Langue,"PRIORITE");

             List<Cl_Valeur_Combobox> Liste = new List<Cl_Valeur_Combobox>();
             Cl_Valeur_Combobox Val_Combobox = new Cl_Valeur_Combobox();
             Val_Combobox.ID = "HIGH";
             Val_Combobox.Affichage = Msg.GetMessage(Langue, "HIGH");
             Liste.Add(Val_Combobox);
             Val_Combobox = new Cl_Valeur_Combobox();
             Val_Combobox.ID = "NORM";
             Val_Combobox.Affichage = Msg.GetMessage(Langue, "NORM");
             Liste.Add(Val_Combobox);
             comboBoxColumn.ValueMember = "ID";
             comboBoxColumn.DisplayMember = "Affichage";
             comboBoxColumn.DataSource = Liste;
             // Index 1, right after Selection, is where Dgv_Donneurs_Odres_EditingControlShowing
             // looks for it; rows already loaded get their priority back.
             Dgv_Donneurs_Odres.Columns.Insert(1, comboBoxColumn);
             // Restoring the priority from the hidden InstrPrty column requires that column to be
             // bound whenever there are rows. With no file loaded the loop does nothing.
             foreach (DataGridViewRow Ligne in Dgv_Donneurs_Odres.Rows)
             {
                 Ligne.Cells["Col_Priorite"].Value = Ligne.Cells["InstrPrty"].Value;
             }
             // Kept hidden until Libelle_Header_Donneurs_Ordres shows it, which happens only when
             // the grid has rows.
             Dgv_Donneurs_Odres.Columns["Col_Priorite"].Visible = false;
         }
        
        /// <summary>
        /// A file whose extension is .csv (any case) is first converted into an XML file. Only a
        /// path that exists is then loaded, so a missing file leaves the grids empty. Loading runs
        /// in order: namespace, XDocument, grid binding, styling and headers.
        /// </summary>
        private void Traiter_Fichier_Selectionne()
        {
            Cursor.Current = Cursors.WaitCursor;

            FileInfo fi = new FileInfo(Fichier_Xml);
            if (fi.Extension.ToUpper() == ".CSV")
            {
                // From here Fichier_Xml and the text box point to the generated XML, so a later
                // save works on the XML and not on the CSV.
                Fichier_Xml = Transformer_Fichier_Cvs_En_Xml(Fichier_Xml);
                Txt_Fichier_Xml.Text = Fichier_Xml;
            }

            if (File.Exists(Fichier_Xml))
            {
                // The namespace is read with a separate XmlReader pass before XDocument.Load. When
                // the file has no default namespace declaration, the ISO 20022 pain.001.001.03
                // namespace is assumed.
                NameSp = Recuperer_Name_Space();
                if (NameSp == "")
                {
                    NameSp = "urn:iso:std:iso:20022:tech:xsd:pain.001.001.03";
                }
                l_NameSpace.Text = NameSp.ToString();
                // PreserveWhitespace keeps the file's layout as text nodes. Sauver_Fichier later
                // drops the lines that end up empty.
                Xd_Fichier_Xml = XDocument.Load(Fichier_Xml, LoadOptions.PreserveWhitespace | LoadOptions.SetBaseUri | LoadOptions.SetLineInfo);
                // Binding comes before styling because Libelle_Header_En_Tete and
                // Libelle_Header_Donneurs_Ordres look up columns that exist only once a data
                // source is set.
                Charger_Fichier();
                Modifier_Style_DataGrid();
                b_Sauver.Enabled = true;
            }
            Cursor.Current = Cursors.Arrow;
        }

        #region TRANSFORMATION DU FICHIER CSV EN FICHIER XML
        /// <summary>
        /// Converts a CSV export into a pain.001 XML file next to it and returns the new path.
        /// Fields are split on tab or semicolon and read at fixed positions, so every line needs at
        /// least 35 fields. The file is read twice. The first pass counts lines, sums the amounts
        /// and keeps the dates, name and company number of the last line. The second pass writes
        /// one CdtTrfTxInf per line. The first line is counted as a transaction and also supplies
        /// the debtor block.
        /// </summary>
        private string Transformer_Fichier_Cvs_En_Xml(string Fichier_Csv)
        {
            //création du ficher xml
            string Nom_Fichier_Xml_A_Creer = Path.Combine(Path.GetDirectoryName(Fichier_Csv), Path.GetFileName(Fichier_Csv).ToUpper()).Replace(".CSV", ".xml");
            // The target is the CSV path with its name upper-cased and ".CSV" replaced by ".xml". If
            // "FOPAI" appears after the first character, "998" is replaced by "881". Otherwise
            // "998_" becomes "FOPAI_0881_". A path with neither marker only changes its extension.
            if (Nom_Fichier_Xml_A_Creer.ToUpper().IndexOf("FOPAI") > 0)
            {
                // Example: a name ending in FOPAI_998.CSV becomes FOPAI_881.xml.
                Nom_Fichier_Xml_A_Creer = Nom_Fichier_Xml_A_Creer.Replace("998", "881");
            }
            else
            {
                // Example: C:\in\998_pay.csv becomes C:\in\998_PAY.CSV, then C:\in\998_PAY.xml,
                // and then C:\in\FOPAI_0881_PAY.xml.
                Nom_Fichier_Xml_A_Creer = Nom_Fichier_Xml_A_Creer.Replace("998_", "FOPAI_0881_");
            }
            string Ligne_Lue = "";
            // The output is opened in overwrite mode before the CSV is read, in UTF-8 to match the
            // declaration that Creer_En_Tete_Par_Fichier_Csv writes.
            StreamWriter Sw = new StreamWriter(Nom_Fichier_Xml_A_Creer,false,Encoding.UTF8);


            //lecture du fichier csv pour récupérer les données de l'en tête
            StreamReader Fichier = new StreamReader(Fichier_Csv, Encoding.Default);
            // The CSV must have at least one line: a null first line cannot be split.
            Ligne_Lue = Fichier.ReadLine();
            String[] Chaine = Ligne_Lue.Split('\t', ';');
            int Nbr_Sequences = 0;
            double Somme = 0;
            String Date_Creation = "";
            String Donneur_Ordre = "";
            String No_Entreprise = "";
            String Date_Execution = "";
            bool premiere = true;
            String[] Entete = null;
            // First pass: totals for GrpHdr and PmtInf.
            while (Ligne_Lue != null)
            {
                if (premiere)
                {
                    // The untrimmed fields of the first line are kept for the debtor block, which
                    // is written once for all transactions.
                    Entete = Ligne_Lue.Split('\t', ';');
                    premiere = false;
                }

                // Every line counts as one transaction, the first included.
                Nbr_Sequences += 1;
                Chaine = Ligne_Lue.Split('\t', ';');
                // An empty amount field counts as 0.
                if (Chaine[17] == null || Chaine[17] == "")
                {
                    Chaine[17] = "0";
                }
                // The amount field is in cents, so "12345" adds 123.45 to the control sum.
                Somme += double.Parse(Chaine[17].Replace(',', '.')) / 100;
                // The date fields are day, month and year packed as DDMMYYYY. Characters 4 to 7
                // become the year, 2 and 3 the month, 0 and 1 the day, which gives the ISO form
                // YYYY-MM-DD.
                Date_Creation = Chaine[2].Substring(4, 4) + "-" + Chaine[2].Substring(2, 2) + "-" + Chaine[2].Substring(0, 2);
                Date_Execution = Chaine[4].Substring(4, 4) + "-" + Chaine[4].Substring(2, 2) + "-" + Chaine[4].Substring(0, 2);
                // These fields are overwritten on each line, so the header takes them from the
                // last line.
                Donneur_Ordre = Chaine[7];
                No_Entreprise = Chaine[29];
                Ligne_Lue = Fichier.ReadLine();
            }
            Fichier.Close();
            // Reopening the file restarts reading at the first line for the second pass.
            Fichier = new StreamReader(Fichier_Csv, Encoding.Default);
            Ligne_Lue = Fichier.ReadLine();

            // The header needs the totals, which is why it can only be written after the first
            // pass.
            Creer_En_Tete_Par_Fichier_Csv(Sw, Nbr_Sequences, Somme, Date_Creation, Donneur_Ordre, No_Entreprise, Date_Execution);

            // The debtor fields are trimmed before they are escaped and written.
            int UpperBound = Entete.GetUpperBound(0);
            for (int i = 0; i <= UpperBound; i++)
            {
                Entete[i] = Entete[i].Trim();
            }
            Creer_Donneur_Ordre_Par_Fichier_Csv(Sw, Entete);

            Chaine = Ligne_Lue.Split('\t', ';');
            // Transactions are numbered from 1. The number becomes the "Seq" part of each
            // EndToEndId.
            int No_Sequence = 0;
            while (Ligne_Lue != null)
            {
                No_Sequence ++;
                Chaine = Ligne_Lue.Split('\t', ';');
                UpperBound = Chaine.GetUpperBound(0);
                // Every field is trimmed before it is written.
                for (int i = 0; i <= UpperBound; i++)
                {
                    Chaine[i] = Chaine[i].Trim();
                }
                Creer_Beneficiaires_Par_Fichier_Csv(Sw, Chaine, No_Sequence);
                Ligne_Lue = Fichier.ReadLine();
            }

            // Closes the PmtInf, CstmrCdtTrfInitn and Document elements that
            // Creer_En_Tete_Par_Fichier_Csv opened.
            Sw.WriteLine(" </PmtInf>");
            Sw.WriteLine("</CstmrCdtTrfInitn>");
            Sw.WriteLine("</Document>");
            // The writer is closed before returning, so the caller's File.Exists and
            // XDocument.Load see the complete file.
            Sw.Close();

            Fichier.Close();
            return Nom_Fichier_Xml_A_Creer;
            
        }

        /// <summary>
        /// Writes the XML declaration, the Document root in the pain.001.001.03 namespace, the
        /// whole GrpHdr and the opening part of the single PmtInf. The PmtInf uses transfer method
        /// TRF, batch booking, priority NORM and service level SEPA. NbOfTxs and CtrlSum appear in
        /// both GrpHdr and PmtInf with the same values, because a converted file holds one ordering
        /// party.
        /// </summary>
        private void Creer_En_Tete_Par_Fichier_Csv(StreamWriter Sw, int Nbr_Demandes,double Somme_Totale , string Dt_Creation, string Donneur_Ordre,string No_Entreprise, string Dt_Execution)
        {
            DateTime Dt = DateTime.Today;
            String Date_Jour = "";
            Date_Jour = Dt.Year + "-" + Dt.Month.ToString("00") + "-" + Dt.Day.ToString("00");

            Sw.WriteLine("<?xml version=" + '"' + "1.0" + '"' + " encoding=" + '"' + "utf-8" + '"' + "?>");
            Sw.WriteLine("<Document xmlns=" + '"' + "urn:iso:std:iso:20022:tech:xsd:pain.001.001.03" + '"' + " xmlns:xsi=" + '"' + "http://www.w3.org/2001/XMLSchema-instance" + '"' + ">");
            Sw.WriteLine("<CstmrCdtTrfInitn>");
            Sw.WriteLine("<GrpHdr>");
            // Every converted file gets this same MsgId. Lire_Ent_Tete and the header editors
            // locate GrpHdr by its MsgId.
            string PaymentInformationId = "SEPAPMT-1.0.0.0.0";
            Sw.WriteLine("<MsgId>" + PaymentInformationId + "</MsgId>");
            // Only the date comes from the CSV; the time part is always midnight.
            Sw.WriteLine("<CreDtTm>" + Echapper_Xml(Dt_Creation) + "T00:00:00" + "</CreDtTm>");
            Sw.WriteLine("<NbOfTxs>" + Nbr_Demandes.ToString() + "</NbOfTxs>");
            // Under fr-be 1234.5 formats as "1234,5", which becomes "1234.5" in the XML.
            Sw.WriteLine("<CtrlSum>" + Somme_Totale.ToString().Replace(',','.') + "</CtrlSum>");
            Sw.WriteLine("<InitgPty>");
            Sw.WriteLine("<Nm>" + Echapper_Xml(Donneur_Ordre) + "</Nm>");
            Sw.WriteLine("<Id>");
            Sw.WriteLine("<OrgId>");
            Sw.WriteLine("<Othr>");
            Sw.WriteLine("<Id>" + Echapper_Xml(No_Entreprise) + "</Id>");
            Sw.WriteLine("<Issr>KBO-BCE</Issr>");
            Sw.WriteLine("</Othr>");
            Sw.WriteLine("</OrgId>");
            Sw.WriteLine("</Id>");
            Sw.WriteLine("</InitgPty>");
            Sw.WriteLine("</GrpHdr>");
            Sw.WriteLine("<PmtInf>");
            // The PmtInfId is this fixed prefix plus the current time as
            // hours:minutes:seconds:milliseconds. The grid and every party edit identify the
            // PmtInf by this value.
            Sw.WriteLine("<PmtInfId>" + "04081800057-" + DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00") + ":" + DateTime.Now.Second.ToString("00") + ":" + DateTime.Now.Millisecond.ToString("00")  +  "</PmtInfId>");
            Sw.WriteLine("<PmtMtd>TRF</PmtMtd>");
            Sw.WriteLine("<BtchBookg>true</BtchBookg>");
            Sw.WriteLine("<NbOfTxs>" + Nbr_Demandes.ToString() + "</NbOfTxs>");
            Sw.WriteLine("<CtrlSum>" + Somme_Totale.ToString().Replace(',', '.') + "</CtrlSum>");
            Sw.WriteLine("<PmtTpInf>");
            Sw.WriteLine("<InstrPrty>NORM</InstrPrty>");
            Sw.WriteLine("<SvcLvl>");
            Sw.WriteLine("<Cd>SEPA</Cd>");
            Sw.WriteLine("</SvcLvl>");
            Sw.WriteLine("</PmtTpInf>");
            // The execution date comes from the last CSV line.
            Sw.WriteLine("<ReqdExctnDt>" + Echapper_Xml(Dt_Execution) + "</ReqdExctnDt>");
        }

        /// <summary>
        /// Returns "" for null. Otherwise SecurityElement.Escape replaces &lt;, &gt;, &amp;, " and
        /// ' with entity references, so "A &amp; B" is written as "A &amp;amp; B".
        /// </summary>
        private static string Echapper_Xml(string Valeur)
        {
            if (Valeur == null)
            {
                return "";
            }
            return SecurityElement.Escape(Valeur);
        }
        /// <summary>
        /// Writes the debtor part of the PmtInf from the first CSV line. Field 7 is the name. Field
        /// 8 is the first address line, and fields 9 and 10 are joined by a space as the second.
        /// Field 29 is the company number, with a fixed issuer. Fields 30 and 31 are the IBAN and
        /// BIC. The country is fixed as BE and the charge bearer as DEBT.
        /// </summary>
        private void Creer_Donneur_Ordre_Par_Fichier_Csv(StreamWriter Sw,string[] Premier_Enregistrement)
        {
            Sw.WriteLine("<Dbtr>");
            Sw.WriteLine("<Nm>" + Echapper_Xml(Premier_Enregistrement[7]) + "</Nm>");
            Sw.WriteLine("<PstlAdr>");
            Sw.WriteLine("<Ctry>BE</Ctry>");
            Sw.WriteLine("<AdrLine>" + Echapper_Xml(Premier_Enregistrement[8]) + "</AdrLine>");
            Sw.WriteLine("<AdrLine>" + Echapper_Xml(Premier_Enregistrement[9]) + " " +  Echapper_Xml(Premier_Enregistrement[10]) + "</AdrLine>");
            Sw.WriteLine("</PstlAdr>");
            Sw.WriteLine("<Id>");
            Sw.WriteLine("<OrgId>");
            Sw.WriteLine("<Othr>");
            Sw.WriteLine("<Id>" + Echapper_Xml(Premier_Enregistrement[29]) + "</Id>");
            Sw.WriteLine("<Issr>KBO-BCE</Issr>");
            Sw.WriteLine("</Othr>");
            Sw.WriteLine("</OrgId>");
            Sw.WriteLine("</Id>");
            Sw.WriteLine("</Dbtr>");
            Sw.WriteLine("<DbtrAcct>");
            Sw.WriteLine("<Id>");
            Sw.WriteLine("<IBAN>" + Echapper_Xml(Premier_Enregistrement[30]) + "</IBAN>");
            Sw.WriteLine("</Id>");
            Sw.WriteLine("</DbtrAcct>");
            Sw.WriteLine("<DbtrAgt>");
            Sw.WriteLine("<FinInstnId>");
            Sw.WriteLine("<BIC>" + Echapper_Xml(Premier_Enregistrement[31]) + "</BIC>");
            Sw.WriteLine("</FinInstnId>");
            Sw.WriteLine("</DbtrAgt>");
            Sw.WriteLine("<ChrgBr>DEBT</ChrgBr>");
        }
        /// <summary>
        /// Writes one CdtTrfTxInf for a trimmed CSV line. Field 17 is the amount in cents, 18 the
        /// creditor name, 32 and 33 the IBAN and BIC, and 34 the country. Fields 20 and 26 form the
        /// unstructured remittance text. The creditor address gets two AdrLine elements holding a
        /// single space.
        /// </summary>
        private void Creer_Beneficiaires_Par_Fichier_Csv(StreamWriter Sw, String[] Donnees, int No_Sequence)
        {
            // Example: field 28 "123", field 15 "7" and sequence 3 give "/A/123 Trav : 7 Seq : 3".
            // Charger_Fichier takes the text before the first space, "/A/123", as employer number;
            // long.Parse rejects it, so No_Employeur shows 0.
            string endToEndIdentification = "/A/" + Donnees[28] + " Trav : " + Donnees[15] + " Seq : " + No_Sequence.ToString();
            Sw.WriteLine("<CdtTrfTxInf>");
            Sw.WriteLine("<PmtId>");
            Sw.WriteLine("<EndToEndId>" + Echapper_Xml(endToEndIdentification) + "</EndToEndId>");
            Sw.WriteLine("</PmtId>");
            Sw.WriteLine("<Amt>");
            double montant = 0;
            // An empty amount counts as 0, as in the total.
            if (Donnees[17] == "")
            {
                Donnees[17] = "0";
            }
            // Same cents rule as the first pass: "2500" becomes 25.
            montant = double.Parse(Donnees[17].Replace(',','.'))/100;
            // The currency is fixed to EUR. The comma that fr-be produces is turned into a dot.
            Sw.WriteLine("<InstdAmt Ccy=" + '"' + "EUR" + '"' + ">" + montant.ToString().Replace(',', '.') + "</InstdAmt>");
            Sw.WriteLine("</Amt>");
            Sw.WriteLine("<CdtrAgt>");
            Sw.WriteLine("<FinInstnId>");
            Sw.WriteLine("<BIC>" + Echapper_Xml(Donnees[33]) + "</BIC>");
            Sw.WriteLine("</FinInstnId>");
            Sw.WriteLine("</CdtrAgt>");
            Sw.WriteLine("<Cdtr>");
            Sw.WriteLine("<Nm>" + Echapper_Xml(Donnees[18]) + "</Nm>");
            Sw.WriteLine("<PstlAdr>");
            Sw.WriteLine("<Ctry>" + Echapper_Xml(Donnees[34]) + "</Ctry>");
            Sw.WriteLine("<AdrLine> </AdrLine>");
            Sw.WriteLine("<AdrLine> </AdrLine>");
            Sw.WriteLine("</PstlAdr>");
            Sw.WriteLine("</Cdtr>");
            Sw.WriteLine("<CdtrAcct>");
            Sw.WriteLine("<Id>");
            Sw.WriteLine("<IBAN>" + Echapper_Xml(Donnees[32]) + "</IBAN>");
            Sw.WriteLine("</Id>");
            Sw.WriteLine("</CdtrAcct>");
            Sw.WriteLine("<RmtInf>");
            if (Donnees[20] == null)
            {
                Donnees[20] = "";
            }
            if (Donnees[26] == null)
            {
                Donnees[26] = "";
            }
            // The two fields are joined by one space: "INV 12" and "MAY" give "INV 12 MAY".
            string Communication = Donnees[20] + " " + Donnees[26];
            Sw.WriteLine("<Ustrd>" + Echapper_Xml(Communication) + "</Ustrd>");
            Sw.WriteLine("</RmtInf>");
            Sw.WriteLine("</CdtTrfTxInf>");
        }
        #endregion

        /// <summary>
        /// Binds the header list, then the parties through a BindingSource filled by
        /// Divers.Lire_Donneurs_Ordres. Deletion depends on that BindingSource. Delete and transfer
        /// are enabled only with more than one party, so one party always remains; search needs at
        /// least one. Each party's beneficiaries are then read once to fill No_Employeur.
        /// Col_Priorite, created by AddComboBoxColumn, and the bound columns
        /// PaymentInformationIdentification, No_Employeur and InstrPrty must all exist.
        /// </summary>
        private void Charger_Fichier()
        {
            Dgv_En_Tete.DataSource = Lire_Ent_Tete();
            // Mono binds a plain list read-only; Dgv_En_Tete_CellBeginEdit decides what can be edited.
            foreach (DataGridViewColumn Colonne in Dgv_En_Tete.Columns)
            {
                Colonne.ReadOnly = false;
            }
            // Deleting parties and beneficiaries casts the grid's DataSource back to
            // BindingSource, so both grids must stay bound this way.
            BindingSource Source_Donneurs_Ordres = new BindingSource();
            Divers D = new Divers();
            Source_Donneurs_Ordres.DataSource = D.Lire_Donneurs_Ordres(Xd_Fichier_Xml, NameSp);
            Dgv_Donneurs_Odres.DataSource = Source_Donneurs_Ordres;
            l_Val_Nbr_Donneurs_Ordres.Text = Dgv_Donneurs_Odres.RowCount.ToString();
            if (Dgv_Donneurs_Odres.RowCount > 1)
            {
                B_Effacer_Donneur_Ordre.Enabled = true;
                B_Transferer.Enabled = true;
            }
            else
            {
                B_Effacer_Donneur_Ordre.Enabled = false;
                B_Transferer.Enabled = false;
            }
            if (Dgv_Donneurs_Odres.Rows.Count > 0)
            {
                B_Rechercher_Dans_Donneurs_Ordres.Enabled = true;
            }
            else
            {
                B_Rechercher_Dans_Donneurs_Ordres.Enabled = false;
            }

            //affichage du no employeur sur le tableau des donneur d'odre
            int Nbr_Donneurs_Ordres = Dgv_Donneurs_Odres.RowCount;
            int Cpt;
            for (Cpt = 0; Cpt < Nbr_Donneurs_Ordres; Cpt++)
            {
                string Identifiant =  Dgv_Donneurs_Odres.Rows[Cpt].Cells["PaymentInformationIdentification"].Value.ToString();
                // The index follows the loop, so after loading it holds the last row, not the
                // selected one.
                Dernier_Donneur_Ordre_Selectionne = Dgv_Donneurs_Odres.Rows[Cpt].Index;
                var Res = D.Lire_Beneficiaires_Nouvelle_Version(Identifiant, Xd_Fichier_Xml, NameSp, Dernier_Donneur_Ordre_Selectionne);
                if (Res.Count > 0)
                {
                    Beneficiaires X = Res[0];

                    long No_Employeur = 0;
                    string EndToEndIdentification = X.EndToEndIdentification;
                    // Example: "12345 Trav : 7" has its first space at 5, which gives 12345.
                    // Without a space, or when the part before the space is not a number, the
                    // value is 0.
                    int Pos = EndToEndIdentification.IndexOf(' ');
                    if (Pos > -1)
                    {
                        try
                        {
                            No_Employeur = long.Parse(EndToEndIdentification.Substring(0, Pos));
                        }
                        catch
                        {
                            No_Employeur = 0;
                        }
                    }

                    Dgv_Donneurs_Odres.Rows[Cpt].Cells["No_Employeur"].Value = No_Employeur;
                }
                // Copies the stored priority (HIGH or NORM) into the combo cell, whose ValueMember
                // is that same ID.
                Dgv_Donneurs_Odres.Rows[Cpt].Cells["Col_Priorite"].Value = Dgv_Donneurs_Odres.Rows[Cpt].Cells["InstrPrty"].Value.ToString();
            }
        }

        /// <summary>
        /// Gives the three grids the same colours: blue-grey headers with white text, light grey
        /// background and a pale yellow selection. Then it labels the header and party columns. The
        /// label methods skip grids with no rows.
        /// </summary>
        private void Modifier_Style_DataGrid()
        {
            Dgv_En_Tete.EnableHeadersVisualStyles = false;
            Dgv_En_Tete.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(93, 123, 157);
            Dgv_En_Tete.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            Dgv_En_Tete.BackgroundColor = Color.LightGray;
            Dgv_En_Tete.BorderStyle = BorderStyle.Fixed3D;
            Dgv_En_Tete.DefaultCellStyle.SelectionBackColor = Color.FromArgb(252, 253, 223);
            Dgv_En_Tete.DefaultCellStyle.SelectionForeColor = Color.FromArgb(36, 97, 191);
            Dgv_En_Tete.DefaultCellStyle.ForeColor = Color.FromArgb(51, 51, 51);

            Dgv_Donneurs_Odres.EnableHeadersVisualStyles = false;
            Dgv_Donneurs_Odres.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(93, 123, 157);
            Dgv_Donneurs_Odres.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            Dgv_Donneurs_Odres.BackgroundColor = Color.LightGray;
            Dgv_Donneurs_Odres.BorderStyle = BorderStyle.Fixed3D;
            Dgv_Donneurs_Odres.DefaultCellStyle.SelectionBackColor = Color.FromArgb(252, 253, 223);
            Dgv_Donneurs_Odres.DefaultCellStyle.SelectionForeColor = Color.FromArgb(36, 97, 191);
            Dgv_Donneurs_Odres.DefaultCellStyle.ForeColor = Color.FromArgb(51, 51, 51);

            Dgv_Beneficiaires.EnableHeadersVisualStyles = false;
            Dgv_Beneficiaires.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(93, 123, 157);
            Dgv_Beneficiaires.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            Dgv_Beneficiaires.BackgroundColor = Color.LightGray;
            Dgv_Beneficiaires.BorderStyle = BorderStyle.Fixed3D;
            Dgv_Beneficiaires.DefaultCellStyle.SelectionBackColor = Color.FromArgb(252, 253, 223);
            Dgv_Beneficiaires.DefaultCellStyle.SelectionForeColor = Color.FromArgb(36, 97, 191);
            Dgv_Beneficiaires.DefaultCellStyle.ForeColor = Color.FromArgb(51, 51, 51);

            Libelle_Header_En_Tete();
            Libelle_Header_Donneurs_Ordres();
        }

        #endregion

        #region CHANGEMENT DE LA LANGUE
        /// <summary>
        /// Applies a language to everything the form shows. The combo column is rebuilt first so
        /// that its priority texts change too. Group titles, tooltips, labels, menu items and
        /// column headers follow. The parameter shadows the field, but the Libelle_Header methods
        /// read the field; every caller passes the field, so both agree.
        /// </summary>
        public void Changer_Langue(string Langue)
        {
            AddComboBoxColumn();
            Gb_Fichier_Xml.Text = Msg.GetMessage(Langue, "SEL_FICHIER_XML");
            Gb_Header.Text = Msg.GetMessage(Langue, "EN_TETE");
            Gb_Donneurs_Ordres.Text = Msg.GetMessage(Langue, "DONNEURS_ORDRES");
            Gb_Beneficiaires.Text = Msg.GetMessage(Langue, "BENEFICIAIRES");
            // Each tooltip object is cleared before SetToolTip, so every button keeps one text, in
            // the new language.
            ouvrir_fichier.RemoveAll();
            Rechercher_Dans_Tous_Beneficaires.RemoveAll();
            Rechercher_Dans_Donneurs_Ordres.RemoveAll();
            Transferer.RemoveAll();
            Effacer_Donneur_Ordre.RemoveAll();
            Rechercher_Dans_Beneficaires.RemoveAll();
            tip_Effacer_Beneficiaire.RemoveAll();
            Tout_Selectionner.RemoveAll();
            Tout_Deselectionner.RemoveAll();
            ouvrir_fichier.SetToolTip(b_ouvrir_fichier, Msg.GetMessage(Langue, "SELECTIONNER_FICHIER"));
            Rechercher_Dans_Tous_Beneficaires.SetToolTip(B_Rechercher_Dans_Tous_Beneficaires, Msg.GetMessage(Langue, "RECH_TOUS_BENEF"));
            Rechercher_Dans_Donneurs_Ordres.SetToolTip(B_Rechercher_Dans_Donneurs_Ordres, Msg.GetMessage(Langue, "RECH_DONNEUR_ORDRE"));
            Transferer.SetToolTip(B_Transferer, Msg.GetMessage(Langue, "EXPORTER_DONNEURS_ORDRES"));
            Effacer_Donneur_Ordre.SetToolTip(B_Effacer_Donneur_Ordre, Msg.GetMessage(Langue, "EFFACER_DONNEUR_ORDRE"));
            Rechercher_Dans_Beneficaires.SetToolTip(B_Rechercher_Dans_Beneficaires, Msg.GetMessage(Langue, "RECH_BENEF_DONNEUR_ORDRE"));
            tip_Effacer_Beneficiaire.SetToolTip(Effacer_Beneficiaire, Msg.GetMessage(Langue, "EFFACER_BENEF"));
            // One tooltip object holds the select-all text for both grids; the next object does
            // the same for deselect-all.
            Tout_Selectionner.SetToolTip(B_Sel_All_Donneurs_Ordres, Msg.GetMessage(Langue, "SEL_ALL"));
            Tout_Selectionner.SetToolTip(B_Sel_All_Beneficiaires, Msg.GetMessage(Langue, "SEL_ALL"));
            Tout_Deselectionner.SetToolTip(B_Desel_All_Donneurs_Ordres, Msg.GetMessage(Langue, "DESEL_ALL"));
            Tout_Deselectionner.SetToolTip(B_Desel_All_Beneficiaires, Msg.GetMessage(Langue, "DESEL_ALL"));

            l_Nbr_Donneurs_Ordres.Text = Msg.GetMessage(Langue, "NBR_DONNEURS_ORDRES");
            l_Nbr_Beneficiaires.Text = Msg.GetMessage(Langue, "NBR_BENEF");
            F_Fichier.Text = Msg.GetMessage(Langue, "FICHIER");
            F_Ouvrir.Text = Msg.GetMessage(Langue, "OUVRIR");
            F_Sauver.Text = Msg.GetMessage(Langue, "SAUVER");
            F_Enregistrer_Sous.Text = Msg.GetMessage(Langue, "ENREGISTRER_SOUS");
            F_Rapport.Text = Msg.GetMessage(Langue, "RAPPORT");
            F_Fermer.Text = Msg.GetMessage(Langue, "FERMER");
            F_Quitter.Text = Msg.GetMessage(Langue, "QUITTER");
            A_Actions.Text = Msg.GetMessage(Langue, "ACTIONS");
            A_Rechercher_Dans.Text = Msg.GetMessage(Langue, "RECH_DANS");
            A_R_Tous_Beneficiaires.Text = Msg.GetMessage(Langue, "TOUS_BENEF");
            A_R_Tous_Donneurs_Ordres.Text = Msg.GetMessage(Langue, "TOUS_DONNEURS_ORDRES");
            A_R_Beneificiaires_Ordre_Courant.Text = Msg.GetMessage(Langue, "BENEF_DONNEUR_ORDRE_COURANT");
            A_Effacer.Text = Msg.GetMessage(Langue, "EFFACER");
            A_E_Donneur_Ordre_Courant.Text = Msg.GetMessage(Langue, "DONNEUR_ORDRE_COURANT");
            A_E_Beneficiaire_Courant.Text = Msg.GetMessage(Langue, "BENEF_COURANT");
            O_Options.Text = Msg.GetMessage(Langue, "OPTIONS");
            O_Langue.Text = Msg.GetMessage(Langue, "LANGUE");
            O_L_Francais.Text = Msg.GetMessage(Langue, "FRANCAIS");
            O_L_Neerlandais.Text = Msg.GetMessage(Langue, "NEERLANDAIS");
            M_Aide.Text = Msg.GetMessage(Langue, "AIDE");
            Libelle_Header_En_Tete();
            Libelle_Header_Donneurs_Ordres();
            Libelle_Header_Beneficiaire();
        }

        /// <summary>
        /// Renames the header columns, whose bound names are En_Tete property names, and shows
        /// CtrlSum as currency. The pale yellow background marks the three columns
        /// Dgv_En_Tete_CellBeginEdit lets the user edit: Name, Identification and Emetteur. The
        /// party and beneficiary grids use the same colour for their editable columns.
        /// </summary>
        private void Libelle_Header_En_Tete()
        {
            if (Dgv_En_Tete.RowCount > 0)
            {
                Dgv_En_Tete.Columns["CreationDateTime"].HeaderText = Msg.GetMessage(Langue, "DATE_CREATION");
                Dgv_En_Tete.Columns["Name"].HeaderText = Msg.GetMessage(Langue, "MANDATAIRE");
                Dgv_En_Tete.Columns["Identification"].HeaderText = Msg.GetMessage(Langue, "NO_UNIQUE_ENTREPRISE");
                Dgv_En_Tete.Columns["Emetteur"].HeaderText = Msg.GetMessage(Langue, "EMETTEUR");
                Dgv_En_Tete.Columns["NumberOfTransactions"].HeaderText = Msg.GetMessage(Langue, "NBR_TRANSACTIONS");
                Dgv_En_Tete.Columns["CtrlSum"].HeaderText = Msg.GetMessage(Langue, "SOMME_CONTROLE");
                Dgv_En_Tete.Columns["CtrlSum"].DefaultCellStyle.Format = "c";
                Dgv_En_Tete.Columns["MessageIdentification"].HeaderText = Msg.GetMessage(Langue, "MESSAGE");

                Dgv_En_Tete.Columns["Name"].DefaultCellStyle.BackColor = Color.FromArgb(252, 253, 223);
                Dgv_En_Tete.Columns["Identification"].DefaultCellStyle.BackColor = Color.FromArgb(252, 253, 223);
                Dgv_En_Tete.Columns["Emetteur"].DefaultCellStyle.BackColor = Color.FromArgb(252, 253, 223);
            }
        }

        /// <summary>
        /// Every column named here must be bound, or the indexer throws; the method runs only when
        /// the grid has rows. No_Ligne and InstrPrty are hidden. The priority is shown and edited
        /// through Col_Priorite, and a choice there is written back to InstrPrty by
        /// Modifier_Priorite_Donneur_Ordre.
        /// </summary>
        private void Libelle_Header_Donneurs_Ordres()
        {
            if (Dgv_Donneurs_Odres.RowCount > 0)
            {
                Dgv_Donneurs_Odres.Columns["RequestedExecutionDate"].HeaderText = Msg.GetMessage(Langue, "DT_EXECUTION_DEMANDEE");
                Dgv_Donneurs_Odres.Columns["Iban"].HeaderText = Msg.GetMessage(Langue, "IBAN");
                Dgv_Donneurs_Odres.Columns["Iban"].Width = 175;
                Dgv_Donneurs_Odres.Columns["Bic"].HeaderText = Msg.GetMessage(Langue, "BIC");
                Dgv_Donneurs_Odres.Columns["Name"].HeaderText = Msg.GetMessage(Langue, "NOM");
                Dgv_Donneurs_Odres.Columns["No_Employeur"].HeaderText = Msg.GetMessage(Langue, "NO_EMPLOYEUR");
                Dgv_Donneurs_Odres.Columns["No_Employeur"].Width = 60;
                Dgv_Donneurs_Odres.Columns["No_Unique_Entreprise"].HeaderText = Msg.GetMessage(Langue, "NO_UNIQUE_ENTREPRISE");
                Dgv_Donneurs_Odres.Columns["Adresse"].HeaderText = Msg.GetMessage(Langue, "ADRESSE");
                Dgv_Donneurs_Odres.Columns["Code_Pays"].HeaderText = Msg.GetMessage(Langue, "CODE_PAYS");
                Dgv_Donneurs_Odres.Columns["Code_Pays"].Width = 45;
                Dgv_Donneurs_Odres.Columns["NumberOfTransactions"].HeaderText = Msg.GetMessage(Langue, "NBR_TRANSACTIONS");
                Dgv_Donneurs_Odres.Columns["NumberOfTransactions"].Width = 45;
                Dgv_Donneurs_Odres.Columns["CtrlSum"].HeaderText = Msg.GetMessage(Langue, "SOMME_CONTROLE");
                Dgv_Donneurs_Odres.Columns["PaymentInformationIdentification"].HeaderText = Msg.GetMessage(Langue, "IDENTIFIANT");
                Dgv_Donneurs_Odres.Columns["PaymentInformationIdentification"].Width = 200;
                Dgv_Donneurs_Odres.Columns["No_Ligne"].Visible = false;
                Dgv_Donneurs_Odres.Columns["CtrlSum"].DefaultCellStyle.Format = "c";
                Dgv_Donneurs_Odres.Columns["Iban"].DefaultCellStyle.BackColor = Color.FromArgb(252, 253, 223);
                Dgv_Donneurs_Odres.Columns["Bic"].DefaultCellStyle.BackColor = Color.FromArgb(252, 253, 223);
                Dgv_Donneurs_Odres.Columns["RequestedExecutionDate"].DefaultCellStyle.BackColor = Color.FromArgb(252, 253, 223);
                Dgv_Donneurs_Odres.Columns["Selection"].Width = 30;
                Dgv_Donneurs_Odres.Columns["InstrPrty"].Visible = false;
                Dgv_Donneurs_Odres.Columns["Col_Priorite"].DefaultCellStyle.BackColor = Color.FromArgb(252, 253, 223);
                Dgv_Donneurs_Odres.Columns["Col_Priorite"].HeaderText = Msg.GetMessage(Langue, "PRIORITE");
                Dgv_Donneurs_Odres.Columns["Col_Priorite"].Visible = true;
            }
        }

        /// <summary>
        /// Called after each new binding, because columns generated from the Beneficiaires
        /// properties carry the property names as headers. The link columns back to the party and
        /// the line numbers are hidden. Amount, Bic and CreditorAccount_Iban get the editable
        /// colour, matching Edition_Beneficaire.
        /// </summary>
        private void Libelle_Header_Beneficiaire()
        {
            if (Dgv_Beneficiaires.RowCount > 0)
            {
                Dgv_Beneficiaires.Columns["CreditorAccount_Iban"].HeaderText = Msg.GetMessage(Langue, "IBAN");
                Dgv_Beneficiaires.Columns["CreditorAccount_Iban"].Width = 175;
                Dgv_Beneficiaires.Columns["Bic"].HeaderText = Msg.GetMessage(Langue, "BIC");
                Dgv_Beneficiaires.Columns["Name"].HeaderText = Msg.GetMessage(Langue, "NOM");
                Dgv_Beneficiaires.Columns["Adresse"].HeaderText = Msg.GetMessage(Langue, "ADRESSE");
                Dgv_Beneficiaires.Columns["Code_Pays"].HeaderText = Msg.GetMessage(Langue, "CODE_PAYS");
                Dgv_Beneficiaires.Columns["Amount"].HeaderText = Msg.GetMessage(Langue, "MONTANT");
                Dgv_Beneficiaires.Columns["Categorie_Paiement"].HeaderText = Msg.GetMessage(Langue, "CATEGORIE");
                Dgv_Beneficiaires.Columns["EndToEndIdentification"].HeaderText = Msg.GetMessage(Langue, "IDENTIFIANT");
                Dgv_Beneficiaires.Columns["EndToEndIdentification"].Width = 200;
                Dgv_Beneficiaires.Columns["No_Ligne"].Visible = false;
                Dgv_Beneficiaires.Columns["PaymentInformationIdentification_Donneurs_Ordres"].Visible = false;
                Dgv_Beneficiaires.Columns["No_Ligne_Donneur_Ordre"].Visible = false;
                Dgv_Beneficiaires.Columns["Amount"].DefaultCellStyle.Format = "c";
                Dgv_Beneficiaires.Columns["Selection_Benef"].Width = 30;
                Dgv_Beneficiaires.Columns["Amount"].DefaultCellStyle.BackColor = Color.FromArgb(252, 253, 223);
                Dgv_Beneficiaires.Columns["Bic"].DefaultCellStyle.BackColor = Color.FromArgb(252, 253, 223);
                Dgv_Beneficiaires.Columns["CreditorAccount_Iban"].DefaultCellStyle.BackColor = Color.FromArgb(252, 253, 223);
            }
        }

        #endregion

        #region CHARGEMENT DE LA FENÊTRE
        /// <summary>
        /// Each tooltip appears after 1000 ms, stays 5000 ms and reappears after 500 ms; ShowAlways
        /// shows it even when the form is inactive. Changer_Langue then runs before any file is
        /// processed, because it creates the Col_Priorite column that Charger_Fichier fills. A
        /// startup file is processed last.
        /// </summary>
        private void Tools_Load(object sender, EventArgs e)
        {
            ouvrir_fichier.AutoPopDelay = 5000;
            ouvrir_fichier.InitialDelay = 1000;
            ouvrir_fichier.ReshowDelay = 500;
            ouvrir_fichier.ShowAlways = true;

            Rechercher_Dans_Tous_Beneficaires.AutoPopDelay = 5000;
            Rechercher_Dans_Tous_Beneficaires.InitialDelay = 1000;
            Rechercher_Dans_Tous_Beneficaires.ReshowDelay = 500;
            Rechercher_Dans_Tous_Beneficaires.ShowAlways = true;

            Rechercher_Dans_Donneurs_Ordres.AutoPopDelay = 5000;
            Rechercher_Dans_Donneurs_Ordres.InitialDelay = 1000;
            Rechercher_Dans_Donneurs_Ordres.ReshowDelay = 500;
            Rechercher_Dans_Donneurs_Ordres.ShowAlways = true;

            Transferer.AutoPopDelay = 5000;
            Transferer.InitialDelay = 1000;
            Transferer.ReshowDelay = 500;
            Transferer.ShowAlways = true;

            Effacer_Donneur_Ordre.AutoPopDelay = 5000;
            Effacer_Donneur_Ordre.InitialDelay = 1000;
            Effacer_Donneur_Ordre.ReshowDelay = 500;
            Effacer_Donneur_Ordre.ShowAlways = true;

            Rechercher_Dans_Beneficaires.AutoPopDelay = 5000;
            Rechercher_Dans_Beneficaires.InitialDelay = 1000;
            Rechercher_Dans_Beneficaires.ReshowDelay = 500;
            Rechercher_Dans_Beneficaires.ShowAlways = true;

            tip_Effacer_Beneficiaire.AutoPopDelay = 5000;
            tip_Effacer_Beneficiaire.InitialDelay = 1000;
            tip_Effacer_Beneficiaire.ReshowDelay = 500;
            tip_Effacer_Beneficiaire.ShowAlways = true;

            Tout_Selectionner.AutoPopDelay = 5000;
            Tout_Selectionner.InitialDelay = 1000;
            Tout_Selectionner.ReshowDelay = 500;
            Tout_Selectionner.ShowAlways = true;

            Tout_Deselectionner.AutoPopDelay = 5000;
            Tout_Deselectionner.InitialDelay = 1000;
            Tout_Deselectionner.ReshowDelay = 500;
            Tout_Deselectionner.ShowAlways = true;

            Changer_Langue(Langue);
            m_DelegateOpenFile = new DelegateOpenFile(OpenFile);
            if (Fichier_Passe_En_Argument != "")
            {
                // Fichier_Xml already holds this name from the constructor; only the text box
                // still needs it.
                Txt_Fichier_Xml.Text = Fichier_Passe_En_Argument;
                Traiter_Fichier_Selectionne();
            }
        }

        #endregion

        #region Imprimer Sepa
        /// <summary>
        /// Opens the report dialog only while a file is open, modal to the form's parent; otherwise
        /// a message is shown.
        /// </summary>
        public void Afficher_Rapport()
        {
            if (Fichier_Xml != "") {
                Cursor.Current = Cursors.WaitCursor;
                Rapport_Lorralor_Sepa R_Lorralor_Sepa = new Rapport_Lorralor_Sepa();
                R_Lorralor_Sepa.ShowDialog(this.Parent);
                Cursor.Current = Cursors.Arrow;
            }
            else
            {
                MessageBox.Show(Msg.GetMessage(Langue, "NO_FICHIER_TRT_RAPPORT"),this.Text);
            }
        }
        #endregion

        #region Charger un fichier par Drag-Drop
        /// <summary>
        /// Runs through BeginInvoke after a drop. The name is accepted when ".XML", ".CSV" or
        /// ".DAT" appears after its first character, in any case: "pay.xml" passes and "notes.txt"
        /// does not. A refused name resets the form the way Selectionner_Fichier does. Any
        /// exception during loading is shown in a message box.
        /// </summary>
        private void OpenFile(string sFile)
        {
            try
            {
                Txt_Fichier_Xml.Text = sFile;
                Fichier_Xml = Txt_Fichier_Xml.Text;
                if (Fichier_Xml.ToUpper().IndexOf(".XML") > 0 || Fichier_Xml.ToUpper().IndexOf(".CSV") > 0 || Fichier_Xml.ToUpper().IndexOf(".DAT") > 0)
                {
                    Traiter_Fichier_Selectionne();
                }
                else
                {
                    MessageBox.Show(Msg.GetMessage(Langue,"TYPE_FICHIER_INCORRECT"), Msg.GetMessage(Langue,"ERREUR"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    Txt_Fichier_Xml.Text = "";
                    Fichier_Xml = "";
                    Dgv_Donneurs_Odres.DataSource = null;
                    Dgv_En_Tete.DataSource = null;
                    Dgv_Beneficiaires.DataSource = null;
                    Xd_Fichier_Xml = new XDocument();
                    Initialiser_Boutons();
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(this, ee.Message, "Error loading from file");
            }

        }
        #endregion

        #region En_tête et modification du mandataire
        /// <summary>
        /// Builds the one-row source of the header grid. For each GrpHdr it reads MsgId, CreDtTm,
        /// NbOfTxs and CtrlSum; the dot in CtrlSum becomes a comma for the fr-be parse, so
        /// "1234.56" reads as 1234.56. The first entry is then completed from InitgPty: Nm, the Id
        /// of Othr, and Issr if present. Each Single throws unless the file has exactly one
        /// matching GrpHdr, InitgPty and Othr.
        /// </summary>
        private List<En_Tete> Lire_Ent_Tete()
        {
            List<En_Tete> Cl_En_Tete = new List<En_Tete>();

            Cl_En_Tete = (from c in Xd_Fichier_Xml.Descendants(NameSp + "GrpHdr") select new En_Tete
                     {
                         MessageIdentification = c.Element(NameSp + "MsgId").Value,
                         CreationDateTime = c.Element(NameSp+"CreDtTm").Value,
                         NumberOfTransactions = Convert.ToInt64(c.Element(NameSp + "NbOfTxs").Value),
                         CtrlSum = Convert.ToDouble(c.Element(NameSp + "CtrlSum").Value.Replace(".",",")),
                     }).ToList();

            XElement En_Tete = (from person in Xd_Fichier_Xml.Descendants(NameSp + "GrpHdr")
                          where person.Element(NameSp + "MsgId").Value.Equals(Cl_En_Tete[0].MessageIdentification)
                          select person).Single(); 

            XElement InitgPty = (from person in En_Tete.Descendants(NameSp + "InitgPty")
                          select person).Single();

            Cl_En_Tete[0].Name = InitgPty.Element(NameSp + "Nm").Value;

            XElement Others = (from person in InitgPty.Descendants(NameSp + "Othr")
                                   select person).Single();
            Cl_En_Tete[0].Identification = Others.Element(NameSp + "Id").Value;
            // Issr is optional. When it is missing, Element returns null, reading Value throws,
            // and the issuer shows as empty.
            try
            {
                Cl_En_Tete[0].Emetteur = Others.Element(NameSp + "Issr").Value;
            }
            catch
            {
                Cl_En_Tete[0].Emetteur = "";
            }

            
            return Cl_En_Tete;
        }
        #endregion

        #region MODIFIER LE MANDATAIRE DANS L'ENTETE
        /// <summary>
        /// Writes a new initiating-party name into InitgPty/Nm. The header list is rebuilt only to
        /// get the MsgId of the first GrpHdr, which finds the element to change.
        /// Dgv_En_Tete_CellValidating calls it after the 70-character check.
        /// </summary>
        private void Modifier_Mandataire_En_Tete(string Valeur)
        {
            List<En_Tete> Cl_En_Tete = new List<En_Tete>();
            Cl_En_Tete = (from c in Xd_Fichier_Xml.Descendants(NameSp + "GrpHdr")
                          select new En_Tete
                          {
                              MessageIdentification = c.Element(NameSp + "MsgId").Value,
                              CreationDateTime = c.Element(NameSp + "CreDtTm").Value,
                              NumberOfTransactions = Convert.ToInt64(c.Element(NameSp + "NbOfTxs").Value),
                              CtrlSum = Convert.ToDouble(c.Element(NameSp + "CtrlSum").Value.Replace(".", ",")),
                          }).ToList();

            XElement En_Tete = (from person in Xd_Fichier_Xml.Descendants(NameSp + "GrpHdr")
                                where person.Element(NameSp + "MsgId").Value.Equals(Cl_En_Tete[0].MessageIdentification)
                                select person).Single();

            XElement InitgPty = (from person in En_Tete.Descendants(NameSp + "InitgPty")
                                 select person).Single();

            InitgPty.Element(NameSp + "Nm").SetValue(Valeur);
        }
        #endregion

        #region MODIFER NO UNIQUE ENTREPRISE DANS L'ENTETE
        /// <summary>
        /// Same lookup as Modifier_Mandataire_En_Tete, one level deeper: the value goes into the Id
        /// of the single Othr under InitgPty.
        /// </summary>
        private void Modifier_No_Unique_Entrprise_En_Tete(string Valeur)
        {
            List<En_Tete> Cl_En_Tete = new List<En_Tete>();
            Cl_En_Tete = (from c in Xd_Fichier_Xml.Descendants(NameSp + "GrpHdr")
                          select new En_Tete
                          {
                              MessageIdentification = c.Element(NameSp + "MsgId").Value,
                              CreationDateTime = c.Element(NameSp + "CreDtTm").Value,
                              NumberOfTransactions = Convert.ToInt64(c.Element(NameSp + "NbOfTxs").Value),
                              CtrlSum = Convert.ToDouble(c.Element(NameSp + "CtrlSum").Value.Replace(".", ",")),
                          }).ToList();

            XElement En_Tete = (from person in Xd_Fichier_Xml.Descendants(NameSp + "GrpHdr")
                                where person.Element(NameSp + "MsgId").Value.Equals(Cl_En_Tete[0].MessageIdentification)
                                select person).Single();

            XElement InitgPty = (from person in En_Tete.Descendants(NameSp + "InitgPty")
                                 select person).Single();

            XElement Others = (from person in InitgPty.Descendants(NameSp + "Othr")
                              select person).Single();

            Others.Element(NameSp + "Id").SetValue(Valeur);
        }
        #endregion

        #region MODIFER EMETTEUR DANS L'ENTETE
        /// <summary>
        /// An empty value removes Issr. Since only changed cells reach this method, an empty value
        /// means the cell held text that Lire_Ent_Tete read from an existing Issr. A non-empty
        /// value replaces Issr; when Issr is missing, SetValue on the null result throws, and a new
        /// Issr is added instead.
        /// </summary>
        private void Modifier_Emetteur_En_Tete(string Valeur)
        {
            List<En_Tete> Cl_En_Tete = new List<En_Tete>();
            Cl_En_Tete = (from c in Xd_Fichier_Xml.Descendants(NameSp + "GrpHdr")
                          select new En_Tete
                          {
                              MessageIdentification = c.Element(NameSp + "MsgId").Value,
                              CreationDateTime = c.Element(NameSp + "CreDtTm").Value,
                              NumberOfTransactions = Convert.ToInt64(c.Element(NameSp + "NbOfTxs").Value),
                              CtrlSum = Convert.ToDouble(c.Element(NameSp + "CtrlSum").Value.Replace(".", ",")),
                          }).ToList();

            XElement En_Tete = (from person in Xd_Fichier_Xml.Descendants(NameSp + "GrpHdr")
                                where person.Element(NameSp + "MsgId").Value.Equals(Cl_En_Tete[0].MessageIdentification)
                                select person).Single();

            XElement InitgPty = (from person in En_Tete.Descendants(NameSp + "InitgPty")
                                 select person).Single();

            XElement Others = (from person in InitgPty.Descendants(NameSp + "Othr")
                               select person).Single();
            if (Valeur == "")
            {
                Others.Element(NameSp + "Issr").Remove();
            }
            else
            {
                try
                {
                    Others.Element(NameSp + "Issr").SetValue(Valeur);
                }
                catch
                {
                    // The added element takes the root's namespace, which matches NameSp when the
                    // file uses a default namespace.
                    XNamespace nm = Xd_Fichier_Xml.Root.Name.NamespaceName;
                    Others.Add(new XElement(nm + "Issr",Valeur));
                }
            }
        }
        #endregion

        #region AFFICHER LES BENEFICIAIRES DU DONNEUR D'ORDRE SELECTIONNE
        /// <summary>
        /// Reloads the beneficiary grid for the current party. The grid is unbound first, and the
        /// list for that party's PmtInfId is bound through a new BindingSource. Result grids of an
        /// open Search_Beneficiaires form are cleared, because they belong to the previous party.
        /// An exception inside the block leaves the grid empty and disables the beneficiary
        /// buttons. Deletion calls this handler directly with null arguments.
        /// </summary>
        private void Dgv_Debiteur_SelectionChanged(object sender, EventArgs e)
        {
            Dgv_Beneficiaires.DataSource = null;
            Dgv_Beneficiaires.Refresh();
            if (Dgv_Donneurs_Odres.RowCount > 0)
            {
                Dernier_Donneur_Ordre_Selectionne = Dgv_Donneurs_Odres.CurrentRow.Index;
                try
                {
                    int No_Ligne = Dgv_Donneurs_Odres.CurrentRow.Index;
                    String Identifiant = Dgv_Donneurs_Odres.CurrentRow.Cells["PaymentInformationIdentification"].Value.ToString();
                    Dernier_Donneur_Ordre_Selectionne = Dgv_Donneurs_Odres.CurrentRow.Index;
                    BindingSource By = new BindingSource();
                    Divers D = new Divers();
                    // The beneficiaries are read from the document each time, so edits already
                    // written to Xd_Fichier_Xml show up after a reselect.
                    By.DataSource = D.Lire_Beneficiaires_Nouvelle_Version(Identifiant, Xd_Fichier_Xml,NameSp,Dernier_Donneur_Ordre_Selectionne);
                    Dgv_Beneficiaires.DataSource = By;
                    l_Val_Nbr_Beneficiaires.Text = Dgv_Beneficiaires.RowCount.ToString();
                    //corriger en cas d'ouverture de la fenetre de recherche
                    Search_Beneficiaires FormB = new Search_Beneficiaires();
                    // Forms are found by their Name, so only a form named exactly
                    // "Search_Beneficiaires" is cleared.
                    foreach (Form fm in Application.OpenForms)
                    {
                        if (fm.Name == "Search_Beneficiaires")
                        {
                            FormB = (Search_Beneficiaires)fm;
                            FormB.Dgv_Resultat_Recherche.DataSource = null;
                        }
                    }

                    Search_Donneurs_Ordres FormA = new Search_Donneurs_Ordres();
                    foreach (Form fm in Application.OpenForms)
                    {
                        if (fm.Name == "Search_Donneurs_Ordres")
                        {
                            FormB = new Search_Beneficiaires();
                            FormA = (Search_Donneurs_Ordres)fm;
                        }
                    }
                }
                catch
                {
                }
                //filtrage des boutons limité de bénéficiaires
                if (Dgv_Beneficiaires.Rows.Count >= 1)
                {
                    // Headers are relabelled after each binding, because the regenerated columns
                    // carry property names as headers.
                    Libelle_Header_Beneficiaire();
                    Effacer_Beneficiaire.Enabled = true;
                    B_Rechercher_Dans_Beneficaires.Enabled = true;
                    B_Rechercher_Dans_Tous_Beneficaires.Enabled = true;
                }
                else
                {
                    Effacer_Beneficiaire.Enabled = false;
                    B_Rechercher_Dans_Beneficaires.Enabled = false;
                    B_Rechercher_Dans_Tous_Beneficaires.Enabled = false;
                }
            }
           
        }


        #endregion

        #region SAUVER LE FICHIER
        /// <summary>
        /// Saves a timestamped copy next to the current file: the "Enregistrer" branch of
        /// Sauver_Fichier never writes to the current name itself.
        /// </summary>
        private void b_Sauver_Click(object sender, EventArgs e)
        {
            Sauver_Fichier(Fichier_Xml, "Enregistrer");
        }

        /// <summary>
        /// Proposes a name in the save dialog and saves the document under the chosen path. The
        /// proposal keeps the file name up to its first '#' or up to .xml/.dat, then adds
        /// "#YYYYMMDD_HHMMSS.xml". "PAY.xml" and "PAY#old.xml" therefore both become "PAY#" plus a
        /// new stamp, so stamps replace one another instead of piling up. A name with neither
        /// extension is proposed unchanged.
        /// </summary>
        public void Enregistrer_Sous()
        {
            if (Fichier_Xml != "")
            {
                DialogResult Rep = new DialogResult();
                Rep = DialogResult.None;
                SaveFileDialog SaveFileDialog1 = new SaveFileDialog();
                SaveFileDialog1.Filter = Msg.GetMessage(Langue, "FILTRE_FICHIER_SEPA_SAVE");
                FileInfo fi = new FileInfo(Txt_Fichier_Xml.Text);
                String Nom_Fichier = fi.Name;
                string NFichier = "";
                String Nom_Fichier_Final = Nom_Fichier;

                #region Boucle pour retrouver le nom de fichier sans séquence
                int Pos_fin = Nom_Fichier.ToUpper().IndexOf(".XML");
                if (Pos_fin < 0)
                {
                    Pos_fin = Nom_Fichier.ToUpper().IndexOf(".DAT");
                }
                if (Pos_fin > -1)
                {
                    // The first '#' in the name cuts the old stamp off, whatever follows it.
                    int Pos_Debut_Sequence = Nom_Fichier.ToUpper().IndexOf("#");
                    if (Pos_Debut_Sequence > -1)
                    {
                        NFichier = Nom_Fichier.Substring(0, Pos_Debut_Sequence);
                    }
                    else
                    {
                        NFichier = Nom_Fichier.Substring(0, Pos_fin);
                    }


                    Nom_Fichier_Final = NFichier + "#" + System.DateTime.Now.Year.ToString("0000") + System.DateTime.Now.Month.ToString("00") + System.DateTime.Now.Day.ToString("00")
                        + "_" + System.DateTime.Now.Hour.ToString("00") + System.DateTime.Now.Minute.ToString("00") + System.DateTime.Now.Second.ToString("00") + ".xml";
                }
                #endregion

                SaveFileDialog1.FileName = Nom_Fichier_Final;
                Rep = SaveFileDialog1.ShowDialog();
                if (Rep.ToString() == "Cancel")
                {
                    return;
                }
                // Enregistrer_Sous writes the chosen path exactly, with no stamp added.
                Sauver_Fichier(SaveFileDialog1.FileName, "Enregistrer_Sous");
            }
        }

        #region sauver le fichier
        /// <summary>
        /// Does nothing without an open file. With "Enregistrer" the name is rebuilt as the path up
        /// to its first '#' or extension, plus "#YYYYMMDD-HHMMSS" and the original extension in
        /// lower case. The document is saved to a temporary file, copied line by line without empty
        /// lines, and the temporary file is deleted. Fichier_Xml and the text box then point to the
        /// new file, so the next save starts from it.
        /// </summary>
        public void Sauver_Fichier(string Nom_Fichier, string Origine)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (Fichier_Xml != "")
            {
                string Nom_Final = Nom_Fichier;

                #region Si le fichier est enregistré avec enregistrer, la date de l'heure sera rajoutée au fichier pour distinguer de l'orginal
                if (Origine == "Enregistrer")
                {
                    // Example: "C:\d\PAY.xml" gives ".XML", which is found at the start of ".xml";
                    // with no '#', the base is "C:\d\PAY", and the result is "C:\d\PAY#" plus
                    // date, hyphen, time and ".xml". The '#' search covers the whole path, folders
                    // included.
                    string Extension_Fichier_Origine = System.IO.Path.GetExtension(Nom_Fichier).ToUpper();
                    int Pos_fin = Nom_Fichier.ToUpper().IndexOf(Extension_Fichier_Origine);
                    if (Pos_fin > -1)
                    {
                        int Pos_Debut_Sequence = Nom_Fichier.ToUpper().IndexOf("#");
                        string NFichier = "";
                        if (Pos_Debut_Sequence > -1)
                        {
                            NFichier = Nom_Fichier.Substring(0, Pos_Debut_Sequence);
                        }
                        else
                        {
                            NFichier = Nom_Fichier.Substring(0, Pos_fin);
                        }
                        
                        Nom_Final = NFichier + "#" + System.DateTime.Now.Year.ToString("0000") + System.DateTime.Now.Month.ToString("00") + System.DateTime.Now.Day.ToString("00")
                            + "-" + System.DateTime.Now.Hour.ToString("00") + System.DateTime.Now.Minute.ToString("00") + System.DateTime.Now.Second.ToString("00") + Extension_Fichier_Origine.ToLower();
                    }
                }
                else
                {
                    Nom_Final = Nom_Fichier;
                }
                #endregion


                // The temporary name changes each second, so it does not clash with an earlier
                // save.
                string File_To_Trait = Rep_Temporaire + @"\traitement" + System.DateTime.Now.Year.ToString("0000") + System.DateTime.Now.Month.ToString("00") + System.DateTime.Now.Day.ToString("00")
                    + "-" + System.DateTime.Now.Hour.ToString("00") + System.DateTime.Now.Minute.ToString("00") + System.DateTime.Now.Second.ToString("00") + ".xml";

                TextWriter Sw = new StreamWriter(File_To_Trait);
                // OmitDuplicateNamespaces leaves out namespace declarations that repeat one
                // already in scope.
                Xd_Fichier_Xml.Save(Sw, SaveOptions.OmitDuplicateNamespaces);
                Sw.Close();

                StreamReader Fichier_A_Consulter = new StreamReader(File_To_Trait, Encoding.Default);
                StreamWriter Fichier_A_Ecrire = new StreamWriter(Nom_Final, false, Encoding.Default);
                string Ligne_Lue = "";
                while (!Fichier_A_Consulter.EndOfStream)
                {
                    Ligne_Lue = Fichier_A_Consulter.ReadLine();
                    // Only lines that are completely empty are dropped; lines holding spaces are
                    // kept.
                    if (Ligne_Lue != "")
                    {
                        Fichier_A_Ecrire.WriteLine(Ligne_Lue);
                    }
                }
                Fichier_A_Consulter.Close();
                Fichier_A_Ecrire.Close();
                // As when opening, the text box shows the drive letter in place of the UNC prefix.
                if (Variables_Globales.Mode_Asp)
                {
                    Txt_Fichier_Xml.Text = Nom_Final.Replace(Variables_Globales.Drive_Unc, Variables_Globales.Lecteur + ":\\");
                }
                else
                {
                    Txt_Fichier_Xml.Text = Nom_Final;
                }
                Fichier_Xml = Nom_Final;
                File.Delete(File_To_Trait);
                MessageBox.Show(Msg.GetMessage(Langue, "FICHIER_SAUVE") + " : " + Txt_Fichier_Xml.Text,this.Text);
            }
            
            Cursor.Current = Cursors.Arrow;
        }
        #endregion

        #endregion

        #region EFFACER PAIEMENTS
        private void Effacer_Paiement_Click(object sender, EventArgs e)
        {
            Effacer_Beneficiaires_Selectionnes();
        }

        /// <summary>
        /// Asks for confirmation. On OK, each checked row loses its CdtTrfTxInf and then its grid
        /// row; the XML match is made on EndToEndId inside the current party's PmtInf. Whatever the
        /// answer, the party totals are then recomputed from the remaining rows, the header from
        /// the party rows, and the rows renumbered. Delete stays enabled only with two or more rows
        /// left.
        /// </summary>
        public void Effacer_Beneficiaires_Selectionnes()
        {
            DialogResult Rep = new DialogResult();
            Rep = DialogResult.None;
            
            
            
            String EndToEndIdentification = "";
            Rep = MessageBox.Show(Msg.GetMessage(Langue, "MSG_EFFACER_BENEFICIAIRES")
                , Msg.GetMessage(Langue, "SUPPRESSION"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            // The count is taken before the loop and decreased with each removal, so the loop
            // stops at the new end.
            int Nombre_Beneficiaires = Dgv_Beneficiaires.RowCount;

            if (Rep.ToString().ToUpper() == "OK")
            {
                for (int i = 0; i < Nombre_Beneficiaires; i++)
                {
                    // The checkbox cell formats as "True" or "False", and a cell never set formats
                    // as False.
                    bool Selectionnee = bool.Parse(Dgv_Beneficiaires.Rows[i].Cells["Selection_Benef"].FormattedValue.ToString());
                    if (Selectionnee)
                    {
                        EndToEndIdentification = Dgv_Beneficiaires.Rows[i].Cells["EndToEndIdentification"].Value.ToString();
                        // The match runs over the current ordering party's PmtInf only, as the
                        // edits do. Each CdtTrfTxInf must hold at least one PmtId, or ElementAt(0)
                        // throws.
                        string Payment_Information_Identification = Dgv_Donneurs_Odres.CurrentRow.Cells["PaymentInformationIdentification"].Value.ToString();
                        var Fr_Tst_Element_Doc = from Elements in Xd_Fichier_Xml.Descendants(NameSp + "PmtInf").Where(P => P.Element(NameSp + "PmtInfId").Value == Payment_Information_Identification).Descendants(NameSp + "CdtTrfTxInf")
                                                 where (Elements.Descendants(NameSp + "PmtId").ElementAt(0).Element(NameSp + "EndToEndId") != null &&
                                            Elements.Descendants(NameSp + "PmtId").ElementAt(0).Element(NameSp + "EndToEndId").Value == EndToEndIdentification)
                                                 select Elements;
                        // Every matching CdtTrfTxInf of the party is removed, not just the first.
                        Fr_Tst_Element_Doc.Remove();
                        DataGridViewRow d = Dgv_Beneficiaires.Rows[i];
                        // Removing a row shifts the following rows up. Both the count and the
                        // index are decreased so that the row now at i is examined next. Example:
                        // with rows A, B and C where A and B are selected, A is removed at i = 0,
                        // i returns to 0, and B is then removed at that same index.
                        // Through the BindingSource: Mono's Rows.Remove on a bound grid drops
                        // its last row and leaves the list as it was.
                        ((BindingSource)Dgv_Beneficiaires.DataSource).Remove(d.DataBoundItem);
                        Nombre_Beneficiaires = Nombre_Beneficiaires - 1;
                        i = i - 1;
                    }
                }
            }
            // The recomputation runs after a Cancel too; with nothing removed it writes the same
            // totals back.
            Modifier_Donnees_Controle_Donneur_Ordre_Courant();
            Calculer_En_Tete(Xd_Fichier_Xml);
            Numeroter_Beneficiaires();
            if (Dgv_Beneficiaires.RowCount >= 1)
            {
                Effacer_Beneficiaire.Enabled = true;
                B_Rechercher_Dans_Beneficaires.Enabled = true;
                if (Dgv_Beneficiaires.RowCount == 1)
                {
                    Effacer_Beneficiaire.Enabled = false;
                }
            }
            else
            {
                Effacer_Beneficiaire.Enabled = false;
                B_Rechercher_Dans_Beneficaires.Enabled = false;
            }
        }

        /// <summary>
        /// Sets the current party's NbOfTxs to the row count and its CtrlSum to the sum of the
        /// Amount cells, in both the XML and the party grid. The amount label changes too. Example:
        /// amounts 10.5 and 4.25 give CtrlSum 14.75 and NbOfTxs 2. The cell values are formatted
        /// and parsed under the same fr-be culture.
        /// </summary>
        private void Modifier_Donnees_Controle_Donneur_Ordre_Courant()
        {
            Int64 NumberOfTransactions = Dgv_Beneficiaires.RowCount;
            int Cpt;
            double Somme = 0;
            for (Cpt = 0; Cpt < Dgv_Beneficiaires.Rows.Count; Cpt++)
            {
                Somme = Somme + double.Parse(Dgv_Beneficiaires.Rows[Cpt].Cells["Amount"].Value.ToString());
            }

            Modifier_Somme_Controle_Donneur_Ordre_Courant(Somme);
            Modifier_Nbr_Transaction_Controle_Donneur_Ordre_Courant(NumberOfTransactions);
            l_Val_Nbr_Beneficiaires.Text = NumberOfTransactions.ToString();

        }

        /// <summary>
        /// Sets No_Ligne to 0, 1, 2 and so on, so it matches the row index again after a deletion
        /// or a sort.
        /// </summary>
        private void Numeroter_Beneficiaires()
        {
            int Maxi = Dgv_Beneficiaires.RowCount;
            int Cpt = 0;
            for (Cpt = 0; Cpt < Maxi; Cpt++)
            {
                Dgv_Beneficiaires.Rows[Cpt].Cells["No_Ligne"].Value = Cpt;
            }
        }

        /// <summary>
        /// Finds the GrpHdr whose MsgId is on the current header row, in the document passed in:
        /// the open one, or the export copy. CtrlSum is rounded to two decimals. SetValue formats a
        /// double without regard to culture, so the XML keeps a dot. The grid cell is updated as
        /// well.
        /// </summary>
        private void Modifier_Somme_Controle_En_Tete(double Somme, XDocument Fichier_Xml_A_Modifier)
        {
            
            string Message_Identification = Dgv_En_Tete.CurrentRow.Cells["MessageIdentification"].Value.ToString();
            
            
            XElement XElem_GrpHdr = (from Lire_En_Tete in Fichier_Xml_A_Modifier.Descendants(NameSp + "GrpHdr")
                               where Lire_En_Tete.Element(NameSp + "MsgId").Value
                               .Equals(Message_Identification)
                              select Lire_En_Tete).Single();
            XElem_GrpHdr.Element(NameSp + "CtrlSum").SetValue(Math.Round(Somme,2));
            // Later recomputations read this cell, so it must agree with the XML.
            Dgv_En_Tete.CurrentRow.Cells["CtrlSum"].Value = (Math.Round(Somme, 2));
        }

        /// <summary>
        /// Same as Modifier_Somme_Controle_En_Tete for the current party's PmtInf, always in the
        /// open document.
        /// </summary>
        private void Modifier_Somme_Controle_Donneur_Ordre_Courant(double Somme)
        {
            string Payment_Information_Identification = Dgv_Donneurs_Odres.CurrentRow.Cells["PaymentInformationIdentification"].Value.ToString();
            XElement Payment_Information = (from Lire_En_Tete in Xd_Fichier_Xml.Descendants(NameSp + "PmtInf")
                                     where Lire_En_Tete.Element(NameSp + "PmtInfId").Value
                                     .Equals(Payment_Information_Identification)
                                    select Lire_En_Tete).Single();
            Payment_Information.Element(NameSp + "CtrlSum").SetValue(Math.Round(Somme, 2));
            Dgv_Donneurs_Odres.CurrentRow.Cells["CtrlSum"].Value = (Math.Round(Somme, 2));
        }

        /// <summary>
        /// Writes the transaction count into the current PmtInf and its grid row.
        /// </summary>
        private void Modifier_Nbr_Transaction_Controle_Donneur_Ordre_Courant(Int64 Nbr_Transaction)
        {
            string Payment_Information_Identification = Dgv_Donneurs_Odres.CurrentRow.Cells["PaymentInformationIdentification"].Value.ToString();
            XElement Payment_Information = (from Lire_En_Tete in Xd_Fichier_Xml.Descendants(NameSp + "PmtInf")
                                     where Lire_En_Tete.Element(NameSp + "PmtInfId").Value
                                     .Equals(Payment_Information_Identification)
                                    select Lire_En_Tete).Single();
            Payment_Information.Element(NameSp + "NbOfTxs").SetValue(Nbr_Transaction);
            Dgv_Donneurs_Odres.CurrentRow.Cells["NumberOfTransactions"].Value = (Nbr_Transaction);
        }

        /// <summary>
        /// Writes the IBAN only when the current PmtInf holds exactly one DbtrAcct; it goes into
        /// the IBAN of the first Id below it. Otherwise the XML is left as it is. The caller has
        /// already checked the value with Verifier_IBan and upper-cased it.
        /// </summary>
        private void Modifier_Iban_Donneur_Ordre(string Iban)
        {
            string Payment_Information_Identification = Dgv_Donneurs_Odres.CurrentRow.Cells["PaymentInformationIdentification"].Value.ToString();
            XElement Payment_Information = (from Lire_En_Tete in Xd_Fichier_Xml.Descendants(NameSp + "PmtInf")
                                     where Lire_En_Tete.Element(NameSp + "PmtInfId").Value
                                     .Equals(Payment_Information_Identification)
                                    select Lire_En_Tete).Single();
            var Debtor_Account = (from Lire_En_Tete in Payment_Information.Descendants(NameSp + "DbtrAcct")
                                     select Lire_En_Tete).ToList();
            if (Debtor_Account.Count == 1)
            {
                Debtor_Account.Descendants(NameSp + "Id").ElementAt(0).Element(NameSp + "IBAN").SetValue(Iban);
            }
        }

        /// <summary>
        /// Called from the priority combo with HIGH or NORM. The hidden InstrPrty cell is updated
        /// too, so that AddComboBoxColumn restores the new priority after a language change.
        /// </summary>
        private void Modifier_Priorite_Donneur_Ordre(string Priorite)
        {
            string Payment_Information_Identification = Dgv_Donneurs_Odres.CurrentRow.Cells["PaymentInformationIdentification"].Value.ToString();
            XElement Payment_Information = (from Lire_En_Tete in Xd_Fichier_Xml.Descendants(NameSp + "PmtInf")
                                            where Lire_En_Tete.Element(NameSp + "PmtInfId").Value
                                            .Equals(Payment_Information_Identification)
                                            select Lire_En_Tete).Single();
            var PAy_Inf = (from Lire_En_Tete in Payment_Information.Descendants(NameSp + "PmtTpInf")
                                  select Lire_En_Tete).ToList();
            // The same applies to PmtTpInf: the priority is written only when there is exactly
            // one. InstrPrty is optional, and comes first in PmtTpInf when it is added.
            if (PAy_Inf.Count == 1)
            {
                if (PAy_Inf.ElementAt(0).Element(NameSp + "InstrPrty") == null)
                {
                    PAy_Inf.ElementAt(0).AddFirst(new XElement(NameSp + "InstrPrty"));
                }
                PAy_Inf.ElementAt(0).Element(NameSp + "InstrPrty").SetValue(Priorite);
                Dgv_Donneurs_Odres.CurrentRow.Cells["InstrPrty"].Value = Priorite;
            }
        }

        /// <summary>
        /// Writes the BIC only when the current PmtInf holds exactly one DbtrAgt; it goes into the
        /// BIC of its first FinInstnId.
        /// </summary>
        private void Modifier_Bic_Donneur_Ordre(string Bic)
        {
            string Payment_Information_Identification = Dgv_Donneurs_Odres.CurrentRow.Cells["PaymentInformationIdentification"].Value.ToString();
            XElement Payment_Information = (from Lire_En_Tete in Xd_Fichier_Xml.Descendants(NameSp + "PmtInf")
                                            where Lire_En_Tete.Element(NameSp + "PmtInfId").Value
                                            .Equals(Payment_Information_Identification)
                                            select Lire_En_Tete).Single();
            var Debtor_Account = (from Lire_En_Tete in Payment_Information.Descendants(NameSp + "DbtrAgt")
                                  select Lire_En_Tete).ToList();
            if (Debtor_Account.Count == 1)
            {
                Debtor_Account.Descendants(NameSp + "FinInstnId").ElementAt(0).Element(NameSp + "BIC").SetValue(Bic);
            }
        }

        /// <summary>
        /// Stores the execution date as typed, YYYY-MM-DD, after Dgv_Donneurs_Odres_CellValidating
        /// has checked it. The PmtInf must already have a ReqdExctnDt.
        /// </summary>
        private void Modifier_Date_Execution_Donneurs_Ordre(string Dt_Execution)
        {
            string Payment_Information_Identification = Dgv_Donneurs_Odres.CurrentRow.Cells["PaymentInformationIdentification"].Value.ToString();
            XElement Payment_Information = (from Lire_En_Tete in Xd_Fichier_Xml.Descendants(NameSp + "PmtInf")
                                            where Lire_En_Tete.Element(NameSp + "PmtInfId").Value
                                            .Equals(Payment_Information_Identification)
                                            select Lire_En_Tete).Single();
            Payment_Information.Element(NameSp + "ReqdExctnDt").SetValue(Dt_Execution);
        }

        
        #endregion

        #region EFFACER UN OU DES DONNEURS D'ORDRES
        private void B_Effacer_Donneur_Ordre_Click(object sender, EventArgs e)
        {
            Effacer_Donneurs_Ordres_Selectionnes(false);
        }

        /// <summary>
        /// Removes every checked party's PmtInf and grid row. With Sans_Avertissement, as after an
        /// export, it skips the question. The loop steps back after each removal, like the
        /// beneficiary deletion. Afterwards the rows are renumbered, the header totals rebuilt from
        /// the remaining parties, and the beneficiaries of the new current party loaded. Delete and
        /// transfer stay enabled only with more than one party.
        /// </summary>
        public void Effacer_Donneurs_Ordres_Selectionnes(Boolean Sans_Avertissement)
        {
            DialogResult Rep = new DialogResult();
            Rep = DialogResult.None;

            int Nombre_Donneurs_Ordres = Dgv_Donneurs_Odres.RowCount;
            string Reponse = "";
            if (Sans_Avertissement)
            {
                Reponse = "OK";
            }
            else
            {
                Rep = MessageBox.Show(Msg.GetMessage(Langue, "MSG_EFFACER_DONNEURS_ORDRES")
                , Msg.GetMessage(Langue, "SUPPRESSION"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                // Compared through its upper-cased text: only "OK" deletes.
                Reponse = Rep.ToString().ToUpper();
            }

            if (Reponse == "OK")
            {
                for (int i = 0; i < Nombre_Donneurs_Ordres; i++) 
                {
                    // Same formatted-checkbox test as for beneficiaries.
                    bool Selectionnee = bool.Parse(Dgv_Donneurs_Odres.Rows[i].Cells["Selection"].FormattedValue.ToString());
                    if (Selectionnee)
                    {
                        String Payment_Information_Identification = Dgv_Donneurs_Odres.Rows[i].Cells["PaymentInformationIdentification"].Value.ToString();
                        var Fr_Tst_Element_Doc = from Elements in Xd_Fichier_Xml.Descendants(NameSp + "PmtInf")
                                                 where (Elements.Element(NameSp + "PmtInfId") != null &&
                                            Elements.Element(NameSp + "PmtInfId").Value == Payment_Information_Identification)
                                                 select Elements;
                        // Every PmtInf carrying that PmtInfId is removed; a PmtInf without
                        // PmtInfId is skipped.
                        Fr_Tst_Element_Doc.Remove();

                        DataGridViewRow d = Dgv_Donneurs_Odres.Rows[i];
                        // Through the BindingSource: Mono's Rows.Remove on a bound grid drops
                        // its last row and leaves the list as it was.
                        ((BindingSource)Dgv_Donneurs_Odres.DataSource).Remove(d.DataBoundItem);
                        Nombre_Donneurs_Ordres = Nombre_Donneurs_Ordres - 1;
                        i = i - 1;
                    }
                }
            }
            Numeroter_Donneurs_Ordres();
            Calculer_En_Tete(Xd_Fichier_Xml);
            // Mono does not raise SelectionChanged for the party that becomes current.
            Dgv_Debiteur_SelectionChanged(null, null);
            if (Dgv_Donneurs_Odres.RowCount > 1)
            {
                B_Effacer_Donneur_Ordre.Enabled = true;
                B_Rechercher_Dans_Beneficaires.Enabled = true;
                B_Transferer.Enabled = true;
            }
            else
            {
                B_Effacer_Donneur_Ordre.Enabled = false;
                B_Transferer.Enabled = false;
            }

        }
        /// <summary>
        /// Sets the header's CtrlSum and NbOfTxs, in the given document, to the sums over all party
        /// rows, and updates the party count label. Example: parties with 100.00 for 3 transactions
        /// and 50.50 for 2 give CtrlSum 150.5 and NbOfTxs 5.
        /// </summary>
        private void Calculer_En_Tete(XDocument Fichier_Xml_A_Modifier)
        {
            int Nombre_Donneurs_Ordres = Dgv_Donneurs_Odres.RowCount;
            
            int Cpt;
            double Somme = 0;
            Int64 NumberOfTransactions = 0;
            for (Cpt = 0; Cpt < Nombre_Donneurs_Ordres; Cpt++)
            {
                Somme = Somme + double.Parse(Dgv_Donneurs_Odres.Rows[Cpt].Cells["CtrlSum"].Value.ToString());
                NumberOfTransactions = NumberOfTransactions + Int64.Parse(Dgv_Donneurs_Odres.Rows[Cpt].Cells["NumberOfTransactions"].Value.ToString());
            }

            Modifier_Somme_Controle_En_Tete(Somme, Fichier_Xml_A_Modifier);
            Modifier_Nbr_Transaction_En_Tete(NumberOfTransactions, Fichier_Xml_A_Modifier);
            l_Val_Nbr_Donneurs_Ordres.Text = Nombre_Donneurs_Ordres.ToString();
           
            
        }
        /// <summary>
        /// Writes the transaction count into the GrpHdr of the given document and into the header
        /// grid.
        /// </summary>
        private void Modifier_Nbr_Transaction_En_Tete(Int64 NumberOfTransactions, XDocument Fichier_Xml_A_Modifier)
        {
            string Message_Identification_En_Tete = Dgv_En_Tete.CurrentRow.Cells["MessageIdentification"].Value.ToString();
            XElement En_Tete = (from Lire_En_Tete in Fichier_Xml_A_Modifier.Descendants(NameSp + "GrpHdr")
                                   where Lire_En_Tete.Element(NameSp + "MsgId").Value
                                   .Equals(Message_Identification_En_Tete)
                                   select Lire_En_Tete).Single();
            En_Tete.Element(NameSp + "NbOfTxs").SetValue(NumberOfTransactions);
            Dgv_En_Tete.CurrentRow.Cells["NumberOfTransactions"].Value = (NumberOfTransactions);

        }
        /// <summary>
        /// Renumbers No_Ligne of the party rows from 0 after a deletion.
        /// </summary>
        private void Numeroter_Donneurs_Ordres()
        {
            int Maxi = Dgv_Donneurs_Odres.RowCount;
            int Cpt = 0;
            for (Cpt = 0; Cpt < Maxi; Cpt++)
            {
                Dgv_Donneurs_Odres.Rows[Cpt].Cells["No_Ligne"].Value = Cpt;
            }
        }
        #endregion

        #region ZONES ACCESIBLE ET NON ACCESIBLE PAR COLONNE EN EDITION POUR BENEFICIAIRES
        /// <summary>
        /// Only CreditorAccount_Iban, Bic, Amount and the selection checkbox can be edited; editing
        /// any other column is cancelled before it starts. The names are bound property names, so
        /// renaming a property changes what can be edited.
        /// </summary>
        private void Edition_Beneficaire(object sender, DataGridViewCellCancelEventArgs e)
        {
            String Col_Name = Dgv_Beneficiaires.Columns[e.ColumnIndex].Name;
            switch (Col_Name)
            {
                case "CreditorAccount_Iban":
                    e.Cancel = false;
                    break;
                case "Bic":
                    e.Cancel = false;
                    break;
                case "Amount":
                    e.Cancel = false;
                    break;
                case "Selection_Benef":
                    e.Cancel = false;
                    break;
                default:
                    e.Cancel = true;
                    break;
            }
        }
        #endregion

        #region ZONES ACCESSIBLE ET NON ACCESSIBLE PAR COLONNE EN EDITION POUR DONNEUR ORDRE
        /// <summary>
        /// Editable party columns are the execution date, IBAN, BIC, selection, priority and its
        /// combo column; every other column is cancelled before editing starts.
        /// </summary>
        private void Edition_Donneur_Ordre(object sender, DataGridViewCellCancelEventArgs e)
        {
            String Col_Name = Dgv_Donneurs_Odres.Columns[e.ColumnIndex].Name;
            switch (Col_Name)
            {
                case "RequestedExecutionDate":
                    e.Cancel = false;
                    break;
                case "Iban":
                    e.Cancel = false;
                    break;
                case "Bic":
                    e.Cancel = false;
                    break;
                case "Selection":
                    e.Cancel = false;
                    break;
                case "InstrPrty":
                    e.Cancel = false;
                    break;
                case "Col_Priorite":
                    e.Cancel = false;
                    break;
                default:
                    e.Cancel = true;
                    break;
            }
        }
        #endregion

        #region Modification des montants des bénéficaires
        /// <summary>
        /// Column 0, the selection checkbox, is ignored. A changed Amount is written into its
        /// InstdAmt. The party's CtrlSum and the header's CtrlSum are then shifted by the
        /// difference instead of being recomputed. Example: party 100, header 250, amount changed
        /// from 20 to 25 gives party 105 and header 255.
        /// </summary>
        private void Dgv_Beneficiaires_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            Divers D = new Divers();
            if (e.ColumnIndex != 0)
            {
                String Nom_Colonne = Dgv_Beneficiaires.Columns[e.ColumnIndex].Name;
                int Ligne = Dgv_Beneficiaires.CurrentRow.Index;
                switch (Nom_Colonne)
                {
                    case "Amount":
                        double Nouveau_Montant = double.Parse(Dgv_Beneficiaires.CurrentRow.Cells[e.ColumnIndex].Value.ToString());
                        double Ancien_Montant = 0;
                        // The previous amount comes back through the ref parameter, read from the
                        // XML before it is overwritten.
                        Modifier_Montant_Beneficiaire(Nouveau_Montant, ref Ancien_Montant);
                        double Ancienne_Somme_De_Controle_BgmRun_Devise = double.Parse(Dgv_Donneurs_Odres.CurrentRow.Cells["CtrlSum"].Value.ToString());
                        Ancienne_Somme_De_Controle_BgmRun_Devise = Ancienne_Somme_De_Controle_BgmRun_Devise - Ancien_Montant + Nouveau_Montant;
                        Modifier_Somme_Controle_Donneur_Ordre_Courant(Ancienne_Somme_De_Controle_BgmRun_Devise);
                        //mise a jour de l'entête
                        double Ancienne_Somme_De_Controle_BgmRun_SumTotal = double.Parse(Dgv_En_Tete.CurrentRow.Cells["CtrlSum"].Value.ToString());
                        Ancienne_Somme_De_Controle_BgmRun_SumTotal = Ancienne_Somme_De_Controle_BgmRun_SumTotal - Ancien_Montant + Nouveau_Montant;
                        Modifier_Somme_Controle_En_Tete(Ancienne_Somme_De_Controle_BgmRun_SumTotal, Xd_Fichier_Xml);
                        break;
                }
            }
        }

        /// <summary>
        /// Finds the current party's PmtInf, then the first transaction whose first PmtId holds the
        /// current row's EndToEndId, then its single Amt. The old InstdAmt is read with '.' turned
        /// into ',' and rounded to two decimals. The new amount is written with ',' turned into
        /// '.': 25.5 formats as "25,5" and is stored as "25.5".
        /// </summary>
        private void Modifier_Montant_Beneficiaire(double Nouveau_Montant,ref double Ancien_Montant)
        {
            string Payment_Information_Identification = Dgv_Donneurs_Odres.CurrentRow.Cells["PaymentInformationIdentification"].Value.ToString();          
            string EndToEndIdentification = Dgv_Beneficiaires.CurrentRow.Cells["EndToEndIdentification"].Value.ToString();
            List<XElement> Lst_Donneur_ordre = (from Donneur_Ordre in Xd_Fichier_Xml.Descendants(NameSp + "PmtInf")
                                     where Donneur_Ordre.Element(NameSp + "PmtInfId").Value
                                     .Equals(Payment_Information_Identification)
                                    select Donneur_Ordre).ToList();
            var Fr = from c in Lst_Donneur_ordre[0].Descendants(NameSp + "CdtTrfTxInf")
                     where c.Descendants(NameSp + "PmtId").ElementAt(0).Element(NameSp + "EndToEndId").Value == EndToEndIdentification
                     select c;
            XElement XElem = (from payement in Fr.ElementAt(0).Descendants(NameSp + "Amt")
                              select payement).Single();
            Ancien_Montant = Math.Round(double.Parse(XElem.Element(NameSp + "InstdAmt").Value.ToString().Replace(".", ",")), 2);
            XElem.Element(NameSp + "InstdAmt").SetValue(Nouveau_Montant.ToString().Replace(",", "."));
        }

        /// <summary>
        /// Called from CellValidating with the upper-cased IBAN once Verifier_IBan accepts it. It
        /// finds the transaction the same way as Modifier_Montant_Beneficiaire.
        /// </summary>
        private void Modifier_Iban_Beneficiaire(string Iban)
        {
            string Payment_Information_Identification = Dgv_Donneurs_Odres.CurrentRow.Cells["PaymentInformationIdentification"].Value.ToString();
            string EndToEndIdentification = Dgv_Beneficiaires.CurrentRow.Cells["EndToEndIdentification"].Value.ToString();
            List<XElement> Lst_Donneur_ordre = (from Donneur_Ordre in Xd_Fichier_Xml.Descendants(NameSp + "PmtInf")
                                     where Donneur_Ordre.Element(NameSp + "PmtInfId").Value
                                     .Equals(Payment_Information_Identification)
                                    select Donneur_Ordre).ToList();
            var Fr = from c in Lst_Donneur_ordre[0].Descendants(NameSp + "CdtTrfTxInf")
                     where c.Descendants(NameSp + "PmtId").ElementAt(0).Element(NameSp + "EndToEndId").Value == EndToEndIdentification
                     select c;
            // The creditor account must contain exactly one Id element, or Single below throws.
            // With none, the cell is reset and a warning is shown.
            int Nbr = Fr.ElementAt(0).Descendants(NameSp + "CdtrAcct").Descendants(NameSp + "Id").Count();
            if (Nbr > 0)
            {
                XElement Element_Iban = (from No_iban in Fr.ElementAt(0).Descendants(NameSp + "CdtrAcct").Descendants(NameSp + "Id")
                                         select No_iban).Single();
                Element_Iban.Element(NameSp + "IBAN").SetValue(Iban);
            }
            else
            {
                Dgv_Beneficiaires.CurrentRow.Cells["CreditorAccount_Iban"].Value = "";
                MessageBox.Show(Msg.GetMessage(Langue, "MSG_NO_IBAN_DEFAULT"), "IBAN", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Writes the BIC into the FinInstnId of the current transaction. The transaction must hold
        /// exactly one FinInstnId anywhere below it, or Single throws. With none, the cell is
        /// emptied and a warning is shown.
        /// </summary>
        private void Modifier_Bic_Beneficiaire(string Bic)
        {
            string Payment_Information_Identification = Dgv_Donneurs_Odres.CurrentRow.Cells["PaymentInformationIdentification"].Value.ToString();
            string EndToEndIdentification = Dgv_Beneficiaires.CurrentRow.Cells["EndToEndIdentification"].Value.ToString();
            List<XElement> Lst_Donneur_ordre = (from Donneur_Ordre in Xd_Fichier_Xml.Descendants(NameSp+"PmtInf")
                                     where Donneur_Ordre.Element(NameSp + "PmtInfId").Value
                                     .Equals(Payment_Information_Identification)
                                    select Donneur_Ordre).ToList();
            var Fr = from c in Lst_Donneur_ordre[0].Descendants(NameSp + "CdtTrfTxInf")
                     where c.Descendants(NameSp + "PmtId").ElementAt(0).Element(NameSp + "EndToEndId").Value == EndToEndIdentification
                     select c;
            int Nbr = Fr.ElementAt(0).Descendants(NameSp + "FinInstnId").Count();
            if (Nbr > 0)
            {
                XElement Element_Iban = (from No_Bic in Fr.ElementAt(0).Descendants(NameSp + "FinInstnId")
                                         select No_Bic).Single();
                Element_Iban.Element(NameSp + "BIC").SetValue(Bic);
            }
            else
            {
                Dgv_Beneficiaires.CurrentRow.Cells["Bic"].Value = "";
                MessageBox.Show(Msg.GetMessage(Langue, "MSG_NO_BIC_DEFAULT"), "BIC", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        #endregion

        #region VERIFICATION DONNEES SAISIS BENEFICAIRES
        /// <summary>
        /// Column 0 is ignored, and a value is checked only when the typed text differs from the
        /// stored one. IBANs go through Divers.Verifier_IBan: a rejected IBAN shows a message and
        /// Cancel keeps the editor open; an accepted one is written at once. BICs are written
        /// without a check. Amounts are only checked and normalised here; CellValueChanged writes
        /// them to the XML.
        /// </summary>
        private void Dgv_Beneficiaires_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex != 0)
            {
                String Chaine_Origine = e.FormattedValue.ToString();
                String Chaine_Modifie = Dgv_Beneficiaires.CurrentRow.Cells[e.ColumnIndex].Value.ToString();
                if (Chaine_Origine != Chaine_Modifie)
                {
                    Divers D = new Divers();
                    String Nom_Colonne = Dgv_Beneficiaires.Columns[e.ColumnIndex].Name;
                    int Ligne = Dgv_Beneficiaires.CurrentRow.Index;
                    switch (Nom_Colonne)
                    {
                        case "CreditorAccount_Iban":
                            Boolean Res_iban = D.Verifier_IBan(Chaine_Origine);
                            if (Res_iban == false)
                            {
                                MessageBox.Show(Msg.GetMessage(Langue, "MSG_NO_IBAN_KO"), Msg.GetMessage(Langue, "IBAN_KO"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                e.Cancel = true;
                            }
                            else
                            {
                                Modifier_Iban_Beneficiaire(Chaine_Origine.ToUpper());
                            }
                            break;
                        case "Bic":
                            Modifier_Bic_Beneficiaire(Chaine_Origine);
                            break;
                        case "Amount":
                            try
                            {
                                // Text containing € or FB is left to the grid's own conversion,
                                // without this check.
                                if ((Chaine_Origine.IndexOf("€") == -1)&&(Chaine_Origine.ToUpper().IndexOf("FB") == -1))
                                {
                                    // Parsed only to test the text under the fr-be culture; the
                                    // value itself is discarded.
                                    Decimal.Parse(Chaine_Origine.Trim());
                                    // Example: "12.50" becomes "12,50" in the editor, which the
                                    // grid then converts under fr-be.
                                    if (Chaine_Origine.IndexOf(".") > 0)
                                    {
                                        Chaine_Origine = Chaine_Origine.Replace(".", ",");
                                        Dgv_Beneficiaires.EditingControl.Text = Chaine_Origine;
                                    }
                                }
                            }
                            catch
                            {
                                MessageBox.Show(Msg.GetMessage(Langue, "MSG_DONNEE_INVALIDE"),Msg.GetMessage(Langue,"DONNEE_INVALIDE"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                e.Cancel = true; 
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Mono converts the typed text before CellValidating, so an amount that does not convert
        /// ends here instead: one typed with a dot, such as 12.50, is taken as 12,50, and anything
        /// else gets the message CellValidating shows.
        /// </summary>
        private void Dgv_Beneficiaires_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            Control Saisie = Dgv_Beneficiaires.EditingControl;
            if (Saisie != null && Saisie.Text.IndexOf(".") > 0 && Saisie.Text.IndexOf(",") == -1)
            {
                Saisie.Text = Saisie.Text.Replace(".", ",");
                // Once the dot is replaced, EndEdit commits the text again, and under fr-be it now
                // converts.
                Dgv_Beneficiaires.EndEdit();
            }
            else
            {
                MessageBox.Show(Msg.GetMessage(Langue, "MSG_DONNEE_INVALIDE"), Msg.GetMessage(Langue, "DONNEE_INVALIDE"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        #endregion

        #region VERIFICATION DONNEES SAISIS DON0NEURS D'ORDRES
        /// <summary>
        /// Checks only cells that hold a value and whose text changed. IBANs are verified and
        /// upper-cased, BICs written as typed, and execution dates must be YYYY-MM-DD. A rejected
        /// value shows a message and keeps the editor open.
        /// </summary>
        private void Dgv_Donneurs_Odres_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            String Chaine_Origine = e.FormattedValue.ToString();
            if (Dgv_Donneurs_Odres.CurrentRow.Cells[e.ColumnIndex].Value != null)
            {
                String Chaine_Modifie = Dgv_Donneurs_Odres.CurrentRow.Cells[e.ColumnIndex].Value.ToString();
                if (Chaine_Origine != Chaine_Modifie)
                {
                    Divers D = new Divers();
                    String Nom_Colonne = Dgv_Donneurs_Odres.Columns[e.ColumnIndex].Name;
                    int Ligne = Dgv_Donneurs_Odres.CurrentRow.Index;
                    switch (Nom_Colonne)
                    {
                        case "Iban":
                            Boolean Res_iban = D.Verifier_IBan(Chaine_Origine);
                            if (Res_iban == false)
                            {
                                MessageBox.Show(Msg.GetMessage(Langue, "MSG_NO_IBAN_KO"), Msg.GetMessage(Langue, "IBAN_KO"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                e.Cancel = true;
                            }
                            else
                            {
                                Modifier_Iban_Donneur_Ordre(Chaine_Origine.ToUpper());
                            }

                            break;
                        case "Bic":
                            Modifier_Bic_Donneur_Ordre(Chaine_Origine);
                            break;
                        case "RequestedExecutionDate":
                            Boolean Resultat = true;
                            try
                            {
                                // A wrong length does not stop the checks that follow. A shorter
                                // string makes Substring throw, and the catch rejects it.
                                if (Chaine_Origine.Length != 10)
                                {
                                    Resultat = false;
                                }
                                if ((Chaine_Origine.Substring(4, 1) != "-") || (Chaine_Origine.Substring(7, 1) != "-"))
                                {
                                    Resultat = false;
                                }
                                else
                                {
                                    int An = int.Parse(Chaine_Origine.Substring(0, 4));
                                    int Mois = int.Parse(Chaine_Origine.Substring(5, 2));
                                    int Jour = int.Parse(Chaine_Origine.Substring(8, 2));
                                    if (Mois > 12)
                                    {
                                        Resultat = false;
                                    }
                                    // The parts are put back together day first for the fr-be
                                    // parse, so a day that does not exist in that month, such as
                                    // the 30th of February, is rejected.
                                    DateTime Datecontrole = DateTime.Parse(Jour.ToString() + "/" + Mois.ToString() + "/" + An.ToString());
                                }
                            }

                            catch
                            {
                                Resultat = false;
                            }
                            if (Resultat)
                            {
                                Modifier_Date_Execution_Donneurs_Ordre(Chaine_Origine);
                            }
                            else
                            {
                                MessageBox.Show(Msg.GetMessage(Langue, "MSG_DT_EXECUTION_FORMAT_KO"), Msg.GetMessage(Langue, "DT_KO"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                e.Cancel = true;
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        #endregion

        #region NUMEROTER LES BENEFICIAIRES
        private void Dgv_Beneficiaires_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Every header click sorts that column in descending order. The grid cannot sort the
            // plain list it is bound to, so the list itself is sorted and the rows renumbered.
            PropertyDescriptor Propriete = TypeDescriptor.GetProperties(typeof(Beneficiaires))[Dgv_Beneficiaires.Columns[e.ColumnIndex].DataPropertyName];
            // Columns without a matching property, such as the selection checkbox, give null and
            // are not sorted.
            if (Propriete != null)
            {
                BindingSource Source = (BindingSource)Dgv_Beneficiaires.DataSource;
                // The bound list must be a List<Beneficiaires>. The sorted copy replaces it inside
                // the same BindingSource, so deletion keeps working.
                Source.DataSource = ((List<Beneficiaires>)Source.DataSource).OrderByDescending(b => Propriete.GetValue(b)).ToList();
                Numeroter_Beneficiaires();
            }
        }
        #endregion

        private void button1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Click handler of the hidden b_Quitter button.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            Quitter_Fenetre();
        }

        /// <summary>
        /// OK saves a timestamped copy through Sauver_Fichier, which does nothing when no file is
        /// open. Either answer then closes the form.
        /// </summary>
        public void Quitter_Fenetre()
        {
            DialogResult Rep = new DialogResult();
            Rep = DialogResult.None;
            Rep = MessageBox.Show(Msg.GetMessage(Langue, "MSG_SAVE")
              , "Lorralor Sepa", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (Rep.ToString().ToUpper() == "OK")
            {
                Sauver_Fichier(Fichier_Xml, "Enregistrer");
            }
            this.Close();
        }

        private void B_Rechercher_Dans_Donneurs_Ordres_Click(object sender, EventArgs e)
        {
            Chercher_Dans_Donneurs_Ordres();
        }

        /// <summary>
        /// Shows the party search form modelessly, owned by the form's parent, unless an open form
        /// already has that Name, so at most one instance is shown.
        /// </summary>
        private void Chercher_Dans_Donneurs_Ordres()
        {
            Boolean Deja_Ouvert = false;
            foreach (Form fm in Application.OpenForms)
            {
                if (fm.Name == "Search_Donneurs_Ordres")
                {
                    Deja_Ouvert = true;
                }
            }
            if (Deja_Ouvert == false)
            {
                Search_Donneurs_Ordres F_Mdsearch = new Search_Donneurs_Ordres();
                F_Mdsearch.Show(this.Parent);
            }
        }

        private void B_Rechercher_Dans_Tous_Beneficaires_Click(object sender, EventArgs e)
        {
            Chercher_Dans_Tous_Beneficiaires();
        }

        /// <summary>
        /// Same single-instance rule for the search over all beneficiaries.
        /// </summary>
        private void Chercher_Dans_Tous_Beneficiaires()
        {
            //Chercher dans tous les donneurs d'ordres
            Boolean Deja_Ouvert = false;
            foreach (Form fm in Application.OpenForms)
            {
                if (fm.Name == "Search_All_Beneficiaires")
                {
                    Deja_Ouvert = true;
                }
            }
            if (Deja_Ouvert == false)
            {
                Search_All_Beneficiaires F_search_all = new Search_All_Beneficiaires();
                F_search_all.Show(this.Parent);
            }

        }

        /// <summary>
        /// Closes the file without saving: the grids are unbound, the buttons disabled and the path
        /// cleared. The document becomes null here, while Selectionner_Fichier makes it an empty
        /// XDocument.
        /// </summary>
        private void F_Fermer_Click(object sender, EventArgs e)
        {
            Txt_Fichier_Xml.Text = "";
            Dgv_En_Tete.DataSource = null;
            Dgv_Beneficiaires.DataSource = null;
            Dgv_Donneurs_Odres.DataSource = null;
            b_Sauver.Enabled = false;
            B_Rechercher_Dans_Tous_Beneficaires.Enabled = false;
            B_Rechercher_Dans_Donneurs_Ordres.Enabled = false;
            B_Rechercher_Dans_Beneficaires.Enabled = false;
            B_Effacer_Donneur_Ordre.Enabled = false;
            Effacer_Beneficiaire.Enabled = false;
            B_Transferer.Enabled = false;
            Xd_Fichier_Xml = null;
            Fichier_Xml = "";
        }

        private void F_Sauver_Click(object sender, EventArgs e)
        {
            b_Sauver_Click(sender, e);
        }

        private void F_Enregistrer_Sous_Click(object sender, EventArgs e)
        {
            Enregistrer_Sous();
        }

        private void F_Rapport_Click(object sender, EventArgs e)
        {
            Afficher_Rapport();
        }

        private void M_Aide_Click(object sender, EventArgs e)
        {
            new Aide(Langue).Show(this);
        }

        private void F_Ouvrir_Click(object sender, EventArgs e)
        {
            Selectionner_Fichier();
        }

        /// <summary>
        /// Closes without the save question that Quitter_Fenetre asks.
        /// </summary>
        private void F_Quitter_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void A_R_Tous_Beneficiaires_Click(object sender, EventArgs e)
        {
            Chercher_Dans_Tous_Beneficiaires();
        }

        private void A_R_Tous_Donneurs_Ordres_Click(object sender, EventArgs e)
        {
            Chercher_Dans_Donneurs_Ordres();
        }

        private void B_Rechercher_Dans_Beneficaires_Click(object sender, EventArgs e)
        {
            Chercher_Dans_Beneficiaires();
        }

        private void Chercher_Dans_Beneficiaires()
        {
            Boolean Deja_Ouvert = false;
            foreach (Form fm in Application.OpenForms)
            {
                if (fm.Name == "Search_Beneficiaires")
                {
                    Deja_Ouvert = true;
                }
            }
            if (Deja_Ouvert == false)
            {
                Search_Beneficiaires F_Search = new Search_Beneficiaires();
                F_Search.Show(this.Parent);
            }
        }

        private void A_R_Beneificiaires_Ordre_Courant_Click(object sender, EventArgs e)
        {
            Chercher_Dans_Beneficiaires();
        }

        private void A_E_Donneur_Ordre_Courant_Click(object sender, EventArgs e)
        {
            Effacer_Donneurs_Ordres_Selectionnes(false);
        }

        private void A_E_Beneficiaire_Courant_Click(object sender, EventArgs e)
        {
            Effacer_Beneficiaires_Selectionnes();
        }

        /// <summary>
        /// Switching language relabels the whole form, including the priority combo choices.
        /// </summary>
        private void O_L_Francais_Click(object sender, EventArgs e)
        {
            Langue = "FR";
            Changer_Langue(Langue);
        }

        private void O_L_Neerlandais_Click(object sender, EventArgs e)
        {
            Langue = "NL";
            Changer_Langue(Langue);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Recuperer_Name_Space();
        }

        private string Recuperer_Name_Space()
        {
            //récupérer le nom de l'espace pour filtrer certains élements. parfois il est ns0 parfois il n'est pas mis
            string Name_Space = "";
            using (XmlReader Reader = XmlReader.Create(Fichier_Xml))
            {
                while (Reader.Read())
                {
                    if (Reader.NodeType == XmlNodeType.Element)
                        while (Reader.MoveToNextAttribute())
                        {
                            if (Reader.NamespaceURI != "")
                            {
                                if ((Reader.NamespaceURI.Substring(0, 17) == "http://www.w3.org") && (Reader.Name == "xmlns"))
                                {
                                    Name_Space = Reader.Value;
                                }
                            }
                        }
                }
            }
            return Name_Space;
        }

        /// <summary>
        /// Only Name, Identification and Emetteur of the header can be edited;
        /// Dgv_En_Tete_CellValidating checks them.
        /// </summary>
        private void Dgv_En_Tete_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            String Col_Name = Dgv_En_Tete.Columns[e.ColumnIndex].Name;
            switch (Col_Name)
            {
                case "Name":
                    e.Cancel = false;
                    break;
                case "Identification":
                    e.Cancel = false;
                    break;
                case "Emetteur":
                    e.Cancel = false;
                    break;
                default:
                    e.Cancel = true;
                    break;
            }
        }

        /// <summary>
        /// Writes 100, 101, 102 and so on into the Amount of each row in turn. Each row is made
        /// current first, because CellValueChanged reads CurrentRow to find the XML transaction to
        /// update.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            int Maxi = Dgv_Beneficiaires.RowCount;
            int Cpt = 0;
            int Montant = 100;
            for (Cpt = 0; Cpt < Maxi; Cpt++)
            {
                Dgv_Beneficiaires.FirstDisplayedScrollingRowIndex = Cpt;
                Dgv_Beneficiaires.CurrentCell = Dgv_Beneficiaires.Rows[Cpt].Cells["Amount"];
                Dgv_Beneficiaires.Rows[Cpt].Selected = true;
                Dgv_Beneficiaires.Rows[Cpt].Cells["Amount"].Value = Montant;
                Montant++;
            }
        }

        private void Gb_Donneurs_Ordres_Enter(object sender, EventArgs e)
        {

        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        #region TRANSFERER LES DONNEURS D'ORDRES
        private void B_Transferer_Click(object sender, EventArgs e)
        {
            Exporter_Donneur_Ordres();
        }

        /// <summary>
        /// Writes the checked parties to a new file, then removes them from the open document. The
        /// proposed name is the first checked party's No_Employeur, an underscore and the current
        /// file name; with nothing checked the number is 0. The export is a copy of the document
        /// with the unchecked PmtInf removed and header totals from the checked rows. Example: A (3
        /// transactions, 100) checked and B (2, 50) not: the export has A with 3 and 100, and the
        /// open document keeps B with 2 and 50.
        /// </summary>
        public void Exporter_Donneur_Ordres()
        {
            DialogResult Rep = new DialogResult();
            Rep = DialogResult.None;
            SaveFileDialog SaveFileDialog1 = new SaveFileDialog();
            SaveFileDialog1.Filter = Msg.GetMessage(Langue, "FILTRE_FICHIER_SEPA_SAVE");

            int Nombre_Donneurs_Ordres = Dgv_Donneurs_Odres.RowCount;
            int i;
            Boolean A_Donneur_Ordre = false;
            long No_Employeur = 0;
            for (i = 0; i < Nombre_Donneurs_Ordres; i++)
            {
                bool Selectionnee1 = bool.Parse(Dgv_Donneurs_Odres.Rows[i].Cells["Selection"].FormattedValue.ToString());
                if (Selectionnee1)
                {
                    if (A_Donneur_Ordre == false)
                    {
                        A_Donneur_Ordre = true;
                        No_Employeur = long.Parse(Dgv_Donneurs_Odres.Rows[i].Cells["No_Employeur"].Value.ToString());
                    }
                }
            }

            String Nom_Fichier_Final;
            try
            {
                FileInfo fi = new FileInfo(Fichier_Xml);
                String Nom_Fichier = fi.Name;
                Nom_Fichier_Final = No_Employeur.ToString() + "_" + Nom_Fichier;

            }
            catch
            {
                Nom_Fichier_Final = "";
            }
            SaveFileDialog1.FileName = Nom_Fichier_Final;

            Rep = SaveFileDialog1.ShowDialog();
            if (Rep.ToString() == "Cancel")
            {
                return;
            }

            try
            {
                // Changes go to this separate copy, so the open document keeps every party until
                // the export has been written.
                XDocument Fichier_Xml_A_Modifier = new XDocument(Xd_Fichier_Xml);

                //effacer tous les éléments qui ne sont pas sélectionnés 
                Nombre_Donneurs_Ordres = Dgv_Donneurs_Odres.RowCount;

                Int64 NumberOfTransactions = 0;
                double Somme = 0;

                for (i = 0; i < Nombre_Donneurs_Ordres; i++)
                {
                    bool Selectionnee = bool.Parse(Dgv_Donneurs_Odres.Rows[i].Cells["Selection"].FormattedValue.ToString());
                    if (Selectionnee == false)
                    {
                        String Payment_Information_Identification = Dgv_Donneurs_Odres.Rows[i].Cells["PaymentInformationIdentification"].Value.ToString();
                        var Fr_Tst_Element_Doc = from Elements in Fichier_Xml_A_Modifier.Descendants(NameSp + "PmtInf")
                                                 where (Elements.Element(NameSp + "PmtInfId") != null &&
                                            Elements.Element(NameSp + "PmtInfId").Value == Payment_Information_Identification)
                                                 select Elements;
                        Fr_Tst_Element_Doc.Remove();
                    }
                    else
                    {
                        NumberOfTransactions = NumberOfTransactions + Int64.Parse(Dgv_Donneurs_Odres.Rows[i].Cells["NumberOfTransactions"].Value.ToString());
                        Somme = Somme + double.Parse(Dgv_Donneurs_Odres.Rows[i].Cells["CtrlSum"].Value.ToString());
                    }
                }

                // These calls also set the header grid to the export totals. The
                // Effacer_Donneurs_Ordres_Selectionnes call that follows recomputes them for the
                // open document.
                Modifier_Nbr_Transaction_En_Tete(NumberOfTransactions, Fichier_Xml_A_Modifier);
                Modifier_Somme_Controle_En_Tete(Somme, Fichier_Xml_A_Modifier);

                TextWriter sw = new StreamWriter(SaveFileDialog1.FileName);
                Fichier_Xml_A_Modifier.Save(sw);
                sw.Close();
                // Once written, the exported ordering parties are removed from the open document
                // without asking, so export moves them out rather than copying them.
                Effacer_Donneurs_Ordres_Selectionnes(true);
                MessageBox.Show(Msg.GetMessage(Langue,"EXPORT_OK") + SaveFileDialog1.FileName);
            }
            catch
            {
                // Nothing left the open document, so the header gets its own totals back.
                Calculer_En_Tete(Xd_Fichier_Xml);
                MessageBox.Show(Msg.GetMessage(Langue, "EXPORT_ERREUR"), Msg.GetMessage(Langue, "ERREUR"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Msg.GetMessage(Langue, "");
            }
        }
        #endregion

        private void B_Sel_All_Donneurs_Ordres_Click(object sender, EventArgs e)
        {
            int Nbr_Val = Dgv_Donneurs_Odres.RowCount;
            for (int i = 0; i < Nbr_Val; i++)
            {
                // The checkbox cells hold booleans: Mono draws a string "true" as an empty box.
                Dgv_Donneurs_Odres.Rows[i].Cells["Selection"].Value = true;
            }
        }

        /// <summary>
        /// Unticks every party; the value is a boolean, as in the select-all handler.
        /// </summary>
        private void B_Desel_All_Donneurs_Ordres_Click(object sender, EventArgs e)
        {
            int Nbr_Val = Dgv_Donneurs_Odres.RowCount;
            for (int i = 0; i < Nbr_Val; i++)
            {
                Dgv_Donneurs_Odres.Rows[i].Cells["Selection"].Value = false;
            }
        }

        /// <summary>
        /// Ticks every beneficiary with a boolean value, the type the checkbox cells expect.
        /// </summary>
        private void B_Sel_All_Beneficiaires_Click(object sender, EventArgs e)
        {
            int Nbr_Val = Dgv_Beneficiaires.RowCount;
            for (int i = 0; i < Nbr_Val; i++)
            {
                Dgv_Beneficiaires.Rows[i].Cells["Selection_Benef"].Value = true;
            }
        }

        private void B_Desel_All_Beneficiaires_Click(object sender, EventArgs e)
        {
            int Nbr_Val = Dgv_Beneficiaires.RowCount;
            for (int i = 0; i < Nbr_Val; i++)
            {
                Dgv_Beneficiaires.Rows[i].Cells["Selection_Benef"].Value = false;
            }
        }

        /// <summary>
        /// Only the first dropped file is used. OpenFile is posted to run after this handler
        /// returns, and the form is brought to the front. Exceptions here are ignored.
        /// </summary>
        private void Txt_Fichier_Xml_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                Array data = e.Data.GetData(DataFormats.FileDrop) as Array;
                if (data != null)
                {
                    string sFile = data.GetValue(0).ToString();
                    this.BeginInvoke(m_DelegateOpenFile, sFile);
                    Activate();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Shared by the form and the file text box, so both accept file drops and show the copy
        /// cursor.
        /// </summary>
        private void Tools_DragEnter(object sender, DragEventArgs e)
        {
            // Check if the Dataformat of the data can be accepted
            // (we only accept file drops from Explorer, etc.)
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy; // Okay
            else
                e.Effect = DragDropEffects.None; // Unknown data, ignore it
        }

        private void Tools_DragLeave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Drop on the form itself; same handling as a drop on the text box.
        /// </summary>
        private void Tools_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                Array data = e.Data.GetData(DataFormats.FileDrop) as Array;
                if (data != null)
                {
                    string sFile = data.GetValue(0).ToString();
                    this.BeginInvoke(m_DelegateOpenFile, sFile);
                    Activate();
                }
            }
            catch (Exception) { }
        }

        private void button1_Click_2(object sender, EventArgs e)
        {
            ToolTip Tip = new ToolTip();
            Tip.AutoPopDelay = 5000;
            Tip.InitialDelay = 1000;
            Tip.ReshowDelay = 500;
            Tip.ShowAlways = true;
            Tip.SetToolTip(B_Rechercher_Dans_Tous_Beneficaires, null);
        }

        private void Gb_Fichier_Xml_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checks header edits only when the text changed; an empty cell counts as "". Name may
        /// have at most 70 characters. Identification must not be blank and may have at most 70.
        /// Emetteur may have at most 35, and empty removes it. A rejected value keeps the editor
        /// open, and an accepted one goes straight into the XML.
        /// </summary>
        private void Dgv_En_Tete_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            String Chaine_Origine = e.FormattedValue.ToString();
            if (Chaine_Origine != null)
            {
                 String Chaine_Modifie = "";
                 if (Dgv_En_Tete.CurrentRow.Cells[e.ColumnIndex].Value != null)
                 {
                  Chaine_Modifie = Dgv_En_Tete.CurrentRow.Cells[e.ColumnIndex].Value.ToString();
                 }
                 if (Chaine_Origine != Chaine_Modifie)
                 {
                  Divers D = new Divers();
                  String Nom_Colonne = Dgv_En_Tete.Columns[e.ColumnIndex].Name;
                  int Ligne = Dgv_En_Tete.CurrentRow.Index;
                  switch (Nom_Colonne)
                  {
                    case "Name":
                        if (Chaine_Origine.Length > 70)
                        {
                            MessageBox.Show(Msg.GetMessage(Langue, "MSG_MANDATAIRE_TOO_LONG"), Msg.GetMessage(Langue, "MANDATAIRE"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            e.Cancel = true;
                        }
                        else
                        {
                            Modifier_Mandataire_En_Tete(Chaine_Origine);
                        }
                        break;
                    case "Identification":
                        if (Chaine_Origine.Trim() == "")
                        {
                           MessageBox.Show(Msg.GetMessage(Langue, "MSG_NO_UNIQUE_ENTREPRISE"), Msg.GetMessage(Langue, "NO_UNIQUE_ENTREPRISE"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                           e.Cancel = true;
                        }
                        else
                        {
                            if (Chaine_Origine.Length > 70)
                            {
                                MessageBox.Show(Msg.GetMessage(Langue, "MSG_NO_UNIQUE_ENTREPRISE_TOO_LONG"), Msg.GetMessage(Langue, "NO_UNIQUE_ENTREPRISE"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                e.Cancel = true;
                            }
                            else
                            {
                                Modifier_No_Unique_Entrprise_En_Tete(Chaine_Origine);
                            }
                        }
                        break;
                    case "Emetteur":
                        if (Chaine_Origine.Length > 35)
                        {
                            MessageBox.Show(Msg.GetMessage(Langue, "MSG_EMETTEUR_TOO_LONG"), Msg.GetMessage(Langue, "EMETTEUR"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            e.Cancel = true;
                        }
                        else
                        {
                            Modifier_Emetteur_En_Tete(Chaine_Origine);
                        }
                        break;
                    default:
                        break;
                   }
               }
           }
       }

        private void Dgv_Donneurs_Odres_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {

            // Index 1 is Col_Priorite, which AddComboBoxColumn inserts right after the Selection
            // column (index 0).
            if (Dgv_Donneurs_Odres.CurrentCell.ColumnIndex == 1 && e.Control is ComboBox)
            {
                
                var comboBox = e.Control as ComboBox;
                comboBox.SelectedIndexChanged -= LastColumnComboSelectionChanged;
                // Removing the handler before adding it keeps one subscription, since the grid
                // reuses its editing ComboBox from one edit to the next.
                comboBox.SelectedIndexChanged += LastColumnComboSelectionChanged;
                   
               
            }
        }

        /// <summary>
        /// SelectedValue is the stored ID (ValueMember), so only "HIGH" and "NORM" are written. A
        /// null value while the combo is being bound is ignored.
        /// </summary>
        private void LastColumnComboSelectionChanged(object sender, EventArgs e)
        {
            if (((ComboBox)sender).SelectedValue != null)
            {
                string valeur = ((ComboBox)sender).SelectedValue.ToString();
                if (valeur == "NORM" || valeur =="HIGH")
                {
                    Modifier_Priorite_Donneur_Ordre(valeur);
                }
            }
        }     
      }
}

/*
 * Searches the beneficiaries of every donor in the open main window and lets the user jump to one
 * of them there. The constructor finds that window and its language. Load sets the captions and
 * the criterion list, then reads all beneficiaries once into Lst_Tous_Les_Beneficiaires. Picking a
 * criterion refills the operator list, and picking an operator shows or hides the second bound.
 * The search button sends the selected criterion and operator keys to one Rechercher_Par_* method,
 * which filters the stored list; the result is bound to the grid, and the go-to button then moves
 * both grids of the main window to the chosen row and closes this dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Web.UI.WebControls;

namespace Tools
{
    public partial class Search_All_Beneficiaires_Lorralor : Form
    {
       /// <summary>
       /// Holds a reference to the main window; Chercher_Toutes_Donnees reads its donor grid, XML
       /// document and namespace, and B_Aller_Vers_Click scrolls its grids.
       /// </summary>
       private Frm_Lorralor Frm_Lorralor = new Frm_Lorralor("","");
       /// <summary>
       /// Snapshot of every beneficiary, filled once in Load; each search filters this list and
       /// never reads the main window again, so edits made there after opening are not seen.
       /// </summary>
       private List<Beneficiaires_Lorralor> Lst_Tous_Les_Beneficiaires = new List<Beneficiaires_Lorralor>();
       /// <summary>
       /// Reassigned on each call to Chercher_Toutes_Donnees; it only serves to reach the main
       /// grid's data source.
       /// </summary>
       private BindingSource Binding_S = new BindingSource();
       /// <summary>
       /// Returns a caption for a language and a key; all visible texts and error messages go
       /// through it.
       /// </summary>
       private Message Msg = new Message();
       /// <summary>
       /// Language code passed to every Msg.GetMessage call and to the beneficiary reader.
       /// </summary>
       private string Langue = "";

       /// <summary>
       /// Looks up the main editor window by its form name, so this dialog only works when opened
       /// while a form named "Frm_Lorralor" is open. If none is found, the placeholder instance from the
       /// field initializer stays in use and Langue stays as initialised. Langue is read here,
       /// before Load, because every caption and tooltip below depends on it.
       /// </summary>
       public Search_All_Beneficiaires_Lorralor()
        {
            // Controls must exist before anything touches them; Load later sets their captions.
            this.InitializeComponent();

            // The loop does not stop at the first match, so if several open forms had that name,
            // the last one would win.
            foreach (Form fr in Application.OpenForms)
            {
               if (fr.Name == "Frm_Lorralor")
               {
                  this.Frm_Lorralor = (Frm_Lorralor)fr;
                  this.Langue = this.Frm_Lorralor.Langue;
               }
            }
            // Centres the fixed-size dialog on the screen rather than on the main window.
            this.CenterToScreen();
            }

       private void Search_All_Beneficiaires_Lorralor_Load(object sender, EventArgs e)
        {
           // Captions and the criterion list come first; selecting the first criterion in there
           // also fills the operator list.
           this.Initialiser_Control_Ecran();

           // Reads every beneficiary once here; each later search filters only this list in
           // memory.
           this.Lst_Tous_Les_Beneficiaires = this.Chercher_Toutes_Donnees(); 

           // The tooltips use the same language lookup as the captions; they appear after one
           // second and stay for five.
           ToolTip Tip = new ToolTip();
           Tip.AutoPopDelay = 5000;
           Tip.InitialDelay = 1000;
           Tip.ReshowDelay = 500;
           Tip.ShowAlways = true;
           Tip.SetToolTip(this.B_Chercher, this.Msg.GetMessage(this.Langue, "RECHERCHER"));
           Tip.SetToolTip(this.B_Aller_Vers, this.Msg.GetMessage(this.Langue, "ALLER_VERS"));
           }

       private List<Beneficiaires_Lorralor> Chercher_Toutes_Donnees()
       {
          // Binding_S wraps whatever the main grid is bound to.
          this.Binding_S = new BindingSource();
          // The main grid's DataSource is itself a BindingSource over a List<Donneurs_Ordres_Lorralor>.
          // The cast on the next lines unwraps that inner list, and the "as" yields null if the
          // grid is bound to anything else.
          this.Binding_S.DataSource = this.Frm_Lorralor.Dgv_Donneurs_Odres.DataSource;
          List<Donneurs_Ordres_Lorralor> Lst_Donneurs = new List<Donneurs_Ordres_Lorralor>();
          // The first list is replaced by the unwrapped one; Lst_Donneurs ends up being the very
          // list object behind the main grid.
          Lst_Donneurs = ((BindingSource)this.Binding_S.DataSource).DataSource as List<Donneurs_Ordres_Lorralor>;

          int i = 0;
          // The donor count is read once before the loop, which then runs once per donor.
          int j = Lst_Donneurs.Count;
          Divers Dvr = new Divers();
          List<Beneficiaires_Lorralor> lst_a_retourner = new List<Beneficiaires_Lorralor>();
          
          for (i = 0; i < j; i++)
          {
             List<Beneficiaires_Lorralor> Lst_Benef = new List<Beneficiaires_Lorralor>();
             // Each call reads one donor's beneficiaries from the main window's XML document;
             // besides the donor id it gets the donor's position i in the bound list and the
             // language.
             Lst_Benef = Dvr.Lire_Beneficiaires_Lorralor(this.Frm_Lorralor.Xd_Fichier_Xml,
                                                    this.Frm_Lorralor.NameSp,
                                                    Lst_Donneurs[i].Id_Donneur_Ordres,
                                                    i,
                                                    this.Langue);
             // Results are appended in donor order, so beneficiaries stay grouped by donor as in
             // the main grid.
             lst_a_retourner.AddRange(Lst_Benef);
             }

          // With no donors the loop does not run and an empty list is returned, so every search
          // finds nothing.
          return lst_a_retourner;
          }
        
       private void Initialiser_Control_Ecran()
        {
            // Window and group captions are localised here, after the constructor has read Langue.
            this.Text = this.Msg.GetMessage(this.Langue, "BENEFICIAIRES");
            this.Gb_Criteres_Recherche.Text = this.Msg.GetMessage(this.Langue, "CRITERE_RECHERCHE");
            this.Gb_Resultat.Text = this.Msg.GetMessage(this.Langue, "BENEF_TROUVE");
            this.l_et.Text = Msg.GetMessage(this.Langue, "ET");

            // Each entry is a ListItem: its Text, which ToString returns, is what the combo shows,
            // and its Value is the fixed key that Cb_Criteres_SelectedIndexChanged and
            // B_Chercher_Click switch on.
            this.Cb_Criteres.Items.Add(new ListItem(this.Msg.GetMessage(this.Langue, "COMPTE"), "no_cpte"));
            this.Cb_Criteres.Items.Add(new ListItem(this.Msg.GetMessage(this.Langue, "NOM"), "nom"));
            this.Cb_Criteres.Items.Add(new ListItem(this.Msg.GetMessage(this.Langue, "MONTANT"), "montant"));
            this.Cb_Criteres.Items.Add(new ListItem(this.Msg.GetMessage(this.Langue, "DEBUT_COM_ORDINAIRE"), "deb_com_ordi"));
            this.Cb_Criteres.Items.Add(new ListItem(this.Msg.GetMessage(this.Langue, "PREMIERE_SUITE_COM"), "1ere_suite_com"));
            this.Cb_Criteres.Items.Add(new ListItem(this.Msg.GetMessage(this.Langue, "CD_NATURE"), "cd_nature"));
            // Setting the index raises Cb_Criteres_SelectedIndexChanged, which fills
            // Cb_Comparaison for the account criterion and selects its first operator; without
            // this the operator combo would stay empty until the user changed the criterion.
            this.Cb_Criteres.SelectedIndex = 0;
            // Header colours set below only take effect once visual styles are off for the
            // headers.
            this.Dgv_Resultat_Recherche.EnableHeadersVisualStyles = false;
            this.Dgv_Resultat_Recherche.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(93, 123, 157);
            this.Dgv_Resultat_Recherche.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            this.Dgv_Resultat_Recherche.BackgroundColor = Color.LightGray;
            this.Dgv_Resultat_Recherche.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Dgv_Resultat_Recherche.DefaultCellStyle.SelectionBackColor = Color.FromArgb(252, 253, 223);
            this.Dgv_Resultat_Recherche.AlternatingRowsDefaultCellStyle.BackColor = Color.White;
            this.Dgv_Resultat_Recherche.DefaultCellStyle.SelectionForeColor = Color.FromArgb(36, 97, 191);
            this.Dgv_Resultat_Recherche.DefaultCellStyle.ForeColor = Color.FromArgb(51, 51, 51);

            // Only the caption is set here; the count next to it is written by B_Chercher_Click.
            this.l_Nbr_Beneficiaires.Text = this.Msg.GetMessage(this.Langue, "NBR_BENEF");
            }

       /// <summary>
       /// Operator list for the numeric criteria (account and amount): the five comparisons plus an
       /// inclusive range, and no substring test.
       /// </summary>
       private void Remplir_Comparaison_Sans_Contient()
       {
          // Clearing first means a change of criterion replaces the operators instead of adding to
          // them.
          this.Cb_Comparaison.Items.Clear();
          this.Cb_Comparaison.Items.Add(new ListItem("=", "="));
          this.Cb_Comparaison.Items.Add(new ListItem(">", ">"));
          this.Cb_Comparaison.Items.Add(new ListItem("<", "<"));
          this.Cb_Comparaison.Items.Add(new ListItem(">=", ">="));
          this.Cb_Comparaison.Items.Add(new ListItem("<=", "<="));
          this.Cb_Comparaison.Items.Add(new ListItem(this.Msg.GetMessage(this.Langue, "COMPRIS_ENTRE"), "compris_entre"));
          // Selecting "=" raises Cb_Comparaison_SelectedIndexChanged, which hides the second bound
          // and empties it.
          this.Cb_Comparaison.SelectedIndex = 0;
          }

       /// <summary>
       /// Operator list for the text criteria: the five comparisons plus a substring test, and no
       /// range.
       /// </summary>
       private void Remplir_Comparaison_Sans_Compris_Entre()
       {
          this.Cb_Comparaison.Items.Clear();
          this.Cb_Comparaison.Items.Add(new ListItem("=", "="));
          this.Cb_Comparaison.Items.Add(new ListItem(">", ">"));
          this.Cb_Comparaison.Items.Add(new ListItem("<", "<"));
          this.Cb_Comparaison.Items.Add(new ListItem(">=", ">="));
          this.Cb_Comparaison.Items.Add(new ListItem("<=", "<="));
          this.Cb_Comparaison.Items.Add(new ListItem(this.Msg.GetMessage(this.Langue, "CONTIENT"), "contient"));
          this.Cb_Comparaison.SelectedIndex = 0;
          }

       private void Dgv_Resultat_Recherche_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
             // Cancelling every edit at its start makes the result grid read-only while it still
             // allows selection.
             e.Cancel = true;
        }
        
       /// <summary>
       /// Only the range operator uses two bounds, so only it shows the second box and the "and"
       /// label.
       /// </summary>
       private void Cb_Comparaison_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListItem item = new ListItem();
            item = (ListItem)this.Cb_Comparaison.Items[this.Cb_Comparaison.SelectedIndex];

            if (item.Value == "compris_entre")
            {
                this.Txt_Critere_2.Visible = true;
                this.l_et.Visible = true;
            }
            else
            { 
                this.Txt_Critere_2.Visible = false;
                // The hidden box is emptied, so a search with any other operator reads "" from it
                // and not an old upper bound.
                this.Txt_Critere_2.Text = "";
                this.l_et.Visible = false; 
            }
        }

       /// <summary>
       /// Each criterion key gets the operator list its search method handles: numeric keys get the
       /// range, text keys get the substring test. A key missing here would keep the previous
       /// operators.
       /// </summary>
       private void Cb_Criteres_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListItem item = (ListItem)this.Cb_Criteres.Items[this.Cb_Criteres.SelectedIndex];

            switch(item.Value)
            { 
                case "no_cpte":
                this.Remplir_Comparaison_Sans_Contient();
                break;
                case "nom":
                this.Remplir_Comparaison_Sans_Compris_Entre();
                break;
                case "montant":
                this.Remplir_Comparaison_Sans_Contient();
                break;
                case "deb_com_ordi":
                this.Remplir_Comparaison_Sans_Compris_Entre();
                break;
                case "1ere_suite_com":
                this.Remplir_Comparaison_Sans_Compris_Entre();
                break;
                case "cd_nature":
                this.Remplir_Comparaison_Sans_Compris_Entre();
                break;
                default:
                 
                break;
                   }
        
        }

       /// <summary>
       /// Clicking any cell selects the whole current row, so the row that B_Aller_Vers_Click reads
       /// is highlighted.
       /// </summary>
       private void Dgv_Resultat_Recherche_CellClick(object sender, DataGridViewCellEventArgs e)
        {
           if (Dgv_Resultat_Recherche.CurrentRow != null)
           {
               Dgv_Resultat_Recherche.CurrentRow.Selected = true;
           }
        }

       /// <summary>
       /// Two values of the chosen result row act as row indexes in the main window:
       /// No_Ligne_Donneur_Ordre for the donor grid and No_Ligne for the beneficiary grid.
       /// </summary>
       private void B_Aller_Vers_Click(object sender, EventArgs e)
        {
            int idx_ligne_benef = int.Parse(this.Dgv_Resultat_Recherche.CurrentRow.Cells["No_Ligne_Donneur_Ordre"].Value.ToString());

            // Scrolls the row to the top, makes its first cell current and selects it; Refresh
            // repaints the grid at once.
            this.Frm_Lorralor.Dgv_Donneurs_Odres.FirstDisplayedScrollingRowIndex = idx_ligne_benef;
            this.Frm_Lorralor.Dgv_Donneurs_Odres.CurrentCell = this.Frm_Lorralor.Dgv_Donneurs_Odres.Rows[idx_ligne_benef].Cells[0];
            this.Frm_Lorralor.Dgv_Donneurs_Odres.Rows[idx_ligne_benef].Selected = true;
            this.Frm_Lorralor.Dgv_Donneurs_Odres.Refresh();

            // The beneficiary grid is positioned after the donor grid, with the same three steps.
            int idx_ligne = int.Parse(this.Dgv_Resultat_Recherche.CurrentRow.Cells["No_Ligne"].Value.ToString());

            this.Frm_Lorralor.Dgv_Beneficiaires.FirstDisplayedScrollingRowIndex = idx_ligne;
            this.Frm_Lorralor.Dgv_Beneficiaires.CurrentCell = this.Frm_Lorralor.Dgv_Beneficiaires.Rows[idx_ligne].Cells[0];
            this.Frm_Lorralor.Dgv_Beneficiaires.Rows[idx_ligne].Selected = true;
            this.Frm_Lorralor.Dgv_Beneficiaires.Refresh();

            // The dialog closes after the jump, which leaves the user in the main window.
            this.Close();
            }

       /// <summary>
       /// The column names are the property names of Beneficiaires_Lorralor, since the grid generates
       /// its columns from the bound list. Renaming a property breaks these lookups.
       /// </summary>
       private void Charger_En_Tete()
        {
            this.Dgv_Resultat_Recherche.Columns["Id_Donneur_Ordres"].Visible = false;
            this.Dgv_Resultat_Recherche.Columns["Identifiant"].Visible = false;
            this.Dgv_Resultat_Recherche.Columns["No_Sequence"].Visible = false;
            this.Dgv_Resultat_Recherche.Columns["Blanc"].Visible = false;
            this.Dgv_Resultat_Recherche.Columns["Blanc_Type2"].Visible = false;

            this.Dgv_Resultat_Recherche.Columns["No_Compte_Beneficiaire"].HeaderText = this.Msg.GetMessage(this.Langue, "COMPTE");
            // Custom digit mask for the numeric account number: 123456789012 shows as
            // "123-4567890-12", and 12345 is zero-padded to "000-0000123-45".
            this.Dgv_Resultat_Recherche.Columns["No_Compte_Beneficiaire"].DefaultCellStyle.Format = "000-0000000-00"; 
            this.Dgv_Resultat_Recherche.Columns["Nom_Beneficiaire"].HeaderText = this.Msg.GetMessage(this.Langue, "NOM");
            this.Dgv_Resultat_Recherche.Columns["Montant"].HeaderText = this.Msg.GetMessage(this.Langue, "MONTANT");
            // "c" formats the amount as currency in the current culture.
            this.Dgv_Resultat_Recherche.Columns["Montant"].DefaultCellStyle.Format = "c";
            this.Dgv_Resultat_Recherche.Columns["Debut_Commission_Ordinaire"].HeaderText = this.Msg.GetMessage(this.Langue, "DEBUT_COM_ORDINAIRE");
            this.Dgv_Resultat_Recherche.Columns["Premiere_Suite_Communication"].HeaderText = this.Msg.GetMessage(this.Langue, "PREMIERE_SUITE_COM");
            this.Dgv_Resultat_Recherche.Columns["Code_Langue"].HeaderText = this.Msg.GetMessage(this.Langue, "CD_LANGUE");
            this.Dgv_Resultat_Recherche.Columns["Code_Nature"].HeaderText = this.Msg.GetMessage(this.Langue, "CD_NATURE");
            this.Dgv_Resultat_Recherche.Columns["No_Reference"].HeaderText = this.Msg.GetMessage(this.Langue, "REFERENCE");
            this.Dgv_Resultat_Recherche.Columns["Adresse_Beneficiaire"].HeaderText = this.Msg.GetMessage(this.Langue, "ADRESSE");
            this.Dgv_Resultat_Recherche.Columns["Code_Postal_Beneficiaire"].HeaderText = this.Msg.GetMessage(this.Langue, "CODE_POSTAL");
            this.Dgv_Resultat_Recherche.Columns["Localite_Beneficiaire"].HeaderText = this.Msg.GetMessage(this.Langue, "LOCALITE");
            this.Dgv_Resultat_Recherche.Columns["Communication_Suite"].HeaderText = this.Msg.GetMessage(this.Langue, "COMMUNICATION_2EME_SUITE");
            this.Dgv_Resultat_Recherche.Columns["Code_Frais"].HeaderText = this.Msg.GetMessage(this.Langue, "CD_FRAIS");
            this.Dgv_Resultat_Recherche.Columns["Code_Civilite_Beneficiaire"].HeaderText = this.Msg.GetMessage(this.Langue, "CD_CIVIL");
            }

       /// <summary>
       /// Parses both bounds as long before filtering. An empty box counts as 0, so "=" on an empty
       /// box keeps only accounts equal to 0.
       /// </summary>
       private List<Beneficiaires_Lorralor> Rechercher_Par_No_Cpte(string Operateur_Comparaison)
        {
            List<Beneficiaires_Lorralor> Lst_Resultat = new List<Beneficiaires_Lorralor>();

            long Critere_1 = 0;
            long Critere_2 = 0;

            try
            { 
            if (this.Txt_Critere_1.Text != "")
             { Critere_1 = long.Parse(this.Txt_Critere_1.Text); }
            if (this.Txt_Critere_2.Text != "")
             { Critere_2 = long.Parse(this.Txt_Critere_2.Text); }
            }
            catch
            { MessageBox.Show(this.Msg.GetMessage(this.Langue, "NO_CPT_KO"));
            return Lst_Resultat;
             }

            // The operator key comes from Cb_Comparaison; a key with no case here leaves the
            // result empty.
            switch(Operateur_Comparaison)
            {
                case "=":
                Lst_Resultat = Lst_Tous_Les_Beneficiaires.FindAll(d => d.No_Compte_Beneficiaire == Critere_1);
                break;
                case ">":
                Lst_Resultat = Lst_Tous_Les_Beneficiaires.FindAll(d => d.No_Compte_Beneficiaire > Critere_1);
                break;
                case ">=":
                Lst_Resultat = Lst_Tous_Les_Beneficiaires.FindAll(d => d.No_Compte_Beneficiaire >= Critere_1);
                break;
                case "<":
                Lst_Resultat = Lst_Tous_Les_Beneficiaires.FindAll(d => d.No_Compte_Beneficiaire < Critere_1);
                break;
                case "<=":
                Lst_Resultat = Lst_Tous_Les_Beneficiaires.FindAll(d => d.No_Compte_Beneficiaire <= Critere_1);
                break;
                case "compris_entre":
                // Both bounds are inclusive: 100 and 200 keep 100, 150 and 200. If the first bound
                // is above the second, nothing matches.
                Lst_Resultat = Lst_Tous_Les_Beneficiaires.FindAll(d => (d.No_Compte_Beneficiaire >= Critere_1) && (d.No_Compte_Beneficiaire <= Critere_2));
                break;
            }

            return Lst_Resultat; 
         }

       /// <summary>
       /// Both sides are upper-cased, so "=" ignores case: "dupont" finds "DUPONT".
       /// </summary>
       private List<Beneficiaires_Lorralor> Rechercher_Par_Name(string Operateur_Comparaison)
        {
         List<Beneficiaires_Lorralor> Lst_Resultat = new List<Beneficiaires_Lorralor>();

         string Critere_1 = "";
         if (this.Txt_Critere_1.Text != "")
          { Critere_1 = this.Txt_Critere_1.Text.ToUpper(); }

         string Critere_2 = "";
         if (this.Txt_Critere_2.Text != "")
          { Critere_2 = this.Txt_Critere_2.Text.ToUpper(); }

         switch (Operateur_Comparaison)
         {
             case "=":
             Lst_Resultat = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Nom_Beneficiaire.ToUpper() == Critere_1);
             break;
             case ">":
             // Ordering uses string.CompareTo, which follows the current culture: ">" with "M"
             // keeps "MARTIN", because a longer string starting with "M" sorts after "M" itself.
             Lst_Resultat = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Nom_Beneficiaire.ToUpper().CompareTo(Critere_1) > 0);
             break;
             case ">=":
             Lst_Resultat = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Nom_Beneficiaire.ToUpper().CompareTo(Critere_1) >= 0);
             break;
             case "<":
             Lst_Resultat = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Nom_Beneficiaire.ToUpper().CompareTo(Critere_1) < 0);
             break;
             case "<=":
             Lst_Resultat = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Nom_Beneficiaire.ToUpper().CompareTo(Critere_1) <= 0);
             break;
             case "contient":
             // A substring test on the upper-cased name; an empty criterion is found at index 0 in
             // every name, so it keeps every row.
             Lst_Resultat = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Nom_Beneficiaire.ToUpper().IndexOf(Critere_1) >= 0);
             break;
         }
         return Lst_Resultat;
        }
       
       /// <summary>
       /// An empty bound is written back as "0" into the text box itself, so the user sees 0 after
       /// the search.
       /// </summary>
       private List<Beneficiaires_Lorralor> Rechercher_Par_Montant(string Operateur_Comparaison)
        {
          List<Beneficiaires_Lorralor> Lst_Resultat = new List<Beneficiaires_Lorralor>();
          
            try
            {
            if (this.Txt_Critere_1.Text.Trim() == "")
             { this.Txt_Critere_1.Text = "0"; }
            if (this.Txt_Critere_2.Text.Trim() == "")
             { this.Txt_Critere_2.Text = "0"; }
            // These parses only check the input and their results are dropped; the lambdas below
            // parse the text again as decimal for each element.
            double.Parse(this.Txt_Critere_1.Text.Replace(".", ","));
            // The hidden second box was emptied, so outside the range operator it holds "0" here
            // and is checked with no effect.
            double.Parse(this.Txt_Critere_2.Text.Replace(".", ","));
            }
            catch
            { MessageBox.Show(this.Msg.GetMessage(this.Langue, "MSG_MT_KO")); 
            return Lst_Resultat;
             }
         
        switch (Operateur_Comparaison)
         {
             case "=":
             // Dots become commas before parsing, so "12.50" is read as "12,50"; how that text is
             // read depends on the current culture's separators.
             Lst_Resultat = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Montant == decimal.Parse(this.Txt_Critere_1.Text.Replace(".", ",")));
             break;
             case ">":
             Lst_Resultat = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Montant > decimal.Parse(this.Txt_Critere_1.Text.Replace(".", ",")));
             break;
             case ">=":
             Lst_Resultat = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Montant >= decimal.Parse(this.Txt_Critere_1.Text.Replace(".", ",")));
             break;
             case "<":
             Lst_Resultat = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Montant < decimal.Parse(this.Txt_Critere_1.Text.Replace(".", ",")));
             break;
             case "<=":
             Lst_Resultat = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Montant <= decimal.Parse(this.Txt_Critere_1.Text.Replace(".", ",")));
             break;
             case "compris_entre":
             // Inclusive range on the parsed amounts: "10" and "20.5" keep amounts from 10 up to
             // 20.5, both ends included.
             Lst_Resultat = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Montant >= decimal.Parse(this.Txt_Critere_1.Text.Replace(".", ",")) && d.Montant <= decimal.Parse(this.Txt_Critere_2.Text.Replace(".", ",")));
             break;
         }
         return Lst_Resultat;
        }
       
       /// <summary>
       /// Same text search as Rechercher_Par_Name, applied to Debut_Commission_Ordinaire: both
       /// sides are upper-cased, ordering follows CompareTo, and an empty criterion with "contient"
       /// keeps every row.
       /// </summary>
       private List<Beneficiaires_Lorralor> Rechercher_Par_Deb_Com_Ordi(string Operateur_Comparaison)
        {
           List<Beneficiaires_Lorralor> Lst_Resultat = new List<Beneficiaires_Lorralor>();

         string Critere_1 = "";
         if (this.Txt_Critere_1.Text != "")
          { Critere_1 = this.Txt_Critere_1.Text.ToUpper(); }

         string Critere_2 = "";
         if (this.Txt_Critere_2.Text != "")
          { Critere_2 = this.Txt_Critere_2.Text.ToUpper(); }

         switch (Operateur_Comparaison)
         {
             case "=":
             Lst_Resultat = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Debut_Commission_Ordinaire.ToUpper() == Critere_1);
             break;
             case ">":
             Lst_Resultat = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Debut_Commission_Ordinaire.ToUpper().CompareTo(Critere_1) > 0);
             break;
             case ">=":
             Lst_Resultat = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Debut_Commission_Ordinaire.ToUpper().CompareTo(Critere_1) >= 0);
             break;
             case "<":
             Lst_Resultat = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Debut_Commission_Ordinaire.ToUpper().CompareTo(Critere_1) < 0);
             break;
             case "<=":
             Lst_Resultat = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Debut_Commission_Ordinaire.ToUpper().CompareTo(Critere_1) <= 0);
             break;
             case "contient":
             Lst_Resultat = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Debut_Commission_Ordinaire.ToUpper().IndexOf(Critere_1) >= 0);
             break;
         }
         return Lst_Resultat;
        }
       
       /// <summary>
       /// Same text search as Rechercher_Par_Name, applied to Premiere_Suite_Communication.
       /// </summary>
       private List<Beneficiaires_Lorralor> Rechercher_Par_1ere_Suite_Com(string Operateur_Comparaison)
        {
        List<Beneficiaires_Lorralor> Lst_Resultat = new List<Beneficiaires_Lorralor>();

        string Critere_1 = "";
         if (this.Txt_Critere_1.Text != "")
          { Critere_1 = this.Txt_Critere_1.Text.ToUpper(); }

         string Critere_2 = "";
         if (this.Txt_Critere_2.Text != "")
          { Critere_2 = this.Txt_Critere_2.Text.ToUpper(); }

         switch (Operateur_Comparaison)
         {
             case "=":
             Lst_Resultat = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Premiere_Suite_Communication.ToUpper() == Critere_1);
             break;
             case ">":
             Lst_Resultat = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Premiere_Suite_Communication.ToUpper().CompareTo(Critere_1) > 0);
             break;
             case ">=":
             Lst_Resultat = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Premiere_Suite_Communication.ToUpper().CompareTo(Critere_1) >= 0);
             break;
             case "<":
             Lst_Resultat = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Premiere_Suite_Communication.ToUpper().CompareTo(Critere_1) < 0);
             break;
             case "<=":
             Lst_Resultat = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Premiere_Suite_Communication.ToUpper().CompareTo(Critere_1) <= 0);
             break;
             case "contient":
             Lst_Resultat = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Premiere_Suite_Communication.ToUpper().IndexOf(Critere_1) >= 0);
             break;
         }
         return Lst_Resultat;
        }
       
       /// <summary>
       /// Same text search as Rechercher_Par_Name, applied to Code_Nature; "&gt;" and "&lt;"
       /// compare the codes as strings, so "10" sorts before "9".
       /// </summary>
       private List<Beneficiaires_Lorralor> Rechercher_Par_Code_Nature(string Operateur_Comparaison)
        {
        List<Beneficiaires_Lorralor> Lst_Resultat = new List<Beneficiaires_Lorralor>();

        string Critere_1 = "";
         if (this.Txt_Critere_1.Text != "")
          { Critere_1 = this.Txt_Critere_1.Text.ToUpper(); }

         string Critere_2 = "";
         if (this.Txt_Critere_2.Text != "")
          { Critere_2 = this.Txt_Critere_2.Text.ToUpper(); }

         switch (Operateur_Comparaison)
         {
             case "=":
             Lst_Resultat = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Code_Nature.ToUpper() == Critere_1);
             break;
             case ">":
             Lst_Resultat = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Code_Nature.ToUpper().CompareTo(Critere_1) > 0);
             break;
             case ">=":
             Lst_Resultat = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Code_Nature.ToUpper().CompareTo(Critere_1) >= 0);
             break;
             case "<":
             Lst_Resultat = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Code_Nature.ToUpper().CompareTo(Critere_1) < 0);
             break;
             case "<=":
             Lst_Resultat = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Code_Nature.ToUpper().CompareTo(Critere_1) <= 0);
             break;
             case "contient":
             Lst_Resultat = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Code_Nature.ToUpper().IndexOf(Critere_1) >= 0);
             break;
         }
         return Lst_Resultat;
        }

       // ========================================
       // LA METHODE PRINCIPALE DE RECHERCHE
       // ========================================
   

       private void B_Chercher_Click(object sender, EventArgs e)
       {
           List<Beneficiaires_Lorralor> Lst_Resultat_Recherche = new List<Beneficiaires_Lorralor>();

           // Both combos hold a selection after initialisation, and their DropDownList style stops
           // typed text, so both casts see a ListItem.
           ListItem item = (ListItem)this.Cb_Criteres.Items[this.Cb_Criteres.SelectedIndex];
           ListItem opr = (ListItem)this.Cb_Comparaison.Items[this.Cb_Comparaison.SelectedIndex];

           // The criterion key picks the search method, and the operator key is passed through;
           // the operator list was built for this criterion, so every key it can hold has a case
           // in that method.
           switch (item.Value)
           {
               case "no_cpte":
               Lst_Resultat_Recherche = Rechercher_Par_No_Cpte(opr.Value);
               break;
               case "nom":
               Lst_Resultat_Recherche = Rechercher_Par_Name(opr.Value);
               break;
               case "montant":
               Lst_Resultat_Recherche = Rechercher_Par_Montant(opr.Value);
               break;
               case "deb_com_ordi":
               Lst_Resultat_Recherche = Rechercher_Par_Deb_Com_Ordi(opr.Value);
               break;
               case "1ere_suite_com":
               Lst_Resultat_Recherche = Rechercher_Par_1ere_Suite_Com(opr.Value);
               break;
               case "cd_nature":
               Lst_Resultat_Recherche = Rechercher_Par_Code_Nature(opr.Value);
               break;
           }

           // Binding a new list replaces the previous result; the grid builds its columns from the
           // properties of Beneficiaires_Lorralor, which Charger_En_Tete then hides or renames.
           this.Dgv_Resultat_Recherche.DataSource = Lst_Resultat_Recherche;
           // The count shown is read from the grid after binding, not from the list.
           this.l_Val_Nbr_Beneficiaires.Text = this.Dgv_Resultat_Recherche.RowCount.ToString();

           if (Lst_Resultat_Recherche.Count > 0)
            { 
            // Headers are set and the go-to button is enabled only when there are rows; on an
            // empty result the button stays disabled, so B_Aller_Vers_Click cannot run without a
            // result row.
            this.Charger_En_Tete();
            this.B_Aller_Vers.Enabled = true;
            }
           else
           { this.B_Aller_Vers.Enabled = false; }

       }

       private void B_Quitter_Click(object sender, EventArgs e)
       {
           // Closes without touching the main window.
           this.Close();
       }


    }
}

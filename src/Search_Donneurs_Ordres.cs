/*
 * Searches the Donneurs_Ordres records already loaded in the main Tools form and lets the user
 * jump back to one of them. The constructor finds the open Tools form and takes its language. The
 * Load handler labels every control through Msg and fills the two combo boxes; picking a criterion
 * then refills the operator list, and picking an operator shows or hides the second bound.
 * B_Chercher_Click pulls the list behind the Tools grid into Lst_Donneurs_Ordres, hands the
 * operator to one Rechercher_Par_ method per criterion, each filtering that list with FindAll, and
 * binds the result here. B_Aller_Vers_Click uses the hidden No_Ligne value of the chosen result to
 * select the same row in the Tools grid, then closes this form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Data.OracleClient;
using System.Xml.XPath;

namespace Tools
{
    public partial class Search_Donneurs_Ordres : Form
    {
        /// <summary>
        /// Placeholder built with empty arguments; the constructor swaps it for the open Tools form
        /// when one is found, and every search and the jump back read that form's
        /// Dgv_Donneurs_Odres.
        /// </summary>
        Tools Frm_Tools = new Tools("", "");
        /// <summary>
        /// Source list for the filters, refreshed from the Tools grid at the start of each search,
        /// so it holds nothing until the first click on B_Chercher.
        /// </summary>
        List<Donneurs_Ordres> Lst_Donneurs_Ordres = new List<Donneurs_Ordres>();
        /// <summary>
        /// Rebuilt on every search only to reach the Tools grid's data source; it is not bound to
        /// any control on this form.
        /// </summary>
        BindingSource Binding_S = new BindingSource();
        /// <summary>
        /// Supplies every caption, tooltip and error text, looked up by key in the language held in
        /// Langue.
        /// </summary>
        Message Msg = new Message();
        /// <summary>
        /// Stays empty unless the constructor finds the Tools form, in which case it takes that
        /// form's language.
        /// </summary>
        string Langue = "";

        /// <summary>
        /// Builds the controls first, then looks up the calling form among the open forms, and only
        /// then centres the window.
        /// </summary>
        public Search_Donneurs_Ordres()
        {
            InitializeComponent();

            // Every open form is checked by its Name; if several carry the name "Tools", the last
            // one in Application.OpenForms wins.
            foreach (Form fm in Application.OpenForms)
                if (fm.Name == "Tools")  // le nom de la Form apelante
                {
                    // The cast expects the form named "Tools" to be an instance of Tools; a form
                    // of another type with that name would raise InvalidCastException here.
                    Frm_Tools = (Tools)fm;
                    Langue = Frm_Tools.Langue;
                }

            CenterToScreen();
        }

        /// <summary>
        /// Runs after the constructor, so Langue is already set when captions and tooltips are
        /// looked up.
        /// </summary>
        private void Search_Donneurs_Ordres_Load(object sender, EventArgs e)
        {
            // Must run before any search: it fills Cb_Criteres and Cb_Comparaison, whose selected
            // items B_Chercher_Click reads by index.
            Initialiser_Control_Ecran();

            // Création d'un ToolTip
            ToolTip toolTip = new ToolTip();
            // Définition d'un délai
            toolTip.AutoPopDelay = 5000;
            // Delays are in milliseconds: the tip appears after one second of hover, and moving to
            // another control shows its tip after half a second.
            toolTip.InitialDelay = 1000;
            toolTip.ReshowDelay = 500;
            // Affiche le toolTip même si la fenêtre n'est pas active.
            toolTip.ShowAlways = true;
            // Association du ToolTip
            toolTip.SetToolTip(this.B_Chercher, Msg.GetMessage(Langue, "RECHERCHER"));
            toolTip.SetToolTip(this.B_Aller_Vers, Msg.GetMessage(Langue, "ALLER_VERS"));
        }

        /// <summary>
        /// Localises captions, fills both combo boxes with translated text paired with a fixed
        /// value that the search switches test, and restyles the result grid.
        /// </summary>
        private void Initialiser_Control_Ecran()
        {
            this.Text = Msg.GetMessage(Langue, "RECH_DONNEURS_ORDRES");

            Gb_Criteres_Recherche.Text = Msg.GetMessage(Langue, "CRITERE_RECHERCHE");

            Gb_Resultat.Text = Msg.GetMessage(Langue, "DONNER_ORDRE_TROUVE");

            // label 
            l_et.Text = Msg.GetMessage(Langue, "ET");

            // Each ListItem pairs translated text with a fixed Value; B_Chercher_Click and
            // Cb_Criteres_SelectedIndexChanged switch on that Value, so these strings must match
            // their case labels exactly, including the upper-case "NO_EMPLOYEUR".
            Cb_Criteres.Items.Add(new ListItem(Msg.GetMessage(Langue, "NO_EMPLOYEUR"),
                                               "NO_EMPLOYEUR"));
            Cb_Criteres.Items.Add(new ListItem(Msg.GetMessage(Langue, "DATE_EXECUTION"), "dt_execution"));
            Cb_Criteres.Items.Add(new ListItem(Msg.GetMessage(Langue, "IBAN"), "no_iban"));
            Cb_Criteres.Items.Add(new ListItem(Msg.GetMessage(Langue, "BIC"), "no_bic"));
            Cb_Criteres.Items.Add(new ListItem(Msg.GetMessage(Langue, "NOM"), "nom"));
            Cb_Criteres.Items.Add(new ListItem(Msg.GetMessage(Langue, "NO_UNIQUE_ENTREPRISE"), "no_unique_entreprise"));
            Cb_Criteres.Items.Add(new ListItem(Msg.GetMessage(Langue, "ADRESSE"), "adresse"));
            Cb_Criteres.Items.Add(new ListItem(Msg.GetMessage(Langue, "CODE_PAYS"), "code_pays"));
            Cb_Criteres.Items.Add(new ListItem(Msg.GetMessage(Langue, "IDENTIFIANT"), "identifiant"));


            // The operator values "=", ">", "<", ">=", "<=", "contient" and "compris_entre" are
            // the case labels of the Rechercher_Par_ methods; only the text shown for the last two
            // comes from Msg.
            Cb_Comparaison.Items.Add(new ListItem("=", "="));
            Cb_Comparaison.Items.Add(new ListItem(">", ">"));
            Cb_Comparaison.Items.Add(new ListItem("<", "<"));
            Cb_Comparaison.Items.Add(new ListItem(">=", ">="));
            Cb_Comparaison.Items.Add(new ListItem("<=", "<="));
            Cb_Comparaison.Items.Add(new ListItem(Msg.GetMessage(Langue, "CONTIENT"), "contient"));
            Cb_Comparaison.Items.Add(new ListItem(Msg.GetMessage(Langue, "COMPRIS_ENTRE"), "compris_entre"));
            // Raises Cb_Comparaison_SelectedIndexChanged, which for "=" hides Txt_Critere_2 and
            // l_et.
            Cb_Comparaison.SelectedIndex = 0;
            // Set after the full list above: the index raises Cb_Criteres_SelectedIndexChanged, which
            // replaces Cb_Comparaison's items with the operators of the first criterion.
            Cb_Criteres.SelectedIndex = 0;

            // While header visual styles are on, the system theme draws the headers and the header
            // colours set below would not show.
            Dgv_Resultat_Recherche.EnableHeadersVisualStyles = false;

            Dgv_Resultat_Recherche.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(93, 123, 157);
            Dgv_Resultat_Recherche.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            Dgv_Resultat_Recherche.BackgroundColor = Color.LightGray;
            Dgv_Resultat_Recherche.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Dgv_Resultat_Recherche.DefaultCellStyle.SelectionBackColor = Color.FromArgb(252, 253, 223);
            Dgv_Resultat_Recherche.AlternatingRowsDefaultCellStyle.BackColor = Color.White;
            Dgv_Resultat_Recherche.DefaultCellStyle.SelectionForeColor = Color.FromArgb(36, 97, 191);
            Dgv_Resultat_Recherche.DefaultCellStyle.ForeColor = Color.FromArgb(51, 51, 51);

            // Résultat de la recherche
            l_Nbr_Donneurs_Ordres.Text = Msg.GetMessage(Langue, "NBR_DONNEURS_ORDRES");
        }

        /// <summary>
        /// Offers every operator except "contient", so criteria using this list can be searched by
        /// range but not by substring; selecting index 0 resets the operator to "=" each time the
        /// criterion changes.
        /// </summary>
        private void Remplir_Comparaison_Sans_Contient()
        {
            Cb_Comparaison.Items.Clear();
            Cb_Comparaison.Items.Add(new ListItem("=", "="));
            Cb_Comparaison.Items.Add(new ListItem(">", ">"));
            Cb_Comparaison.Items.Add(new ListItem("<", "<"));
            Cb_Comparaison.Items.Add(new ListItem(">=", ">="));
            Cb_Comparaison.Items.Add(new ListItem("<=", "<="));
            Cb_Comparaison.Items.Add(new ListItem(Msg.GetMessage(Langue, "COMPRIS_ENTRE"), "compris_entre"));
            Cb_Comparaison.SelectedIndex = 0;
        }

        /// <summary>
        /// Offers every operator except "compris_entre", so Txt_Critere_2 stays hidden for criteria
        /// using this list; index 0 again resets the operator to "=".
        /// </summary>
        private void Remplir_Comparaison_Sans_Compris_Entre()
        {
            Cb_Comparaison.Items.Clear();
            Cb_Comparaison.Items.Add(new ListItem("=", "="));
            Cb_Comparaison.Items.Add(new ListItem(">", ">"));
            Cb_Comparaison.Items.Add(new ListItem("<", "<"));
            Cb_Comparaison.Items.Add(new ListItem(">=", ">="));
            Cb_Comparaison.Items.Add(new ListItem("<=", "<="));
            Cb_Comparaison.Items.Add(new ListItem(Msg.GetMessage(Langue, "CONTIENT"), "contient"));
            Cb_Comparaison.SelectedIndex = 0;
        }

        /// <summary>
        /// Shows the second bound and the "et" label only for "compris_entre"; for any other
        /// operator it also empties Txt_Critere_2 so a bound typed earlier does not linger in the
        /// hidden field.
        /// </summary>
        private void Cb_Comparaison_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListItem li = new ListItem();
            // Assumes an item is selected; with SelectedIndex at -1 the Items indexer would throw.
            li = (ListItem)Cb_Comparaison.Items[Cb_Comparaison.SelectedIndex];

            if (li.Value == "compris_entre")
            {
                Txt_Critere_2.Visible = true;
                l_et.Visible = true;
            }
            else
            {
                Txt_Critere_2.Visible = false;
                Txt_Critere_2.Text = "";
                l_et.Visible = false;
            }

        }

        /// <summary>
        /// Relabels the columns the grid generated from Donneurs_Ordres properties; each name must
        /// match a property, since Columns[name] returns null for an unknown name and setting
        /// HeaderText on it throws. No_Employeur is not relabelled and keeps its default header.
        /// </summary>
        private void Charger_En_Tete()
        {
            Dgv_Resultat_Recherche.Columns["RequestedExecutionDate"].HeaderText = Msg.GetMessage(Langue, "DT_EXECUTION_DEMANDEE");
            Dgv_Resultat_Recherche.Columns["Iban"].HeaderText = Msg.GetMessage(Langue, "IBAN");
            Dgv_Resultat_Recherche.Columns["Bic"].HeaderText = Msg.GetMessage(Langue, "BIC");
            Dgv_Resultat_Recherche.Columns["Name"].HeaderText = Msg.GetMessage(Langue, "NOM");
            Dgv_Resultat_Recherche.Columns["No_Unique_Entreprise"].HeaderText = Msg.GetMessage(Langue, "NO_UNIQUE_ENTREPRISE");
            Dgv_Resultat_Recherche.Columns["Adresse"].HeaderText = Msg.GetMessage(Langue, "ADRESSE");
            Dgv_Resultat_Recherche.Columns["Code_Pays"].HeaderText = Msg.GetMessage(Langue, "CODE_PAYS");
            Dgv_Resultat_Recherche.Columns["NumberOfTransactions"].HeaderText = Msg.GetMessage(Langue, "NBR_TRANSACTIONS");
            Dgv_Resultat_Recherche.Columns["CtrlSum"].HeaderText = Msg.GetMessage(Langue, "SOMME_CONTROLE");
            Dgv_Resultat_Recherche.Columns["PaymentInformationIdentification"].HeaderText = Msg.GetMessage(Langue, "IDENTIFIANT");

            // No_Ligne stays in the bound data though hidden, because B_Aller_Vers_Click reads it
            // from the current row.
            Dgv_Resultat_Recherche.Columns["No_Ligne"].Visible = false;
        }

        /// <summary>
        /// Runs the search chosen by the two combo boxes against the current contents of the Tools
        /// grid and shows the matches with their count.
        /// </summary>
        private void B_Chercher_Click(object sender, EventArgs e)
        {
            Binding_S = new BindingSource();
            // The Tools grid's DataSource must be a BindingSource whose own DataSource is a
            // List<Donneurs_Ordres>: the explicit cast below throws for any other DataSource type,
            // and the as-cast leaves Lst_Donneurs_Ordres null when the inner source is not that
            // list.
            Binding_S.DataSource = Frm_Tools.Dgv_Donneurs_Odres.DataSource;
            Lst_Donneurs_Ordres = ((BindingSource)Binding_S.DataSource).DataSource as List<Donneurs_Ordres>;

            ListItem li_crit = (ListItem)Cb_Criteres.Items[Cb_Criteres.SelectedIndex];
            // Read by index, so both combo boxes must hold a selection; the Load handler sets
            // index 0 on each to ensure it.
            ListItem li_oper_comp = (ListItem)Cb_Comparaison.Items[Cb_Comparaison.SelectedIndex];

            List<Donneurs_Ordres> lst = new List<Donneurs_Ordres>();


            // The criterion picks the field and the operator value is passed on for the method to
            // interpret; an unrecognised criterion leaves lst as the empty list created above.
            switch (li_crit.Value)//Cb_Criteres
            {
                case "NO_EMPLOYEUR":
                    lst = Rechercher_Par_No_Employeur(li_oper_comp.Value);
                    break;
                case "dt_execution":
                    lst = Rechercher_Par_Date_Execution(li_oper_comp.Value);
                    break;
                case "no_iban":
                    lst = Rechercher_Par_Iban(li_oper_comp.Value);
                    break;
                case "no_bic":
                    lst = Rechercher_Par_Bic(li_oper_comp.Value);
                    break;
                case "nom":
                    lst = Rechercher_Par_Name(li_oper_comp.Value);
                    break;
                case "no_unique_entreprise":
                    lst = Rechercher_Par_No_Unique_Entreprise(li_oper_comp.Value);
                    break;
                case "adresse":
                    lst = Rechercher_Par_Adresse(li_oper_comp.Value);
                    break;
                case "code_pays":
                    lst = Rechercher_Par_Code_Pays(li_oper_comp.Value);
                    break;
                case "identifiant":
                    lst = Rechercher_Par_Identifiant(li_oper_comp.Value);
                    break;
            }



            // FindAll returns a new list holding the same Donneurs_Ordres objects, so rebinding
            // here on each search leaves the Tools list itself unchanged.
            Dgv_Resultat_Recherche.DataSource = lst;
            // The count shown is the grid's RowCount after binding, not lst.Count.
            l_Val_Nbr_Donneurs_Ordres.Text = Dgv_Resultat_Recherche.RowCount.ToString();

            // Headers are renamed only when there is at least one match, and B_Aller_Vers is
            // disabled whenever the last search found nothing.
            if (lst.Count > 0)
            {
                Charger_En_Tete();
                B_Aller_Vers.Enabled = true;
            }
            else
                B_Aller_Vers.Enabled = false;
        }

        /// <summary>
        /// Parses both fields as long and compares numerically against No_Employeur.
        /// </summary>
        private List<Donneurs_Ordres> Rechercher_Par_No_Employeur(string Operateur_Comparaison)
        {
            List<Donneurs_Ordres> lst_recherche = new List<Donneurs_Ordres>();
            long Critere_1 = 0, Critere_2 = 0;
            // If either field fails to parse, the message is shown and the search ends with an
            // empty list.
            try
            {
                // An empty field is not parsed and keeps the value 0, so an empty Txt_Critere_1
                // with "=" finds records whose No_Employeur is 0.
                if (Txt_Critere_1.Text != "")
                    Critere_1 = long.Parse(Txt_Critere_1.Text);
                if (Txt_Critere_2.Text != "")
                    Critere_2 = long.Parse(Txt_Critere_2.Text);
            }
            catch
            {
                MessageBox.Show(Msg.GetMessage(Langue, "NO_EMPLOYEUR_KO"));
                return lst_recherche;
            }

            switch (Operateur_Comparaison)
            {
                case "=":
                    // Single-bound operators use only Critere_1; Critere_2 is ignored.
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.No_Employeur == Critere_1);
                    break;
                case ">":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.No_Employeur > Critere_1);
                    break;
                case ">=":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.No_Employeur >= Critere_1);
                    break;
                case "<":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.No_Employeur < Critere_1);
                    break;
                case "<=":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.No_Employeur <= Critere_1);
                    break;
                case "compris_entre":
                    // Both bounds are inclusive. Example: 100 and 200 keep 100, 150 and 200 but
                    // not 201; with Txt_Critere_2 empty, Critere_2 stays 0, so the range 100 to 0
                    // keeps nothing.
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.No_Employeur >= Critere_1 && d.No_Employeur <= Critere_2);
                    break;
            }

            return lst_recherche;
        }

        /// <summary>
        /// Case-insensitive because both the field and the criteria are upper-cased; the ordering
        /// operators use string.CompareTo, which compares culture-sensitively as text, not as
        /// numbers.
        /// </summary>
        private List<Donneurs_Ordres> Rechercher_Par_Iban(string Operateur_Comparaison)
        {
            List<Donneurs_Ordres> lst_recherche = new List<Donneurs_Ordres>();
            string Critere_1 = "", Critere_2 = "";
            if (Txt_Critere_1.Text != "")
                Critere_1 = Txt_Critere_1.Text.ToUpper();
            if (Txt_Critere_2.Text != "")
                Critere_2 = Txt_Critere_2.Text.ToUpper();

            switch (Operateur_Comparaison)
            {
                case "=":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.Iban.ToUpper() == Critere_1);
                    break;
                case ">":
                    // Example: with "FR" entered, ">" keeps "FR76..." because a longer string
                    // sharing the whole prefix sorts after it.
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.Iban.ToUpper().CompareTo(Critere_1) > 0);
                    break;
                case ">=":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.Iban.ToUpper().CompareTo(Critere_1) >= 0);
                    break;
                case "<":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.Iban.ToUpper().CompareTo(Critere_1) < 0);
                    break;
                case "<=":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.Iban.ToUpper().CompareTo(Critere_1) <= 0);
                    break;
                case "contient":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.Iban.ToUpper().IndexOf(Critere_1) >= 0);
                    break;
                case "compris_entre":
                    // Inclusive text range: with "A" and "C", "B..." and "C" match, but "CA" sorts
                    // after "C" and is excluded.
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.Iban.ToUpper().CompareTo(Critere_1) >= 0 && d.Iban.ToUpper().CompareTo(Critere_2) <= 0);
                    break;
            }

            return lst_recherche;
        }

        /// <summary>
        /// Same upper-cased text comparison as Rechercher_Par_Iban, applied to Bic.
        /// </summary>
        private List<Donneurs_Ordres> Rechercher_Par_Bic(string Operateur_Comparaison)
        {
            List<Donneurs_Ordres> lst_recherche = new List<Donneurs_Ordres>();
            string Critere_1 = "", Critere_2 = "";
            if (Txt_Critere_1.Text != "")
                Critere_1 = Txt_Critere_1.Text.ToUpper();
            if (Txt_Critere_2.Text != "")
                Critere_2 = Txt_Critere_2.Text.ToUpper();

            switch (Operateur_Comparaison)
            {
                case "=":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.Bic.ToUpper() == Critere_1);
                    break;
                case ">":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.Bic.ToUpper().CompareTo(Critere_1) > 0);
                    break;
                case ">=":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.Bic.ToUpper().CompareTo(Critere_1) >= 0);
                    break;
                case "<":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.Bic.ToUpper().CompareTo(Critere_1) < 0);
                    break;
                case "<=":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.Bic.ToUpper().CompareTo(Critere_1) <= 0);
                    break;
                case "contient":
                    // IndexOf with an empty Critere_1 returns 0, so "contient" with nothing typed
                    // keeps every record.
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.Bic.ToUpper().IndexOf(Critere_1) >= 0);
                    break;
                case "compris_entre":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.Bic.ToUpper().CompareTo(Critere_1) >= 0 && d.Bic.ToUpper().CompareTo(Critere_2) <= 0);
                    break;
            }

            return lst_recherche;
        }

        /// <summary>
        /// Same upper-cased text comparison applied to Name; "contient" finds the typed text
        /// anywhere in the name.
        /// </summary>
        private List<Donneurs_Ordres> Rechercher_Par_Name(string Operateur_Comparaison)
        {
            List<Donneurs_Ordres> lst_recherche = new List<Donneurs_Ordres>();
            string Critere_1 = "", Critere_2 = "";
            if (Txt_Critere_1.Text != "")
                Critere_1 = Txt_Critere_1.Text.ToUpper();
            if (Txt_Critere_2.Text != "")
                Critere_2 = Txt_Critere_2.Text.ToUpper();

            switch (Operateur_Comparaison)
            {
                case "=":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.Name.ToUpper() == Critere_1);
                    break;
                case ">":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.Name.ToUpper().CompareTo(Critere_1) > 0);
                    break;
                case ">=":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.Name.ToUpper().CompareTo(Critere_1) >= 0);
                    break;
                case "<":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.Name.ToUpper().CompareTo(Critere_1) < 0);
                    break;
                case "<=":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.Name.ToUpper().CompareTo(Critere_1) <= 0);
                    break;
                case "contient":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.Name.ToUpper().IndexOf(Critere_1) >= 0);
                    break;
                case "compris_entre":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.Name.ToUpper().CompareTo(Critere_1) >= 0 && d.Name.ToUpper().CompareTo(Critere_2) <= 0);
                    break;
            }

            return lst_recherche;
        }

        /// <summary>
        /// Same upper-cased text comparison applied to Adresse.
        /// </summary>
        private List<Donneurs_Ordres> Rechercher_Par_Adresse(string Operateur_Comparaison)
        {
            List<Donneurs_Ordres> lst_recherche = new List<Donneurs_Ordres>();
            string Critere_1 = "", Critere_2 = "";
            if (Txt_Critere_1.Text != "")
                Critere_1 = Txt_Critere_1.Text.ToUpper();
            if (Txt_Critere_2.Text != "")
                Critere_2 = Txt_Critere_2.Text.ToUpper();

            switch (Operateur_Comparaison)
            {
                case "=":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.Adresse.ToUpper() == Critere_1);
                    break;
                case ">":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.Adresse.ToUpper().CompareTo(Critere_1) > 0);
                    break;
                case ">=":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.Adresse.ToUpper().CompareTo(Critere_1) >= 0);
                    break;
                case "<":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.Adresse.ToUpper().CompareTo(Critere_1) < 0);
                    break;
                case "<=":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.Adresse.ToUpper().CompareTo(Critere_1) <= 0);
                    break;
                case "contient":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.Adresse.ToUpper().IndexOf(Critere_1) >= 0);
                    break;
                case "compris_entre":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.Adresse.ToUpper().CompareTo(Critere_1) >= 0 && d.Adresse.ToUpper().CompareTo(Critere_2) <= 0);
                    break;
            }

            return lst_recherche;
        }

        /// <summary>
        /// Same upper-cased text comparison applied to Code_Pays.
        /// </summary>
        private List<Donneurs_Ordres> Rechercher_Par_Code_Pays(string Operateur_Comparaison)
        {
            List<Donneurs_Ordres> lst_recherche = new List<Donneurs_Ordres>();
            string Critere_1 = "", Critere_2 = "";
            if (Txt_Critere_1.Text != "")
                Critere_1 = Txt_Critere_1.Text.ToUpper();
            if (Txt_Critere_2.Text != "")
                Critere_2 = Txt_Critere_2.Text.ToUpper();

            switch (Operateur_Comparaison)
            {
                case "=":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.Code_Pays.ToUpper() == Critere_1);
                    break;
                case ">":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.Code_Pays.ToUpper().CompareTo(Critere_1) > 0);
                    break;
                case ">=":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.Code_Pays.ToUpper().CompareTo(Critere_1) >= 0);
                    break;
                case "<":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.Code_Pays.ToUpper().CompareTo(Critere_1) < 0);
                    break;
                case "<=":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.Code_Pays.ToUpper().CompareTo(Critere_1) <= 0);
                    break;
                case "contient":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.Code_Pays.ToUpper().IndexOf(Critere_1) >= 0);
                    break;
                case "compris_entre":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.Code_Pays.ToUpper().CompareTo(Critere_1) >= 0 && d.Code_Pays.ToUpper().CompareTo(Critere_2) <= 0);
                    break;
            }

            return lst_recherche;
        }

        /// <summary>
        /// Same upper-cased comparison applied to No_Unique_Entreprise, still as text: "9" sorts
        /// after "10" because characters are compared one by one, not as numbers.
        /// </summary>
        private List<Donneurs_Ordres> Rechercher_Par_No_Unique_Entreprise(string Operateur_Comparaison)
        {
            List<Donneurs_Ordres> lst_recherche = new List<Donneurs_Ordres>();
            string Critere_1 = "", Critere_2 = "";
            if (Txt_Critere_1.Text != "")
                Critere_1 = Txt_Critere_1.Text.ToUpper();
            if (Txt_Critere_2.Text != "")
                Critere_2 = Txt_Critere_2.Text.ToUpper();

            switch (Operateur_Comparaison)
            {
                case "=":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.No_Unique_Entreprise.ToUpper() == Critere_1);
                    break;
                case ">":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.No_Unique_Entreprise.ToUpper().CompareTo(Critere_1) > 0);
                    break;
                case ">=":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.No_Unique_Entreprise.ToUpper().CompareTo(Critere_1) >= 0);
                    break;
                case "<":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.No_Unique_Entreprise.ToUpper().CompareTo(Critere_1) < 0);
                    break;
                case "<=":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.No_Unique_Entreprise.ToUpper().CompareTo(Critere_1) <= 0);
                    break;
                case "contient":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.No_Unique_Entreprise.ToUpper().IndexOf(Critere_1) >= 0);
                    break;
                case "compris_entre":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.No_Unique_Entreprise.ToUpper().CompareTo(Critere_1) >= 0 && d.No_Unique_Entreprise.ToUpper().CompareTo(Critere_2) <= 0);
                    break;
            }

            return lst_recherche;
        }

        /// <summary>
        /// Unlike the other text searches, the field and Txt_Critere_1 are compared exactly as
        /// typed, without upper-casing, and the text boxes are read inside each predicate rather
        /// than copied first.
        /// </summary>
        private List<Donneurs_Ordres> Rechercher_Par_Date_Execution(string Operateur_Comparaison)
        {
            List<Donneurs_Ordres> lst_recherche = new List<Donneurs_Ordres>();

            switch (Operateur_Comparaison)
            {
                case "=":
                    // With "=" the stored date text must equal the typed text exactly, separators
                    // and spacing included.
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.RequestedExecutionDate == Txt_Critere_1.Text);
                    break;
                case ">":
                    // RequestedExecutionDate is compared as a string, so the order follows
                    // characters; it matches calendar order only when the stored text puts the
                    // year first with fixed-width parts.
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.RequestedExecutionDate.CompareTo(Txt_Critere_1.Text) > 0);
                    break;
                case ">=":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.RequestedExecutionDate.CompareTo(Txt_Critere_1.Text) >= 0);
                    break;
                case "<":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.RequestedExecutionDate.CompareTo(Txt_Critere_1.Text) < 0);
                    break;
                case "<=":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.RequestedExecutionDate.CompareTo(Txt_Critere_1.Text) <= 0);
                    break;
                case "contient":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.RequestedExecutionDate.IndexOf(Txt_Critere_1.Text) >= 0);
                    break;
                case "compris_entre":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.RequestedExecutionDate.CompareTo(Txt_Critere_1.Text) >= 0 && d.RequestedExecutionDate.CompareTo(Txt_Critere_2.Text) <= 0);
                    break;
            }

            return lst_recherche;
        }

        /// <summary>
        /// Upper-cases Txt_Critere_1 like the other text searches; the operator list for this
        /// criterion lacks "compris_entre", so a single bound is used.
        /// </summary>
        private List<Donneurs_Ordres> Rechercher_Par_Identifiant(string Operateur_Comparaison)
        {
            List<Donneurs_Ordres> lst_recherche = new List<Donneurs_Ordres>();
            string Critere_1 = "", Critere_2 = "";
            if (Txt_Critere_1.Text != "")
                Critere_1 = Txt_Critere_1.Text.ToUpper();
            if (Txt_Critere_2.Text != "")
                Txt_Critere_2.Text.ToUpper();

            switch (Operateur_Comparaison)
            {
                case "=":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.PaymentInformationIdentification.ToUpper() == Critere_1);
                    break;
                case ">":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.PaymentInformationIdentification.ToUpper().CompareTo(Critere_1) > 0);
                    break;
                case ">=":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.PaymentInformationIdentification.ToUpper().CompareTo(Critere_1) >= 0);
                    break;
                case "<":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.PaymentInformationIdentification.ToUpper().CompareTo(Critere_1) < 0);
                    break;
                case "<=":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.PaymentInformationIdentification.ToUpper().CompareTo(Critere_1) <= 0);
                    break;
                case "contient":
                    lst_recherche = Lst_Donneurs_Ordres.FindAll(d => d.PaymentInformationIdentification.ToUpper().IndexOf(Critere_1) >= 0);
                    break;
            }

            return lst_recherche;
        }

        /// <summary>
        /// Cancelling every edit keeps the result grid read-only while still letting cells be
        /// clicked and selected.
        /// </summary>
        private void Dgv_Resultat_Recherche_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Selects the whole current row on any cell click, giving a visible choice for
        /// B_Aller_Vers.
        /// </summary>
        private void Dgv_Resultat_Recherche_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (Dgv_Resultat_Recherche.CurrentRow != null)
            {
                Dgv_Resultat_Recherche.CurrentRow.Selected = true;
            }
        }

        /// <summary>
        /// Jumps back to the selected match in the Tools form.
        /// </summary>
        private void B_Aller_Vers_Click(object sender, EventArgs e)
        {
            // No_Ligne is read from the current result row and parsed as an int; it is used
            // directly as a row index of Dgv_Donneurs_Odres, so it must equal that record's
            // position in the Tools grid.
            int row_index = int.Parse(Dgv_Resultat_Recherche.CurrentRow.Cells["No_Ligne"].Value.ToString());

            // Scrolls first so the target row is on screen, then makes its first cell current so
            // the Tools grid's current row moves there as well.
            Frm_Tools.Dgv_Donneurs_Odres.FirstDisplayedScrollingRowIndex = row_index;
            Frm_Tools.Dgv_Donneurs_Odres.CurrentCell = Frm_Tools.Dgv_Donneurs_Odres.Rows[row_index].Cells[0];
            Frm_Tools.Dgv_Donneurs_Odres.Rows[row_index].Selected = true;
            Frm_Tools.Dgv_Donneurs_Odres.Refresh();

            // Closes this form after the jump; the row selected in the Tools form stays selected.
            this.Close();
        }

        /// <summary>
        /// Closes without touching the Tools grid.
        /// </summary>
        private void B_Quitter_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Refills Cb_Comparaison to suit the chosen criterion; the refill's reset to index 0
        /// raises Cb_Comparaison_SelectedIndexChanged, which hides the second bound. Example:
        /// picking "nom" offers "contient" but not "compris_entre", while picking "dt_execution"
        /// offers the range but no substring match.
        /// </summary>
        private void Cb_Criteres_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Like the operator handler, this assumes an item is selected; an index of -1 would
            // make the Items indexer throw.
            ListItem li = (ListItem)Cb_Criteres.Items[Cb_Criteres.SelectedIndex];

            switch (li.Value)//Cb_Criteres
            {
                case "NO_EMPLOYEUR":
                    Remplir_Comparaison_Sans_Contient();
                    break;
                case "dt_execution":
                    Remplir_Comparaison_Sans_Contient();
                    break;
                case "no_iban":
                    Remplir_Comparaison_Sans_Contient();
                    break;
                case "no_bic":
                    Remplir_Comparaison_Sans_Compris_Entre();
                    break;
                case "nom":
                    Remplir_Comparaison_Sans_Compris_Entre();
                    break;
                case "no_unique_entreprise":
                    Remplir_Comparaison_Sans_Contient();
                    break;
                case "adresse":
                    Remplir_Comparaison_Sans_Compris_Entre();
                    break;
                case "code_pays":
                    Remplir_Comparaison_Sans_Compris_Entre();
                    break;
                case "identifiant":
                    Remplir_Comparaison_Sans_Compris_Entre();
                    break;
            }
        }

    }
}

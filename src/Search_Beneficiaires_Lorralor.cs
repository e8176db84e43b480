/*
 * Searches the beneficiary list shown in the main Frm_Lorralor grid and lets the user jump to a
 * found row there. The constructor finds the open main form and takes its language. Load
 * translates the texts and fills the criterion list, and choosing a criterion refills the operator
 * list, which in turn shows or hides the second bound. A search reads the list behind the main
 * grid, filters it with List.FindAll by the chosen field and operator, and binds the matches to
 * the result grid. The go-to button uses the No_Ligne value of the current result row as a row
 * index in the main grid, then closes this form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Web.UI.WebControls;

namespace Tools
{
    public partial class Search_Beneficiaires_Lorralor : Form
    {
        /// <summary>
        /// Replaced in the constructor by the open Frm_Lorralor when there is one.
        /// </summary>
        Frm_Lorralor Frm_Lorralor = new Frm_Lorralor("","");
        /// <summary>
        /// Reassigned from the main grid at the start of every search. The Rechercher_Par_ methods
        /// only read it: FindAll returns a new list and leaves this one as it is.
        /// </summary>
        List<Beneficiaires_Lorralor> Lst_Beneficiaires = new List<Beneficiaires_Lorralor>();
        /// <summary>
        /// Used only as a step to reach the list behind the main grid. Each search replaces it.
        /// </summary>
        BindingSource Binding_S = new BindingSource();
        /// <summary>
        /// Gives every displayed text, looked up by the language in Langue and a fixed key.
        /// </summary>
        Message Msg = new Message();
        string Langue = "";

        public Search_Beneficiaires_Lorralor()
        {
            InitializeComponent();

            // If several open forms are named "Frm_Lorralor", the last one wins. If none is open,
            // the instance from the field initializer stays and Langue stays empty.
            foreach (Form F in Application.OpenForms)
            {
                // The match is on the Name property, not on the type, and the cast assumes that a
                // form with this name is a Frm_Lorralor.
                if (F.Name == "Frm_Lorralor")
                {
                    Frm_Lorralor = (Frm_Lorralor)F;
                    Langue = Frm_Lorralor.Langue;
                }
            }

            CenterToScreen();
        }

        private void Search_Beneficiaires_Lorralor_Load(object sender, EventArgs e)
        {
            // Runs first so that the criterion and operator lists are filled before the user can
            // click the search button.
            Initialiser_Control_Ecran();

            // The delays are in milliseconds: a tip appears after 1 s, stays 5 s, and takes 0.5 s
            // when moving between controls. ShowAlways also shows it while the form is inactive.
            System.Windows.Forms.ToolTip T_Msg = new System.Windows.Forms.ToolTip();
            T_Msg.AutoPopDelay = 5000;
            T_Msg.InitialDelay = 1000;
            T_Msg.ReshowDelay = 500;
            T_Msg.ShowAlways = true;

            T_Msg.SetToolTip(this.B_Chercher, Msg.GetMessage(Langue, "RECHERCHER"));
            T_Msg.SetToolTip(this.B_Aller_Vers, Msg.GetMessage(Langue, "ALLER_VERS"));
            
        }

        void Initialiser_Control_Ecran()
        {
            // Every visible text comes from Msg for the current language, so the designer texts
            // are only defaults.
            this.Text = Msg.GetMessage(Langue, "BENEFICIAIRES");

            Gb_Criteres_Recherche.Text = Msg.GetMessage(Langue, "CRITERE_RECHERCHE");
            Gb_Resultat.Text = Msg.GetMessage(Langue, "BENEF_TROUVE");
            
            l_et.Text = Msg.GetMessage(Langue, "ET");

            // Each item pairs a translated label with a fixed key. B_Chercher_Click and
            // Cb_Criteres_SelectedIndexChanged switch on these keys, so a key must stay the same
            // in all three places.
            Cb_Criteres.Items.Add(new ListItem(Msg.GetMessage(Langue, "COMPTE"), "no_cpte"));
            Cb_Criteres.Items.Add(new ListItem(Msg.GetMessage(Langue, "NOM"), "nom"));
            Cb_Criteres.Items.Add(new ListItem(Msg.GetMessage(Langue, "MONTANT"), "montant"));
            Cb_Criteres.Items.Add(new ListItem(Msg.GetMessage(Langue, "DEBUT_COM_ORDINAIRE"), "deb_com_ordi"));
            Cb_Criteres.Items.Add(new ListItem(Msg.GetMessage(Langue, "PREMIERE_SUITE_COM"), "1ere_suite_com"));
            Cb_Criteres.Items.Add(new ListItem(Msg.GetMessage(Langue, "CD_NATURE"), "cd_nature"));
            // Selecting the first item fires Cb_Criteres_SelectedIndexChanged, which fills the
            // operator list for the account number. This is how the operator list gets its first
            // content.
            Cb_Criteres.SelectedIndex = 0;

            // Without this, the header colours set below are replaced by the system visual style.
            Dgv_Resultat_Recherche.EnableHeadersVisualStyles = false;
            Dgv_Resultat_Recherche.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(93, 123, 157);
            Dgv_Resultat_Recherche.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;

            Dgv_Resultat_Recherche.BackgroundColor = Color.LightGray;
            Dgv_Resultat_Recherche.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            Dgv_Resultat_Recherche.DefaultCellStyle.SelectionBackColor = Color.FromArgb(252, 253, 223);
            Dgv_Resultat_Recherche.AlternatingRowsDefaultCellStyle.BackColor = Color.White;
            Dgv_Resultat_Recherche.DefaultCellStyle.SelectionForeColor = Color.FromArgb(36, 97, 191);
            Dgv_Resultat_Recherche.DefaultCellStyle.ForeColor = Color.FromArgb(51, 51, 51);

            l_Nbr_Beneficiaires.Text = Msg.GetMessage(Langue, "NBR_BENEF");

        }

        /// <summary>
        /// Operator list for numeric criteria (account number, amount): it offers a range and no
        /// "contains".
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

            // Selects "=", so a search always finds a selected operator.
            Cb_Comparaison.SelectedIndex = 0;
        }

        /// <summary>
        /// Operator list for text criteria: it offers "contains" and no range.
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

        private void Cb_Comparaison_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListItem Item = new ListItem();
            Item = (ListItem)Cb_Comparaison.Items[Cb_Comparaison.SelectedIndex];

            // Only the range operator needs the second bound and its "and" label.
            if(Item.Value == "compris_entre")
            {
                Txt_Critere_2.Visible = true;
                l_et.Visible = true;
            }
            else
            {
                Txt_Critere_2.Visible = false;
                // Clearing matters because the account and amount searches parse Txt_Critere_2
                // whatever the operator. Stale hidden text could otherwise make them reject a
                // valid search.
                Txt_Critere_2.Text = "";
                l_et.Visible = false;
            }
            
        }

        private void Dgv_Resultat_Recherche_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Cancels every edit, so the result grid can be browsed and sorted but never changed.
            e.Cancel = true;
        }

        private void Dgv_Resultat_Recherche_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (Dgv_Resultat_Recherche.CurrentRow != null)
            {
                // Highlights the whole row of the clicked cell, which is the row B_Aller_Vers will
                // use.
                Dgv_Resultat_Recherche.CurrentRow.Selected = true;
            }
        }

        private void B_Aller_Vers_Click(object sender, EventArgs e)
        {
            // No_Ligne is a column generated from a Beneficiaires_Lorralor property. Its value is
            // used directly as a row index in the main grid, so it must equal that row's position
            // there. Example: No_Ligne 42 targets main grid row 42.
            int No_Ligne = int.Parse(Dgv_Resultat_Recherche.CurrentRow.Cells["No_Ligne"].Value.ToString());

            // Scrolls the target row to the top first. Setting CurrentCell then moves the cursor
            // to its first cell, and Selected highlights the full row.
            Frm_Lorralor.Dgv_Beneficiaires.FirstDisplayedScrollingRowIndex = No_Ligne;
            Frm_Lorralor.Dgv_Beneficiaires.CurrentCell = Frm_Lorralor.Dgv_Beneficiaires.Rows[No_Ligne].Cells[0];
            Frm_Lorralor.Dgv_Beneficiaires.Rows[No_Ligne].Selected = true;
            Frm_Lorralor.Dgv_Beneficiaires.Refresh();
            
            // The search form closes after the jump, so the user is left on the chosen row of the
            // main grid.
            Close();
        }

        private void B_Quitter_Click(object sender, EventArgs e)
        {
            Close();
        }

        void Charger_En_Tete()
        {
            // These names are the property names of Beneficiaires_Lorralor, taken from the columns
            // generated when the list is bound. Renaming a property breaks these lookups.
            Dgv_Resultat_Recherche.Columns["Id_Donneur_Ordres"].Visible = false;
            // Hides these properties of Beneficiaires_Lorralor from the results.
            Dgv_Resultat_Recherche.Columns["Identifiant"].Visible = false;
            Dgv_Resultat_Recherche.Columns["No_Sequence"].Visible = false;
            Dgv_Resultat_Recherche.Columns["Blanc"].Visible = false;
            Dgv_Resultat_Recherche.Columns["Blanc_Type2"].Visible = false;

            Dgv_Resultat_Recherche.Columns["No_Compte_Beneficiaire"].HeaderText = Msg.GetMessage(Langue, "COMPTE");
            // Custom numeric format, padded with leading zeros to 12 digits. Example: 12345
            // becomes 000000012345 and shows as "000-0000123-45". It has an effect only if the
            // property is numeric.
            Dgv_Resultat_Recherche.Columns["No_Compte_Beneficiaire"].DefaultCellStyle.Format = "000-0000000-00";
            Dgv_Resultat_Recherche.Columns["Nom_Beneficiaire"].HeaderText = Msg.GetMessage(Langue, "NOM");
            Dgv_Resultat_Recherche.Columns["Montant"].HeaderText = Msg.GetMessage(Langue, "MONTANT");
            // "c" shows the amount as currency using the current culture's symbol and separators.
            Dgv_Resultat_Recherche.Columns["Montant"].DefaultCellStyle.Format = "c";
            Dgv_Resultat_Recherche.Columns["Debut_Commission_Ordinaire"].HeaderText = Msg.GetMessage(Langue, "DEBUT_COM_ORDINAIRE");
            Dgv_Resultat_Recherche.Columns["Premiere_Suite_Communication"].HeaderText = Msg.GetMessage(Langue, "PREMIERE_SUITE_COM");
            Dgv_Resultat_Recherche.Columns["Code_Langue"].HeaderText = Msg.GetMessage(Langue, "CD_LANGUE");
            Dgv_Resultat_Recherche.Columns["Code_Nature"].HeaderText = Msg.GetMessage(Langue, "CD_NATURE");
            Dgv_Resultat_Recherche.Columns["No_Reference"].HeaderText = Msg.GetMessage(Langue, "REFERENCE");

            Dgv_Resultat_Recherche.Columns["Adresse_Beneficiaire"].HeaderText = Msg.GetMessage(Langue, "ADRESSE");
            Dgv_Resultat_Recherche.Columns["Code_Postal_Beneficiaire"].HeaderText = Msg.GetMessage(Langue, "CODE_POSTAL");
            Dgv_Resultat_Recherche.Columns["Localite_Beneficiaire"].HeaderText = Msg.GetMessage(Langue, "LOCALITE");
            Dgv_Resultat_Recherche.Columns["Communication_Suite"].HeaderText = Msg.GetMessage(Langue, "COMMUNICATION_2EME_SUITE");
            Dgv_Resultat_Recherche.Columns["Code_Frais"].HeaderText = Msg.GetMessage(Langue, "CD_FRAIS");
            Dgv_Resultat_Recherche.Columns["Code_Civilite_Beneficiaire"].HeaderText = Msg.GetMessage(Langue, "CD_CIVIL");
           
        }

        private void B_Chercher_Click(object sender, EventArgs e)
        {
            // A fresh BindingSource each time, so nothing from the previous search is reused.
            Binding_S = new BindingSource();
            Binding_S.DataSource = Frm_Lorralor.Dgv_Beneficiaires.DataSource;
            // The main grid's DataSource must be a BindingSource whose own DataSource is a
            // List<Beneficiaires_Lorralor>. Any other shape gives null here, and the searches then
            // have no list to filter. The list is read again on every search, so results follow
            // the current content of the main grid.
            Lst_Beneficiaires = ((BindingSource)Binding_S.DataSource).DataSource as List<Beneficiaires_Lorralor>;

            List<Beneficiaires_Lorralor> Lst_Search = new List<Beneficiaires_Lorralor>();
            // Both combo boxes have a selection once Load has run; reading them earlier would use
            // an index of -1.
            ListItem Item_Critere = (ListItem)Cb_Criteres.Items[Cb_Criteres.SelectedIndex];
            ListItem Item_Comp = (ListItem)Cb_Comparaison.Items[Cb_Comparaison.SelectedIndex];
           
            // There is no default branch: an unknown criterion key leaves Lst_Search empty, and
            // the grid shows no rows.
            switch (Item_Critere.Value)
            {
                case "no_cpte":
                    Lst_Search = Rechercher_Par_No_Cpte(Item_Comp.Value);
                    break;
                case "nom":
                    Lst_Search = Rechercher_Par_Name(Item_Comp.Value);
                    break;
                case "montant":
                    Lst_Search = Rechercher_Par_Montant(Item_Comp.Value);
                    break;
                case "deb_com_ordi":
                    Lst_Search = Rechercher_Par_Deb_Com_Ordi(Item_Comp.Value);
                    break;
                case "1ere_suite_com":
                    Lst_Search = Rechercher_Par_1ere_Suite_Com(Item_Comp.Value);
                    break;
                case "cd_nature":
                    Lst_Search = Rechercher_Par_Code_Nature(Item_Comp.Value);
                    break;
               
            }

            // Binding a new list replaces the previous results. The columns are generated from the
            // properties of Beneficiaires_Lorralor.
            Dgv_Resultat_Recherche.DataSource = Lst_Search;

            // Shows the number of rows the result grid now holds.
            l_Val_Nbr_Beneficiaires.Text = Dgv_Resultat_Recherche.RowCount.ToString();

            // Column headers are set only when there are results. The go-to button is enabled only
            // while results are shown, which keeps its handler from running without a current row.
            if (Lst_Search.Count > 0)
            {
                Charger_En_Tete();
                B_Aller_Vers.Enabled = true;
            }
            else
            {
                B_Aller_Vers.Enabled = false;
            }
            
        }

        /// <summary>
        /// Searches on the account number, read as whole numbers from the two text boxes.
        /// </summary>
        List<Beneficiaires_Lorralor> Rechercher_Par_No_Cpte(string Operateur_Comparaison)
        {
            List<Beneficiaires_Lorralor> Lst_Search = new List<Beneficiaires_Lorralor>();

            long Critere_1 = 0;
            long Critere_2 = 0;
            try
            {
                // An empty field counts as 0. Any other text must be a plain integer in the Int64
                // range: "12345" gives 12345, while "123-45" fails and ends the search.
                if (Txt_Critere_1.Text != "")
                {
                    Critere_1 = Int64.Parse(Txt_Critere_1.Text);
                }
                if (Txt_Critere_2.Text != "")
                {
                    Critere_2 = Int64.Parse(Txt_Critere_2.Text);
                }

            }
            catch
            {
                // As in the amount search, a bound that does not parse ends the search with an
                // empty list.
                MessageBox.Show(Msg.GetMessage(Langue, "NO_CPT_KO"));
                return Lst_Search;
            }

            // An operator not listed here leaves the list empty.
            switch (Operateur_Comparaison)
            {
                case "=":
                    Lst_Search = Lst_Beneficiaires.FindAll(d => d.No_Compte_Beneficiaire == Critere_1);
                    break;
                case ">":
                    Lst_Search = Lst_Beneficiaires.FindAll(d => d.No_Compte_Beneficiaire > Critere_1);
                    break;
                case ">=":
                    Lst_Search = Lst_Beneficiaires.FindAll(d => d.No_Compte_Beneficiaire >= Critere_1);
                    break;
                case "<":
                    Lst_Search = Lst_Beneficiaires.FindAll(d => d.No_Compte_Beneficiaire < Critere_1);
                    break;
                case "<=":
                    Lst_Search = Lst_Beneficiaires.FindAll(d => d.No_Compte_Beneficiaire <= Critere_1);
                    break;
                case "compris_entre":
                    // Both ends are inclusive: bounds 100 and 200 match 100, 200 and everything
                    // between them.
                    Lst_Search = Lst_Beneficiaires.FindAll(d => d.No_Compte_Beneficiaire >= Critere_1 && d.No_Compte_Beneficiaire <= Critere_2);
                    break;
            }
            return Lst_Search;
        }

        /// <summary>
        /// Searches on the name. Both sides are upper-cased, so case is ignored.
        /// </summary>
        List<Beneficiaires_Lorralor> Rechercher_Par_Name(string Operateur_Comparaison)
        {
            List<Beneficiaires_Lorralor> Lst_Search = new List<Beneficiaires_Lorralor>();

            string Critere_1 = "";
            string Critere_2 = "";
            if (Txt_Critere_1.Text != "")
            {
                Critere_1 = Txt_Critere_1.Text.ToUpper();
            }
            if (Txt_Critere_2.Text != "")
            {
                Critere_2 = Txt_Critere_2.Text.ToUpper();
            }

            switch (Operateur_Comparaison)
            {
                case "=":
                    // == compares character by character, so an empty first field matches only
                    // empty names.
                    Lst_Search = Lst_Beneficiaires.FindAll(d => d.Nom_Beneficiaire.ToUpper() == Critere_1);
                    break;
                case ">":
                    // CompareTo orders strings by the current culture's rules, not by character
                    // codes.
                    Lst_Search = Lst_Beneficiaires.FindAll(d => d.Nom_Beneficiaire.ToUpper().CompareTo(Critere_1) > 0);
                    break;
                case ">=":
                    Lst_Search = Lst_Beneficiaires.FindAll(d => d.Nom_Beneficiaire.ToUpper().CompareTo(Critere_1) >= 0);
                    break;
                case "<":
                    Lst_Search = Lst_Beneficiaires.FindAll(d => d.Nom_Beneficiaire.ToUpper().CompareTo(Critere_1) < 0);
                    break;
                case "<=":
                    Lst_Search = Lst_Beneficiaires.FindAll(d => d.Nom_Beneficiaire.ToUpper().CompareTo(Critere_1) <= 0);
                    break;
                case "contient":
                    // IndexOf of an empty string returns 0, so "contains" with an empty first
                    // field matches every beneficiary. Example: "du" matches "DUPONT".
                    Lst_Search = Lst_Beneficiaires.FindAll(d => d.Nom_Beneficiaire.ToUpper().IndexOf(Critere_1) >= 0);
                    break;
            }
            return Lst_Search;
        }

        /// <summary>
        /// Searches on the amount. Both bounds are checked before any filtering is done.
        /// </summary>
        List<Beneficiaires_Lorralor> Rechercher_Par_Montant(string Operateur_Comparaison)
        {
            List<Beneficiaires_Lorralor> Lst_Search = new List<Beneficiaires_Lorralor>();

            try
            {
               // An empty field is written back into the text box as "0", so the user sees the
               // value that was used.
               if(Txt_Critere_1.Text.Trim() =="") 
               {
                   Txt_Critere_1.Text = "0";
               }

                if (Txt_Critere_2.Text.Trim() == "")
                {
                    Txt_Critere_2.Text = "0";
                }

                // The parsed values are thrown away, so these two lines only check the input. Each
                // dot is first turned into a comma ("12.50" becomes "12,50"), and the result is
                // read with the current culture's rules.
                Double.Parse(Txt_Critere_1.Text.Replace(".", ","));
                Double.Parse(Txt_Critere_2.Text.Replace(".", ","));
               
            }
            catch
            {
                MessageBox.Show(Msg.GetMessage(Langue, "MSG_MT_KO"));
                return Lst_Search;
            }

            switch (Operateur_Comparaison)
            {
                case "=":
                    // Decimal.Parse sits inside the predicate, so the text box is read and parsed
                    // again for each beneficiary.
                    Lst_Search = Lst_Beneficiaires.FindAll(d => d.Montant == Decimal.Parse(Txt_Critere_1.Text.Replace(".", ",")));
                    break;
                case ">":
                    Lst_Search = Lst_Beneficiaires.FindAll(d => d.Montant > Decimal.Parse(Txt_Critere_1.Text.Replace(".", ",")));
                    break;
                case ">=":
                    Lst_Search = Lst_Beneficiaires.FindAll(d => d.Montant >= Decimal.Parse(Txt_Critere_1.Text.Replace(".", ",")));
                    break;
                case "<":
                    Lst_Search = Lst_Beneficiaires.FindAll(d => d.Montant < Decimal.Parse(Txt_Critere_1.Text.Replace(".", ",")));
                    break;
                case "<=":
                    Lst_Search = Lst_Beneficiaires.FindAll(d => d.Montant <= Decimal.Parse(Txt_Critere_1.Text.Replace(".", ",")));
                    break;
                case "compris_entre":
                    // Both ends are inclusive, as in the account range.
                    Lst_Search = Lst_Beneficiaires.FindAll(d => d.Montant >= Decimal.Parse(Txt_Critere_1.Text.Replace(".", ",")) && d.Montant <= Decimal.Parse(Txt_Critere_2.Text.Replace(".", ",")));
                    break;
            }
            return Lst_Search;
        }

        /// <summary>
        /// Searches on Debut_Commission_Ordinaire with the same text rules as the name search: case
        /// ignored, culture ordering for &lt; and &gt;, and an empty "contains" matching every row.
        /// </summary>
        List<Beneficiaires_Lorralor> Rechercher_Par_Deb_Com_Ordi(string Operateur_Comparaison)
        {
            List<Beneficiaires_Lorralor> Lst_Search = new List<Beneficiaires_Lorralor>();

            string Critere_1 = "";
            string Critere_2 = "";
            if (Txt_Critere_1.Text != "")
            {
                Critere_1 = Txt_Critere_1.Text.ToUpper();
            }
            if (Txt_Critere_2.Text != "")
            {
                Critere_2 = Txt_Critere_2.Text.ToUpper();
            }

            switch (Operateur_Comparaison)
            {
                case "=":
                    Lst_Search = Lst_Beneficiaires.FindAll(d => d.Debut_Commission_Ordinaire.ToUpper() == Critere_1);
                    break;
                case ">":
                    Lst_Search = Lst_Beneficiaires.FindAll(d => d.Debut_Commission_Ordinaire.ToUpper().CompareTo(Critere_1) > 0);
                    break;
                case ">=":
                    Lst_Search = Lst_Beneficiaires.FindAll(d => d.Debut_Commission_Ordinaire.ToUpper().CompareTo(Critere_1) >= 0);
                    break;
                case "<":
                    Lst_Search = Lst_Beneficiaires.FindAll(d => d.Debut_Commission_Ordinaire.ToUpper().CompareTo(Critere_1) < 0);
                    break;
                case "<=":
                    Lst_Search = Lst_Beneficiaires.FindAll(d => d.Debut_Commission_Ordinaire.ToUpper().CompareTo(Critere_1) <= 0);
                    break;
                case "contient":
                    Lst_Search = Lst_Beneficiaires.FindAll(d => d.Debut_Commission_Ordinaire.ToUpper().IndexOf(Critere_1) >= 0);
                    break;
            }
            return Lst_Search;
        }

        /// <summary>
        /// Searches on Premiere_Suite_Communication with the same text rules as the name search.
        /// </summary>
        List<Beneficiaires_Lorralor> Rechercher_Par_1ere_Suite_Com(string Operateur_Comparaison)
        {
            List<Beneficiaires_Lorralor> Lst_Search = new List<Beneficiaires_Lorralor>();

            string Critere_1 = "";
            string Critere_2 = "";
            if (Txt_Critere_1.Text != "")
            {
                Critere_1 = Txt_Critere_1.Text.ToUpper();
            }
            if (Txt_Critere_2.Text != "")
            {
                Critere_2 = Txt_Critere_2.Text.ToUpper();
            }

            switch (Operateur_Comparaison)
            {
                case "=":
                    Lst_Search = Lst_Beneficiaires.FindAll(d => d.Premiere_Suite_Communication.ToUpper() == Critere_1);
                    break;
                case ">":
                    Lst_Search = Lst_Beneficiaires.FindAll(d => d.Premiere_Suite_Communication.ToUpper().CompareTo(Critere_1) > 0);
                    break;
                case ">=":
                    Lst_Search = Lst_Beneficiaires.FindAll(d => d.Premiere_Suite_Communication.ToUpper().CompareTo(Critere_1) >= 0);
                    break;
                case "<":
                    Lst_Search = Lst_Beneficiaires.FindAll(d => d.Premiere_Suite_Communication.ToUpper().CompareTo(Critere_1) < 0);
                    break;
                case "<=":
                    Lst_Search = Lst_Beneficiaires.FindAll(d => d.Premiere_Suite_Communication.ToUpper().CompareTo(Critere_1) <= 0);
                    break;
                case "contient":
                    Lst_Search = Lst_Beneficiaires.FindAll(d => d.Premiere_Suite_Communication.ToUpper().IndexOf(Critere_1) >= 0);
                    break;
            }
            return Lst_Search;
        }

        /// <summary>
        /// Searches on Code_Nature with the same text rules as the name search.
        /// </summary>
        List<Beneficiaires_Lorralor> Rechercher_Par_Code_Nature(string Operateur_Comparaison)
        {
            List<Beneficiaires_Lorralor> Lst_Search = new List<Beneficiaires_Lorralor>();

            string Critere_1 = "";
            string Critere_2 = "";
            if (Txt_Critere_1.Text != "")
            {
                Critere_1 = Txt_Critere_1.Text.ToUpper();
            }
            if (Txt_Critere_2.Text != "")
            {
                Critere_2 = Txt_Critere_2.Text.ToUpper();
            }

            switch (Operateur_Comparaison)
            {
                case "=":
                    Lst_Search = Lst_Beneficiaires.FindAll(d => d.Code_Nature.ToUpper() == Critere_1);
                    break;
                case ">":
                    Lst_Search = Lst_Beneficiaires.FindAll(d => d.Code_Nature.ToUpper().CompareTo(Critere_1) > 0);
                    break;
                case ">=":
                    Lst_Search = Lst_Beneficiaires.FindAll(d => d.Code_Nature.ToUpper().CompareTo(Critere_1) >= 0);
                    break;
                case "<":
                    Lst_Search = Lst_Beneficiaires.FindAll(d => d.Code_Nature.ToUpper().CompareTo(Critere_1) < 0);
                    break;
                case "<=":
                    Lst_Search = Lst_Beneficiaires.FindAll(d => d.Code_Nature.ToUpper().CompareTo(Critere_1) <= 0);
                    break;
                case "contient":
                    Lst_Search = Lst_Beneficiaires.FindAll(d => d.Code_Nature.ToUpper().IndexOf(Critere_1) >= 0);
                    break;
            }
            return Lst_Search;
        }

        /// <summary>
        /// Refills the operator list to fit the chosen criterion. This also resets the operator to
        /// "=" and hides the second bound.
        /// </summary>
        private void Cb_Criteres_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListItem Item_Criteres = (ListItem)Cb_Criteres.Items[Cb_Criteres.SelectedIndex]; 

            // Account number and amount get the range operator; the four text criteria get
            // "contains". A new criterion key needs a case here as well as in B_Chercher_Click.
            switch (Item_Criteres.Value)
            {
                case "no_cpte":
                    Remplir_Comparaison_Sans_Contient();
                    break;
                case "nom":
                    Remplir_Comparaison_Sans_Compris_Entre();
                    break;
                case "montant":
                    Remplir_Comparaison_Sans_Contient();
                    break;
                case "deb_com_ordi":
                    Remplir_Comparaison_Sans_Compris_Entre();
                    break;
                case "1ere_suite_com":
                    Remplir_Comparaison_Sans_Compris_Entre();
                    break;
                case "cd_nature":
                    Remplir_Comparaison_Sans_Compris_Entre();
                    break;
                
            }
        }
    }
}

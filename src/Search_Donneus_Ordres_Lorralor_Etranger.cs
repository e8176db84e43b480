/*
 * Filters the rows listed in the grid Dgv_Donneurs_Odres of an open Frm_Lorralor_Etranger form by
 * one chosen field and one comparison operator, shows the matches in a read-only grid, and can
 * move that other grid to a chosen match. The constructor finds the other form and takes its
 * Langue, which every Msg.GetMessage call then uses for the texts. On load, the criterion list is
 * filled; choosing a criterion refills the operator list, and choosing an operator shows or hides
 * the second value box. A search click reads the other grid's list again, sends it to one of six
 * Rechercher_Par methods, binds the result, formats the columns and enables the jump button only
 * when something was found.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Web.UI.WebControls;

namespace Tools
{
    public partial class Search_Donneus_Ordres_Lorralor_Etranger : Form
    {
        /// <summary>
        /// This is the form being searched. The instance built here with empty arguments is kept
        /// only when no open form is named "Frm_Lorralor_Etranger".
        /// </summary>
        Frm_Lorralor_Etranger Frm_Lorralor              = new Frm_Lorralor_Etranger("", "");
        /// <summary>
        /// Holds the full list read from the other form's grid at the start of each search. Every
        /// Rechercher_Par method filters this list, so it must be set by B_Chercher_Click before
        /// any of them runs.
        /// </summary>
        List<Donneurs_Ordres_Lorralor_Etranger> Lst_Donneurs_Ordres = new List<Donneurs_Ordres_Lorralor_Etranger>();
        /// <summary>
        /// Replaced on every search. It only wraps the other grid's DataSource so the inner list
        /// can be reached.
        /// </summary>
        BindingSource                      Binding_S     = new BindingSource();
        /// <summary>
        /// Gives every visible text, tooltip and error message for the language in Langue.
        /// </summary>
        Message                            Msg           = new Message();
        /// <summary>
        /// Stays empty when no form named "Frm_Lorralor_Etranger" is open, so messages are then
        /// requested with an empty language.
        /// </summary>
        string                             Langue        = "";

        /// <summary>
        /// Runs InitializeComponent first so the controls exist. It then links this form to the
        /// other form before any event handler can use Frm_Lorralor.
        /// </summary>
        public Search_Donneus_Ordres_Lorralor_Etranger()
        {
            InitializeComponent();

            // Each open form is checked by its Name. If more than one matches, the last one found
            // in Application.OpenForms is kept.
            foreach (Form f in Application.OpenForms)
            {
                if (f.Name == "Frm_Lorralor_Etranger")
                {
                    // From here on, searches read from this open form's grid, and
                    // B_Aller_Vers_Click moves the selection in it.
                    this.Frm_Lorralor = (Frm_Lorralor_Etranger)f;
                    Langue = this.Frm_Lorralor.Langue;
                }
            }
            // Called after the loop, so the dialog is centred whatever form was found.
            CenterToScreen();
        }

        private void Search_Donneus_Ordres_Lorralor_Etranger_Load(object sender, EventArgs e)
        {
            // Must come before the tooltips and before any search. Setting
            // Cb_Criteres.SelectedIndex in it raises Cb_Criteres_SelectedIndexChanged, which fills
            // Cb_Comparaison. Without that, the comparison list would be empty and
            // B_Chercher_Click would fail to read an operator.
            Initialiser_Control_Ecran();

            // The two image-only buttons have no text, so these tooltips are their only label.
            // Times are in milliseconds: the tip shows after 1 second, stays 5 seconds, and
            // reappears after 0.5 second when the pointer moves to the other button.
            ToolTip ToolTip1 = new ToolTip();
            ToolTip1.AutoPopDelay = 5000;
            ToolTip1.InitialDelay = 1000;
            ToolTip1.ReshowDelay = 500;
            ToolTip1.ShowAlways = true;
            ToolTip1.SetToolTip(this.B_Chercher, Msg.GetMessage(Langue, "RECHERCHER"));
            ToolTip1.SetToolTip(this.B_Aller_Vers, Msg.GetMessage(Langue, "ALLER_VERS"));              
        }

        /// <summary>
        /// Puts translated texts on the form, its group boxes and labels, fills the criterion list
        /// and sets the result grid's colours. The column headers are set later by Charger_En_Tete,
        /// because the columns exist only once a result is bound.
        /// </summary>
        private void Initialiser_Control_Ecran()
        {
            this.Text = Msg.GetMessage(Langue, "RECH_DONNEURS_ORDRES");
            Gb_Criteres_Recherche.Text = Msg.GetMessage(Langue, "CRITERE_RECHERCHE");
            Gb_Resultat.Text = Msg.GetMessage(Langue, "DONNER_ORDRE_TROUVE");

            l_et.Text = Msg.GetMessage(Langue, "ET");

            // Each ListItem shows its translated Text in the box, while the code switches on its
            // Value. The six Values here must match the case labels in
            // Cb_Criteres_SelectedIndexChanged and B_Chercher_Click. A criterion added here with
            // no case would be ignored in the first and give an empty result in the second.
            Cb_Criteres.Items.Add(new ListItem(Msg.GetMessage(Langue, "DT_CREATION"), "DT_CREATION"));
            Cb_Criteres.Items.Add(new ListItem(Msg.GetMessage(Langue, "CD_PROTOCOLAIRE"), "CD_PROTOCOLAIRE"));
            Cb_Criteres.Items.Add(new ListItem(Msg.GetMessage(Langue, "CD_APPLICATION"), "CD_APPLICATION"));
            Cb_Criteres.Items.Add(new ListItem(Msg.GetMessage(Langue, "NUM_REF_FICHIER"), "NUM_REF_FICHIER"));
            Cb_Criteres.Items.Add(new ListItem(Msg.GetMessage(Langue, "NUM_IDENT_REMETTANT"), "NUM_IDENT_REMETTANT"));
            Cb_Criteres.Items.Add(new ListItem(Msg.GetMessage(Langue, "NUM_IDENT_DONNEUR_ORDRE"), "NUM_IDENT_DONNEUR_ORDRE"));
            // Selecting index 0 raises SelectedIndexChanged. DT_CREATION is therefore the starting
            // criterion, and its operator list is loaded at once.
            Cb_Criteres.SelectedIndex = 0;

            // With header visual styles on, the grid draws headers in the system theme and ignores
            // the BackColor and ForeColor set on the next two lines.
            Dgv_Resultat_Recherche.EnableHeadersVisualStyles = false;
            Dgv_Resultat_Recherche.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(93, 123, 157);
            Dgv_Resultat_Recherche.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;

            Dgv_Resultat_Recherche.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            Dgv_Resultat_Recherche.DefaultCellStyle.SelectionBackColor = Color.FromArgb(252, 253, 223);
            Dgv_Resultat_Recherche.DefaultCellStyle.SelectionForeColor = Color.FromArgb(36, 97, 191);

            l_Nbr_Donneurs_Ordres.Text = Msg.GetMessage(Langue, "NBR_DONNEURS_ORDRES");
             
        }    

        /// <summary>
        /// Refills the operator list with the five comparisons and a range, then selects "=".
        /// Because the selection is set again, Cb_Comparaison_SelectedIndexChanged runs and hides
        /// the second box, since "=" is not a range.
        /// </summary>
        private void Remplir_Comparaison_Sans_Contient()
        {
            Cb_Comparaison.Items.Clear();

            Cb_Comparaison.Items.Add(new ListItem("=", "="));
            Cb_Comparaison.Items.Add(new ListItem(">", ">"));
            Cb_Comparaison.Items.Add(new ListItem("<", "<"));
            Cb_Comparaison.Items.Add(new ListItem(">=", ">="));
            Cb_Comparaison.Items.Add(new ListItem("<=", "<="));
            // The value "compris_entre" is the one tested in Cb_Comparaison_SelectedIndexChanged
            // and in the numeric and date searches. Only the display text is translated.
            Cb_Comparaison.Items.Add(new ListItem(Msg.GetMessage(Langue, "COMPRIS_ENTRE"), "compris_entre"));
            Cb_Comparaison.SelectedIndex = 0;
        }

        /// <summary>
        /// Same as Remplir_Comparaison_Sans_Contient, except the sixth item is "contient", which
        /// only Rechercher_Par_Num_Reference_Fichier handles. Selecting "=" last also hides the
        /// second box.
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
        /// Cancelling every edit start keeps the result grid read-only while leaving cells
        /// selectable.
        /// </summary>
        private void Dgv_Resultat_Recherche_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Whatever cell is clicked, the whole current row is marked selected. CurrentRow is null
        /// when the grid has no rows, hence the test.
        /// </summary>
        private void Dgv_Resultat_Recherche_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (Dgv_Resultat_Recherche.CurrentRow != null)
            {
                Dgv_Resultat_Recherche.CurrentRow.Selected = true;
            }
        }

        private void Cb_Comparaison_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListItem lItem = new ListItem();
            // Assumes an item is selected. Both fill methods set index 0 right after adding items.
            lItem = (ListItem)Cb_Comparaison.Items[Cb_Comparaison.SelectedIndex];

            // Only a range needs a second value, so only then are the second box and the "et"
            // label shown.
            if (lItem.Value == "compris_entre")
            {
                this.Txt_Critere_2.Visible = true;
                this.l_et.Visible = true;
            }
            else
            {
                this.Txt_Critere_2.Visible = false;
                // Clearing the hidden box keeps an old upper bound from reaching later searches.
                // The date search parses Txt_Critere_2 whenever it is not empty, even for
                // operators that do not use it.
                this.Txt_Critere_2.Text = "";
                this.l_et.Visible = false;
            }
        }

        private void B_Aller_Vers_Click(object sender, EventArgs e)
        {
            // No_Ligne is hidden in this grid but holds the row index of the same party in
            // Frm_Lorralor.Dgv_Donneurs_Odres. It is used there unchanged as an index, so it must match
            // that grid's row order. CurrentRow is set here because the button is enabled only
            // after a search with results.
            int i_Nb_Ligne = int.Parse(Dgv_Resultat_Recherche.CurrentRow.Cells["No_Ligne"].Value.ToString());

            // The target row is scrolled to the top of the other grid, made current at its first
            // column, then selected, and the grid is redrawn.
            Frm_Lorralor.Dgv_Donneurs_Odres.FirstDisplayedScrollingRowIndex = i_Nb_Ligne;
            Frm_Lorralor.Dgv_Donneurs_Odres.CurrentCell = Frm_Lorralor.Dgv_Donneurs_Odres.Rows[i_Nb_Ligne].Cells[0];
            Frm_Lorralor.Dgv_Donneurs_Odres.Rows[i_Nb_Ligne].Selected = true;
            Frm_Lorralor.Dgv_Donneurs_Odres.Refresh();

            // This form closes right after the jump, so the other form shows the chosen row.
            this.Close();
        }

        private void B_Quitter_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Hides the technical columns and gives the shown ones translated headers and fixed
        /// widths. The names are those of the columns made from the bound type's properties. The
        /// grid's Columns indexer gives null for an unknown name, so a missing property name here
        /// ends in an exception.
        /// </summary>
        private void Charger_En_Tete()
        {
            // With no rows the columns may not exist, and the caller already calls this only after
            // a non-empty result.
            if (Dgv_Resultat_Recherche.RowCount > 0)
            {
                Dgv_Resultat_Recherche.Columns["Id_Donneur_Ordres"].Visible = false;
                Dgv_Resultat_Recherche.Columns["Blanc"].Visible = false;
                Dgv_Resultat_Recherche.Columns["Blanc2"].Visible = false;
                Dgv_Resultat_Recherche.Columns["Blanc3"].Visible = false;
                // No_Ligne is hidden but still read by B_Aller_Vers_Click from the current row's
                // cells.
                Dgv_Resultat_Recherche.Columns["No_Ligne"].Visible = false;


                Dgv_Resultat_Recherche.Columns["Date_Creation"].HeaderText = Msg.GetMessage(Langue, "DT_CREATION");
                // Shows only the day, so two rows whose times differ look the same. The "=" date
                // search still compares the full date and time.
                Dgv_Resultat_Recherche.Columns["Date_Creation"].DefaultCellStyle.Format = "dd/MM/yyyy";
                Dgv_Resultat_Recherche.Columns["Date_Creation"].Width = 75;

                Dgv_Resultat_Recherche.Columns["Num_Code_Protocolaire"].HeaderText = Msg.GetMessage(Langue, "CD_PROTOCOLAIRE");
                Dgv_Resultat_Recherche.Columns["Num_Code_Protocolaire"].Width = 40;

                Dgv_Resultat_Recherche.Columns["Code_Application"].HeaderText = Msg.GetMessage(Langue, "CD_APPLICATION");
                Dgv_Resultat_Recherche.Columns["Code_Application"].Width = 50;


                Dgv_Resultat_Recherche.Columns["Num_Reference_Fichier"].HeaderText = Msg.GetMessage(Langue, "NUM_REF_FICHIER");


                Dgv_Resultat_Recherche.Columns["Num_Identification_Remettant"].HeaderText = Msg.GetMessage(Langue, "NUM_IDENT_REMETTANT");
                Dgv_Resultat_Recherche.Columns["Num_Identification_Donneur_Ordres"].HeaderText = Msg.GetMessage(Langue, "NUM_IDENT_DONNEUR_ORDRE");



                Dgv_Resultat_Recherche.Columns["Duplication"].HeaderText = Msg.GetMessage(Langue, "DBL");
                Dgv_Resultat_Recherche.Columns["Duplication"].Width = 30;

                Dgv_Resultat_Recherche.Columns["Code_Version"].HeaderText = Msg.GetMessage(Langue, "CD_VERSION");
                Dgv_Resultat_Recherche.Columns["Code_Version"].Width = 40;

                Dgv_Resultat_Recherche.Columns["Zone_Reservee_Bilaterale"].HeaderText = Msg.GetMessage(Langue, "REL_BILATERAL");
                Dgv_Resultat_Recherche.Columns["Zone_Reservee_Bilaterale"].Width = 40;

                Dgv_Resultat_Recherche.Columns["Code_Globalisation"].HeaderText = Msg.GetMessage(Langue, "CD_GLOBALI");
                Dgv_Resultat_Recherche.Columns["Code_Globalisation"].Width = 40;

                Dgv_Resultat_Recherche.Columns["Sous_Code_Version"].HeaderText = Msg.GetMessage(Langue, "SS_CD_VERSION");
                Dgv_Resultat_Recherche.Columns["Sous_Code_Version"].Width = 40;

               
            }
        }           

        /// <summary>
        /// Refills Cb_Comparaison each time the criterion changes, which also resets the operator
        /// to "=" and hides the second box.
        /// </summary>
        private void Cb_Criteres_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListItem lItem = (ListItem)Cb_Criteres.Items[Cb_Criteres.SelectedIndex];
            // Each criterion picks its operator list. The file reference gets the list with
            // "contient", the others the list with a range.
            switch (lItem.Value)
            {
                case "DT_CREATION":
                    Remplir_Comparaison_Sans_Contient();
                    break;
                case "CD_PROTOCOLAIRE":
                    Remplir_Comparaison_Sans_Contient();
                    break;
                case "CD_APPLICATION":
                    Remplir_Comparaison_Sans_Contient();
                    break;
                case "NUM_REF_FICHIER":
                    Remplir_Comparaison_Sans_Compris_Entre();
                    break;
                case "NUM_IDENT_REMETTANT":
                    Remplir_Comparaison_Sans_Contient();
                    break;
                case "NUM_IDENT_DONNEUR_ORDRE":
                    Remplir_Comparaison_Sans_Contient();
                    break;
            }
        }

        /// <summary>
        /// Search flow: read the current list from the other form, take the chosen criterion and
        /// operator, filter, bind, then set the count label and the jump button.
        /// </summary>
        private void B_Chercher_Click(object sender, EventArgs e)
        {
            // The source list is read again on every search, so results follow the current
            // contents of the other form's grid. This requires that grid's DataSource to be a
            // BindingSource whose DataSource is a List<Donneurs_Ordres_Lorralor_Etranger>. Otherwise
            // the cast fails or Lst_Donneurs_Ordres is null and no search can run.
            Binding_S = new BindingSource();  
            Binding_S.DataSource = Frm_Lorralor.Dgv_Donneurs_Odres.DataSource;
            Lst_Donneurs_Ordres  = ((BindingSource)Binding_S.DataSource).DataSource as List<Donneurs_Ordres_Lorralor_Etranger>;


            // Both combos are read by SelectedIndex, which is set by the fill methods. They are
            // never empty after load.
            ListItem lItem_Critere = (ListItem)Cb_Criteres.Items[Cb_Criteres.SelectedIndex];
            ListItem lItem_Comparaison = (ListItem)Cb_Comparaison.Items[Cb_Comparaison.SelectedIndex];


            List<Donneurs_Ordres_Lorralor_Etranger> Lst_Dons_Ord_Resultat = new List<Donneurs_Ordres_Lorralor_Etranger>();

            // A criterion Value with no case leaves the result as the new empty list, so the grid
            // is cleared and the jump button disabled.
            switch (lItem_Critere.Value)
            {
                case "DT_CREATION":
                    Lst_Dons_Ord_Resultat = Rechercher_Par_Dt_Creation(lItem_Comparaison.Value);
                    break;
                case "CD_PROTOCOLAIRE":
                    Lst_Dons_Ord_Resultat = Rechercher_Par_Num_Code_Protocolaire(lItem_Comparaison.Value);
                    break;
                case "CD_APPLICATION":
                    Lst_Dons_Ord_Resultat = Rechercher_Par_Num_Code_Application(lItem_Comparaison.Value);
                    break;
                case "NUM_REF_FICHIER":
                    Lst_Dons_Ord_Resultat = Rechercher_Par_Num_Reference_Fichier(lItem_Comparaison.Value);
                    break;
                case "NUM_IDENT_REMETTANT":
                    Lst_Dons_Ord_Resultat = Rechercher_Par_Num_Identif_Remettant(lItem_Comparaison.Value);
                    break;
                case "NUM_IDENT_DONNEUR_ORDRE":
                    Lst_Dons_Ord_Resultat = Rechercher_Par_Num_Identif_Donneur_Ordres(lItem_Comparaison.Value);
                    break;
            }


            // Binding a new list lets the grid build its columns from the item type's properties,
            // which Charger_En_Tete then adjusts.
            Dgv_Resultat_Recherche.DataSource = Lst_Dons_Ord_Resultat;
            // The count shown is the grid's row count, read right after binding.
            l_Val_Nbr_Donneurs_Ordres.Text = Dgv_Resultat_Recherche.RowCount.ToString();

            // The jump button stays disabled after an empty or failed search, so
            // B_Aller_Vers_Click can rely on CurrentRow and No_Ligne.
            if (Lst_Dons_Ord_Resultat.Count > 0)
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
        /// Date search. An empty field leaves its bound at DateTime.MinValue, and DateTime.Parse
        /// follows the current culture. A parse error shows DT_KO and ends the search with an
        /// empty list.
        /// </summary>
        private List<Donneurs_Ordres_Lorralor_Etranger> Rechercher_Par_Dt_Creation(string Operateur_Comparaison)
        {
            // Returned as is when parsing fails, so B_Chercher_Click then shows an empty grid.
            List<Donneurs_Ordres_Lorralor_Etranger> Lst_Resultat = new List<Donneurs_Ordres_Lorralor_Etranger>();            
            DateTime Critere_1 = DateTime.MinValue;
            DateTime Critere_2 = DateTime.MinValue;

            try
            {
                // An empty first field leaves Critere_1 at DateTime.MinValue. For example, ">"
                // with no date keeps every row whose date is later than that minimum.
                if (Txt_Critere_1.Text != "")
                {
                    Critere_1 = DateTime.Parse(Txt_Critere_1.Text);  		    
                }
                if (Txt_Critere_2.Text != "")
                {
                    Critere_2 = DateTime.Parse(Txt_Critere_2.Text);  		    
                }
            }
            catch
            {
                MessageBox.Show(Msg.GetMessage(Langue, "DT_KO"));  		
                return Lst_Resultat;
            }


            // Parsing "15/03/2020" gives midnight of that day, and "=" compares the whole value.
            // So only rows whose Date_Creation is exactly at midnight of that day match.
            switch(Operateur_Comparaison)
            {
                case "=":
                    Lst_Resultat = Lst_Donneurs_Ordres.FindAll(d => d.Date_Creation == Critere_1);                    
                    break;
                case ">":
                    Lst_Resultat = Lst_Donneurs_Ordres.FindAll(d => d.Date_Creation > Critere_1);                    
                    break;
                case ">=":
                    Lst_Resultat = Lst_Donneurs_Ordres.FindAll(d => d.Date_Creation >= Critere_1);                    
                    break;
                case "<":
                    Lst_Resultat = Lst_Donneurs_Ordres.FindAll(d => d.Date_Creation < Critere_1);                    
                    break;
                case "<=":
                    Lst_Resultat = Lst_Donneurs_Ordres.FindAll(d => d.Date_Creation <= Critere_1);                    
                    break;
                case "compris_entre":
                    // Both bounds are inclusive. If the second box is left empty, Critere_2 is
                    // DateTime.MinValue, so only rows dated at that minimum can match.
                    Lst_Resultat = Lst_Donneurs_Ordres.FindAll(d => d.Date_Creation >= Critere_1 && d.Date_Creation <= Critere_2);                    
                    break;
            }

            return Lst_Resultat;   
        } 

        /// <summary>
        /// Filters Num_Code_Protocolaire numerically. Empty boxes are first written back as "0", so
        /// the user sees the zero used. Both boxes are then test-parsed; a failure shows MSG_MT_KO
        /// and returns an empty list.
        /// </summary>
        private List<Donneurs_Ordres_Lorralor_Etranger> Rechercher_Par_Num_Code_Protocolaire(string Operateur_Comparaison)
        {
            List<Donneurs_Ordres_Lorralor_Etranger> Lst_Resultat = new List<Donneurs_Ordres_Lorralor_Etranger>();

            try
            {
                // Writing "0" into the box, not into a local, makes the later decimal.Parse calls
                // in the predicates read the same value.
                if(Txt_Critere_1.Text.Trim()=="")
                {
                    Txt_Critere_1.Text = "0";
                }
                if(Txt_Critere_2.Text.Trim()=="")
                {
                    Txt_Critere_2.Text = "0";
                }

                // Every "." is turned into "," before parsing with the current culture. For
                // example, "12.5" is parsed as "12,5". The same change is made in each predicate
                // below.
                double dMontant_1 = double.Parse(Txt_Critere_1.Text.Replace(".", ","));
                double dMontant_2 = double.Parse(Txt_Critere_2.Text.Replace(".", ","));
            }
            catch
            {
                MessageBox.Show(Msg.GetMessage(Langue, "MSG_MT_KO"));
                return Lst_Resultat;
            }


            // The box text is parsed again for each row tested by FindAll. For "compris_entre",
            // both bounds are inclusive: with 5 and 9, the values 5, 7 and 9 match and 10 does
            // not.
            switch (Operateur_Comparaison)
            {
                case "=":
                    Lst_Resultat = Lst_Donneurs_Ordres.FindAll(d => d.Num_Code_Protocolaire == decimal.Parse(Txt_Critere_1.Text.Replace(".", ",")));
                    break;
                case ">":
                    Lst_Resultat = Lst_Donneurs_Ordres.FindAll(d => d.Num_Code_Protocolaire > decimal.Parse(Txt_Critere_1.Text.Replace(".", ",")));
                    break;
                case ">=":
                    Lst_Resultat = Lst_Donneurs_Ordres.FindAll(d => d.Num_Code_Protocolaire >= decimal.Parse(Txt_Critere_1.Text.Replace(".", ",")));
                    break;
                case "<":
                    Lst_Resultat = Lst_Donneurs_Ordres.FindAll(d => d.Num_Code_Protocolaire < decimal.Parse(Txt_Critere_1.Text.Replace(".", ",")));
                    break;
                case "<=":
                    Lst_Resultat = Lst_Donneurs_Ordres.FindAll(d => d.Num_Code_Protocolaire <= decimal.Parse(Txt_Critere_1.Text.Replace(".", ",")));
                    break;
                case "compris_entre":
                    Lst_Resultat = Lst_Donneurs_Ordres.FindAll(d => d.Num_Code_Protocolaire >= decimal.Parse(Txt_Critere_1.Text.Replace(".", ",")) && d.Num_Code_Protocolaire <= decimal.Parse(Txt_Critere_2.Text.Replace(".", ",")));
                    break;
            }            

            return Lst_Resultat;   
        }

        /// <summary>
        /// Same steps as Rechercher_Par_Num_Code_Protocolaire, applied to Code_Application: empty
        /// boxes become "0", both are test-parsed, and the chosen operator filters with decimal
        /// values.
        /// </summary>
        private List<Donneurs_Ordres_Lorralor_Etranger> Rechercher_Par_Num_Code_Application(string Operateur_Comparaison)
        {
            List<Donneurs_Ordres_Lorralor_Etranger> Lst_Resultat = new List<Donneurs_Ordres_Lorralor_Etranger>();

            try
            {
                if(Txt_Critere_1.Text.Trim()=="")
                {
                    Txt_Critere_1.Text="0";
                }
                if(Txt_Critere_2.Text.Trim()=="")
                {
                    Txt_Critere_2.Text="0";
                }


                double dMontant_1 = double.Parse(Txt_Critere_1.Text.Replace(".", ","));
                double dMontant_2 = double.Parse(Txt_Critere_2.Text.Replace(".", ","));
            }
            catch
            {
                MessageBox.Show(Msg.GetMessage(Langue, "MSG_MT_KO"));
                return Lst_Resultat;
            }

            switch (Operateur_Comparaison)
            {
                case "=":
                    Lst_Resultat = Lst_Donneurs_Ordres.FindAll(d => d.Code_Application == decimal.Parse(Txt_Critere_1.Text.Replace(".", ",")));
                    break;
                case ">":
                    Lst_Resultat = Lst_Donneurs_Ordres.FindAll(d => d.Code_Application > decimal.Parse(Txt_Critere_1.Text.Replace(".", ",")));
                    break;
                case ">=":
                    Lst_Resultat = Lst_Donneurs_Ordres.FindAll(d => d.Code_Application >= decimal.Parse(Txt_Critere_1.Text.Replace(".", ",")));
                    break;
                case "<":
                    Lst_Resultat = Lst_Donneurs_Ordres.FindAll(d => d.Code_Application < decimal.Parse(Txt_Critere_1.Text.Replace(".", ",")));
                    break;
                case "<=":
                    Lst_Resultat = Lst_Donneurs_Ordres.FindAll(d => d.Code_Application <= decimal.Parse(Txt_Critere_1.Text.Replace(".", ",")));
                    break;
                case "compris_entre":
                    Lst_Resultat = Lst_Donneurs_Ordres.FindAll(d => d.Code_Application >= decimal.Parse(Txt_Critere_1.Text.Replace(".", ",")) && d.Code_Application <= decimal.Parse(Txt_Critere_2.Text.Replace(".", ",")));
                    break;
            }            
            
            return Lst_Resultat;
        }


        /// <summary>
        /// Text search on Num_Reference_Fichier, case-insensitive because both sides are
        /// upper-cased. It is the only search with "contient" and has no range. Text is never
        /// parsed, so no error message can come from it.
        /// </summary>
        private List<Donneurs_Ordres_Lorralor_Etranger> Rechercher_Par_Num_Reference_Fichier(string Operateur_Comparaison)
        {
            List<Donneurs_Ordres_Lorralor_Etranger> Lst_Resultat = new List<Donneurs_Ordres_Lorralor_Etranger>();
            string Critere_1 = "";

            // An empty first box leaves Critere_1 as "". Then "=" keeps only rows whose reference
            // is empty, and "contient" keeps every row, since IndexOf("") returns 0.
            if (Txt_Critere_1.Text != "")
            {
                Critere_1 = Txt_Critere_1.Text.ToUpper();
            }
            if (Txt_Critere_2.Text != "")
            {
                string Critere_2 = Txt_Critere_2.Text.ToUpper();
            }

            switch (Operateur_Comparaison)
            {
                case "=":
                    Lst_Resultat = Lst_Donneurs_Ordres.FindAll(d => d.Num_Reference_Fichier.ToUpper() == Critere_1);
                    break;
                case ">":
                    // String.CompareTo compares by the current culture, not by character code. So
                    // the order follows the culture's alphabet; for example, "10" sorts before "9"
                    // because the texts are compared character by character.
                    Lst_Resultat = Lst_Donneurs_Ordres.FindAll(d => d.Num_Reference_Fichier.ToUpper().CompareTo(Critere_1) > 0);
                    break;
                case ">=":
                    Lst_Resultat = Lst_Donneurs_Ordres.FindAll(d => d.Num_Reference_Fichier.ToUpper().CompareTo(Critere_1) >= 0);
                    break;
                case "<":
                    Lst_Resultat = Lst_Donneurs_Ordres.FindAll(d => d.Num_Reference_Fichier.ToUpper().CompareTo(Critere_1) < 0);
                    break;
                case "<=":
                    Lst_Resultat = Lst_Donneurs_Ordres.FindAll(d => d.Num_Reference_Fichier.ToUpper().CompareTo(Critere_1) <= 0);
                    break;
                case "contient":
                    // A match is found anywhere in the reference. For example, "AB" matches
                    // "XXABYY" and also "ab12", since both sides are upper-cased.
                    Lst_Resultat = Lst_Donneurs_Ordres.FindAll(d => d.Num_Reference_Fichier.ToUpper().IndexOf(Critere_1) >= 0);
                    break;
            }

            return Lst_Resultat;
        }

        /// <summary>
        /// Same steps as Rechercher_Par_Num_Code_Protocolaire, applied to
        /// Num_Identification_Remettant: empty boxes become "0", both are test-parsed, and the
        /// chosen operator filters with decimal values.
        /// </summary>
        private List<Donneurs_Ordres_Lorralor_Etranger> Rechercher_Par_Num_Identif_Remettant(string Operateur_Comparaison)
        {
            List<Donneurs_Ordres_Lorralor_Etranger> Lst_Resultat = new List<Donneurs_Ordres_Lorralor_Etranger>();

            try
            {
                if (Txt_Critere_1.Text.Trim() == "")
                {
                    Txt_Critere_1.Text = "0";
                }
                if (Txt_Critere_2.Text.Trim() == "")
                {
                    Txt_Critere_2.Text = "0";
                }
                double dMontant_1 = double.Parse(Txt_Critere_1.Text.Replace(".", ","));
                double dMontant_2 = double.Parse(Txt_Critere_2.Text.Replace(".", ","));
            }
            catch
            {
                MessageBox.Show(Msg.GetMessage(Langue, "MSG_MT_KO"));
                return Lst_Resultat;
            }


            switch (Operateur_Comparaison)
            {
                case "=":
                    Lst_Resultat = Lst_Donneurs_Ordres.FindAll(d => d.Num_Identification_Remettant == decimal.Parse(Txt_Critere_1.Text.Replace(".", ",")));
                    break;
                case ">":
                    Lst_Resultat = Lst_Donneurs_Ordres.FindAll(d => d.Num_Identification_Remettant > decimal.Parse(Txt_Critere_1.Text.Replace(".", ",")));
                    break;
                case ">=":
                    Lst_Resultat = Lst_Donneurs_Ordres.FindAll(d => d.Num_Identification_Remettant >= decimal.Parse(Txt_Critere_1.Text.Replace(".", ",")));
                    break;
                case "<":
                    Lst_Resultat = Lst_Donneurs_Ordres.FindAll(d => d.Num_Identification_Remettant < decimal.Parse(Txt_Critere_1.Text.Replace(".", ",")));
                    break;
                case "<=":
                    Lst_Resultat = Lst_Donneurs_Ordres.FindAll(d => d.Num_Identification_Remettant <= decimal.Parse(Txt_Critere_1.Text.Replace(".", ",")));
                    break;
                case "compris_entre":
                    Lst_Resultat = Lst_Donneurs_Ordres.FindAll(d => d.Num_Identification_Remettant >= decimal.Parse(Txt_Critere_1.Text.Replace(".", ",")) && d.Num_Identification_Remettant <= decimal.Parse(Txt_Critere_2.Text.Replace(".", ",")));
                    break;
            }
            
            return Lst_Resultat;
        }

        /// <summary>
        /// Same steps as Rechercher_Par_Num_Code_Protocolaire, applied to
        /// Num_Identification_Donneur_Ordres. A parse failure shows MSG_MT_KO and returns an empty
        /// list.
        /// </summary>
        private List<Donneurs_Ordres_Lorralor_Etranger> Rechercher_Par_Num_Identif_Donneur_Ordres(string Operateur_Comparaison)
        {
            List<Donneurs_Ordres_Lorralor_Etranger> Lst_Resultat = new List<Donneurs_Ordres_Lorralor_Etranger>();

            try
            {
                if (Txt_Critere_1.Text.Trim() == "")
                {
                    Txt_Critere_1.Text = "0";
                }
                if (Txt_Critere_2.Text.Trim() == "")
                {
                    Txt_Critere_2.Text = "0";
                }

                double dMontant_1 = double.Parse(Txt_Critere_1.Text.Replace(".", ","));
                double dMontant_2 = double.Parse(Txt_Critere_2.Text.Replace(".", ","));
            }
            catch
            {
                MessageBox.Show(Msg.GetMessage(Langue, "MSG_MT_KO"));
                return Lst_Resultat;
            }


            switch (Operateur_Comparaison)
            {
                case "=":
                    Lst_Resultat = Lst_Donneurs_Ordres.FindAll(d => d.Num_Identification_Donneur_Ordres == decimal.Parse(Txt_Critere_1.Text.Replace(".", ",")));
                    break;
                case ">":
                    Lst_Resultat = Lst_Donneurs_Ordres.FindAll(d => d.Num_Identification_Donneur_Ordres > decimal.Parse(Txt_Critere_1.Text.Replace(".", ",")));
                    break;
                case ">=":
                    Lst_Resultat = Lst_Donneurs_Ordres.FindAll(d => d.Num_Identification_Donneur_Ordres >= decimal.Parse(Txt_Critere_1.Text.Replace(".", ",")));
                    break;
                case "<":
                    Lst_Resultat = Lst_Donneurs_Ordres.FindAll(d => d.Num_Identification_Donneur_Ordres < decimal.Parse(Txt_Critere_1.Text.Replace(".", ",")));
                    break;
                case "<=":
                    Lst_Resultat = Lst_Donneurs_Ordres.FindAll(d => d.Num_Identification_Donneur_Ordres <= decimal.Parse(Txt_Critere_1.Text.Replace(".", ",")));
                    break;
                case "compris_entre":
                    Lst_Resultat = Lst_Donneurs_Ordres.FindAll(d => d.Num_Identification_Donneur_Ordres >= decimal.Parse(Txt_Critere_1.Text.Replace(".", ",")) && d.Num_Identification_Donneur_Ordres <= decimal.Parse(Txt_Critere_2.Text.Replace(".", ",")));
                    break;
            }
            
            return Lst_Resultat;
        }

    }
}

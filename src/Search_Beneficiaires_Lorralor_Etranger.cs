/*
 * Searches the beneficiaries already loaded in the main window's grid and lets the user jump back
 * to one of them. The constructor finds the open Frm_Lorralor_Etranger and takes its Langue, which
 * every Msg.GetMessage call uses for screen text. On Load, the criteria list is filled, and
 * selecting a criterion fills the comparison list; the "compris_entre" comparison reveals a second
 * input box. The search button reads the list behind the main grid into Lst_Beneficiaires, hands
 * off to one Rechercher_Par_* method that parses the text boxes and filters with FindAll, and
 * binds the matches to the result grid. B_Aller_Vers uses the hidden No_Ligne value of the chosen
 * match as a row index in the main grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Web.UI.WebControls;
using System.Data.OracleClient;

namespace Tools
{
    public partial class Search_Beneficiaires_Lorralor_Etranger : Form
    {
        #region  Variables 

        /// <summary>
        /// Starts as a new instance built with two empty strings. The constructor replaces it with
        /// the open main window when one is found. B_Chercher_Click reads its grid's data source,
        /// and B_Aller_Vers_Click moves its grid's selection.
        /// </summary>
        private Frm_Lorralor_Etranger Frm_Lorralor = new Frm_Lorralor_Etranger("", "");
        /// <summary>
        /// Replaced on each search by the list behind the main grid. Every Rechercher_Par_* method
        /// filters this field, so those methods only give meaningful results after B_Chercher_Click
        /// has set it.
        /// </summary>
        List<Beneficiaires_Lorralor_Etranger> Lst_Beneficiaires = new List<Beneficiaires_Lorralor_Etranger>();
        /// <summary>
        /// Recreated on each search and used only to reach the main grid's data source; it is never
        /// bound to a control here.
        /// </summary>
        BindingSource Binding_S = new BindingSource();
        /// <summary>
        /// Gives the localised text for a key in the language held by Langue. It supplies captions,
        /// tooltips, combo entries, column headers and error messages.
        /// </summary>
        Message Msg = new Message();
        /// <summary>
        /// Copied from the main window in the constructor and passed to every Msg.GetMessage call.
        /// </summary>
        String Langue = "";

        #endregion

        #region  Initialise

        /// <summary>
        /// Builds the controls, links the form to the running main window, and centres it. Langue
        /// must be set here, before Load, because Initialiser_Control_Ecran reads it.
        /// </summary>
        public Search_Beneficiaires_Lorralor_Etranger()
        {
            InitializeComponent();

            // The main window is found by its Name. If several forms match, the last one wins. If
            // none is open, Frm_Lorralor stays the instance created by the field initialiser and Langue
            // keeps its initial value.
            foreach (Form frm in Application.OpenForms)
            {
                if (frm.Name == "Frm_Lorralor_Etranger")
                {
                    Frm_Lorralor = (Frm_Lorralor_Etranger)frm;
                    Langue = Frm_Lorralor.Langue;
                }
            }
            // Centres the form on the screen rather than on its owner.
            CenterToScreen();
        }

        #endregion

        #region  Events

        /// <summary>
        /// Runs once when the form is first shown. Initialiser_Control_Ecran goes first, so the
        /// criteria and comparison lists are filled before the user can press B_Chercher.
        /// </summary>
        private void Search_Beneficiaires_Lorralor_Etranger_Load(object sender, EventArgs e)
        {
            Initialiser_Control_Ecran();

            //construction des bulles d'aide
            System.Windows.Forms.ToolTip toolTip_1 = new System.Windows.Forms.ToolTip();
            // The tooltip stays up for 5000 ms, appears after 1000 ms, and reappears after 500 ms
            // when the pointer moves to another control. ShowAlways keeps it working even when the
            // form is not active.
            toolTip_1.AutoPopDelay = 5000;
            toolTip_1.InitialDelay = 1000;
            toolTip_1.ReshowDelay = 500;
            toolTip_1.ShowAlways = true;
            
            //attribuer des messages apres construction
            toolTip_1.SetToolTip(this.B_Chercher, Msg.GetMessage(Langue, "RECHERCHER"));
            toolTip_1.SetToolTip(this.B_Aller_Vers, Msg.GetMessage(Langue, "ALLER_VERS"));
        }

        /// <summary>
        /// Shows the second input box and the "et" label only for a range comparison. Choosing any
        /// other comparison hides them again.
        /// </summary>
        private void Cb_Comparaison_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListItem lstItem_1 = new ListItem();
            // Cb_Comparaison holds ListItem objects, so the code reads the internal Value ("=",
            // "compris_entre", "contient"…) rather than the localised text shown to the user.
            lstItem_1 = (ListItem)Cb_Comparaison.Items[Cb_Comparaison.SelectedIndex];

            if (lstItem_1.Value == "compris_entre")
            {
                Txt_Critere_2.Visible = true;
                l_et.Visible = true;
            }
            else
            {
                // The text is cleared as well as hidden. Otherwise a stale upper bound would still
                // be parsed by the date, account and amount searches, which read Txt_Critere_2
                // whatever comparison is chosen.
                Txt_Critere_2.Visible = false;
                Txt_Critere_2.Text = "";
                l_et.Visible = false;
            }
        }

        /// <summary>
        /// Cancelling every edit keeps the result grid read-only, even though AllowUserToDeleteRows
        /// is the only edit-related flag the designer turns off.
        /// </summary>
        private void Dgv_Resultat_Recherche_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            e.Cancel = true; // desactiver l'edition du champs
        }

        /// <summary>
        /// Any click on a cell highlights the whole row. The highlighted row then matches the
        /// CurrentRow that B_Aller_Vers_Click will read.
        /// </summary>
        private void Dgv_Resultat_Recherche_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (Dgv_Resultat_Recherche.CurrentRow != null)
            {
                Dgv_Resultat_Recherche.CurrentRow.Selected = true;
            }
        }

        /// <summary>
        /// Takes the current result row back to the main window and closes this form. The button is
        /// enabled only after a search returns at least one row, so CurrentRow is expected to
        /// exist.
        /// </summary>
        private void B_Aller_Vers_Click(object sender, EventArgs e)
        {
            // No_Ligne is hidden by Charger_En_Tete, but its cell value can still be read. Its
            // value is used directly as the row index in the main grid.
            int numero_ligne = Int32.Parse(Dgv_Resultat_Recherche.CurrentRow.Cells["No_Ligne"].Value.ToString());
            // Scrolls the main grid so the target row is the first one shown. For example,
            // No_Ligne 12 puts row index 12 at the top. The value must be a valid row index in
            // that grid.
            Frm_Lorralor.Dgv_Beneficiaires.FirstDisplayedScrollingRowIndex = numero_ligne;
            // Moving the current cell to column 0 of the target row also moves the main grid's
            // keyboard focus row. Selecting the row afterwards highlights the whole line.
            Frm_Lorralor.Dgv_Beneficiaires.CurrentCell = Frm_Lorralor.Dgv_Beneficiaires.Rows[numero_ligne].Cells[0];
            Frm_Lorralor.Dgv_Beneficiaires.Rows[numero_ligne].Selected = true;
            Frm_Lorralor.Dgv_Beneficiaires.Refresh();
            // Closing only after the main grid has been updated leaves the user looking at the
            // selected beneficiary.
            Close();
        }

        /// <summary>
        /// Closes without touching the main window.
        /// </summary>
        private void B_Quitter_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Refills the comparison list for the chosen field. Dates, the account to debit and the
        /// amount get the list that ends with "compris_entre". The bank identification, beneficiary
        /// account, name, communication and address get the list that ends with "contient". Each
        /// refill sets index 0 ("="), which in turn runs Cb_Comparaison_SelectedIndexChanged and
        /// hides the second box.
        /// </summary>
        private void Cb_Criteres_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListItem lstItem_1 = (ListItem)Cb_Criteres.Items[Cb_Criteres.SelectedIndex];
            // The switch must keep the same keys as the Value strings added in
            // Initialiser_Control_Ecran. A key missing here leaves the previous comparison list in
            // place.
            switch (lstItem_1.Value)
            {
                case "DT_EXEC_DEMANDEE":
                    Remplir_Comparaison_Sans_Contient();
                    break;
                case "NO_COMPTE_DEBITER":
                    Remplir_Comparaison_Sans_Contient();
                    break;
                case "ID_BQE_BENEF":
                    Remplir_Comparaison_Sans_Compris_Entre();
                    break;
                case "NO_CPTE_BENEF":
                    Remplir_Comparaison_Sans_Compris_Entre();
                    break;
                case "NOM":
                    Remplir_Comparaison_Sans_Compris_Entre();
                    break;
                case "MONTANT":
                    Remplir_Comparaison_Sans_Contient();
                    break;
                case "COMMUNICATION":
                    Remplir_Comparaison_Sans_Compris_Entre();
                    break;
                case "ADRESSE":
                    Remplir_Comparaison_Sans_Compris_Entre();
                    break;
            }
        }

        /// <summary>
        /// Runs one search over the beneficiaries currently bound to the main grid. The steps are:
        /// read the list, pick the criterion and comparison, filter, bind the result, then update
        /// the count and the jump button.
        /// </summary>
        private void B_Chercher_Click(object sender, EventArgs e)
        {
            // A fresh BindingSource on each click means the search always sees the main grid's
            // current data source.
            Binding_S = new BindingSource();
            Binding_S.DataSource = Frm_Lorralor.Dgv_Beneficiaires.DataSource;

            // The main grid must be bound to a BindingSource whose own DataSource is a
            // List<Beneficiaires_Lorralor_Etranger>. With any other source the "as" cast gives null and
            // there is no list to search.
            Lst_Beneficiaires = ((BindingSource)Binding_S.DataSource).DataSource as List<Beneficiaires_Lorralor_Etranger>;
            // Both combos are filled with index 0 selected during Load, so SelectedIndex is not -1
            // here.
            ListItem lstItem_1 = (ListItem)Cb_Criteres.Items[Cb_Criteres.SelectedIndex];
            ListItem lstItem_2 = (ListItem)Cb_Comparaison.Items[Cb_Comparaison.SelectedIndex];

            List<Beneficiaires_Lorralor_Etranger> queryResult = new List<Beneficiaires_Lorralor_Etranger>();

            // Sends the comparison Value to the search method for the chosen field. Each method
            // reads the text boxes itself and returns an empty list on invalid input or on an
            // operator it does not handle.
            switch (lstItem_1.Value)
            {
                case "DT_EXEC_DEMANDEE":
                    queryResult = Rechercher_Par_Dt_Execution(lstItem_2.Value);
                    break;
                case "NO_COMPTE_DEBITER":
                    queryResult = Rechercher_Par_No_Cpte_A_Debiter(lstItem_2.Value);
                    break;
                case "ID_BQE_BENEF":
                    queryResult = Rechercher_Par_Identification_Banque(lstItem_2.Value);
                    break;
                case "NO_CPTE_BENEF":
                    queryResult = Rechercher_Par_No_Cpte_Beneificiaire(lstItem_2.Value);
                    break;
                case "NOM":
                    queryResult = Rechercher_Par_Name(lstItem_2.Value);
                    break;
                case "ADRESSE":
                    queryResult = Rechercher_Par_Adresse(lstItem_2.Value);
                    break;
                case "MONTANT":
                    queryResult = Rechercher_Par_Montant(lstItem_2.Value);
                    break;
                case "COMMUNICATION":
                    queryResult = Rechercher_Par_Communication(lstItem_2.Value);
                    break;
            }

            // The result is a new list holding the matching objects from the main list. Binding it
            // regenerates the result grid's columns from the item properties.
            Dgv_Resultat_Recherche.DataSource = queryResult;
            // The count shown is the result grid's RowCount after binding, not queryResult.Count.
            l_Val_Nbr_Beneficiaires.Text = Dgv_Resultat_Recherche.RowCount.ToString();

            // Headers are renamed and columns hidden only when there are rows. On an empty result,
            // the button is disabled so B_Aller_Vers_Click never runs without a current row.
            if ( queryResult.Count > 0)
            {
                Charger_En_Tete();
                B_Aller_Vers.Enabled = true;
            }
            else
            {
                B_Aller_Vers.Enabled = false;
            }
        }

        #endregion

        #region  Methodes

        /// <summary>
        /// Applies localised captions, fills the criteria list and styles the result grid.
        /// Cb_Criteres.SelectedIndex is set last among the list steps because it fires the chain
        /// that fills Cb_Comparaison.
        /// </summary>
        private void Initialiser_Control_Ecran()
        {
            this.Text = Msg.GetMessage(Langue, "BENEFICIAIRES");
            Gb_Criteres_Recherche.Text = Msg.GetMessage(Langue, "CRITERE_RECHERCHE");
            Gb_Resultat.Text = Msg.GetMessage(Langue, "BENEF_TROUVE");
            l_et.Text = Msg.GetMessage(Langue, "ET");

            // Each ListItem pairs the localised text with a fixed key. The combo shows the text,
            // and the search switches compare the key. The same key is also used as the message
            // key for the label.
            Cb_Criteres.Items.Add(new System.Web.UI.WebControls.ListItem(Msg.GetMessage(Langue, "DT_EXEC_DEMANDEE"), "DT_EXEC_DEMANDEE"));
            Cb_Criteres.Items.Add(new System.Web.UI.WebControls.ListItem(Msg.GetMessage(Langue, "NO_COMPTE_DEBITER"), "NO_COMPTE_DEBITER"));
            Cb_Criteres.Items.Add(new System.Web.UI.WebControls.ListItem(Msg.GetMessage(Langue, "ID_BQE_BENEF"), "ID_BQE_BENEF"));
            Cb_Criteres.Items.Add(new System.Web.UI.WebControls.ListItem(Msg.GetMessage(Langue, "NO_CPTE_BENEF"), "NO_CPTE_BENEF"));
            Cb_Criteres.Items.Add(new System.Web.UI.WebControls.ListItem(Msg.GetMessage(Langue, "NOM"), "NOM"));
            Cb_Criteres.Items.Add(new System.Web.UI.WebControls.ListItem(Msg.GetMessage(Langue, "ADRESSE"), "ADRESSE"));
            Cb_Criteres.Items.Add(new System.Web.UI.WebControls.ListItem(Msg.GetMessage(Langue, "MONTANT"), "MONTANT"));
            Cb_Criteres.Items.Add(new System.Web.UI.WebControls.ListItem(Msg.GetMessage(Langue, "COMMUNICATION"), "COMMUNICATION"));
            // Changing the index from -1 to 0 raises Cb_Criteres_SelectedIndexChanged. That call
            // fills Cb_Comparaison for the date criterion and selects "=".
            Cb_Criteres.SelectedIndex = 0;


            // Header visual styles must be off for the header BackColor and ForeColor set below to
            // be drawn.
            Dgv_Resultat_Recherche.EnableHeadersVisualStyles = false;
            Dgv_Resultat_Recherche.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(93, 123, 157);
            Dgv_Resultat_Recherche.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            Dgv_Resultat_Recherche.BackgroundColor = Color.LightGray;
            Dgv_Resultat_Recherche.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            
            // Only selection, alternating-row and text colours change here; the font and alignment
            // come from the designer's DefaultCellStyle.
            Dgv_Resultat_Recherche.DefaultCellStyle.SelectionBackColor = Color.FromArgb(252, 253, 223); 
            Dgv_Resultat_Recherche.AlternatingRowsDefaultCellStyle.BackColor = Color.White;
            Dgv_Resultat_Recherche.DefaultCellStyle.SelectionForeColor = Color.FromArgb(36, 97, 191); 
            Dgv_Resultat_Recherche.DefaultCellStyle.ForeColor = Color.FromArgb(51, 51, 51); 

            l_Nbr_Beneficiaires.Text = Msg.GetMessage(Langue, "NBR_BENEF");

        }

        /// <summary>
        /// Fills the comparison list for ordered values: the five relational operators plus a
        /// range. The Value strings must match the case labels used in the date, account and amount
        /// searches.
        /// </summary>
        private void Remplir_Comparaison_Sans_Contient()
        {
            Cb_Comparaison.Items.Clear();
            Cb_Comparaison.Items.Add(new System.Web.UI.WebControls.ListItem("=", "="));
            Cb_Comparaison.Items.Add(new System.Web.UI.WebControls.ListItem(">", ">"));
            Cb_Comparaison.Items.Add(new System.Web.UI.WebControls.ListItem("<", "<"));
            Cb_Comparaison.Items.Add(new System.Web.UI.WebControls.ListItem(">=", ">="));
            Cb_Comparaison.Items.Add(new System.Web.UI.WebControls.ListItem("<=", "<="));
            // Only the text of the range entry is localised; its Value stays "compris_entre",
            // which Cb_Comparaison_SelectedIndexChanged and the searches test for.
            Cb_Comparaison.Items.Add(new System.Web.UI.WebControls.ListItem(Msg.GetMessage(Langue, "COMPRIS_ENTRE"), "compris_entre"));
            Cb_Comparaison.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills the comparison list for text fields: the same five operators plus a substring
        /// test. Since no "compris_entre" entry exists, the second input box stays hidden for these
        /// criteria.
        /// </summary>
        private void Remplir_Comparaison_Sans_Compris_Entre()
        {
            Cb_Comparaison.Items.Clear();
            Cb_Comparaison.Items.Add(new System.Web.UI.WebControls.ListItem("=", "="));
            Cb_Comparaison.Items.Add(new System.Web.UI.WebControls.ListItem(">", ">"));
            Cb_Comparaison.Items.Add(new System.Web.UI.WebControls.ListItem("<", "<"));
            Cb_Comparaison.Items.Add(new System.Web.UI.WebControls.ListItem(">=", ">="));
            Cb_Comparaison.Items.Add(new System.Web.UI.WebControls.ListItem("<=", "<="));
            // The Value "contient" is the case label the five text searches use for an IndexOf
            // test.
            Cb_Comparaison.Items.Add(new System.Web.UI.WebControls.ListItem(Msg.GetMessage(Langue, "CONTIENT"), "contient"));
            Cb_Comparaison.SelectedIndex = 0;
        }

        /// <summary>
        /// Every name here must match a column the grid generated from the properties of
        /// Beneficiaires_Lorralor_Etranger. Columns[name] returns null for an unknown name, and the
        /// member access that follows then throws.
        /// </summary>
        private void Charger_En_Tete()
        {
            Dgv_Resultat_Recherche.Columns["Id_Donneur_Ordres"].Visible = false;
            Dgv_Resultat_Recherche.Columns["No_Sequence"].Visible = false;
            Dgv_Resultat_Recherche.Columns["Id_Donneur_Ordres"].Visible = false;
            Dgv_Resultat_Recherche.Columns["No_Ligne"].Visible = false;
            Dgv_Resultat_Recherche.Columns["No_Ligne_Donneur_Ordre"].Visible = false;
            Dgv_Resultat_Recherche.Columns["Adresse_Beneficaire_Type06"].Visible = false;
            Dgv_Resultat_Recherche.Columns["Adresse_Beneficaire_Type07"].Visible = false;
            Dgv_Resultat_Recherche.Columns["Localite_Pays_Type07"].Visible = false;
            Dgv_Resultat_Recherche.Columns["Reference_Type01"].Visible = false;
            Dgv_Resultat_Recherche.Columns["Code_Iso_Monnaie_Type01"].Visible = false;
            Dgv_Resultat_Recherche.Columns["Code_Montant_A_Payer_Type01"].Visible = false;
            Dgv_Resultat_Recherche.Columns["Code_Iso_Devise_Compte_A_Debiter_Type01"].Visible = false;
            Dgv_Resultat_Recherche.Columns["Indication_Date_Execution_Type01"].Visible =         false;
            Dgv_Resultat_Recherche.Columns["Indicateur_Identification_Banque_Type04"].Visible =  false;
            Dgv_Resultat_Recherche.Columns["Indication_Compte_Beneficiaire_Type06"].Visible = false;
            Dgv_Resultat_Recherche.Columns["Suite_Communication_Type10"].Visible = false;
            Dgv_Resultat_Recherche.Columns["Code_Mode_Paiement_Type10"].Visible = false;
            Dgv_Resultat_Recherche.Columns["Code_Frais_Type10"].Visible = false;
            Dgv_Resultat_Recherche.Columns["Code_Devise_Compte_Type10"].Visible = false;
            Dgv_Resultat_Recherche.Columns["Num_Compte_Donneur_Ordres_Frais_Type10"].Visible = false;
            Dgv_Resultat_Recherche.Columns["Code_Pays_Beneficiaire_Type10"].Visible = false;
            Dgv_Resultat_Recherche.Columns["Rubrique_Balance_Type11"].Visible = false;
            Dgv_Resultat_Recherche.Columns["Montant_Type11"].Visible = false;
            Dgv_Resultat_Recherche.Columns["Justification_Type11"].Visible = false;
            Dgv_Resultat_Recherche.Columns["Montant_Type11"].Visible = false;
            Dgv_Resultat_Recherche.Columns["Accord_Bilateraux_Type11"].Visible = false;
            Dgv_Resultat_Recherche.Columns["Code_Pays_Type06"].Visible = false;
            Dgv_Resultat_Recherche.Columns["Type_04_Existe"].Visible = false;
            Dgv_Resultat_Recherche.Columns["Type_06_Existe"].Visible = false;
            Dgv_Resultat_Recherche.Columns["Type_07_Existe"].Visible = false;
            Dgv_Resultat_Recherche.Columns["Type_10_Existe"].Visible = false;
            Dgv_Resultat_Recherche.Columns["Type_11_Existe"].Visible = false;

            // The header text reuses the same message keys as the criteria list, so a column and
            // its search criterion show the same caption.
            Dgv_Resultat_Recherche.Columns["Date_Execution_Type01"].HeaderText = Msg.GetMessage(Langue, "DT_EXEC_DEMANDEE");
            // The format applies only when the cell value is a date type; a string value would be
            // shown as is.
            Dgv_Resultat_Recherche.Columns["Date_Execution_Type01"].DefaultCellStyle.Format = "dd/MM/yyyy";
            Dgv_Resultat_Recherche.Columns["Num_Compte_A_Debiter_Type01"].HeaderText = Msg.GetMessage(Langue, "NO_COMPTE_DEBITER");
            // A custom numeric pattern that groups twelve digits into 3-7-2. For example,
            // 123456789012 shows as "123-4567890-12". It takes effect only for numeric values.
            Dgv_Resultat_Recherche.Columns["Num_Compte_A_Debiter_Type01"].DefaultCellStyle.Format = "000-0000000-00";
            Dgv_Resultat_Recherche.Columns["Identification_Banque_Type04"].HeaderText = Msg.GetMessage(Langue, "ID_BQE_BENEF");
            Dgv_Resultat_Recherche.Columns["Num_Compte_Beneficiaire_Type06"].HeaderText = Msg.GetMessage(Langue, "NO_CPTE_BENEF");
            Dgv_Resultat_Recherche.Columns["Nom_Beneficaire_Type06"].HeaderText = Msg.GetMessage(Langue, "NOM");
            Dgv_Resultat_Recherche.Columns["Adresse_Beneficaire_Type06"].HeaderText = Msg.GetMessage(Langue, "ADRESSE");
            Dgv_Resultat_Recherche.Columns["Adresse_Beneficaire_Type07"].HeaderText = Msg.GetMessage(Langue, "ADRESSE");
            Dgv_Resultat_Recherche.Columns["Localite_Pays_Type07"].HeaderText = Msg.GetMessage(Langue, "LOCALITE-PAYS");
            Dgv_Resultat_Recherche.Columns["Montant_A_Payer_Type01"].HeaderText = Msg.GetMessage(Langue, "MONTANT");  
            // "c" formats the amount as currency using the current culture's symbol and
            // separators.
            Dgv_Resultat_Recherche.Columns["Montant_A_Payer_Type01"].DefaultCellStyle.Format = "c";
            Dgv_Resultat_Recherche.Columns["Adresse_Complete"].HeaderText = Msg.GetMessage(Langue, "ADRESSE");
            Dgv_Resultat_Recherche.Columns["Communication_Type07"].HeaderText = Msg.GetMessage(Langue, "COMMUNICATION");


        }

        /// <summary>
        /// Filters by execution date. Txt_Critere_1 is the value for single comparisons or the
        /// lower bound, and Txt_Critere_2 is the upper bound of a range. Both are parsed with
        /// DateTime.Parse under the current culture.
        /// </summary>
        private List<Beneficiaires_Lorralor_Etranger> Rechercher_Par_Dt_Execution(string Operateur_Comparaison)
        {
            List<Beneficiaires_Lorralor_Etranger> RsltquerynbrCheque = new List<Beneficiaires_Lorralor_Etranger>();
            // An empty box leaves its bound at DateTime.MinValue. So ">" with nothing typed keeps
            // every date after MinValue, and a range with no upper bound keeps only dates equal to
            // MinValue.
            DateTime Critere_1 = DateTime.MinValue;
            DateTime Critere_2 = DateTime.MinValue;

            try
            {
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
                // After a failed parse the message is shown and the search ends with an empty
                // list.
                MessageBox.Show(Msg.GetMessage(Langue, "DT_KO"));
                return RsltquerynbrCheque;
            }

            // Any operator other than these six, such as "contient", returns the empty list
            // created above.
            switch (Operateur_Comparaison)
            {
                case "=":
                    // DateTime equality includes the time of day. A date typed without a time
                    // parses to midnight, so only stored values at midnight on that day match.
                    RsltquerynbrCheque = Lst_Beneficiaires.FindAll(d => d.Date_Execution_Type01 == Critere_1);
                    break;
                case ">":
                    RsltquerynbrCheque = Lst_Beneficiaires.FindAll(d => d.Date_Execution_Type01 > Critere_1);
                    break;
                case ">=":
                    RsltquerynbrCheque = Lst_Beneficiaires.FindAll(d => d.Date_Execution_Type01 >= Critere_1);
                    break;
                case "<":
                    RsltquerynbrCheque = Lst_Beneficiaires.FindAll(d => d.Date_Execution_Type01 < Critere_1);
                    break;
                case "<=":
                    RsltquerynbrCheque = Lst_Beneficiaires.FindAll(d => d.Date_Execution_Type01 <= Critere_1);
                    break;
                case "compris_entre":
                    // Both bounds are inclusive. When Txt_Critere_1 is later than Txt_Critere_2,
                    // no row can satisfy both tests and the result is empty.
                    RsltquerynbrCheque = Lst_Beneficiaires.FindAll(d => d.Date_Execution_Type01 >= Critere_1 && d.Date_Execution_Type01 <= Critere_2);
                    break;
                default:
                    break;
            }

            return RsltquerynbrCheque;
        }

        /// <summary>
        /// Filters by the account to debit, compared as a 64-bit integer. The text must be digits
        /// only: "123-4567890-12" fails Int64.Parse and shows the NO_CPT_KO message, while
        /// "123456789012" parses.
        /// </summary>
        private List<Beneficiaires_Lorralor_Etranger> Rechercher_Par_No_Cpte_A_Debiter(string Operateur_Comparaison)
        {
            List<Beneficiaires_Lorralor_Etranger> RsltquerynbrCheque = new List<Beneficiaires_Lorralor_Etranger>();

            // An empty box leaves its value at 0, so ">" with nothing typed keeps every account
            // number above 0.
            Int64 Critere_1 = 0;
            Int64 Critere_2 = 0;

            try
            {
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
                MessageBox.Show(Msg.GetMessage(Langue, "NO_CPT_KO"));
                return RsltquerynbrCheque;
            }

            switch (Operateur_Comparaison)
            {
                case "=":
                    RsltquerynbrCheque = Lst_Beneficiaires.FindAll(d => d.Num_Compte_A_Debiter_Type01 == Critere_1);
                    break;
                case ">":
                    RsltquerynbrCheque = Lst_Beneficiaires.FindAll(d => d.Num_Compte_A_Debiter_Type01 > Critere_1);
                    break;
                case ">=":
                    RsltquerynbrCheque = Lst_Beneficiaires.FindAll(d => d.Num_Compte_A_Debiter_Type01 >= Critere_1);
                    break;
                case "<":
                    RsltquerynbrCheque = Lst_Beneficiaires.FindAll(d => d.Num_Compte_A_Debiter_Type01 < Critere_1);
                    break;
                case "<=":
                    RsltquerynbrCheque = Lst_Beneficiaires.FindAll(d => d.Num_Compte_A_Debiter_Type01 <= Critere_1);
                    break;
                case "compris_entre":
                    // Inclusive range. For example, bounds 100 and 200 keep 100, 150 and 200 but
                    // not 201.
                    RsltquerynbrCheque = Lst_Beneficiaires.FindAll(d => d.Num_Compte_A_Debiter_Type01 >= Critere_1 && d.Num_Compte_A_Debiter_Type01 <= Critere_2);
                    break;
                default:
                    break;
            }

            return RsltquerynbrCheque;
        }

        /// <summary>
        /// Filters by beneficiary name without regard to case: the typed text and each name are
        /// both upper-cased before comparing.
        /// </summary>
        private List<Beneficiaires_Lorralor_Etranger> Rechercher_Par_Name(string Operateur_Comparaison)
        {
            List<Beneficiaires_Lorralor_Etranger> RsltquerynbrCheque = new List<Beneficiaires_Lorralor_Etranger>();
            // Critere_2 is filled but only Critere_1 takes part in these comparisons; the text
            // searches offer no range.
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

            // The ordering operators use String.CompareTo, which is culture-sensitive. For
            // example, with "m" typed, ">" keeps "NORD" and drops "ALPHA".
            switch (Operateur_Comparaison)
            {
                case "=":
                      RsltquerynbrCheque = Lst_Beneficiaires.FindAll(d => d.Nom_Beneficaire_Type06.ToUpper() == Critere_1);
                    break;
                case ">":
                      RsltquerynbrCheque = Lst_Beneficiaires.FindAll(d => d.Nom_Beneficaire_Type06.ToUpper().CompareTo(Critere_1) > 0 );
                    break;
                case ">=":
                      RsltquerynbrCheque = Lst_Beneficiaires.FindAll(d => d.Nom_Beneficaire_Type06.ToUpper().CompareTo(Critere_1) >= 0 );
                    break;
                case "<":
                      RsltquerynbrCheque = Lst_Beneficiaires.FindAll(d => d.Nom_Beneficaire_Type06.ToUpper().CompareTo(Critere_1) < 0 );
                    break;
                case "<=":
                      RsltquerynbrCheque = Lst_Beneficiaires.FindAll(d => d.Nom_Beneficaire_Type06.ToUpper().CompareTo(Critere_1) <= 0 );
                    break;
                case "contient":
                     // A substring test. "ABC" matches "XABCY". With nothing typed, IndexOf("")
                     // returns 0, so every row matches.
                     RsltquerynbrCheque = Lst_Beneficiaires.FindAll(d => d.Nom_Beneficaire_Type06.ToUpper().IndexOf(Critere_1) >= 0);
                    break;
                default:
                    break;
            }

            return RsltquerynbrCheque;
        }

        /// <summary>
        /// Same pattern as the name search, applied to the bank identification: both sides
        /// upper-cased, CompareTo for order, IndexOf for "contient".
        /// </summary>
        private List<Beneficiaires_Lorralor_Etranger> Rechercher_Par_Identification_Banque(string Operateur_Comparaison)
        {
            List<Beneficiaires_Lorralor_Etranger> RsltquerynbrCheque = new List<Beneficiaires_Lorralor_Etranger>();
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

            // An operator outside the six listed here, such as "compris_entre", leaves the result
            // empty.
            switch (Operateur_Comparaison)
            {
                case "=":
                    RsltquerynbrCheque = Lst_Beneficiaires.FindAll(d => d.Identification_Banque_Type04.ToUpper() == Critere_1);
                    break;
                case ">":
                    RsltquerynbrCheque = Lst_Beneficiaires.FindAll(d => d.Identification_Banque_Type04.ToUpper().CompareTo(Critere_1) > 0);
                    break;
                case ">=":
                    RsltquerynbrCheque = Lst_Beneficiaires.FindAll(d => d.Identification_Banque_Type04.ToUpper().CompareTo(Critere_1) >= 0);
                    break;
                case "<":
                    RsltquerynbrCheque = Lst_Beneficiaires.FindAll(d => d.Identification_Banque_Type04.ToUpper().CompareTo(Critere_1) < 0);
                    break;
                case "<=":
                    RsltquerynbrCheque = Lst_Beneficiaires.FindAll(d => d.Identification_Banque_Type04.ToUpper().CompareTo(Critere_1) <= 0);
                    break;
                case "contient":
                    RsltquerynbrCheque = Lst_Beneficiaires.FindAll(d => d.Identification_Banque_Type04.ToUpper().IndexOf(Critere_1) >= 0);
                    break;
                default:
                    break;
            }

            return RsltquerynbrCheque;
        }

        /// <summary>
        /// Same pattern as the name search, applied to the beneficiary account held as text.
        /// Ordering is therefore by characters, not by numeric value: "9" sorts after "10".
        /// </summary>
        private List<Beneficiaires_Lorralor_Etranger> Rechercher_Par_No_Cpte_Beneificiaire(string Operateur_Comparaison)
        {
            List<Beneficiaires_Lorralor_Etranger> RsltquerynbrCheque = new List<Beneficiaires_Lorralor_Etranger>();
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
                    RsltquerynbrCheque = Lst_Beneficiaires.FindAll(d => d.Num_Compte_Beneficiaire_Type06.ToUpper() == Critere_1);
                    break;
                case ">":
                    RsltquerynbrCheque = Lst_Beneficiaires.FindAll(d => d.Num_Compte_Beneficiaire_Type06.ToUpper().CompareTo(Critere_1) > 0);
                    break;
                case ">=":
                    RsltquerynbrCheque = Lst_Beneficiaires.FindAll(d => d.Num_Compte_Beneficiaire_Type06.ToUpper().CompareTo(Critere_1) >= 0);
                    break;
                case "<":
                    RsltquerynbrCheque = Lst_Beneficiaires.FindAll(d => d.Num_Compte_Beneficiaire_Type06.ToUpper().CompareTo(Critere_1) < 0);
                    break;
                case "<=":
                    RsltquerynbrCheque = Lst_Beneficiaires.FindAll(d => d.Num_Compte_Beneficiaire_Type06.ToUpper().CompareTo(Critere_1) <= 0);
                    break;
                case "contient":
                    RsltquerynbrCheque = Lst_Beneficiaires.FindAll(d => d.Num_Compte_Beneficiaire_Type06.ToUpper().IndexOf(Critere_1) >= 0);
                    break;
                default:
                    break;
            }

            return RsltquerynbrCheque;
        }

        /// <summary>
        /// Same pattern as the name search, applied to Adresse_Complete rather than the separate
        /// address columns that Charger_En_Tete hides.
        /// </summary>
        private List<Beneficiaires_Lorralor_Etranger> Rechercher_Par_Adresse(string Operateur_Comparaison)
        {
            List<Beneficiaires_Lorralor_Etranger> RsltquerynbrCheque = new List<Beneficiaires_Lorralor_Etranger>();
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
                    RsltquerynbrCheque = Lst_Beneficiaires.FindAll(d => d.Adresse_Complete.ToUpper() == Critere_1);
                    break;
                case ">":
                    RsltquerynbrCheque = Lst_Beneficiaires.FindAll(d => d.Adresse_Complete.ToUpper().CompareTo(Critere_1) > 0);
                    break;
                case ">=":
                    RsltquerynbrCheque = Lst_Beneficiaires.FindAll(d => d.Adresse_Complete.ToUpper().CompareTo(Critere_1) >= 0);
                    break;
                case "<":
                    RsltquerynbrCheque = Lst_Beneficiaires.FindAll(d => d.Adresse_Complete.ToUpper().CompareTo(Critere_1) < 0);
                    break;
                case "<=":
                    RsltquerynbrCheque = Lst_Beneficiaires.FindAll(d => d.Adresse_Complete.ToUpper().CompareTo(Critere_1) <= 0);
                    break;
                case "contient":
                    RsltquerynbrCheque = Lst_Beneficiaires.FindAll(d => d.Adresse_Complete.ToUpper().IndexOf(Critere_1) >= 0);
                    break;
                default:
                    break;
            }

            return RsltquerynbrCheque;
        }

        /// <summary>
        /// Filters by amount. Empty boxes are written back as "0" in the visible text boxes. The
        /// typed text is first checked with Double.Parse, and the value is then parsed again as
        /// Decimal for the comparison.
        /// </summary>
        private List<Beneficiaires_Lorralor_Etranger> Rechercher_Par_Montant(string Operateur_Comparaison)
        {
            List<Beneficiaires_Lorralor_Etranger> RsltquerynbrCheque = new List<Beneficiaires_Lorralor_Etranger>();

            try
            {
                // Trim means a box holding only spaces also becomes "0".
                if (Txt_Critere_1.Text.Trim() == "")
                {
                    Txt_Critere_1.Text = "0";
                }

                if(Txt_Critere_2.Text.Trim() == "")
                {
                    Txt_Critere_2.Text = "0";
                }

                // The results of these two parses are thrown away; they serve only to trigger the
                // catch and the MSG_MT_KO message on bad input. The dot is swapped for a comma
                // first, so "12.5" is parsed as "12,5".
                Double.Parse(Txt_Critere_1.Text.Replace(".",","));
                Double.Parse(Txt_Critere_2.Text.Replace(".",","));
            }
            catch
            {
                MessageBox.Show(Msg.GetMessage(Langue, "MSG_MT_KO"));
                return RsltquerynbrCheque;
            }

            // Within each predicate, Decimal.Parse runs again for every beneficiary, using the
            // same dot-to-comma swap as the check above.
            switch (Operateur_Comparaison)
            {
                case "=":
                    RsltquerynbrCheque = Lst_Beneficiaires.FindAll(d => d.Montant_A_Payer_Type01 == Decimal.Parse(Txt_Critere_1.Text.Replace(".", ",")));
                    break;
                case ">":
                    RsltquerynbrCheque = Lst_Beneficiaires.FindAll(d => d.Montant_A_Payer_Type01 > Decimal.Parse(Txt_Critere_1.Text.Replace(".", ",")));
                    break;
                case ">=":
                    RsltquerynbrCheque = Lst_Beneficiaires.FindAll(d => d.Montant_A_Payer_Type01 >= Decimal.Parse(Txt_Critere_1.Text.Replace(".", ",")));
                    break;
                case "<":
                    RsltquerynbrCheque = Lst_Beneficiaires.FindAll(d => d.Montant_A_Payer_Type01 < Decimal.Parse(Txt_Critere_1.Text.Replace(".", ",")));
                    break;
                case "<=":
                    RsltquerynbrCheque = Lst_Beneficiaires.FindAll(d => d.Montant_A_Payer_Type01 <= Decimal.Parse(Txt_Critere_1.Text.Replace(".", ",")));
                    break;
                case "compris_entre":
                    // Inclusive range on the amount. For example, "10" and "20" keep 10, 15.5 and
                    // 20.
                    RsltquerynbrCheque = Lst_Beneficiaires.FindAll(d => d.Montant_A_Payer_Type01 >= Decimal.Parse(Txt_Critere_1.Text.Replace(".", ","))  && d.Montant_A_Payer_Type01 <= Decimal.Parse(Txt_Critere_2.Text.Replace(".", ",")));
                    break;
                default:
                    break;
            }

            return RsltquerynbrCheque;
        }

        /// <summary>
        /// Same pattern as the name search, applied to Communication_Type07.
        /// </summary>
        private List<Beneficiaires_Lorralor_Etranger> Rechercher_Par_Communication(string Operateur_Comparaison)
        {
            List<Beneficiaires_Lorralor_Etranger> RsltquerynbrCheque = new List<Beneficiaires_Lorralor_Etranger>();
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
                    RsltquerynbrCheque = Lst_Beneficiaires.FindAll(d => d.Communication_Type07.ToUpper() == Critere_1);
                    break;
                case ">":
                    RsltquerynbrCheque = Lst_Beneficiaires.FindAll(d => d.Communication_Type07.ToUpper().CompareTo(Critere_1) > 0);
                    break;
                case ">=":
                    RsltquerynbrCheque = Lst_Beneficiaires.FindAll(d => d.Communication_Type07.ToUpper().CompareTo(Critere_1) >= 0);
                    break;
                case "<":
                    RsltquerynbrCheque = Lst_Beneficiaires.FindAll(d => d.Communication_Type07.ToUpper().CompareTo(Critere_1) < 0);
                    break;
                case "<=":
                    RsltquerynbrCheque = Lst_Beneficiaires.FindAll(d => d.Communication_Type07.ToUpper().CompareTo(Critere_1) <= 0);
                    break;
                case "contient":
                    // With nothing typed, every communication matches, because IndexOf with an
                    // empty string returns 0.
                    RsltquerynbrCheque = Lst_Beneficiaires.FindAll(d => d.Communication_Type07.ToUpper().IndexOf(Critere_1) >= 0);
                    break;
                default:
                    break;
            }

            return RsltquerynbrCheque;
        }

        #endregion


    }
}

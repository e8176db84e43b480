using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Web.UI.WebControls;

namespace Tools
{
    public partial class Search_All_Beneficiaires : Form
    {
        /// <summary>
        /// This is a placeholder until the constructor finds the open "Tools" form. Frm_Tools must
        /// be set before Load, because Load reads its language and its grids.
        /// </summary>
        Tools Frm_Tools = new Tools("", "");
        /// <summary>
        /// This is filled once in Load and every search runs on it. Edits made in the main window
        /// afterwards are not seen until the window is opened again.
        /// </summary>
        List<Beneficiaires> Lst_Tous_Les_Beneficiaires = new List<Beneficiaires>();
        BindingSource Binding_S = new BindingSource();
        String Langue = "";

        Message Msg = new Message();

       //----------
       // Entrée
       //----------
       // Aucune
       //----------
       // Sortie
       //----------
       //  Aucune
       //----------
       // Description
       //----------
       // Permet la création de la fenêtre de recherche des Bénéficiaires

        public Search_All_Beneficiaires()
        {
            InitializeComponent();

            // Localiser Tools
            foreach (Form Frm_Ouvert in Application.OpenForms)
            {
                // The main window is found by its form Name. If no open form is named "Tools", the
                // instance from the field initializer stays in place.
                if (Frm_Ouvert.Name == "Tools")
                {
                    Frm_Tools = new Tools("", "");
                    Frm_Tools = (Tools)Frm_Ouvert;
                }
            }

            CenterToParent();
        }

       //----------
       // Entrée
       //----------
       // Sender          
       // e de type "EventArgs" (l'évènement)
       //----------
       // Sortie
       //----------
       // Aucune
       //----------
       // Description
       //----------
       // Permet l'initiliasation du chargement de l'écran de recherche des Bénéficiaires

        private void Search_All_Beneficiaires_Load(object sender, EventArgs e)
        {
            // Récupérer la langue
            Langue = Frm_Tools.Langue;

            // Charger les contrôles de l'écran
            Initialiser_Control_Ecran();

            // Charger les listes des données
            Lst_Tous_Les_Beneficiaires = Chercher_Toutes_Donnees();

            ToolTip Tip = new ToolTip();

            // Delays are in milliseconds: shown for 5 s, after 1 s of hovering, and 0.5 s between
            // controls. ShowAlways keeps tips visible even when the form is not active.
            Tip.AutoPopDelay = 5000;
            Tip.InitialDelay = 1000;
            Tip.ReshowDelay = 500;
            Tip.ShowAlways = true;
            Tip.SetToolTip(B_Chercher, Msg.GetMessage(Langue, "RECHERCHER"));
            Tip.SetToolTip(B_Aller_Vers, Msg.GetMessage(Langue, "ALLER_VERS"));
        }

       //----------
       // Entrée
       //----------
       // Aucune
       //----------
       // Sortie
       //----------
       // Aucune
       //----------
       // Description
       //----------
       // Permet le chargement des contrôles de l'écran de recherche des Bénéficiaires

        private void Initialiser_Control_Ecran()
        {
            Text = Msg.GetMessage(Langue, "BENEFICIAIRES");
            Gb_Criteres_Recherche.Text = Msg.GetMessage(Langue, "CRITERE_RECHERCHE");
            Gb_Resultat.Text = Msg.GetMessage(Langue, "BENEF_TROUVE");

            l_et.Text = Msg.GetMessage(Langue, "ET");

            // A ListItem pairs the translated text shown in the list with a fixed Value key.
            // B_Chercher_Click and Cb_Criteres_SelectedIndexChanged both switch on these keys, so
            // the keys must stay identical in all three places.
            Cb_Criteres.Items.Add(new ListItem(Msg.GetMessage(Langue, "IBAN"), "no_iban"));
            Cb_Criteres.Items.Add(new ListItem(Msg.GetMessage(Langue, "BIC"), "no_bic"));
            Cb_Criteres.Items.Add(new ListItem(Msg.GetMessage(Langue, "NOM"), "nom"));
            Cb_Criteres.Items.Add(new ListItem(Msg.GetMessage(Langue, "ADRESSE"), "adresse"));
            Cb_Criteres.Items.Add(new ListItem(Msg.GetMessage(Langue, "MONTANT"), "montant"));
            Cb_Criteres.Items.Add(new ListItem(Msg.GetMessage(Langue, "CATEGORIE"), "categorie"));
            Cb_Criteres.Items.Add(new ListItem(Msg.GetMessage(Langue, "IDENTIFIANT"), "identifiant"));


            // The operator Values must match the case labels in the Rechercher_Par_* methods.
            Cb_Comparaison.Items.Add(new ListItem("=", "="));
            Cb_Comparaison.Items.Add(new ListItem(">", ">"));
            Cb_Comparaison.Items.Add(new ListItem("<", "<"));
            Cb_Comparaison.Items.Add(new ListItem(">=", ">="));
            Cb_Comparaison.Items.Add(new ListItem("<=", "<="));
            Cb_Comparaison.Items.Add(new ListItem(Msg.GetMessage(Langue, "CONTIENT"), "contient"));
            Cb_Comparaison.Items.Add(new ListItem(Msg.GetMessage(Langue, "COMPRIS_ENTRE"), "compris_entre"));
            
            Cb_Comparaison.SelectedIndex = 0;
            // Set after the full list above: the index raises Cb_Criteres_SelectedIndexChanged, which
            // replaces Cb_Comparaison's items with the operators of the first criterion.
            Cb_Criteres.SelectedIndex = 0;

            // Header colors set below only take effect while visual styles are turned off for the
            // headers.
            Dgv_Resultat_Recherche.EnableHeadersVisualStyles = false;

            Dgv_Resultat_Recherche.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(93, 123, 157);
            Dgv_Resultat_Recherche.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;

            Dgv_Resultat_Recherche.BackgroundColor = System.Drawing.Color.LightGray;
            Dgv_Resultat_Recherche.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            Dgv_Resultat_Recherche.DefaultCellStyle.SelectionBackColor = Color.FromArgb(252, 253, 223);
            Dgv_Resultat_Recherche.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.White;
            Dgv_Resultat_Recherche.DefaultCellStyle.SelectionForeColor = Color.FromArgb(36, 97, 191);
            Dgv_Resultat_Recherche.DefaultCellStyle.ForeColor = Color.FromArgb(51, 51, 51);

            l_Nbr_Beneficiaires.Text = Msg.GetMessage(Langue, "NBR_BENEF");
        }

       //----------
       // Entrée
       //----------
       // Aucune
       //----------
       // Sortie
       //----------
       // Aucune
       //----------
       // Description
       //----------
       // Permet de recharger la combobox des opérateurs de recherche sans l'opérateur "Contient"
      
        private void Remplir_Comparaison_Sans_Contient()
        {
            Cb_Comparaison.Items.Clear();

            Cb_Comparaison.Items.Add(new ListItem("=", "="));
            Cb_Comparaison.Items.Add(new ListItem(">", ">"));
            Cb_Comparaison.Items.Add(new ListItem("<", "<"));
            Cb_Comparaison.Items.Add(new ListItem(">=", ">="));
            Cb_Comparaison.Items.Add(new ListItem("<=", "<="));
            // This list must stay in step with the one in Initialiser_Control_Ecran, except that
            // "contient" is left out.
            Cb_Comparaison.Items.Add(new ListItem(Msg.GetMessage(Langue, "COMPRIS_ENTRE"), "compris_entre"));

            // Resetting to "=" also raises Cb_Comparaison_SelectedIndexChanged, which hides the
            // second criterion box.
            Cb_Comparaison.SelectedIndex = 0;
        }

       //----------
       // Entrée
       //----------
       // Aucune
       //----------
       // Sortie
       //----------
       // Aucune
       //----------
       // Description
       //----------
       // Permet de recharger la combobox des opérateurs de recherche sans l'opérateur "Compris entre"

        private void Remplir_Comparaison_Sans_Compris_Entre()
        {
            Cb_Comparaison.Items.Clear();

            Cb_Comparaison.Items.Add(new ListItem("=", "="));
            Cb_Comparaison.Items.Add(new ListItem(">", ">"));
            Cb_Comparaison.Items.Add(new ListItem("<", "<"));
            Cb_Comparaison.Items.Add(new ListItem(">=", ">="));
            Cb_Comparaison.Items.Add(new ListItem("<=", "<="));
            // This list must stay in step with the one in Initialiser_Control_Ecran, except that
            // "compris_entre" is left out.
            Cb_Comparaison.Items.Add(new ListItem(Msg.GetMessage(Langue, "CONTIENT"), "contient"));

            Cb_Comparaison.SelectedIndex = 0;
        }

       //----------
       // Entrée
       //----------
       // Aucune
       //----------
       // Sortie
       //----------
       // List<Beneficiaires> : les bénéficiaires
       //----------
       // Description
       //----------
       // Permet de remplir une liste avec les beénéficiaires d'un fichier. 
       // Les bénéficiaires sont recherchés fichier par fichier si plusieurs sont ouverts.

        private List<Beneficiaires> Chercher_Toutes_Donnees()
        {
            Binding_S = new BindingSource();

            Binding_S.DataSource = Frm_Tools.Dgv_Donneurs_Odres.DataSource;

            List<Donneurs_Ordres> Lst_DO = new List<Donneurs_Ordres>();
            // This expects the main grid to be bound through a BindingSource whose own DataSource
            // is a List<Donneurs_Ordres>.
            Lst_DO = ((BindingSource)Binding_S.DataSource).DataSource as List<Donneurs_Ordres>;
            Divers New_Divers = new Divers();
            List<Beneficiaires> Lst_Beneficiaires = new List<Beneficiaires>();
            List<Beneficiaires> Lst_Beneficiaires_Tmp = new List<Beneficiaires>();

           // éclater la liste des Bénéficiaires pour les mettre ensemble

            for (int i = 0; i < Lst_DO.Count; i++)
            {
                Lst_Beneficiaires_Tmp = new List<Beneficiaires>();
                // i is the position of the order in that list. Beneficiaries are read order by
                // order from the loaded XML document and appended in that same order.
                Lst_Beneficiaires_Tmp = New_Divers.Lire_Beneficiaires_Nouvelle_Version(Lst_DO[i].PaymentInformationIdentification, Frm_Tools.Xd_Fichier_Xml, Frm_Tools.NameSp, i);
                Lst_Beneficiaires.AddRange(Lst_Beneficiaires_Tmp);
            }

            return Lst_Beneficiaires;
        }

       //----------
       // Entrée
       //----------
       // Sender          
       // EventArgsde type et le contenu de l'opérateur de comparaison      
       //----------
       // Sortie
       //----------
       // Aucune
       //----------
       // Description
       //----------
       // Permet d'afficher un deuxiàme critère de comparaison si le control de comparaison est mis sur la valeur "compris entre"

        private void Cb_Comparaison_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListItem Selected_Item = new ListItem();
            // The comparison is on the Value key, not the displayed text, because the text changes
            // with the language.
            Selected_Item = (ListItem) Cb_Comparaison.Items[Cb_Comparaison.SelectedIndex];

            // Si la valeur sélectionnée est "Compris entre"
            if (Selected_Item.Value == "compris_entre")
            {
                Txt_Critere_2.Visible = true;
                l_et.Visible = true;
            }
            else // Sinon, cacher le deuxième critère de comparaison
            {
                Txt_Critere_2.Visible = false;
                l_et.Visible = false;
            }
        }

       //----------
       // Entrée
       //----------
       // Aucune
       //----------
       // Sortie
       //----------
       // Aucune
       //----------
       // Description
       //----------
       // Permet d'afficher les entêtes des colonnes en fonction de la langue

        private void Charger_En_Tete()
        {
          // Afficher les entêtes des colonnes
            Dgv_Resultat_Recherche.Columns["CreditorAccount_Iban"].HeaderText = "Iban";
            Dgv_Resultat_Recherche.Columns["Bic"].HeaderText = "Bic";
            Dgv_Resultat_Recherche.Columns["Name"].HeaderText = "Nom";
            Dgv_Resultat_Recherche.Columns["Adresse"].HeaderText = "Adresse";
            Dgv_Resultat_Recherche.Columns["Code_Pays"].HeaderText = "Code Pays";
            Dgv_Resultat_Recherche.Columns["Amount"].HeaderText = "Montant";
            Dgv_Resultat_Recherche.Columns["Categorie_Paiement"].HeaderText = "Catégorie";
            Dgv_Resultat_Recherche.Columns["EndToEndIdentification"].HeaderText = "Identifiant";

           // Cacher les colonnes nécessaires
            Dgv_Resultat_Recherche.Columns["No_Ligne"].Visible = false;
            // These columns stay bound but hidden, because B_Aller_Vers_Click reads
            // No_Ligne_Donneur_Ordre and No_Ligne from the current row.
            Dgv_Resultat_Recherche.Columns["No_Ligne_Donneur_Ordre"].Visible = false;
            Dgv_Resultat_Recherche.Columns["PaymentInformationIdentification_Donneurs_Ordres"].Visible = false;
        }

       //----------
       // Entrée
       //----------
       // Sender          
       // e de type "EventArgs" (l'évènement)
       //----------
       // Sortie
       //----------
       // Aucune
       //----------
       // Description
       //----------
       // Permet la sélection des critéres de recherche puis le lancement de la recherche

        private void B_Chercher_Click(object sender, EventArgs e)
        {
            // Récupérer la liste des critéres de la recherche
            ListItem Chercher_Champs = (ListItem) Cb_Criteres.Items[Cb_Criteres.SelectedIndex];

            // Récupérer les opérateurs de comparaison
            ListItem Operateur_Comparaison = (ListItem)Cb_Comparaison.Items[Cb_Comparaison.SelectedIndex];

            List<Beneficiaires> Lst_Resultat_Recherche = new List<Beneficiaires>();

           // Faire appel aux fonctions de recherche en fonction du critère 

            switch (Chercher_Champs.Value)
            {
                case "no_iban":
                    Lst_Resultat_Recherche = Rechercher_Par_Iban(Operateur_Comparaison.Value);
                    break;
                case "no_bic":
                    Lst_Resultat_Recherche = Rechercher_Par_Bic(Operateur_Comparaison.Value);
                    break;
                case "nom":
                    Lst_Resultat_Recherche = Rechercher_Par_Name(Operateur_Comparaison.Value);
                    break;
                case "adresse":
                    Lst_Resultat_Recherche = Rechercher_Par_Adresse(Operateur_Comparaison.Value);
                    break;
                case "montant":
                    Lst_Resultat_Recherche = Rechercher_Par_Montant(Operateur_Comparaison.Value);
                    break;
                case "categorie":
                    Lst_Resultat_Recherche = Rechercher_Par_Categorie(Operateur_Comparaison.Value);
                    break;
                case "identifiant":
                    Lst_Resultat_Recherche = Rechercher_Par_Identifiant(Operateur_Comparaison.Value);
                    break;
                default:
                    break;
            }
            // Afficher le résultat de la recherche
            Dgv_Resultat_Recherche.DataSource = Lst_Resultat_Recherche;

            // The count is read from the grid after binding, so it reflects the rows the grid
            // shows.
            l_Val_Nbr_Beneficiaires.Text = Dgv_Resultat_Recherche.RowCount.ToString();

            // Headers are renamed only when results exist. B_Aller_Vers stays disabled for an
            // empty result, because its handler reads CurrentRow.
            if (Lst_Resultat_Recherche.Count > 0)
            {
                Charger_En_Tete();
                B_Aller_Vers.Enabled = true;
            }
            else
            {
                B_Aller_Vers.Enabled = false;
            }
        }

       //----------
       // Entrée
       //----------
       // String : contenu ou type de l'opérateur de comparaison
       //----------
       // Sortie
       //----------
       // List<Beneficiaires> : liste des bénéficiaires retournée 
       //----------
       // Description
       //----------
       // Permet de rechercher les bénéficiaires par IBAN selon l'opérateur de comparaison

        private List<Beneficiaires> Rechercher_Par_Iban(String Operateur_Comparaison)
        {
            List<Beneficiaires> Lst_Selection = new List<Beneficiaires>();
            String Critere_1 = "";
            String Critere_2 = "";

            // Mettre en majuscule les critéres de comparaison
            if (Txt_Critere_1.Text != "")
            {
                Critere_1 = Txt_Critere_1.Text.ToUpper();
            }

            // Mettre en majuscule les critéres de comparaison
            if (Txt_Critere_2.Text != "")
            {
                Critere_2 = Txt_Critere_2.Text.ToUpper();
            }

            // Faire la recherche en fonction de l'opérateur de comparaison
            switch (Operateur_Comparaison)
            {
                case "=":
                    // Both sides are uppercased, so case is ignored. Spaces are kept, so "FR76
                    // 3000" does not equal "FR763000".
                    Lst_Selection = Lst_Tous_Les_Beneficiaires.FindAll(d => d.CreditorAccount_Iban.ToUpper() == Critere_1);
                    break;
                case ">":
                    // CompareTo is a culture-sensitive ordering of the uppercased strings, not a
                    // numeric one. For example, "FR9" sorts after "FR10".
                    Lst_Selection = Lst_Tous_Les_Beneficiaires.FindAll(d => d.CreditorAccount_Iban.ToUpper().CompareTo(Critere_1) > 0);
                    break;
                case ">=":
                    Lst_Selection = Lst_Tous_Les_Beneficiaires.FindAll(d => d.CreditorAccount_Iban.ToUpper().CompareTo(Critere_1) >= 0);
                    break;
                case "<":
                    Lst_Selection = Lst_Tous_Les_Beneficiaires.FindAll(d => d.CreditorAccount_Iban.ToUpper().CompareTo(Critere_1) < 0);
                    break;
                case "<=":
                    Lst_Selection = Lst_Tous_Les_Beneficiaires.FindAll(d => d.CreditorAccount_Iban.ToUpper().CompareTo(Critere_1) <= 0);
                    break;
                case "contient":
                    // IndexOf with an empty criterion returns 0, so an empty "contient" search
                    // matches every beneficiary.
                    Lst_Selection = Lst_Tous_Les_Beneficiaires.FindAll(d => d.CreditorAccount_Iban.ToUpper().IndexOf(Critere_1) >= 0);
                    break;
                case "compris_entre":
                    // Both ends are inclusive: the value must be no less than Critere_1 and no
                    // greater than Critere_2. An empty Critere_2 matches only empty values.
                    Lst_Selection = Lst_Tous_Les_Beneficiaires.FindAll(d => d.CreditorAccount_Iban.ToUpper().CompareTo(Critere_1) >= 0 &&
                        ! (d.CreditorAccount_Iban.ToUpper().CompareTo(Critere_2) > 0));
                    break;
                default:
                    break;
            }

            return Lst_Selection;
        }

       //----------
       // Entrée
       //----------
       // String : contenu ou type de l'opérateur de comparaison
       //----------
       // Sortie
       //----------
       // List<Beneficiaires> : liste des bénéficiaires retournée 
       //----------
       // Description
       //----------
       // Permet de rechercher les bénéficiaires par BIC selon l'opérateur de comparaison
        private List<Beneficiaires> Rechercher_Par_Bic(String Operateur_Comparaison)
        {
            List<Beneficiaires> Lst_Selection = new List<Beneficiaires>();
            String Critere_1 = "";
            String Critere_2 = "";

            // Mettre en majuscule les critéres de comparaison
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
                    Lst_Selection = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Bic.ToUpper() == Critere_1);
                    break;
                case ">":
                    Lst_Selection = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Bic.ToUpper().CompareTo(Critere_1) > 0);
                    break;
                case ">=":
                    Lst_Selection = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Bic.ToUpper().CompareTo(Critere_1) >= 0);
                    break;
                case "<":
                    Lst_Selection = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Bic.ToUpper().CompareTo(Critere_1) < 0);
                    break;
                case "<=":
                    Lst_Selection = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Bic.ToUpper().CompareTo(Critere_1) <= 0);
                    break;
                case "contient":
                    Lst_Selection = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Bic.ToUpper().IndexOf(Critere_1) >= 0);
                    break;
                case "compris_entre":
                    Lst_Selection = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Bic.ToUpper().CompareTo(Critere_1) >= 0 && !(d.Bic.ToUpper().CompareTo(Critere_2) > 0));
                    break;
                default:
                    break;
            }

            return Lst_Selection;
        }

       //----------
       // Entrée
       //----------
       // String : contenu ou type de l'opérateur de comparaison
       //----------
       // Sortie
       //----------
       // List<Beneficiaires> : liste des bénéficiaires retournée 
       //----------
       // Description
       //----------
       // Permet de rechercher les bénéficiaires par nom selon l'opérateur de comparaison

        private List<Beneficiaires> Rechercher_Par_Name(String Operateur_Comparaison)
        {
            List<Beneficiaires> Lst_Selection = new List<Beneficiaires>();
            String Critere_1 = "";
            String Critere_2 = "";

            // Mettre en majuscule les critéres de comparaison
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
                    Lst_Selection = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Name.ToUpper() == Critere_1);
                    break;
                case ">":
                    Lst_Selection = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Name.ToUpper().CompareTo(Critere_1) > 0);
                    break;
                case ">=":
                    Lst_Selection = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Name.ToUpper().CompareTo(Critere_1) >= 0);
                    break;
                case "<":
                    Lst_Selection = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Name.ToUpper().CompareTo(Critere_1) < 0);
                    break;
                case "<=":
                    Lst_Selection = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Name.ToUpper().CompareTo(Critere_1) <= 0);
                    break;
                case "contient":
                    Lst_Selection = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Name.ToUpper().IndexOf(Critere_1) >= 0);
                    break;
                case "compris_entre":
                    Lst_Selection = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Name.ToUpper().CompareTo(Critere_1) >= 0 && !(d.Name.ToUpper().CompareTo(Critere_2) > 0));
                    break;
                default:
                    break;
            }

            return Lst_Selection;
        }

       //----------
       // Entrée
       //----------
       // String : contenu ou type de l'opérateur de comparaison
       //----------
       // Sortie
       //----------
       // List<Beneficiaires> : liste des bénéficiaires retournée 
       //----------
       // Description
       //----------
       // Permet de rechercher les bénéficiaires par adresse selon l'opérateur de comparaison

        private List<Beneficiaires> Rechercher_Par_Adresse(String Operateur_Comparaison)
        {
            List<Beneficiaires> Lst_Selection = new List<Beneficiaires>();
            String Critere_1 = "";
            String Critere_2 = "";

            // Mettre en majuscule les critéres de comparaison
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
                    Lst_Selection = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Adresse.ToUpper() == Critere_1);
                    break;
                case ">":
                    Lst_Selection = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Adresse.ToUpper().CompareTo(Critere_1) > 0);
                    break;
                case ">=":
                    Lst_Selection = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Adresse.ToUpper().CompareTo(Critere_1) >= 0);
                    break;
                case "<":
                    Lst_Selection = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Adresse.ToUpper().CompareTo(Critere_1) < 0);
                    break;
                case "<=":
                    Lst_Selection = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Adresse.ToUpper().CompareTo(Critere_1) <= 0);
                    break;
                case "contient":
                    Lst_Selection = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Adresse.ToUpper().IndexOf(Critere_1) >= 0);
                    break;
                case "compris_entre":
                    Lst_Selection = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Adresse.ToUpper().CompareTo(Critere_1) >= 0 && !(d.Adresse.ToUpper().CompareTo(Critere_2) > 0));
                    break;
                default:
                    break;
            }

            return Lst_Selection;
        }

       //----------
       // Entrée
       //----------
       // String : contenu ou type de l'opérateur de comparaison
       //----------
       // Sortie
       //----------
       // List<Beneficiaires> : liste des bénéficiaires retournée 
       //----------
       // Description
       //----------
       // Permet de rechercher les bénéficiaires par montant selon l'opérateur de comparaison

        private List<Beneficiaires> Rechercher_Par_Montant(String Operateur_Comparaison)
        {
            List<Beneficiaires> Lst_Selection = new List<Beneficiaires>();

            try
            {
                // A blank amount field is written back into the text box as "0", so the user sees
                // the 0 after the search. With "=" and an empty field, this finds beneficiaries
                // whose amount is exactly 0.
                if (Txt_Critere_1.Text.Trim() == "")
                {
                    Txt_Critere_1.Text = "0";
                }

                if (Txt_Critere_2.Text.Trim() == "")
                {
                    Txt_Critere_2.Text = "0";
                }

                // These two parses only check that both fields hold numbers. The parsed values are
                // discarded, and each predicate below parses the text again. "." is turned into
                // "," and the text is parsed with the current culture, so "12.50" reads as 12.5
                // only where the decimal separator is a comma.
                double D1 = double.Parse(Txt_Critere_1.Text.Replace(".", ","));
                double D2 = double.Parse(Txt_Critere_2.Text.Replace(".", ","));
            }
            catch(Exception)
            {
                MessageBox.Show(Msg.GetMessage(Langue, "MSG_MT_KO"));
                return Lst_Selection;
            }

            switch (Operateur_Comparaison)
            {
                case "=":
                    // The criterion text is parsed again for every beneficiary tested. It parses
                    // the same way each time, because the try block above already accepted it.
                    Lst_Selection = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Amount == double.Parse(Txt_Critere_1.Text.Replace(".", ",")));
                    break;
                case ">":
                    Lst_Selection = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Amount > double.Parse(Txt_Critere_1.Text.Replace(".", ",")));
                    break;
                case ">=":
                    Lst_Selection = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Amount >= double.Parse(Txt_Critere_1.Text.Replace(".", ",")));
                    break;
                case "<":
                    Lst_Selection = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Amount < double.Parse(Txt_Critere_1.Text.Replace(".", ",")));
                    break;
                case "<=":
                    Lst_Selection = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Amount <= double.Parse(Txt_Critere_1.Text.Replace(".", ",")));
                    break;
                case "compris_entre":
                    // Both bounds are inclusive: with 100 and 200, amounts of 100 and 200 both
                    // match. If the first bound is greater than the second, nothing matches.
                    Lst_Selection = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Amount >= double.Parse(Txt_Critere_1.Text.Replace(".", ",")) && d.Amount <= double.Parse(Txt_Critere_2.Text.Replace(".", ",")));
                    break;
                default:
                    break;
            }

            return Lst_Selection;
        }

       //----------
       // Entrée
       //----------
       // String : contenu ou type de l'opérateur de comparaison
       //----------
       // Sortie
       //----------
       // List<Beneficiaires> : liste des bénéficiaires retournée 
       //----------
       // Description
       //----------
       // Permet de rechercher les bénéficiaires par catégorie selon l'opérateur de comparaison

        private List<Beneficiaires> Rechercher_Par_Categorie(String Operateur_Comparaison)
        {
            List<Beneficiaires> Lst_Selection = new List<Beneficiaires>();
            String Critere_1 = "";
            String Critere_2 = "";

            // Mettre en majuscule les critéres de comparaison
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
                    Lst_Selection = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Categorie_Paiement.ToUpper() == Critere_1);
                    break;
                case ">":
                    Lst_Selection = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Categorie_Paiement.ToUpper().CompareTo(Critere_1) > 0);
                    break;
                case ">=":
                    Lst_Selection = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Categorie_Paiement.ToUpper().CompareTo(Critere_1) >= 0);
                    break;
                case "<":
                    Lst_Selection = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Categorie_Paiement.ToUpper().CompareTo(Critere_1) < 0);
                    break;
                case "<=":
                    Lst_Selection = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Categorie_Paiement.ToUpper().CompareTo(Critere_1) <= 0);
                    break;
                case "contient":
                    Lst_Selection = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Categorie_Paiement.ToUpper().IndexOf(Critere_1) >= 0);
                    break;
                case "compris_entre":
                    Lst_Selection = Lst_Tous_Les_Beneficiaires.FindAll(d => d.Categorie_Paiement.ToUpper().CompareTo(Critere_1) >= 0 && !(d.Categorie_Paiement.ToUpper().CompareTo(Critere_2) > 0));
                    break;
                default:
                    break;
            }

            return Lst_Selection;
        }

       //----------
       // Entrée
       //----------
       // String : contenu ou type de l'opérateur de comparaison
       //----------
       // Sortie
       //----------
       // List<Beneficiaires> : liste des bénéficiaires retournée 
       //----------
       // Description
       //----------
       // Permet de rechercher les bénéficiaires par identifiant selon l'opérateur de comparaison
        
        private List<Beneficiaires> Rechercher_Par_Identifiant(String Operateur_Comparaison)
        {
            List<Beneficiaires> Lst_Selection = new List<Beneficiaires>();
            String Critere_1 = "";
            String Critere_2 = "";

            // Mettre en majuscule les critéres de comparaison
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
                    Lst_Selection = Lst_Tous_Les_Beneficiaires.FindAll(d => d.EndToEndIdentification.ToUpper() == Critere_1);
                    break;
                case ">":
                    Lst_Selection = Lst_Tous_Les_Beneficiaires.FindAll(d => d.EndToEndIdentification.ToUpper().CompareTo(Critere_1) > 0);
                    break;
                case ">=":
                    Lst_Selection = Lst_Tous_Les_Beneficiaires.FindAll(d => d.EndToEndIdentification.ToUpper().CompareTo(Critere_1) >= 0);
                    break;
                case "<":
                    Lst_Selection = Lst_Tous_Les_Beneficiaires.FindAll(d => d.EndToEndIdentification.ToUpper().CompareTo(Critere_1) < 0);
                    break;
                case "<=":
                    Lst_Selection = Lst_Tous_Les_Beneficiaires.FindAll(d => d.EndToEndIdentification.ToUpper().CompareTo(Critere_1) <= 0);
                    break;
                case "contient":
                    Lst_Selection = Lst_Tous_Les_Beneficiaires.FindAll(d => d.EndToEndIdentification.ToUpper().IndexOf(Critere_1) >= 0);
                    break;
                // "compris_entre" has no case here. That operator, or any other unknown value,
                // returns an empty list.
                default:
                    break;
            }

            return Lst_Selection;
        }

       //----------
       // Entrée
       //----------
       // Sender          
       // e de type "DataGridViewCellCancelEventArgs" (l'évènement)
       //----------
       // Sortie
       //----------
       // Aucune
       //----------
       // Description
       //----------
       // Permet d'annuler la possibilité de modifier le contenu du control avant la validation

        private void Dgv_Resultat_Recherche_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Every edit is cancelled, so the grid stays read-only while rows can still be
            // selected.
            e.Cancel = true;
        }

       //----------
       // Entrée
       //----------
       // Sender          
       // e de type "DataGridViewCellEventArgs" (l'évènement)
       //----------
       // Sortie
       //----------
       // Aucune
       //----------
       // Description
       //----------
       // Permet de sélectionner la ligne courante

        private void Dgv_Resultat_Recherche_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking any cell selects the whole current row, which is the row B_Aller_Vers uses.
            if (Dgv_Resultat_Recherche.CurrentRow != null)
            {
                Dgv_Resultat_Recherche.CurrentRow.Selected = true;
            }
        }

       //----------
       // Entrée
       //----------
       // Sender          
       // e de type "EventArgs" (l'évènement)
       //----------
       // Sortie
       //----------
       // Aucune
       //----------
       // Description
       //----------
       // Permet de fermer la fenêtre

        private void B_Quitter_Click(object sender, EventArgs e)
        {
            Close();
        }

       //----------
       // Entrée
       //----------
       // Sender          
       // e de type "EventArgs" (l'évènement)
       //----------
       // Sortie
       //----------
       // Aucune
       //----------
       // Description
       //----------
       // Permet de Positionner la fenêtre principale sur la ligne sélectionnée dans la recherche

        private void B_Aller_Vers_Click(object sender, EventArgs e)
        {
            // Récupérer la ligne du Donneur d'Ordre
            int Position = int.Parse(Dgv_Resultat_Recherche.CurrentRow.Cells["No_Ligne_Donneur_Ordre"].Value.ToString());

            // No_Ligne_Donneur_Ordre is used directly as a row index in the main grid, so it must
            // still match that grid's row order. Setting FirstDisplayedScrollingRowIndex scrolls
            // the row into view before it is made current.
            Frm_Tools.Dgv_Donneurs_Odres.FirstDisplayedScrollingRowIndex = Position;
            Frm_Tools.Dgv_Donneurs_Odres.CurrentCell = Frm_Tools.Dgv_Donneurs_Odres.Rows[Position].Cells[0];
            Frm_Tools.Dgv_Donneurs_Odres.Rows[Position].Selected = true;

            Frm_Tools.Dgv_Donneurs_Odres.Refresh();

            // Récupérer la ligne du Bénéficiaire
            Position = int.Parse(Dgv_Resultat_Recherche.CurrentRow.Cells["No_Ligne"].Value.ToString());

            // The order row is made current first. No_Ligne is then read as a row index in
            // Dgv_Beneficiaires as it stands after that step.
            Frm_Tools.Dgv_Beneficiaires.FirstDisplayedScrollingRowIndex = Position;
            Frm_Tools.Dgv_Beneficiaires.CurrentCell = Frm_Tools.Dgv_Beneficiaires.Rows[Position].Cells[0];
            Frm_Tools.Dgv_Beneficiaires.Rows[Position].Selected = true;

            Frm_Tools.Dgv_Beneficiaires.Refresh();

            // Fermer la fenêtre de recherche
            Close();
        }

       //----------
       // Entrée
       //----------
       // Sender          
       // e de type "EventArgs" (l'évènement)
       //----------
       // Sortie
       //----------
       // Aucune
       //----------
       // Description
       //----------
       // Permet de charger la liste des opérateurs de comparaison en fonction du type de critère choisi

        private void Cb_Criteres_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Deterinier la valeur du critére de recherche
            ListItem IOperateur = (ListItem)Cb_Criteres.Items[Cb_Criteres.SelectedIndex];

            // Only "montant" drops "contient". Every text criterion drops "compris_entre". There
            // is no default case, so an unknown key leaves the operator list as it was.
            switch (IOperateur.Value)
            {
                case "no_iban":
                    Remplir_Comparaison_Sans_Compris_Entre();
                    break;
                case "no_bic":
                    Remplir_Comparaison_Sans_Compris_Entre();
                    break;
                case "nom":
                    Remplir_Comparaison_Sans_Compris_Entre();
                    break;
                case "adresse":
                    Remplir_Comparaison_Sans_Compris_Entre();
                    break;
                case "montant":
                    Remplir_Comparaison_Sans_Contient();
                    break;
                case "categorie":
                    Remplir_Comparaison_Sans_Compris_Entre();
                    break;
                case "identifiant":
                    Remplir_Comparaison_Sans_Compris_Entre();
                    break;
            }
        }
    }
}

/*
 * Runs a search dialog over the beneficiary list shown in the main Tools form's Dgv_Beneficiaires
 * grid. The user picks a field in Cb_Criteres and an operator in Cb_Comparaison, and
 * B_Chercher_Click sends both to one Rechercher_Par_* method that filters the shared
 * Lst_Beneficiaires with List.FindAll. The matches are bound to Dgv_Resultat_Recherche, and
 * B_Aller_Vers then uses the selected row's No_Ligne to scroll and select the same row in the main
 * grid before closing. The criteria list drives which operators are offered, and the operator
 * drives whether the second bound box is shown. All visible text comes from Msg.GetMessage using
 * the Langue taken from the main form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Web.UI.WebControls;

namespace Tools
{
  public partial class Search_Beneficiaires : Form
  {

    #region "Constructeur"
    /// <summary>
    /// Finds the main form among the open forms and copies its language. If no form is named
    /// "Tools", Frm_Tools keeps the throwaway instance made by its field initializer and Langue
    /// stays "".
    /// </summary>
    public Search_Beneficiaires()
    {
      InitializeComponent();

      // Nothing breaks out of the loop, so if several open forms are named "Tools", the last one
      // visited is kept.
      foreach (Form Frm in Application.OpenForms)
      {

        if (Frm.Name == "Tools")
        {
          Frm_Tools = (Tools)Frm;
          Langue = Frm_Tools.Langue;
        }
      }
      #region "Position ecran"
      CenterToScreen();
      #endregion
    }

    #endregion


    /// <summary>
    /// Runs after the constructor has set Langue, so the labels and tooltips built here come out in
    /// the main form's language.
    /// </summary>
    private void Search_Beneficiaires_Load(object sender, EventArgs e)
    {

      Initialiser_Control_Ecran();

      //Infos Bulles
      System.Windows.Forms.ToolTip ToolTip1 = new System.Windows.Forms.ToolTip();

      // Autome tous le TooltipS
      ToolTip1.AutoPopDelay = 5000;
      // Delays are in milliseconds: a tooltip appears after 1 second, stays for 5 seconds and
      // takes half a second to reappear when moving between controls.
      ToolTip1.InitialDelay = 1000;
      ToolTip1.ReshowDelay = 500;
      // Forcer le affichage meme si le form n a pas le focus
      ToolTip1.ShowAlways = true;

      // Only the search and go-to buttons get tooltips. The quit button has none.
      ToolTip1.SetToolTip(this.B_Chercher, Msg.GetMessage(Langue, "RECHERCHER"));
      ToolTip1.SetToolTip(this.B_Aller_Vers, Msg.GetMessage(Langue, "ALLER_VERS"));
    }


    /// <summary>
    /// Localizes the captions, fills both combo boxes and styles the result grid. It must run
    /// before any search, because B_Chercher_Click and the Rechercher_Par_* methods read the Value
    /// of the selected ListItem in each combo box.
    /// </summary>
    private void Initialiser_Control_Ecran()
    {
      this.Text = Msg.GetMessage(Langue, "BENEFICIAIRES");
      Gb_Criteres_Recherche.Text = Msg.GetMessage(Langue, "CRITERE_RECHERCHE");
      Gb_Resultat.Text = Msg.GetMessage(Langue, "BENEF_TROUVE");
      l_et.Text = Msg.GetMessage(Langue, "ET");

      // Each ListItem pairs the localized label the user sees with a fixed key such as "no_iban".
      // B_Chercher_Click and Cb_Criteres_SelectedIndexChanged switch on that key, so a new
      // criterion needs a case in both switches.
      Cb_Criteres.Items.Add(new ListItem(Msg.GetMessage(Langue, "IBAN"), "no_iban"));
      Cb_Criteres.Items.Add(new ListItem(Msg.GetMessage(Langue, "BIC"), "no_bic"));
      Cb_Criteres.Items.Add(new ListItem(Msg.GetMessage(Langue, "NOM"), "nom"));
      Cb_Criteres.Items.Add(new ListItem(Msg.GetMessage(Langue, "ADRESSE"), "adresse"));
      Cb_Criteres.Items.Add(new ListItem(Msg.GetMessage(Langue, "MONTANT"), "montant"));
      Cb_Criteres.Items.Add(new ListItem(Msg.GetMessage(Langue, "CATEGORIE"), "categorie"));
      Cb_Criteres.Items.Add(new ListItem(Msg.GetMessage(Langue, "IDENTIFIANT"), "identifiant"));

      // This first full list is short-lived. Selecting the first criterion below replaces it with
      // the reduced list for that criterion.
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

      //Colorer Ecran
      Dgv_Resultat_Recherche.EnableHeadersVisualStyles = false;
      // EnableHeadersVisualStyles was turned off just above; without that, Windows visual styles
      // would ignore these header colors.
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
    /// Fills the operator list for the amount criterion: the five comparisons plus a between range,
    /// without a substring test. Setting SelectedIndex to 0 raises
    /// Cb_Comparaison_SelectedIndexChanged, which hides the second bound box because "=" is
    /// selected.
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
    /// Fills the operator list for the text criteria: the five comparisons plus "contient", without
    /// a between range. As in the other fill method, selecting index 0 resets the operator to "="
    /// and hides the second bound box.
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

    private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Shows the second text box and its "et" label only for the between operator, which is the
    /// only operator whose search reads Txt_Critere_2 as an upper bound.
    /// </summary>
    private void Cb_Comparaison_SelectedIndexChanged(object sender, EventArgs e)
    {
      ListItem Il_Element_Selectionne = new ListItem();
      Il_Element_Selectionne = (ListItem)Cb_Comparaison.Items[Cb_Comparaison.SelectedIndex];
      if (Il_Element_Selectionne.Value == "compris_entre")
      {
        Txt_Critere_2.Visible = true;
        l_et.Visible = true;
      }
      else
      {
        Txt_Critere_2.Visible = false;
        l_et.Visible = false;
      }

    }

    private void Charger_En_Tete()
    {
      Dgv_Resultat_Recherche.Columns["CreditorAccount_Iban"].HeaderText = Msg.GetMessage(Langue, "IBAN");
      Dgv_Resultat_Recherche.Columns["Bic"].HeaderText = Msg.GetMessage(Langue, "BIC");
      Dgv_Resultat_Recherche.Columns["Name"].HeaderText = Msg.GetMessage(Langue, "NOM");
      Dgv_Resultat_Recherche.Columns["Adresse"].HeaderText = Msg.GetMessage(Langue, "ADRESSE");
      Dgv_Resultat_Recherche.Columns["Code_Pays"].HeaderText = Msg.GetMessage(Langue, "CODE_PAYS");
      Dgv_Resultat_Recherche.Columns["Amount"].HeaderText = Msg.GetMessage(Langue, "MONTANT");
      Dgv_Resultat_Recherche.Columns["Categorie_Paiement"].HeaderText = Msg.GetMessage(Langue, "CATEGORIE");
      Dgv_Resultat_Recherche.Columns["EndToEndIdentification"].HeaderText = Msg.GetMessage(Langue, "IDENTIFIANT");
      // No_Ligne stays in the grid while hidden, because button2_Click reads it from the current
      // row to find the matching row in the main grid.
      Dgv_Resultat_Recherche.Columns["No_Ligne"].Visible = false;
      Dgv_Resultat_Recherche.Columns["No_Ligne_Donneur_Ordre"].Visible = false;
      Dgv_Resultat_Recherche.Columns["PaymentInformationIdentification_Donneurs_Ordres"].Visible = false;
    }

    /// <summary>
    /// Reloads the source list, sends the chosen operator to the search method for the chosen
    /// field, and shows the matches. Each click starts again from the main grid's current data, so
    /// edits made there between two searches are seen.
    /// </summary>
    private void B_Chercher_Click(object sender, EventArgs e)
    {
      List<Beneficiaires> Lst_Beneficiaires_Trouve = new List<Beneficiaires>();

      // This works only if the main grid's DataSource is itself a BindingSource whose DataSource
      // is a List<Beneficiaires>. Any other source either fails the cast on the next line or
      // leaves Lst_Beneficiaires null.
      Binding_S = new BindingSource();
      Binding_S.DataSource = Frm_Tools.Dgv_Beneficiaires.DataSource;

      // FindAll builds new lists, so the search methods never change the main grid's list. They
      // only read the Beneficiaires objects it holds.
      Lst_Beneficiaires = ((BindingSource)Binding_S.DataSource).DataSource as List<Beneficiaires>;

      ListItem Il_Element_Selectionne_Criteres = new ListItem();
      Il_Element_Selectionne_Criteres = (ListItem)Cb_Criteres.Items[Cb_Criteres.SelectedIndex];

      ListItem Il_Element_Selectionne_Comparaison = new ListItem();
      Il_Element_Selectionne_Comparaison = (ListItem)Cb_Comparaison.Items[Cb_Comparaison.SelectedIndex];
      // Every key added to Cb_Criteres has a case here. An unknown key would leave the empty list
      // created above.
      switch (Il_Element_Selectionne_Criteres.Value)
      {
        case "no_iban":
          Lst_Beneficiaires_Trouve = Rechercher_Par_Iban(Il_Element_Selectionne_Comparaison.Value);
          break;
        case "no_bic":
          Lst_Beneficiaires_Trouve = Rechercher_Par_Bic(Il_Element_Selectionne_Comparaison.Value);
          break;
        case "nom":
          Lst_Beneficiaires_Trouve = Rechercher_Par_Name(Il_Element_Selectionne_Comparaison.Value);
          break;
        case "adresse":
          Lst_Beneficiaires_Trouve = Rechercher_Par_Adresse(Il_Element_Selectionne_Comparaison.Value);
          break;
        case "montant":
          Lst_Beneficiaires_Trouve = Rechercher_Par_Montant(Il_Element_Selectionne_Comparaison.Value);
          break;
        case "categorie":
          Lst_Beneficiaires_Trouve = Rechercher_Par_Categorie(Il_Element_Selectionne_Comparaison.Value);
          break;
        case "identifiant":
          Lst_Beneficiaires_Trouve = Rechercher_Par_Identifiant(Il_Element_Selectionne_Comparaison.Value);
          break;
      }


      // The grid is bound to a fresh list for each search, so no earlier result is merged with the
      // new one.
      Dgv_Resultat_Recherche.DataSource = Lst_Beneficiaires_Trouve;
      // The count shown is the grid's RowCount as it stands after binding, not
      // Lst_Beneficiaires_Trouve.Count.
      l_Val_Nbr_Beneficiaires.Text = Dgv_Resultat_Recherche.RowCount.ToString();
      // An empty search disables B_Aller_Vers, which stops button2_Click from reading a current
      // row when there is none.
      if (Lst_Beneficiaires_Trouve.Count > 0)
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
    /// Compares the upper-cased IBAN with the upper-cased typed text, so case does not matter.
    /// CompareTo uses culture-sensitive string ordering, not numeric order. An empty text box
    /// leaves Critere_1 as "", so "=" then matches only empty IBANs. An operator not listed in the
    /// switch returns an empty list.
    /// </summary>
    private List<Beneficiaires> Rechercher_Par_Iban(String Operateur_Comparaison)
    {
      List<Beneficiaires> Lst_Beneficiaires_Trouve = new List<Beneficiaires>();
      String Critere_1 = "";
      String Critere_2 = "";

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
          // Exact match after upper-casing: typing "fr76 1234" matches a stored "FR76 1234" but
          // not "FR761234", because spaces are compared as they stand.
          Lst_Beneficiaires_Trouve = Lst_Beneficiaires.FindAll(d => d.CreditorAccount_Iban.ToUpper() == Critere_1);
          break;
        case ">":
          // Ordering is lexical: "FR76".CompareTo("FR") is positive because a longer string with
          // the same prefix sorts after it, so "> FR" keeps every IBAN that starts with FR and is
          // longer.
          Lst_Beneficiaires_Trouve = Lst_Beneficiaires.FindAll(d => d.CreditorAccount_Iban.ToUpper().CompareTo(Critere_1) > 0);
          break;
        case ">=":
          Lst_Beneficiaires_Trouve = Lst_Beneficiaires.FindAll(d => d.CreditorAccount_Iban.ToUpper().CompareTo(Critere_1) >= 0);
          break;
        case "<":
          Lst_Beneficiaires_Trouve = Lst_Beneficiaires.FindAll(d => d.CreditorAccount_Iban.ToUpper().CompareTo(Critere_1) < 0);
          break;
        case "<=":
          Lst_Beneficiaires_Trouve = Lst_Beneficiaires.FindAll(d => d.CreditorAccount_Iban.ToUpper().CompareTo(Critere_1) <= 0);
          break;
        case "contient":
          // Substring test: text "1234" keeps every IBAN containing 1234 anywhere. Empty text
          // keeps every row, because IndexOf("") returns 0.
          Lst_Beneficiaires_Trouve = Lst_Beneficiaires.FindAll(d => d.CreditorAccount_Iban.ToUpper().IndexOf(Critere_1) >= 0);
          break;
        // Both bounds are inclusive: between "A" and "C" keeps "ABC", "B..." and exactly "C", but
        // not "CA...", because "CA" sorts after "C".
        case "compris_entre":
          Lst_Beneficiaires_Trouve = Lst_Beneficiaires.FindAll
          (d => d.CreditorAccount_Iban.ToUpper().CompareTo(Critere_1) >= 0 &&
                d.CreditorAccount_Iban.ToUpper().CompareTo(Critere_2) <= 0);
          break;
      }

      return Lst_Beneficiaires_Trouve;
    }



    /// <summary>
    /// Same matching rules as the IBAN search, applied to the Bic property: the text is
    /// upper-cased, comparisons are culture-sensitive and lexical, and "contient" is a substring
    /// test.
    /// </summary>
    private List<Beneficiaires> Rechercher_Par_Bic(String Operateur_Comparaison)
    {
      List<Beneficiaires> Lst_Beneficiaires_Trouve = new List<Beneficiaires>();
      String Critere_1 = "";
      String Critere_2 = "";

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
          Lst_Beneficiaires_Trouve = Lst_Beneficiaires.FindAll(d => d.Bic.ToUpper() == Critere_1);
          break;
        case ">":
          Lst_Beneficiaires_Trouve = Lst_Beneficiaires.FindAll(d => d.Bic.ToUpper().CompareTo(Critere_1) > 0);
          break;
        case ">=":
          Lst_Beneficiaires_Trouve = Lst_Beneficiaires.FindAll(d => d.Bic.ToUpper().CompareTo(Critere_1) >= 0);
          break;
        case "<":
          Lst_Beneficiaires_Trouve = Lst_Beneficiaires.FindAll(d => d.Bic.ToUpper().CompareTo(Critere_1) < 0);
          break;
        case "<=":
          Lst_Beneficiaires_Trouve = Lst_Beneficiaires.FindAll(d => d.Bic.ToUpper().CompareTo(Critere_1) <= 0);
          break;
        case "contient":
          Lst_Beneficiaires_Trouve = Lst_Beneficiaires.FindAll(d => d.Bic.ToUpper().IndexOf(Critere_1) >= 0);
          break;
        case "compris_entre":
          Lst_Beneficiaires_Trouve = Lst_Beneficiaires.FindAll
          (d => d.Bic.ToUpper().CompareTo(Critere_1) >= 0 &&
                d.Bic.ToUpper().CompareTo(Critere_2) <= 0);
          break;
      }

      return Lst_Beneficiaires_Trouve;
    }


    /// <summary>
    /// Same matching rules as the IBAN search, applied to the Name property. Because both sides are
    /// upper-cased, "dupont" and "DUPONT" give the same result.
    /// </summary>
    private List<Beneficiaires> Rechercher_Par_Name(String Operateur_Comparaison)
    {
      List<Beneficiaires> Lst_Beneficiaires_Trouve = new List<Beneficiaires>();
      String Critere_1 = "";
      String Critere_2 = "";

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
          Lst_Beneficiaires_Trouve = Lst_Beneficiaires.FindAll(d => d.Name.ToUpper() == Critere_1);
          break;
        case ">":
          Lst_Beneficiaires_Trouve = Lst_Beneficiaires.FindAll(d => d.Name.ToUpper().CompareTo(Critere_1) > 0);
          break;
        case ">=":
          Lst_Beneficiaires_Trouve = Lst_Beneficiaires.FindAll(d => d.Name.ToUpper().CompareTo(Critere_1) >= 0);
          break;
        case "<":
          Lst_Beneficiaires_Trouve = Lst_Beneficiaires.FindAll(d => d.Name.ToUpper().CompareTo(Critere_1) < 0);
          break;
        case "<=":
          Lst_Beneficiaires_Trouve = Lst_Beneficiaires.FindAll(d => d.Name.ToUpper().CompareTo(Critere_1) <= 0);
          break;
        case "contient":
          Lst_Beneficiaires_Trouve = Lst_Beneficiaires.FindAll(d => d.Name.ToUpper().IndexOf(Critere_1) >= 0);
          break;
        case "compris_entre":
          Lst_Beneficiaires_Trouve = Lst_Beneficiaires.FindAll
          (d => d.Name.ToUpper().CompareTo(Critere_1) >= 0 &&
                d.Name.ToUpper().CompareTo(Critere_2) <= 0);
          break;
      }

      return Lst_Beneficiaires_Trouve;
    }


    /// <summary>
    /// Same matching rules as the IBAN search, applied to the whole Adresse string, so "contient"
    /// is the usual way to find a street or town inside it.
    /// </summary>
    private List<Beneficiaires> Rechercher_Par_Adresse(String Operateur_Comparaison)
    {
      List<Beneficiaires> Lst_Beneficiaires_Trouve = new List<Beneficiaires>();
      String Critere_1 = "";
      String Critere_2 = "";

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
          Lst_Beneficiaires_Trouve = Lst_Beneficiaires.FindAll(d => d.Adresse.ToUpper() == Critere_1);
          break;
        case ">":
          Lst_Beneficiaires_Trouve = Lst_Beneficiaires.FindAll(d => d.Adresse.ToUpper().CompareTo(Critere_1) > 0);
          break;
        case ">=":
          Lst_Beneficiaires_Trouve = Lst_Beneficiaires.FindAll(d => d.Adresse.ToUpper().CompareTo(Critere_1) >= 0);
          break;
        case "<":
          Lst_Beneficiaires_Trouve = Lst_Beneficiaires.FindAll(d => d.Adresse.ToUpper().CompareTo(Critere_1) < 0);
          break;
        case "<=":
          Lst_Beneficiaires_Trouve = Lst_Beneficiaires.FindAll(d => d.Adresse.ToUpper().CompareTo(Critere_1) <= 0);
          break;
        case "contient":
          Lst_Beneficiaires_Trouve = Lst_Beneficiaires.FindAll(d => d.Adresse.ToUpper().IndexOf(Critere_1) >= 0);
          break;
        case "compris_entre":
          Lst_Beneficiaires_Trouve = Lst_Beneficiaires.FindAll
          (d => d.Adresse.ToUpper().CompareTo(Critere_1) >= 0 &&
                d.Adresse.ToUpper().CompareTo(Critere_2) <= 0);
          break;
      }

      return Lst_Beneficiaires_Trouve;
    }


    /// <summary>
    /// Numeric search on Amount. It checks that both text boxes parse before filtering, and shows
    /// MSG_MT_KO and returns an empty list if either fails.
    /// </summary>
    private List<Beneficiaires> Rechercher_Par_Montant(String Operateur_Comparaison)
    {
      List<Beneficiaires> Lst_Beneficiaires_Trouve = new List<Beneficiaires>();

      try
      {
        // Blank boxes are written back as "0", so the user sees the zero that was actually used.
        // For example, a blank upper bound with "compris_entre" searches from the first value to
        // 0.
        if (Txt_Critere_1.Text.Trim() == "") { Txt_Critere_1.Text = "0"; }
        if (Txt_Critere_2.Text.Trim() == "") { Txt_Critere_2.Text = "0"; }

        // Dots become commas before parsing, so "12.5" is read as "12,5". Double.Parse reads the
        // text with the current culture's number format. These parses only validate; the results
        // are dropped.
        Double.Parse(Txt_Critere_1.Text.Replace(".", ","));
        Double.Parse(Txt_Critere_2.Text.Replace(".", ","));
      }
      catch
      {
        // Any exception from the block above ends the search here, so the switch below never runs
        // on unparsable text.
        MessageBox.Show(Msg.GetMessage(Langue,"MSG_MT_KO"));
        return Lst_Beneficiaires_Trouve;
      }

      switch (Operateur_Comparaison)
      {
        case "=":
          // The text is parsed again inside the predicate, once for each beneficiary. "=" is an
          // exact double equality, so 10 matches an Amount of 10.0 but not 10.001.
          Lst_Beneficiaires_Trouve = Lst_Beneficiaires.FindAll(d => d.Amount == Double.Parse(Txt_Critere_1.Text.Replace(".", ",")));
          break;
        case ">":
          Lst_Beneficiaires_Trouve = Lst_Beneficiaires.FindAll(d => d.Amount > Double.Parse(Txt_Critere_1.Text.Replace(".", ",")));
          break;
        case ">=":
          Lst_Beneficiaires_Trouve = Lst_Beneficiaires.FindAll(d => d.Amount >= Double.Parse(Txt_Critere_1.Text.Replace(".", ",")));
          break;
        case "<":
          Lst_Beneficiaires_Trouve = Lst_Beneficiaires.FindAll(d => d.Amount < Double.Parse(Txt_Critere_1.Text.Replace(".", ",")));
          break;
        case "<=":
          Lst_Beneficiaires_Trouve = Lst_Beneficiaires.FindAll(d => d.Amount <= Double.Parse(Txt_Critere_1.Text.Replace(".", ",")));
          break;
        // Inclusive range: between 100 and 200 keeps amounts of exactly 100 and 200. If the lower
        // bound is above the upper one, nothing matches.
        case "compris_entre":
          Lst_Beneficiaires_Trouve = Lst_Beneficiaires.FindAll
          (d => d.Amount >= Double.Parse(Txt_Critere_1.Text.Replace(".", ",")) &&
                d.Amount <= Double.Parse(Txt_Critere_2.Text.Replace(".", ",")));
          break;
      }

      return Lst_Beneficiaires_Trouve;
    }

    /// <summary>
    /// Same matching rules as the IBAN search, applied to Categorie_Paiement: upper-cased,
    /// culture-sensitive lexical order and a substring test for "contient".
    /// </summary>
    private List<Beneficiaires> Rechercher_Par_Categorie(String Operateur_Comparaison)
    {
      List<Beneficiaires> Lst_Beneficiaires_Trouve = new List<Beneficiaires>();
      String Critere_1 = "";
      String Critere_2 = "";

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
          Lst_Beneficiaires_Trouve = Lst_Beneficiaires.FindAll(d => d.Categorie_Paiement.ToUpper() == Critere_1);
          break;
        case ">":
          Lst_Beneficiaires_Trouve = Lst_Beneficiaires.FindAll(d => d.Categorie_Paiement.ToUpper().CompareTo(Critere_1) > 0);
          break;
        case ">=":
          Lst_Beneficiaires_Trouve = Lst_Beneficiaires.FindAll(d => d.Categorie_Paiement.ToUpper().CompareTo(Critere_1) >= 0);
          break;
        case "<":
          Lst_Beneficiaires_Trouve = Lst_Beneficiaires.FindAll(d => d.Categorie_Paiement.ToUpper().CompareTo(Critere_1) < 0);
          break;
        case "<=":
          Lst_Beneficiaires_Trouve = Lst_Beneficiaires.FindAll(d => d.Categorie_Paiement.ToUpper().CompareTo(Critere_1) <= 0);
          break;
        case "contient":
          Lst_Beneficiaires_Trouve = Lst_Beneficiaires.FindAll(d => d.Categorie_Paiement.ToUpper().IndexOf(Critere_1) >= 0);
          break;
        case "compris_entre":
          Lst_Beneficiaires_Trouve = Lst_Beneficiaires.FindAll
          (d => d.Categorie_Paiement.ToUpper().CompareTo(Critere_1) >= 0 &&
                d.Categorie_Paiement.ToUpper().CompareTo(Critere_2) <= 0);
          break;
      }

      return Lst_Beneficiaires_Trouve;
    }

    /// <summary>
    /// Same matching rules as the IBAN search, applied to EndToEndIdentification. The switch has no
    /// case for "compris_entre", so that operator returns an empty list here. The identifier
    /// criterion is only given the list without it.
    /// </summary>
    private List<Beneficiaires> Rechercher_Par_Identifiant(String Operateur_Comparaison)
    {
      List<Beneficiaires> Lst_Beneficiaires_Trouve = new List<Beneficiaires>();
      String Critere_1 = "";
      String Critere_2 = "";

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
          Lst_Beneficiaires_Trouve = Lst_Beneficiaires.FindAll(d => d.EndToEndIdentification.ToUpper() == Critere_1);
          break;
        case ">":
          Lst_Beneficiaires_Trouve = Lst_Beneficiaires.FindAll(d => d.EndToEndIdentification.ToUpper().CompareTo(Critere_1) > 0);
          break;
        case ">=":
          Lst_Beneficiaires_Trouve = Lst_Beneficiaires.FindAll(d => d.EndToEndIdentification.ToUpper().CompareTo(Critere_1) >= 0);
          break;
        case "<":
          Lst_Beneficiaires_Trouve = Lst_Beneficiaires.FindAll(d => d.EndToEndIdentification.ToUpper().CompareTo(Critere_1) < 0);
          break;
        case "<=":
          Lst_Beneficiaires_Trouve = Lst_Beneficiaires.FindAll(d => d.EndToEndIdentification.ToUpper().CompareTo(Critere_1) <= 0);
          break;
        case "contient":
          Lst_Beneficiaires_Trouve = Lst_Beneficiaires.FindAll(d => d.EndToEndIdentification.ToUpper().IndexOf(Critere_1) >= 0);
          break;
      }

      return Lst_Beneficiaires_Trouve;
    }


    /// <summary>
    /// Cancelling every edit makes the result grid read-only, while designer settings still let the
    /// user order columns.
    /// </summary>
    private void Dgv_Resultat_Recherche_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
    {
      e.Cancel = true;
    }

    /// <summary>
    /// Selects the whole current row on any cell click, so the selection shows which row the go-to
    /// button will use.
    /// </summary>
    private void Dgv_Resultat_Recherche_CellClick(object sender, DataGridViewCellEventArgs e)
    {
      if (Dgv_Resultat_Recherche.CurrentRow != null)
      {
        Dgv_Resultat_Recherche.CurrentRow.Selected = true;
      }
    }

    /// <summary>
    /// Jumps to the chosen beneficiary in the main form. It relies on No_Ligne holding that
    /// beneficiary's row index in Dgv_Beneficiaires. If the main grid has been sorted or filtered
    /// since, the index can point at another row, or past the end, which throws.
    /// </summary>
    private void button2_Click(object sender, EventArgs e)
    {
      // CurrentRow is not null here because the button is enabled only after a search with
      // results. Its No_Ligne value is parsed as a 32-bit integer.
      Int32 ligne_dgv = Int32.Parse(Dgv_Resultat_Recherche.CurrentRow.Cells["No_Ligne"].Value.ToString());
      // Scrolls first, so the target row is on screen when it becomes the current cell.
      Frm_Tools.Dgv_Beneficiaires.FirstDisplayedScrollingRowIndex = ligne_dgv;
      Frm_Tools.Dgv_Beneficiaires.CurrentCell = Frm_Tools.Dgv_Beneficiaires.Rows[ligne_dgv].Cells[0];
      Frm_Tools.Dgv_Beneficiaires.Rows[ligne_dgv].Selected = true;
      Frm_Tools.Dgv_Beneficiaires.Refresh();
      // The dialog closes only after the main grid has been updated, so the user lands on the
      // selected row.
      this.Close();

    }

    private void B_Quitter_Click(object sender, EventArgs e)
    {
      Close();
    }

    private void g_Res_Enter(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Rebuilds the operator list for the chosen field. Only the amount criterion gets the between
    /// range; every other criterion gets "contient" instead. Either fill method resets the operator
    /// to "=".
    /// </summary>
    private void Cb_Criteres_SelectedIndexChanged(object sender, EventArgs e)
    {

      ListItem Il_Element_Selectionne = new ListItem();
      Il_Element_Selectionne = (ListItem)Cb_Criteres.Items[Cb_Criteres.SelectedIndex];
      switch (Il_Element_Selectionne.Value)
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
        // Amount is numeric, so a substring test is not offered, and Rechercher_Par_Montant has no
        // "contient" case.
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

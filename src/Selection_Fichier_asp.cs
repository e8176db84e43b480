/*
 * A dialog that lists the files in the directory held in Variables_Globales.Save_Directory_Asp and
 * lets the user pick one. The name patterns offered in the filter box depend on the payment type
 * passed to the constructor. OK or a double-click writes the chosen file's full path to
 * Variables_Globales.Nom_Fichier_Selectionne and closes the dialog. The close button empties that
 * value before closing. Typing a drive path in the directory box maps it to a \\client share; if
 * that path exists, the directory globals are updated, the list is refreshed and the path is saved
 * to the ini file.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Web;
using ListItem = System.Web.UI.WebControls.ListItem;
using System.IO;

namespace Tools
{
    public partial class Selection_Fichier_Asp : Form
    {
        /// <summary>
        /// Expected values are "LORRALOR", "LORRALOR_ETR" or "SEPA". Any other value adds no filter entries.
        /// </summary>
        private string Type_Paiement;
        private Message Msg = new Message();
        private string Langue;
        /// <summary>
        /// InitializeComponent runs first so that the controls exist before Load reads or fills
        /// them.
        /// </summary>
        public Selection_Fichier_Asp(string Type_Fichier_Paiement,string Lg)
        {
            InitializeComponent();
            this.Type_Paiement = Type_Fichier_Paiement;
            this.Langue = Lg;
        }
        /// <summary>
        /// Runs last in Load, so these captions replace the designer's hard-coded title and
        /// group-box text.
        /// </summary>
        private void Initialiser_Langue()
        {
             this.Text = Msg.GetMessage(Langue,"SELECION_FICHIER");
             Gb_Repertoire.Text = Msg.GetMessage(Langue, "REPERTOIRE");
        }

        /// <summary>
        /// Filters must be built before listing, because Lister_Les_Fichier reads the combo box's
        /// selected item.
        /// </summary>
        private void Selection_Fichier_Asp_Load(object sender, EventArgs e)
        {
            Txt_Repertoire.Text= Variables_Globales.Repertoire_Asp;
            Gerer_Filtre_Depart();
            Lister_Les_Fichier();
            Initialiser_Langue();
        }
        /// <summary>
        /// Rebuilds the list from scratch with the selected filter's pattern; it runs on Load and
        /// on every filter change.
        /// </summary>
        private void Lister_Les_Fichier()
        {
            string Filtre = "";
            // ListView.Clear removes the columns as well as the items, so the single "Files"
            // column is added back.
            listView1.Clear();
            this.listView1.Columns.Add("Files");
            this.listView1.Columns[0].Width = 500;
            // The item's Value, not its display text, selects the pattern inside the branch for
            // the current payment type; the same Value means the same pattern in every type.
            ListItem Element = (ListItem)Cmb_Filter.Items[Cmb_Filter.SelectedIndex];
            switch (this.Type_Paiement)
            {
                case "LORRALOR":

                    switch (Element.Value)
                    {
                        case "lorralor": Filtre = "lorralor*.*"; break;
                        case "823": Filtre = "Fopai_0823*.*"; break;
                        case "allfiles": Filtre = "*.*"; break;

                    }
                    break;
                case "LORRALOR_ETR":

                    switch (Element.Value)
                    {
                        case "lorralor": Filtre = "lorralor*.*"; break;
                        case "826": Filtre = "Fopai_0826*.*"; break;
                        case "allfiles": Filtre = "*.*"; break;
                    }
                    break;
                case "SEPA": 
                    
                    switch (Element.Value)
                    {
                        case "xml": Filtre = "*.xml"; break;
                        case "allfiles": Filtre = "*.*"; break;
                    }
                    break;
            }
            // If the directory is missing, the list stays empty and no error is shown.
            if (Directory.Exists(Variables_Globales.Save_Directory_Asp))
            {
                string[] Fichiers = System.IO.Directory.GetFiles(Variables_Globales.Save_Directory_Asp, Filtre);
                foreach (string Fichier in Fichiers)
                {
                    string A = Path.GetFileName(Fichier);
                    ListViewItem Element_Liste = new ListViewItem(A);
                    // The item shows only the file name, but Tag keeps the full path that the OK
                    // and double-click handlers return.
                    Element_Liste.Tag = Fichier;
                    this.listView1.Items.Add(Element_Liste);
                }
            }
            // Any refresh of the list also drops a previously returned selection.
            Variables_Globales.Nom_Fichier_Selectionne = "";
        }

        private void B_Aller_Vers_Click(object sender, EventArgs e)
        {
            Variables_Globales.Nom_Fichier_Selectionne = "";
            this.Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // With nothing selected, OK does nothing and the dialog stays open.
            if (listView1.SelectedItems.Count > 0)
            {
                ListViewItem Element=listView1.SelectedItems[0];
                string Txt = Element.Tag.ToString();
                Variables_Globales.Nom_Fichier_Selectionne = Txt;
                this.Close();
            }
        }

        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                ListViewItem Element = listView1.SelectedItems[0];
                string Txt = Element.Tag.ToString();
                Variables_Globales.Nom_Fichier_Selectionne = Txt;
                this.Close();
            }
        }

        private void Gerer_Filtre_Depart()
        {
            
            switch (this.Type_Paiement)
            {
                case "LORRALOR": Cmb_Filter.Items.Add(new ListItem("LORRALOR File (Fopai_0823*.*)", "823"));
                    Cmb_Filter.Items.Add(new ListItem("LORRALOR File (Lorralor*.*)", "lorralor"));
                    Cmb_Filter.Items.Add(new ListItem("All Files (*.*)", "allfiles"));
                    break;
                case "LORRALOR_ETR": Cmb_Filter.Items.Add(new ListItem("LORRALOR File (Fopai_0826*.*)", "826"));
                    Cmb_Filter.Items.Add(new ListItem("LORRALOR File (Lorralor*.*)", "lorralor"));
                    Cmb_Filter.Items.Add(new ListItem("All Files (*.*)", "allfiles"));
                    break;
                case "SEPA": Cmb_Filter.Items.Add(new ListItem("Sepa File(*.xml)", "xml"));
                    Cmb_Filter.Items.Add(new ListItem("All Files (*.*)", "allfiles"));
                    break;
            }
            // Selecting index 0 raises SelectedIndexChanged, which lists the files with the first
            // entry, e.g. Fopai_0823*.* for "LORRALOR".
            if (Cmb_Filter.Items.Count > 0)
            {
                Cmb_Filter.SelectedIndex = 0;
            }
        }

        private void Cmb_Filter_SelectedIndexChanged(object sender, EventArgs e)
        {
            Lister_Les_Fichier();
        }

        private void Txt_Repertoire_TextChanged(object sender, EventArgs e)
        {

        }

        private void Txt_Repertoire_Validating(object sender, CancelEventArgs e)
        {
            Gestion_Nouveau_rep();
        }

        private void Txt_Repertoire_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Character 13 is Enter, so pressing Enter applies the path right away, just as
            // leaving the box does through Validating.
            if (e.KeyChar == (char)13)
            {
                Gestion_Nouveau_rep();
            }
        }
        private void Gestion_Nouveau_rep()
        {
            string New_Name = Txt_Repertoire.Text;
            string Nouveau_Nom="";
            // The comparison is made before lower-casing, so it is case-sensitive.
            if (New_Name != Variables_Globales.Repertoire_Asp)
            {
                // A length above 2 guarantees that Substring(1, 2) is in range; shorter input is
                // ignored.
                if (New_Name.Length > 2)
                {
                    New_Name = New_Name.ToLower();
                    if (New_Name.Substring(1, 2) == ":\\")
                    {
                        this.listView1.Clear();
                        this.listView1.Columns.Add("Files");
                        this.listView1.Columns[0].Width = 500;

                        // Example: "C:\Data\Pay" is lowered to "c:\data\pay", which gives
                        // "\\client\c$\data\pay". Splitting on '$' yields "\\client\c" and
                        // "\data\pay", so Lecteur is "c", Repertoire_Asp is "c:\data\pay" and
                        // Drive_Unc is "\\client\c$\".
                        Nouveau_Nom = @"\\client\" + New_Name.Replace(":\\", "$\\");
                        if (Directory.Exists(Nouveau_Nom))
                        {
                            Variables_Globales.Save_Directory_Asp = Nouveau_Nom;
                            string[] Fields = Variables_Globales.Save_Directory_Asp.Split(new char[] { '$' });
                            int UBound = Fields.GetUpperBound(0);
                            Variables_Globales.Lecteur = Fields[0].Substring(Fields[0].Length - 1, 1);
                            Variables_Globales.Repertoire_Asp = Variables_Globales.Lecteur + ":" + Fields[UBound];
                            Variables_Globales.Drive_Unc = @"\\client\" + Variables_Globales.Lecteur + @"$\";
                            Lister_Les_Fichier();
                            // The new UNC path is stored under section "tools", key
                            // "save_directory".
                            IniFile Fichier_INI = new IniFile();
                            Fichier_INI.Load(Variables_Globales.Nom_Fichier_Ini);
                            Fichier_INI.SetValue("tools", "save_directory", Nouveau_Nom);
                            Fichier_INI.Save();
                        }
                        else
                        {
                            // The list is emptied before the message box, so no files from the
                            // previous directory remain visible.
                            listView1.Clear();
                            this.listView1.Columns.Add("Files");
                            this.listView1.Columns[0].Width = 500;
                            MessageBox.Show(Msg.GetMessage(Langue, "REPERTOIRE_INEXISTANT"), this.Text);

                        }
                    }
                }
            }
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
    }
}

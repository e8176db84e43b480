/*
 * Lets the user browse a client drive through its UNC share and pick a payment file, handing the
 * result back through Variables_Globales. Paths are shown in local form such as c:\data\ but read
 * through \\client\c$\data\; Lister_Repertoire derives Save_Directory_Asp, Repertoire_Asp and
 * Drive_Unc from the drive box and the path label. The filter combo is filled per payment type and
 * chooses the search pattern for Lister_Les_Fichier, and every listing clears
 * Nom_Fichier_Selectionne. Picking a file saves the current directory to the ini file, closes the
 * form and then stores the file's full path, while the cancel button leaves the selection empty.
 */
using System;

using System.Data.OracleClient;
using System.Windows.Forms;
using System.IO;
using Microsoft.VisualBasic;
using System.Web;

namespace Tools
{
    public partial class Selection_Fichier_Asp2 : Form
    {
        /// <summary>
        /// Payment type from the caller. Only LORRALOR, LORRALOR_ETR and SEPA get filter entries,
        /// and Lister_Les_Fichier switches on the same values.
        /// </summary>
        private string Type_Paiement;
        private string Langue;
        private Message Msg = new Message();
        public Selection_Fichier_Asp2(string Type_Fichier_Paiement,string Lg)
        {
            InitializeComponent();
            Type_Paiement = Type_Fichier_Paiement;
            Langue = Lg;
        }

        /// <summary>
        /// Seeds the drive box and path label from the saved globals. Filling the filter combo
        /// selects index 0, which triggers a file listing through Cmb_Filter_SelectedIndexChanged
        /// before Lister_Repertoire runs.
        /// </summary>
        private void Selection_Fichier_Asp2_Load(object sender, EventArgs e)
        {
            Txt_Disque.Text = Variables_Globales.Lecteur + ":\\";
            Lbl_Chemin.Text = Variables_Globales.Repertoire_Asp;
           
            Initialiser_Langue();
            Gerer_Filtre_Depart();
            Lister_Repertoire();
        }
        private void Initialiser_Langue()
        {
            this.Text = Msg.GetMessage(Langue, "SELECION_FICHIER");
            Gb_Repertoire.Text = Msg.GetMessage(Langue, "REPERTOIRE");
            Gb_Disque.Text = Msg.GetMessage(Langue, "LECTEUR");
            Gb_Chemin.Text = Msg.GetMessage(Langue, "CHEMIN");
            Gb_Fichier.Text = Msg.GetMessage(Langue, "FICHIER");
        }

        
        /// <summary>
        /// Rebuilds the folder list from Lbl_Chemin and updates the shared path globals. With an
        /// empty label, only the folder list is cleared.
        /// </summary>
        private void Lister_Repertoire()
        {
            Lst_Repertoire.Items.Clear();
            if(Lbl_Chemin.Text != "")
            {
                // The ".." entry comes first so that a double-click can go up a level.
                Lst_Repertoire.Items.Add("..");
                Variables_Globales.Lecteur = Txt_Disque.Text.Substring(0, 1).ToLower();
                // Forces a trailing backslash, which the ".." handling in
                // Lst_Repertoire_DoubleClick relies on when it drops the last segment.
                string Tst_Char = Lbl_Chemin.Text.Substring(Lbl_Chemin.Text.Length - 1, 1);
                if (Tst_Char != "\\") { Lbl_Chemin.Text = Lbl_Chemin.Text + "\\"; }
                // Example: C:\Data becomes c:\data\ and then \\client\c$\data\, which is the
                // directory actually read.
                Variables_Globales.Save_Directory_Asp = Lbl_Chemin.Text.ToLower().Replace(Variables_Globales.Lecteur + ":\\", "\\\\client\\" + Variables_Globales.Lecteur + "$\\").ToLower();
                Variables_Globales.Repertoire_Asp = Lbl_Chemin.Text.ToLower();
                Variables_Globales.Drive_Unc = "\\\\client\\" + Variables_Globales.Lecteur + "$\\";
                
                if (Directory.Exists(Variables_Globales.Save_Directory_Asp))
                {
                    string[] st = System.IO.Directory.GetDirectories(Variables_Globales.Save_Directory_Asp);
                    // Subfolders come back in UNC form and are shown mapped back to the drive
                    // letter, so \\client\c$\data\in is listed as c:\data\in.
                    for (int j = st.GetUpperBound(0), i = 0; i <= j; i++)
                    {

                        Lst_Repertoire.Items.Add(
                            st[i].ToLower().Replace(Variables_Globales.Drive_Unc, Variables_Globales.Lecteur + ":\\"));

                    }
                    Lister_Les_Fichier();
                        
                    
                }
                else
                {
                    // For a missing folder, the path is cleared and the file list is reset to its
                    // single empty Files column.
                    MessageBox.Show(Msg.GetMessage(Langue, "REPERTOIRE_INEXISTANT"), this.Text);
                    Lbl_Chemin.Text = "";
                    Lst_Repertoire.Items.Clear();
                    listView1.Clear();
                    listView1.Columns.Add("Files");
                    listView1.Columns[0].Width = 500;
                }
            }
        }

        /// <summary>
        /// Either climbs one level or enters the chosen folder, then relists.
        /// </summary>
        private void Lst_Repertoire_DoubleClick(object sender, EventArgs e)
        {
            if (Lst_Repertoire.SelectedItem == null) { return; }
            if (Lst_Repertoire.SelectedItem.ToString() == "..")
            {
                // Example: c:\data\in\ splits into c:, data, in and an empty last item, so j is 3
                // and the loop keeps the first two items, giving c:\data\. At a root such as c:\,
                // j is 1 and the path stays.
                string[] TabEntree = Lbl_Chemin.Text.Split('\\');
                int j = TabEntree.GetUpperBound(0);
                string TabSortie = "";
                if (j > 1) {
                    
                    for (int i = 0; i < (j - 1); i++)
                    {
                        TabSortie = TabSortie + TabEntree[i] + "\\";
                    }
                    Lbl_Chemin.Text = TabSortie;
                }
            }
            else
            {
                Lbl_Chemin.Text = Lst_Repertoire.SelectedItem.ToString();
            }
            Lister_Repertoire();
        }

        /// <summary>
        /// Lists the files of Save_Directory_Asp that match the pattern for the payment type and
        /// the selected filter value. It reads the combo's selected item, so a selection must
        /// exist.
        /// </summary>
        private void Lister_Les_Fichier()
        {
            string Filtre = "";
            listView1.Clear();
            listView1.Columns.Add("Files");
            listView1.Columns[0].Width = 500;
            // The cast holds because Gerer_Filtre_Depart adds only ListItem objects; the item's
            // Value, not its display text, picks the pattern.
            System.Web.UI.WebControls.ListItem objItem = (System.Web.UI.WebControls.ListItem)(Cmb_Filter.Items[Cmb_Filter.SelectedIndex]);
            switch (Type_Paiement)
            {
                case "LORRALOR":
                    switch (objItem.Value)
                    {
                        case "lorralor":
                            Filtre = "lorralor*.*";
                            break;
                        case "823":
                            Filtre = "Fopai_0823*.*";
                            break;
                        case "allfiles":
                            Filtre = "*.*";
                            break;
                        default:
                            break;
                    }
                    break;
                case "LORRALOR_ETR":
                    switch (objItem.Value)
                    {
                        case "lorralor":
                            Filtre = "lorralor*.*";
                            break;
                        case "826":
                            Filtre = "Fopai_0826*.*";
                            break;
                        case "allfiles":
                            Filtre = "*.*";
                            break;
                        default:
                            break;
                    }
                    break;
                case "SEPA":
                    switch (objItem.Value)
                    {
                        case "allfiles":
                            Filtre = "*.*";
                            break;
                        case "xml":
                            Filtre = "*.xml";
                            break;
                        case "csv":
                            Filtre = "*.csv";
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }

            // Each entry shows the bare file name and keeps the full UNC path in Tag for the OK
            // and double-click handlers.
            if (Directory.Exists(Variables_Globales.Save_Directory_Asp) )
            {
                string[] Tab_Fichier = Directory.GetFiles(Variables_Globales.Save_Directory_Asp, Filtre);

                foreach (string strFile in Tab_Fichier)
                {
                    ListViewItem itm = new ListViewItem(Path.GetFileName(strFile));
                    itm.Tag = strFile;
                    listView1.Items.Add(itm);
                }
            }
            // Any relisting drops an earlier selection.
            Variables_Globales.Nom_Fichier_Selectionne = "";
        }

        /// <summary>
        /// Fills the filter combo for the payment type and selects the first entry: Fopai_0823 for
        /// LORRALOR, Fopai_0826 for LORRALOR_ETR and csv for SEPA. An unknown type leaves the combo
        /// empty with no selection.
        /// </summary>
        private void Gerer_Filtre_Depart()
        {
            switch (Type_Paiement)
            {
                case "LORRALOR":
                    Cmb_Filter.Items.Add(new System.Web.UI.WebControls.ListItem("LORRALOR File (Fopai_0823*.*)", "823"));
                    Cmb_Filter.Items.Add(new System.Web.UI.WebControls.ListItem("LORRALOR File (Lorralor*.*)", "lorralor"));
                    Cmb_Filter.Items.Add(new System.Web.UI.WebControls.ListItem("All Files (*.*)", "allfiles"));
                    break;
                case "LORRALOR_ETR":
                    Cmb_Filter.Items.Add(new System.Web.UI.WebControls.ListItem("LORRALOR File (Fopai_0826*.*)", "826"));
                    Cmb_Filter.Items.Add(new System.Web.UI.WebControls.ListItem("LORRALOR File (Lorralor*.*)", "lorralor"));
                    Cmb_Filter.Items.Add(new System.Web.UI.WebControls.ListItem("All Files (*.*)", "allfiles"));
                    break;
                case "SEPA":
                    Cmb_Filter.Items.Add(new System.Web.UI.WebControls.ListItem("Csv File(*.csv)", "csv"));
                    Cmb_Filter.Items.Add(new System.Web.UI.WebControls.ListItem("All Files (*.*)", "allfiles"));
                    Cmb_Filter.Items.Add(new System.Web.UI.WebControls.ListItem("Sepa File(*.xml)", "xml"));
                    break;
                default:
                    break;
            }
            if (Cmb_Filter.Items.Count > 0)
            {
                Cmb_Filter.SelectedIndex = 0;
            }
        }

        private void Cmb_Filter_SelectedIndexChanged(object sender, EventArgs e)
        {
            Lister_Les_Fichier();
        }

        private void Txt_Disque_Validated(object sender, EventArgs e)
        {
            Changer_Lecteur();
        }

        /// <summary>
        /// Enter applies the drive at once, and leaving the box applies it again through
        /// Txt_Disque_Validated.
        /// </summary>
        private void Txt_Disque_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                Changer_Lecteur();
            }
        }

        /// <summary>
        /// Normalizes the drive box to the x:\ form, switches the shared drive globals and relists.
        /// Typing d or d: gives d:\, and longer text is kept as typed, with its first character
        /// used as the letter.
        /// </summary>
        private void Changer_Lecteur()
        {
            bool Plus = true;
            switch (Txt_Disque.Text.Length)
            {
                case 0:
                    Plus = false;
                    break;
                case 1:
                    Txt_Disque.Text = Txt_Disque.Text + ":\\";
                    break;
                case 2:
                    Txt_Disque.Text = Txt_Disque.Text + "\\";
                    break;
                default:
                    break;
            }
            // The previous letter is kept so that an empty box falls back to it and so that a
            // change of drive can be detected.
            string R_Memo = Variables_Globales.Lecteur;
            Variables_Globales.Lecteur = Plus ? Txt_Disque.Text.Substring(0, 1).ToLower() : R_Memo;
            Variables_Globales.Repertoire_Asp = Variables_Globales.Lecteur + ":\\";
            Variables_Globales.Drive_Unc = "\\\\client\\" + Variables_Globales.Lecteur + "$\\";
           
           
            // An empty box, or a drive whose UNC root does not exist, clears the path and both
            // lists and stops here.
            if (!Directory.Exists(Variables_Globales.Drive_Unc) || !Plus)
            {
                MessageBox.Show(Msg.GetMessage(Langue, "NO_DRIVE"), this.Text);
                Lbl_Chemin.Text = "";
                Lst_Repertoire.Items.Clear();
                listView1.Clear();
                listView1.Columns.Add("Files");
                listView1.Columns[0].Width = 500;
                return;
            }
            // Only a new letter resets the path to the drive root; entering the same letter again
            // keeps the current folder.
            if (R_Memo != Variables_Globales.Lecteur)
            {
                Lbl_Chemin.Text = Txt_Disque.Text;
            }
            Lister_Repertoire();
        }

        private void Txt_Disque_TextChanged(object sender, EventArgs e)
        {

        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)  
            {
                ListViewItem item = listView1.SelectedItems[0];
                // Tag holds the full UNC path set in Lister_Les_Fichier.
                String StrSelectedText = item.Tag.ToString();
                Sauver_Fichier_ini();
                // Closing validates Txt_Disque, whose listing clears Nom_Fichier_Selectionne, so
                // the choice is kept after Close.
                this.Close();
                Variables_Globales.Nom_Fichier_Selectionne = StrSelectedText;
            }
        }

        private void Lst_Repertoire_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Stores the current UNC directory under section tools, key save_directory, in the ini
        /// file named by Variables_Globales.Nom_Fichier_Ini.
        /// </summary>
        private void Sauver_Fichier_ini()
        {
            IniFile ini = new IniFile();
            ini.Load(Variables_Globales.Nom_Fichier_Ini);
            ini.SetValue("tools", "save_directory", Variables_Globales.Save_Directory_Asp);
            ini.Save();
        }

        /// <summary>
        /// Acts as cancel, so the caller sees an empty Nom_Fichier_Selectionne.
        /// </summary>
        private void B_Aller_Vers_Click(object sender, EventArgs e)
        {
            Variables_Globales.Nom_Fichier_Selectionne = "";

            Close();
        }

        /// <summary>
        /// Same flow as listView1_DoubleClick; with no file selected, the click does nothing.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                ListViewItem item = listView1.SelectedItems[0];
                String StrSelectedText = item.Tag.ToString();
                Sauver_Fichier_ini();
                // Closing validates Txt_Disque, whose listing clears Nom_Fichier_Selectionne, so
                // the choice is kept after Close.
                this.Close();
                Variables_Globales.Nom_Fichier_Selectionne = StrSelectedText;
            }
        }
    }
}

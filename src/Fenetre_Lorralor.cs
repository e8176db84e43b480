/*
 * Builds, in code, a window of three read-only grids under a file box and fills them from one XML
 * file at a time. Charger_Fichier reads the namespace and the document into NameSp and
 * Xd_Fichier_Xml, binds the ordering parties, then calls the selection handler. The handler takes
 * the current party's Id_Donneur_Ordres and asks the two other readers for its beneficiaries and
 * control data from that same document. The subclass supplies the readers, the caption keys and
 * the action buttons, which stay disabled until a loaded file shows at least one party.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Tools
{
    /// <summary>
    /// What the domestic and the foreign Lorralor windows share: the file box with its open
    /// button, the ordering parties, the current party's beneficiaries and control data, and the
    /// three buttons that open the two searches and the report. Each window reads its own records.
    /// </summary>
    public class Fenetre_Lorralor : Form
    {
        public string Langue;
        /// <summary>
        /// Empty means no file: the Load handler only loads a non-empty name, and
        /// Selectionner_Fichier empties it before asking for a new one.
        /// </summary>
        public string Fichier_Lorralor = "";
        public XDocument Xd_Fichier_Xml;
        public XNamespace NameSp = "";
        public DataGridView Dgv_Donneurs_Odres = new DataGridView();
        public DataGridView Dgv_Beneficiaires = new DataGridView();
        public DataGridView Dgv_Donnees_Controle = new DataGridView();
        private Message Msg = new Message();
        private TextBox Txt_Fichier_Lorralor = new TextBox();
        private Button b_ouvrir_fichier = new Button();
        private OpenFileDialog openFileDialog1 = new OpenFileDialog();
        private ToolTip Bulles = new ToolTip();
        private List<Button> Boutons_Actions = new List<Button>();
        /// <summary>
        /// Row index of the party whose details are shown, with -1 meaning none, so the next
        /// handler call always reloads. Charger_Fichier resets it because a new file's first row
        /// has the same index, 0, as the old file's.
        /// </summary>
        private int Dernier_Donneur_Ordre_Selectionne = -1;
        private string Type_Paiement;
        private string Filtre;
        private Func<XDocument, XNamespace, string, IList> Lire_Donneurs_Ordres;
        private Func<XDocument, XNamespace, string, int, string, IList> Lire_Beneficiaires;
        private Func<XDocument, XNamespace, string, string, IList> Lire_Donnees_Controles;
        /// <summary>
        /// Keyed by a column's DataPropertyName and holding a message key; both subclasses build it
        /// with the default, case-sensitive comparer.
        /// </summary>
        private Dictionary<string, string> Cles_Colonnes;

        /// <summary>
        /// Type_Fichier_Paiement is the file type of Selection_Fichier_Asp2 in ASP mode, Filtre the
        /// message key of the open dialog's filter. The three readers of Divers give the ordering
        /// parties, and the beneficiaries and control data of one party's Id_Donneur_Ordres.
        /// Cles_Colonnes gives the message key of the header of each captioned property. Each
        /// button gives its name, its image, the message key of its tooltip and the window it opens.
        /// </summary>
        protected Fenetre_Lorralor(string Nom_Fichier, string Lng, string Nom, string Type_Fichier_Paiement, string Cle_Filtre,
            Func<XDocument, XNamespace, string, IList> Lecteur_Donneurs_Ordres,
            Func<XDocument, XNamespace, string, int, string, IList> Lecteur_Beneficiaires,
            Func<XDocument, XNamespace, string, string, IList> Lecteur_Donnees_Controles,
            Dictionary<string, string> Cles_Colonnes,
            params Tuple<string, Image, string, Func<Form>>[] Boutons)
        {
            Lire_Donneurs_Ordres = Lecteur_Donneurs_Ordres;
            Lire_Beneficiaires = Lecteur_Beneficiaires;
            Lire_Donnees_Controles = Lecteur_Donnees_Controles;
            this.Cles_Colonnes = Cles_Colonnes;
            // Sets the culture of the whole UI thread, not only of this window, so later number,
            // date and currency formats on that thread follow fr-be; the symbol can be assigned
            // because a culture made with new CultureInfo is writable.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("fr-be");
            System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencySymbol = "€";
            Langue = Lng;
            Fichier_Lorralor = Nom_Fichier;
            Name = Nom;
            Type_Paiement = Type_Fichier_Paiement;
            Filtre = Cle_Filtre;
            Text = "Lorralor";
            StartPosition = FormStartPosition.CenterScreen;
            BackColor = Color.White;
            ClientSize = new Size(970, 650);

            // Groups are 910 wide at x 4 and stacked by top and height: file 8 to 58, parties 64
            // to 244, beneficiaries 250 to 510, control data 516 to 636, inside the 650 pixel
            // client height.
            GroupBox Gb_Fichier = Groupe("SEL_FICHIER_LORRALOR", 8, 50);
            Txt_Fichier_Lorralor.Name = "Txt_Fichier_Lorralor";
            Txt_Fichier_Lorralor.SetBounds(5, 17, 497, 20);
            Txt_Fichier_Lorralor.ReadOnly = true;
            b_ouvrir_fichier.Name = "b_ouvrir_fichier";
            b_ouvrir_fichier.SetBounds(508, 13, 36, 26);
            b_ouvrir_fichier.Image = Properties.Resources.Pb_open;
            b_ouvrir_fichier.Click += (s, e) => Selectionner_Fichier();
            Bulles.SetToolTip(b_ouvrir_fichier, Msg.GetMessage(Langue, "SELECTIONNER_FICHIER"));
            Gb_Fichier.Controls.Add(Txt_Fichier_Lorralor);
            Gb_Fichier.Controls.Add(b_ouvrir_fichier);
            // Grille makes each grid 25 pixels shorter than its group: 180 gives 155, 260 gives
            // 235, 120 gives 95.
            Grille(Groupe("DONNEURS_ORDRES", 64, 180), Dgv_Donneurs_Odres);
            Grille(Groupe("BENEFICIAIRES", 250, 260), Dgv_Beneficiaires);
            Grille(Groupe("DONNEES_CONTROLES", 516, 120), Dgv_Donnees_Controle);
            Dgv_Donneurs_Odres.SelectionChanged += Dgv_Donneurs_Odres_SelectionChanged;

            for (int i = 0; i < Boutons.Length; i++)
            {
                // Copied into a local so each handler keeps its own factory; a lambda reading
                // Boutons[i] would share the loop's single i and read index Boutons.Length after
                // the loop.
                Func<Form> Fenetre = Boutons[i].Item4;
                Button Bouton = new Button();
                Bouton.Name = Boutons[i].Item1;
                Bouton.SetBounds(925, 80 + i * 45, 36, 26);
                Bouton.Image = Boutons[i].Item2;
                Bouton.Enabled = false;
                // The factory runs on every click, so a fresh form is built even when Ouvrir then
                // declines to show it.
                Bouton.Click += (s, e) => Ouvrir(Fenetre());
                Bulles.SetToolTip(Bouton, Msg.GetMessage(Langue, Boutons[i].Item3));
                Controls.Add(Bouton);
                Boutons_Actions.Add(Bouton);
            }
            // Runs when the window first loads, not in the constructor; an empty name leaves the
            // window empty until the open button is used.
            Load += (s, e) => { if (Fichier_Lorralor != "") { Txt_Fichier_Lorralor.Text = Fichier_Lorralor; Charger_Fichier(); } };
        }

        private GroupBox Groupe(string Cle, int Haut, int Hauteur)
        {
            GroupBox Boite = new GroupBox();
            Boite.Text = Msg.GetMessage(Langue, Cle);
            Boite.SetBounds(4, Haut, 910, Hauteur);
            Controls.Add(Boite);
            return Boite;
        }

        private void Grille(GroupBox Boite, DataGridView Dgv)
        {
            Dgv.SetBounds(12, 17, 886, Boite.Height - 25);
            Dgv.ReadOnly = true;
            Dgv.AllowUserToAddRows = false;
            Dgv.AllowUserToDeleteRows = false;
            Dgv.MultiSelect = false;
            Dgv.EnableHeadersVisualStyles = false;
            Dgv.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(93, 123, 157);
            Dgv.ColumnHeadersDefaultCellStyle.ForeColor = Color.White;
            Dgv.BackgroundColor = Color.LightGray;
            Dgv.DefaultCellStyle.SelectionBackColor = Color.FromArgb(252, 253, 223);
            Dgv.DefaultCellStyle.SelectionForeColor = Color.FromArgb(36, 97, 191);
            Boite.Controls.Add(Dgv);
        }

        /// <summary>
        /// The report opens as a dialog, as in Tools; a search window stays single: it is opened
        /// only when none of its name is open.
        /// </summary>
        private void Ouvrir(Form Fenetre)
        {
            // Only the Name decides modality, so a report form must carry a Name starting with
            // Rapport; ShowDialog blocks until it closes.
            if (Fenetre.Name.StartsWith("Rapport"))
            {
                Fenetre.ShowDialog(this);
            }
            else if (Application.OpenForms[Fenetre.Name] == null)
            {
                // OpenForms by name gives null when no open form has that Name; otherwise the new
                // form is dropped unshown and the open one is left as it is.
                Fenetre.Show(this);
            }
        }

        /// <summary>
        /// Clears the window before asking for a file, as Tools.Selectionner_Fichier does.
        /// </summary>
        public void Selectionner_Fichier()
        {
            // Cleared first, so a cancelled or empty choice leaves no grid showing the previous
            // file.
            Dgv_Donneurs_Odres.DataSource = null;
            Dgv_Beneficiaires.DataSource = null;
            Dgv_Donnees_Controle.DataSource = null;
            Fichier_Lorralor = "";
            Txt_Fichier_Lorralor.Text = "";
            if (Variables_Globales.Mode_Asp)
            {
                // The ASP dialog is modal and reports its choice only through
                // Variables_Globales.Nom_Fichier_Selectionne, where empty means nothing was
                // chosen.
                new Selection_Fichier_Asp2(Type_Paiement, Langue).ShowDialog(this);
                if (String.IsNullOrEmpty(Variables_Globales.Nom_Fichier_Selectionne))
                {
                    return;
                }
                // With Drive_Unc \\client\c$\ and Lecteur c, \\client\c$\paie\a.xml is shown as
                // c:\paie\a.xml, while Fichier_Lorralor keeps the UNC form for loading.
                Txt_Fichier_Lorralor.Text = Variables_Globales.Nom_Fichier_Selectionne.Replace(Variables_Globales.Drive_Unc, Variables_Globales.Lecteur + ":\\");
                Fichier_Lorralor = Variables_Globales.Nom_Fichier_Selectionne;
            }
            else
            {
                openFileDialog1.Filter = Msg.GetMessage(Langue, Filtre);
                // Reset so the dialog does not offer the previous file; only Cancel stops, and any
                // other result goes on to load.
                openFileDialog1.FileName = "";
                if (openFileDialog1.ShowDialog(this) == DialogResult.Cancel)
                {
                    return;
                }
                Txt_Fichier_Lorralor.Text = openFileDialog1.FileName;
                Fichier_Lorralor = openFileDialog1.FileName;
            }
            Charger_Fichier();
        }

        private void Charger_Fichier()
        {
            Cursor.Current = Cursors.WaitCursor;
            NameSp = new Divers().Recuperer_Name_Space(Fichier_Lorralor);
            // The document stays in memory; the selection handler reads beneficiaries and control
            // data from it, not from disk.
            Xd_Fichier_Xml = XDocument.Load(Fichier_Lorralor);
            Dernier_Donneur_Ordre_Selectionne = -1;
            BindingSource Source = new BindingSource();
            Source.DataSource = Lire_Donneurs_Ordres(Xd_Fichier_Xml, NameSp, Langue);
            Dgv_Donneurs_Odres.DataSource = Source;
            // Captions come after binding because the columns are only generated once the
            // DataSource is set.
            Libeller_Colonnes(Dgv_Donneurs_Odres);
            // Called directly so the first party's details appear even if binding raised no
            // selection change; if it did, row 0 is already shown and this call returns at once.
            Dgv_Donneurs_Odres_SelectionChanged(Dgv_Donneurs_Odres, EventArgs.Empty);
            foreach (Button Bouton in Boutons_Actions)
            {
                // RowCount needs no correction for a new-row line, since Grille forbids adding
                // rows.
                Bouton.Enabled = Dgv_Donneurs_Odres.RowCount > 0;
            }
            Cursor.Current = Cursors.Arrow;
        }

        /// <summary>
        /// Reloads the beneficiaries and the control data when the current ordering party changes.
        /// </summary>
        private void Dgv_Donneurs_Odres_SelectionChanged(object sender, EventArgs e)
        {
            // No current row, as with an empty file, or the row already shown: nothing to reload,
            // which also absorbs repeated events for one row.
            if (Dgv_Donneurs_Odres.CurrentRow == null || Dgv_Donneurs_Odres.CurrentRow.Index == Dernier_Donneur_Ordre_Selectionne)
            {
                return;
            }
            Dernier_Donneur_Ordre_Selectionne = Dgv_Donneurs_Odres.CurrentRow.Index;
            // Both kinds of ordering party carry their Id_Donneur_Ordres.
            object Donneur_Ordre = Dgv_Donneurs_Odres.CurrentRow.DataBoundItem;
            // Read by name through TypeDescriptor so any bound item type works if it has a string
            // Id_Donneur_Ordres; without that property the lookup gives null and the call throws.
            string Id_Donneur_Ordres = (string)TypeDescriptor.GetProperties(Donneur_Ordre)["Id_Donneur_Ordres"].GetValue(Donneur_Ordre);
            BindingSource Source = new BindingSource();
            Source.DataSource = Lire_Beneficiaires(Xd_Fichier_Xml, NameSp, Id_Donneur_Ordres, Dernier_Donneur_Ordre_Selectionne, Langue);
            Dgv_Beneficiaires.DataSource = Source;
            // Control data is bound directly, with no BindingSource, unlike the two other grids.
            Dgv_Donnees_Controle.DataSource = Lire_Donnees_Controles(Xd_Fichier_Xml, NameSp, Id_Donneur_Ordres, Langue);
            Libeller_Colonnes(Dgv_Beneficiaires);
            Libeller_Colonnes(Dgv_Donnees_Controle);
        }

        /// <summary>
        /// Captions the bound columns in the window's language; a column with no key keeps its name.
        /// </summary>
        private void Libeller_Colonnes(DataGridView Dgv)
        {
            foreach (DataGridViewColumn Colonne in Dgv.Columns)
            {
                if (Cles_Colonnes.ContainsKey(Colonne.DataPropertyName))
                {
                    Colonne.HeaderText = Msg.GetMessage(Langue, Cles_Colonnes[Colonne.DataPropertyName]);
                }
            }
        }
    }
}

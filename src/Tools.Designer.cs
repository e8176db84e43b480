namespace Tools
{
    partial class Tools
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Tools));
            this.Gb_Fichier_Xml = new System.Windows.Forms.GroupBox();
            this.l_NameSpace = new System.Windows.Forms.Label();
            this.l_Titre_NameSpace = new System.Windows.Forms.Label();
            this.Txt_Fichier_Xml = new System.Windows.Forms.TextBox();
            this.b_ouvrir_fichier = new System.Windows.Forms.Button();
            this.Dgv_Beneficiaires = new System.Windows.Forms.DataGridView();
            this.Selection_Benef = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Dgv_Donneurs_Odres = new System.Windows.Forms.DataGridView();
            this.Selection = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.clValeurComboboxBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.donneursOrdresBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.donneursOrdresBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Gb_Header = new System.Windows.Forms.GroupBox();
            this.Dgv_En_Tete = new System.Windows.Forms.DataGridView();
            this.Gb_Donneurs_Ordres = new System.Windows.Forms.GroupBox();
            this.B_Desel_All_Donneurs_Ordres = new System.Windows.Forms.Button();
            this.B_Sel_All_Donneurs_Ordres = new System.Windows.Forms.Button();
            this.B_Transferer = new System.Windows.Forms.Button();
            this.l_Val_Nbr_Donneurs_Ordres = new System.Windows.Forms.Label();
            this.l_Nbr_Donneurs_Ordres = new System.Windows.Forms.Label();
            this.B_Rechercher_Dans_Donneurs_Ordres = new System.Windows.Forms.Button();
            this.B_Effacer_Donneur_Ordre = new System.Windows.Forms.Button();
            this.Gb_Beneficiaires = new System.Windows.Forms.GroupBox();
            this.B_Desel_All_Beneficiaires = new System.Windows.Forms.Button();
            this.l_Val_Nbr_Beneficiaires = new System.Windows.Forms.Label();
            this.B_Sel_All_Beneficiaires = new System.Windows.Forms.Button();
            this.B_Rechercher_Dans_Beneficaires = new System.Windows.Forms.Button();
            this.l_Nbr_Beneficiaires = new System.Windows.Forms.Label();
            this.Effacer_Beneficiaire = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.B_Rechercher_Dans_Tous_Beneficaires = new System.Windows.Forms.Button();
            this.b_Quitter = new System.Windows.Forms.Button();
            this.b_Sauver = new System.Windows.Forms.Button();
            this.donneesControlesLorralorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.F_Fichier = new System.Windows.Forms.ToolStripMenuItem();
            this.F_Ouvrir = new System.Windows.Forms.ToolStripMenuItem();
            this.F_Sauver = new System.Windows.Forms.ToolStripMenuItem();
            this.F_Enregistrer_Sous = new System.Windows.Forms.ToolStripMenuItem();
            this.F_Rapport = new System.Windows.Forms.ToolStripMenuItem();
            this.F_Fermer = new System.Windows.Forms.ToolStripMenuItem();
            this.F_Quitter = new System.Windows.Forms.ToolStripMenuItem();
            this.A_Actions = new System.Windows.Forms.ToolStripMenuItem();
            this.A_Rechercher_Dans = new System.Windows.Forms.ToolStripMenuItem();
            this.A_R_Tous_Beneficiaires = new System.Windows.Forms.ToolStripMenuItem();
            this.A_R_Tous_Donneurs_Ordres = new System.Windows.Forms.ToolStripMenuItem();
            this.A_R_Beneificiaires_Ordre_Courant = new System.Windows.Forms.ToolStripMenuItem();
            this.A_Effacer = new System.Windows.Forms.ToolStripMenuItem();
            this.A_E_Donneur_Ordre_Courant = new System.Windows.Forms.ToolStripMenuItem();
            this.A_E_Beneficiaire_Courant = new System.Windows.Forms.ToolStripMenuItem();
            this.O_Options = new System.Windows.Forms.ToolStripMenuItem();
            this.O_Langue = new System.Windows.Forms.ToolStripMenuItem();
            this.O_L_Francais = new System.Windows.Forms.ToolStripMenuItem();
            this.O_L_Neerlandais = new System.Windows.Forms.ToolStripMenuItem();
            this.M_Aide = new System.Windows.Forms.ToolStripMenuItem();
            this.Gb_Fichier_Xml.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_Beneficiaires)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_Donneurs_Odres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clValeurComboboxBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.donneursOrdresBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.donneursOrdresBindingSource)).BeginInit();
            this.Gb_Header.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_En_Tete)).BeginInit();
            this.Gb_Donneurs_Ordres.SuspendLayout();
            this.Gb_Beneficiaires.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.donneesControlesLorralorBindingSource)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Gb_Fichier_Xml
            // 
            this.Gb_Fichier_Xml.Controls.Add(this.l_NameSpace);
            this.Gb_Fichier_Xml.Controls.Add(this.l_Titre_NameSpace);
            this.Gb_Fichier_Xml.Controls.Add(this.Txt_Fichier_Xml);
            this.Gb_Fichier_Xml.Controls.Add(this.b_ouvrir_fichier);
            this.Gb_Fichier_Xml.Location = new System.Drawing.Point(1, 32);
            this.Gb_Fichier_Xml.Name = "Gb_Fichier_Xml";
            this.Gb_Fichier_Xml.Size = new System.Drawing.Size(580, 68);
            this.Gb_Fichier_Xml.TabIndex = 25;
            this.Gb_Fichier_Xml.TabStop = false;
            this.Gb_Fichier_Xml.Text = "Fichier xml en cours de traitement";
            this.Gb_Fichier_Xml.Enter += new System.EventHandler(this.Gb_Fichier_Xml_Enter);
            // 
            // l_NameSpace
            // 
            this.l_NameSpace.AutoSize = true;
            this.l_NameSpace.Location = new System.Drawing.Point(118, 42);
            this.l_NameSpace.Name = "l_NameSpace";
            this.l_NameSpace.Size = new System.Drawing.Size(0, 13);
            this.l_NameSpace.TabIndex = 19;
            // 
            // l_Titre_NameSpace
            // 
            this.l_Titre_NameSpace.AutoSize = true;
            this.l_Titre_NameSpace.Location = new System.Drawing.Point(35, 42);
            this.l_Titre_NameSpace.Name = "l_Titre_NameSpace";
            this.l_Titre_NameSpace.Size = new System.Drawing.Size(72, 13);
            this.l_Titre_NameSpace.TabIndex = 18;
            this.l_Titre_NameSpace.Text = "NameSpace :";
            // 
            // Txt_Fichier_Xml
            // 
            this.Txt_Fichier_Xml.AllowDrop = true;
            this.Txt_Fichier_Xml.BackColor = System.Drawing.Color.White;
            this.Txt_Fichier_Xml.Location = new System.Drawing.Point(5, 17);
            this.Txt_Fichier_Xml.Name = "Txt_Fichier_Xml";
            this.Txt_Fichier_Xml.ReadOnly = true;
            this.Txt_Fichier_Xml.Size = new System.Drawing.Size(497, 20);
            this.Txt_Fichier_Xml.TabIndex = 17;
            this.Txt_Fichier_Xml.DragDrop += new System.Windows.Forms.DragEventHandler(this.Txt_Fichier_Xml_DragDrop);
            this.Txt_Fichier_Xml.DragEnter += new System.Windows.Forms.DragEventHandler(this.Tools_DragEnter);
            // 
            // b_ouvrir_fichier
            // 
            this.b_ouvrir_fichier.Image = global::Tools.Properties.Resources.Pb_open;
            this.b_ouvrir_fichier.Location = new System.Drawing.Point(508, 13);
            this.b_ouvrir_fichier.Name = "b_ouvrir_fichier";
            this.b_ouvrir_fichier.Size = new System.Drawing.Size(36, 26);
            this.b_ouvrir_fichier.TabIndex = 16;
            this.b_ouvrir_fichier.UseVisualStyleBackColor = true;
            this.b_ouvrir_fichier.Click += new System.EventHandler(this.b_ouvrir_fichier_Click);
            // 
            // Dgv_Beneficiaires
            // 
            this.Dgv_Beneficiaires.AllowUserToAddRows = false;
            this.Dgv_Beneficiaires.AllowUserToResizeColumns = false;
            this.Dgv_Beneficiaires.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.GreenYellow;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Dgv_Beneficiaires.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.Dgv_Beneficiaires.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Dgv_Beneficiaires.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Selection_Benef});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Dgv_Beneficiaires.DefaultCellStyle = dataGridViewCellStyle2;
            this.Dgv_Beneficiaires.Location = new System.Drawing.Point(12, 15);
            this.Dgv_Beneficiaires.Name = "Dgv_Beneficiaires";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Dgv_Beneficiaires.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.Dgv_Beneficiaires.Size = new System.Drawing.Size(906, 186);
            this.Dgv_Beneficiaires.TabIndex = 21;
            this.Dgv_Beneficiaires.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.Edition_Beneficaire);
            this.Dgv_Beneficiaires.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.Dgv_Beneficiaires_CellValidating);
            this.Dgv_Beneficiaires.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv_Beneficiaires_CellValueChanged);
            this.Dgv_Beneficiaires.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.Dgv_Beneficiaires_DataError);
            this.Dgv_Beneficiaires.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.Dgv_Beneficiaires_ColumnHeaderMouseClick);
            // 
            // Selection_Benef
            // 
            this.Selection_Benef.HeaderText = "Sel.";
            this.Selection_Benef.Name = "Selection_Benef";
            // 
            // Dgv_Donneurs_Odres
            // 
            this.Dgv_Donneurs_Odres.AllowUserToAddRows = false;
            this.Dgv_Donneurs_Odres.AllowUserToResizeColumns = false;
            this.Dgv_Donneurs_Odres.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.GreenYellow;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Dgv_Donneurs_Odres.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.Dgv_Donneurs_Odres.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Dgv_Donneurs_Odres.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Selection});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Dgv_Donneurs_Odres.DefaultCellStyle = dataGridViewCellStyle5;
            this.Dgv_Donneurs_Odres.Location = new System.Drawing.Point(12, 19);
            this.Dgv_Donneurs_Odres.Name = "Dgv_Donneurs_Odres";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Dgv_Donneurs_Odres.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.Dgv_Donneurs_Odres.Size = new System.Drawing.Size(906, 129);
            this.Dgv_Donneurs_Odres.TabIndex = 20;
            this.Dgv_Donneurs_Odres.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.Edition_Donneur_Ordre);
            this.Dgv_Donneurs_Odres.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.Dgv_Donneurs_Odres_CellValidating);
            this.Dgv_Donneurs_Odres.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.Dgv_Donneurs_Odres_EditingControlShowing);
            this.Dgv_Donneurs_Odres.SelectionChanged += new System.EventHandler(this.Dgv_Debiteur_SelectionChanged);
            // 
            // Selection
            // 
            this.Selection.HeaderText = "Sel.";
            this.Selection.Name = "Selection";
            // 
            // Gb_Header
            // 
            this.Gb_Header.Controls.Add(this.Dgv_En_Tete);
            this.Gb_Header.Location = new System.Drawing.Point(4, 106);
            this.Gb_Header.Name = "Gb_Header";
            this.Gb_Header.Size = new System.Drawing.Size(958, 82);
            this.Gb_Header.TabIndex = 22;
            this.Gb_Header.TabStop = false;
            this.Gb_Header.Text = "En-tête";
            // 
            // Dgv_En_Tete
            // 
            this.Dgv_En_Tete.AllowUserToAddRows = false;
            this.Dgv_En_Tete.AllowUserToResizeColumns = false;
            this.Dgv_En_Tete.AllowUserToResizeRows = false;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.GreenYellow;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Dgv_En_Tete.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.Dgv_En_Tete.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Dgv_En_Tete.DefaultCellStyle = dataGridViewCellStyle8;
            this.Dgv_En_Tete.Location = new System.Drawing.Point(12, 17);
            this.Dgv_En_Tete.Name = "Dgv_En_Tete";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Dgv_En_Tete.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.Dgv_En_Tete.Size = new System.Drawing.Size(906, 58);
            this.Dgv_En_Tete.TabIndex = 7;
            this.Dgv_En_Tete.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.Dgv_En_Tete_CellBeginEdit);
            this.Dgv_En_Tete.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.Dgv_En_Tete_CellValidating);
            // 
            // Gb_Donneurs_Ordres
            // 
            this.Gb_Donneurs_Ordres.Controls.Add(this.B_Desel_All_Donneurs_Ordres);
            this.Gb_Donneurs_Ordres.Controls.Add(this.B_Sel_All_Donneurs_Ordres);
            this.Gb_Donneurs_Ordres.Controls.Add(this.B_Transferer);
            this.Gb_Donneurs_Ordres.Controls.Add(this.l_Val_Nbr_Donneurs_Ordres);
            this.Gb_Donneurs_Ordres.Controls.Add(this.l_Nbr_Donneurs_Ordres);
            this.Gb_Donneurs_Ordres.Controls.Add(this.B_Rechercher_Dans_Donneurs_Ordres);
            this.Gb_Donneurs_Ordres.Controls.Add(this.B_Effacer_Donneur_Ordre);
            this.Gb_Donneurs_Ordres.Controls.Add(this.Dgv_Donneurs_Odres);
            this.Gb_Donneurs_Ordres.Location = new System.Drawing.Point(4, 188);
            this.Gb_Donneurs_Ordres.Name = "Gb_Donneurs_Ordres";
            this.Gb_Donneurs_Ordres.Size = new System.Drawing.Size(961, 183);
            this.Gb_Donneurs_Ordres.TabIndex = 23;
            this.Gb_Donneurs_Ordres.TabStop = false;
            this.Gb_Donneurs_Ordres.Text = "Donneurs ordres";
            this.Gb_Donneurs_Ordres.Enter += new System.EventHandler(this.Gb_Donneurs_Ordres_Enter);
            // 
            // B_Desel_All_Donneurs_Ordres
            // 
            this.B_Desel_All_Donneurs_Ordres.Image = global::Tools.Properties.Resources._unchecked;
            this.B_Desel_All_Donneurs_Ordres.Location = new System.Drawing.Point(54, 154);
            this.B_Desel_All_Donneurs_Ordres.Name = "B_Desel_All_Donneurs_Ordres";
            this.B_Desel_All_Donneurs_Ordres.Size = new System.Drawing.Size(36, 26);
            this.B_Desel_All_Donneurs_Ordres.TabIndex = 28;
            this.B_Desel_All_Donneurs_Ordres.UseVisualStyleBackColor = true;
            this.B_Desel_All_Donneurs_Ordres.Click += new System.EventHandler(this.B_Desel_All_Donneurs_Ordres_Click);
            // 
            // B_Sel_All_Donneurs_Ordres
            // 
            this.B_Sel_All_Donneurs_Ordres.Image = global::Tools.Properties.Resources._checked;
            this.B_Sel_All_Donneurs_Ordres.Location = new System.Drawing.Point(12, 153);
            this.B_Sel_All_Donneurs_Ordres.Name = "B_Sel_All_Donneurs_Ordres";
            this.B_Sel_All_Donneurs_Ordres.Size = new System.Drawing.Size(36, 26);
            this.B_Sel_All_Donneurs_Ordres.TabIndex = 27;
            this.B_Sel_All_Donneurs_Ordres.UseVisualStyleBackColor = true;
            this.B_Sel_All_Donneurs_Ordres.Click += new System.EventHandler(this.B_Sel_All_Donneurs_Ordres_Click);
            // 
            // B_Transferer
            // 
            this.B_Transferer.Enabled = false;
            this.B_Transferer.Image = global::Tools.Properties.Resources.transfert1_16_16;
            this.B_Transferer.Location = new System.Drawing.Point(921, 74);
            this.B_Transferer.Name = "B_Transferer";
            this.B_Transferer.Size = new System.Drawing.Size(36, 26);
            this.B_Transferer.TabIndex = 26;
            this.B_Transferer.UseVisualStyleBackColor = true;
            this.B_Transferer.Click += new System.EventHandler(this.B_Transferer_Click);
            // 
            // l_Val_Nbr_Donneurs_Ordres
            // 
            this.l_Val_Nbr_Donneurs_Ordres.AutoSize = true;
            this.l_Val_Nbr_Donneurs_Ordres.ForeColor = System.Drawing.Color.SaddleBrown;
            this.l_Val_Nbr_Donneurs_Ordres.Location = new System.Drawing.Point(815, 151);
            this.l_Val_Nbr_Donneurs_Ordres.Name = "l_Val_Nbr_Donneurs_Ordres";
            this.l_Val_Nbr_Donneurs_Ordres.Size = new System.Drawing.Size(25, 13);
            this.l_Val_Nbr_Donneurs_Ordres.TabIndex = 25;
            this.l_Val_Nbr_Donneurs_Ordres.Text = "      ";
            this.l_Val_Nbr_Donneurs_Ordres.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // l_Nbr_Donneurs_Ordres
            // 
            this.l_Nbr_Donneurs_Ordres.AutoSize = true;
            this.l_Nbr_Donneurs_Ordres.ForeColor = System.Drawing.Color.SaddleBrown;
            this.l_Nbr_Donneurs_Ordres.Location = new System.Drawing.Point(640, 151);
            this.l_Nbr_Donneurs_Ordres.Name = "l_Nbr_Donneurs_Ordres";
            this.l_Nbr_Donneurs_Ordres.Size = new System.Drawing.Size(103, 13);
            this.l_Nbr_Donneurs_Ordres.TabIndex = 24;
            this.l_Nbr_Donneurs_Ordres.Text = "Nbr donneurs ordres";
            // 
            // B_Rechercher_Dans_Donneurs_Ordres
            // 
            this.B_Rechercher_Dans_Donneurs_Ordres.Enabled = false;
            this.B_Rechercher_Dans_Donneurs_Ordres.Image = global::Tools.Properties.Resources.Pb_retrieve;
            this.B_Rechercher_Dans_Donneurs_Ordres.Location = new System.Drawing.Point(921, 19);
            this.B_Rechercher_Dans_Donneurs_Ordres.Name = "B_Rechercher_Dans_Donneurs_Ordres";
            this.B_Rechercher_Dans_Donneurs_Ordres.Size = new System.Drawing.Size(36, 26);
            this.B_Rechercher_Dans_Donneurs_Ordres.TabIndex = 23;
            this.B_Rechercher_Dans_Donneurs_Ordres.UseVisualStyleBackColor = true;
            this.B_Rechercher_Dans_Donneurs_Ordres.Click += new System.EventHandler(this.B_Rechercher_Dans_Donneurs_Ordres_Click);
            // 
            // B_Effacer_Donneur_Ordre
            // 
            this.B_Effacer_Donneur_Ordre.Enabled = false;
            this.B_Effacer_Donneur_Ordre.Image = global::Tools.Properties.Resources.Pb_Effacer;
            this.B_Effacer_Donneur_Ordre.Location = new System.Drawing.Point(921, 122);
            this.B_Effacer_Donneur_Ordre.Name = "B_Effacer_Donneur_Ordre";
            this.B_Effacer_Donneur_Ordre.Size = new System.Drawing.Size(36, 26);
            this.B_Effacer_Donneur_Ordre.TabIndex = 2;
            this.B_Effacer_Donneur_Ordre.UseVisualStyleBackColor = true;
            this.B_Effacer_Donneur_Ordre.Click += new System.EventHandler(this.B_Effacer_Donneur_Ordre_Click);
            // 
            // Gb_Beneficiaires
            // 
            this.Gb_Beneficiaires.Controls.Add(this.B_Desel_All_Beneficiaires);
            this.Gb_Beneficiaires.Controls.Add(this.l_Val_Nbr_Beneficiaires);
            this.Gb_Beneficiaires.Controls.Add(this.B_Sel_All_Beneficiaires);
            this.Gb_Beneficiaires.Controls.Add(this.B_Rechercher_Dans_Beneficaires);
            this.Gb_Beneficiaires.Controls.Add(this.l_Nbr_Beneficiaires);
            this.Gb_Beneficiaires.Controls.Add(this.Effacer_Beneficiaire);
            this.Gb_Beneficiaires.Controls.Add(this.Dgv_Beneficiaires);
            this.Gb_Beneficiaires.Location = new System.Drawing.Point(4, 377);
            this.Gb_Beneficiaires.Name = "Gb_Beneficiaires";
            this.Gb_Beneficiaires.Size = new System.Drawing.Size(961, 237);
            this.Gb_Beneficiaires.TabIndex = 24;
            this.Gb_Beneficiaires.TabStop = false;
            this.Gb_Beneficiaires.Text = "Bénéficaires";
            // 
            // B_Desel_All_Beneficiaires
            // 
            this.B_Desel_All_Beneficiaires.Image = global::Tools.Properties.Resources._unchecked;
            this.B_Desel_All_Beneficiaires.Location = new System.Drawing.Point(54, 207);
            this.B_Desel_All_Beneficiaires.Name = "B_Desel_All_Beneficiaires";
            this.B_Desel_All_Beneficiaires.Size = new System.Drawing.Size(36, 26);
            this.B_Desel_All_Beneficiaires.TabIndex = 30;
            this.B_Desel_All_Beneficiaires.UseVisualStyleBackColor = true;
            this.B_Desel_All_Beneficiaires.Click += new System.EventHandler(this.B_Desel_All_Beneficiaires_Click);
            // 
            // l_Val_Nbr_Beneficiaires
            // 
            this.l_Val_Nbr_Beneficiaires.AutoSize = true;
            this.l_Val_Nbr_Beneficiaires.ForeColor = System.Drawing.Color.SaddleBrown;
            this.l_Val_Nbr_Beneficiaires.Location = new System.Drawing.Point(815, 204);
            this.l_Val_Nbr_Beneficiaires.Name = "l_Val_Nbr_Beneficiaires";
            this.l_Val_Nbr_Beneficiaires.Size = new System.Drawing.Size(28, 13);
            this.l_Val_Nbr_Beneficiaires.TabIndex = 27;
            this.l_Val_Nbr_Beneficiaires.Text = "       ";
            this.l_Val_Nbr_Beneficiaires.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // B_Sel_All_Beneficiaires
            // 
            this.B_Sel_All_Beneficiaires.Image = global::Tools.Properties.Resources._checked;
            this.B_Sel_All_Beneficiaires.Location = new System.Drawing.Point(12, 207);
            this.B_Sel_All_Beneficiaires.Name = "B_Sel_All_Beneficiaires";
            this.B_Sel_All_Beneficiaires.Size = new System.Drawing.Size(36, 26);
            this.B_Sel_All_Beneficiaires.TabIndex = 29;
            this.B_Sel_All_Beneficiaires.UseVisualStyleBackColor = true;
            this.B_Sel_All_Beneficiaires.Click += new System.EventHandler(this.B_Sel_All_Beneficiaires_Click);
            // 
            // B_Rechercher_Dans_Beneficaires
            // 
            this.B_Rechercher_Dans_Beneficaires.Enabled = false;
            this.B_Rechercher_Dans_Beneficaires.Image = global::Tools.Properties.Resources.Pb_retrieve;
            this.B_Rechercher_Dans_Beneficaires.Location = new System.Drawing.Point(922, 15);
            this.B_Rechercher_Dans_Beneficaires.Name = "B_Rechercher_Dans_Beneficaires";
            this.B_Rechercher_Dans_Beneficaires.Size = new System.Drawing.Size(36, 26);
            this.B_Rechercher_Dans_Beneficaires.TabIndex = 22;
            this.B_Rechercher_Dans_Beneficaires.UseVisualStyleBackColor = true;
            this.B_Rechercher_Dans_Beneficaires.Click += new System.EventHandler(this.B_Rechercher_Dans_Beneficaires_Click);
            // 
            // l_Nbr_Beneficiaires
            // 
            this.l_Nbr_Beneficiaires.AutoSize = true;
            this.l_Nbr_Beneficiaires.ForeColor = System.Drawing.Color.SaddleBrown;
            this.l_Nbr_Beneficiaires.Location = new System.Drawing.Point(640, 204);
            this.l_Nbr_Beneficiaires.Name = "l_Nbr_Beneficiaires";
            this.l_Nbr_Beneficiaires.Size = new System.Drawing.Size(86, 13);
            this.l_Nbr_Beneficiaires.TabIndex = 26;
            this.l_Nbr_Beneficiaires.Text = "Nbr bénéficiaires";
            // 
            // Effacer_Beneficiaire
            // 
            this.Effacer_Beneficiaire.Enabled = false;
            this.Effacer_Beneficiaire.Image = global::Tools.Properties.Resources.Pb_Effacer;
            this.Effacer_Beneficiaire.Location = new System.Drawing.Point(922, 175);
            this.Effacer_Beneficiaire.Name = "Effacer_Beneficiaire";
            this.Effacer_Beneficiaire.Size = new System.Drawing.Size(36, 26);
            this.Effacer_Beneficiaire.TabIndex = 1;
            this.Effacer_Beneficiaire.UseVisualStyleBackColor = true;
            this.Effacer_Beneficiaire.Click += new System.EventHandler(this.Effacer_Paiement_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // B_Rechercher_Dans_Tous_Beneficaires
            // 
            this.B_Rechercher_Dans_Tous_Beneficaires.AccessibleDescription = "";
            this.B_Rechercher_Dans_Tous_Beneficaires.Enabled = false;
            this.B_Rechercher_Dans_Tous_Beneficaires.Image = global::Tools.Properties.Resources.Pb_retrieve;
            this.B_Rechercher_Dans_Tous_Beneficaires.Location = new System.Drawing.Point(925, 74);
            this.B_Rechercher_Dans_Tous_Beneficaires.Name = "B_Rechercher_Dans_Tous_Beneficaires";
            this.B_Rechercher_Dans_Tous_Beneficaires.Size = new System.Drawing.Size(36, 26);
            this.B_Rechercher_Dans_Tous_Beneficaires.TabIndex = 24;
            this.B_Rechercher_Dans_Tous_Beneficaires.UseVisualStyleBackColor = true;
            this.B_Rechercher_Dans_Tous_Beneficaires.Click += new System.EventHandler(this.B_Rechercher_Dans_Tous_Beneficaires_Click);
            // 
            // b_Quitter
            // 
            this.b_Quitter.Image = global::Tools.Properties.Resources.Pb_close;
            this.b_Quitter.Location = new System.Drawing.Point(811, 32);
            this.b_Quitter.Name = "b_Quitter";
            this.b_Quitter.Size = new System.Drawing.Size(36, 26);
            this.b_Quitter.TabIndex = 27;
            this.b_Quitter.UseVisualStyleBackColor = true;
            this.b_Quitter.Visible = false;
            this.b_Quitter.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // b_Sauver
            // 
            this.b_Sauver.Enabled = false;
            this.b_Sauver.Image = global::Tools.Properties.Resources.Pb_save;
            this.b_Sauver.Location = new System.Drawing.Point(853, 32);
            this.b_Sauver.Name = "b_Sauver";
            this.b_Sauver.Size = new System.Drawing.Size(36, 26);
            this.b_Sauver.TabIndex = 26;
            this.b_Sauver.UseVisualStyleBackColor = true;
            this.b_Sauver.Visible = false;
            this.b_Sauver.Click += new System.EventHandler(this.b_Sauver_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.White;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.F_Fichier,
            this.A_Actions,
            this.O_Options,
            this.M_Aide});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(970, 24);
            this.menuStrip1.TabIndex = 28;
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // F_Fichier
            // 
            this.F_Fichier.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.F_Ouvrir,
            this.F_Sauver,
            this.F_Enregistrer_Sous,
            this.F_Rapport,
            this.F_Fermer,
            this.F_Quitter});
            this.F_Fichier.Name = "F_Fichier";
            this.F_Fichier.Text = "Fichier";
            // 
            // F_Ouvrir
            // 
            this.F_Ouvrir.Name = "F_Ouvrir";
            this.F_Ouvrir.Text = "Ouvrir";
            this.F_Ouvrir.Click += new System.EventHandler(this.F_Ouvrir_Click);
            // 
            // F_Sauver
            // 
            this.F_Sauver.Name = "F_Sauver";
            this.F_Sauver.Text = "Sauver";
            this.F_Sauver.Click += new System.EventHandler(this.F_Sauver_Click);
            // 
            // F_Enregistrer_Sous
            // 
            this.F_Enregistrer_Sous.Name = "F_Enregistrer_Sous";
            this.F_Enregistrer_Sous.Text = "Enregistrer sous";
            this.F_Enregistrer_Sous.Click += new System.EventHandler(this.F_Enregistrer_Sous_Click);
            // 
            // F_Rapport
            // 
            this.F_Rapport.Name = "F_Rapport";
            this.F_Rapport.Text = "Rapport";
            this.F_Rapport.Click += new System.EventHandler(this.F_Rapport_Click);
            // 
            // F_Fermer
            // 
            this.F_Fermer.Name = "F_Fermer";
            this.F_Fermer.Text = "Fermer";
            this.F_Fermer.Click += new System.EventHandler(this.F_Fermer_Click);
            // 
            // F_Quitter
            // 
            this.F_Quitter.Name = "F_Quitter";
            this.F_Quitter.Text = "Quitter";
            this.F_Quitter.Click += new System.EventHandler(this.F_Quitter_Click);
            // 
            // A_Actions
            // 
            this.A_Actions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.A_Rechercher_Dans,
            this.A_Effacer});
            this.A_Actions.Name = "A_Actions";
            this.A_Actions.Text = "Actions";
            // 
            // A_Rechercher_Dans
            // 
            this.A_Rechercher_Dans.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.A_R_Tous_Beneficiaires,
            this.A_R_Tous_Donneurs_Ordres,
            this.A_R_Beneificiaires_Ordre_Courant});
            this.A_Rechercher_Dans.Name = "A_Rechercher_Dans";
            this.A_Rechercher_Dans.Text = "Rechercher dans";
            // 
            // A_R_Tous_Beneficiaires
            // 
            this.A_R_Tous_Beneficiaires.Name = "A_R_Tous_Beneficiaires";
            this.A_R_Tous_Beneficiaires.Text = "Tous les bénéficiaires";
            this.A_R_Tous_Beneficiaires.Click += new System.EventHandler(this.A_R_Tous_Beneficiaires_Click);
            // 
            // A_R_Tous_Donneurs_Ordres
            // 
            this.A_R_Tous_Donneurs_Ordres.Name = "A_R_Tous_Donneurs_Ordres";
            this.A_R_Tous_Donneurs_Ordres.Text = "Tous les donneurs d'ordres";
            this.A_R_Tous_Donneurs_Ordres.Click += new System.EventHandler(this.A_R_Tous_Donneurs_Ordres_Click);
            // 
            // A_R_Beneificiaires_Ordre_Courant
            // 
            this.A_R_Beneificiaires_Ordre_Courant.Name = "A_R_Beneificiaires_Ordre_Courant";
            this.A_R_Beneificiaires_Ordre_Courant.Text = "Bénéficiaires du donneur d'ordre courant";
            this.A_R_Beneificiaires_Ordre_Courant.Click += new System.EventHandler(this.A_R_Beneificiaires_Ordre_Courant_Click);
            // 
            // A_Effacer
            // 
            this.A_Effacer.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.A_E_Donneur_Ordre_Courant,
            this.A_E_Beneficiaire_Courant});
            this.A_Effacer.Name = "A_Effacer";
            this.A_Effacer.Text = "Effacer";
            // 
            // A_E_Donneur_Ordre_Courant
            // 
            this.A_E_Donneur_Ordre_Courant.Name = "A_E_Donneur_Ordre_Courant";
            this.A_E_Donneur_Ordre_Courant.Text = "Donneur ordre courant";
            this.A_E_Donneur_Ordre_Courant.Click += new System.EventHandler(this.A_E_Donneur_Ordre_Courant_Click);
            // 
            // A_E_Beneficiaire_Courant
            // 
            this.A_E_Beneficiaire_Courant.Name = "A_E_Beneficiaire_Courant";
            this.A_E_Beneficiaire_Courant.Text = "Bénéficiaire courant";
            this.A_E_Beneficiaire_Courant.Click += new System.EventHandler(this.A_E_Beneficiaire_Courant_Click);
            // 
            // O_Options
            // 
            this.O_Options.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.O_Langue});
            this.O_Options.Name = "O_Options";
            this.O_Options.Text = "Options";
            // 
            // O_Langue
            // 
            this.O_Langue.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.O_L_Francais,
            this.O_L_Neerlandais});
            this.O_Langue.Name = "O_Langue";
            this.O_Langue.Text = "Langue";
            // 
            // O_L_Francais
            // 
            this.O_L_Francais.Name = "O_L_Francais";
            this.O_L_Francais.Text = "Français";
            this.O_L_Francais.Click += new System.EventHandler(this.O_L_Francais_Click);
            // 
            // O_L_Neerlandais
            // 
            this.O_L_Neerlandais.Name = "O_L_Neerlandais";
            this.O_L_Neerlandais.Text = "Néerlandais";
            this.O_L_Neerlandais.Click += new System.EventHandler(this.O_L_Neerlandais_Click);
            // 
            // M_Aide
            // 
            this.M_Aide.Name = "M_Aide";
            this.M_Aide.Text = "Aide";
            this.M_Aide.Click += new System.EventHandler(this.M_Aide_Click);
            // 
            // Tools
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(970, 619);
            this.Controls.Add(this.B_Rechercher_Dans_Tous_Beneficaires);
            this.Controls.Add(this.b_Quitter);
            this.Controls.Add(this.b_Sauver);
            this.Controls.Add(this.Gb_Fichier_Xml);
            this.Controls.Add(this.Gb_Header);
            this.Controls.Add(this.Gb_Donneurs_Ordres);
            this.Controls.Add(this.Gb_Beneficiaires);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Tools";
            this.Text = "Lorralor Sepa";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Tools_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.Tools_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.Tools_DragEnter);
            this.DragLeave += new System.EventHandler(this.Tools_DragLeave);
            this.Gb_Fichier_Xml.ResumeLayout(false);
            this.Gb_Fichier_Xml.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_Beneficiaires)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_Donneurs_Odres)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clValeurComboboxBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.donneursOrdresBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.donneursOrdresBindingSource)).EndInit();
            this.Gb_Header.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_En_Tete)).EndInit();
            this.Gb_Donneurs_Ordres.ResumeLayout(false);
            this.Gb_Donneurs_Ordres.PerformLayout();
            this.Gb_Beneficiaires.ResumeLayout(false);
            this.Gb_Beneficiaires.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.donneesControlesLorralorBindingSource)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox Gb_Fichier_Xml;
        private System.Windows.Forms.TextBox Txt_Fichier_Xml;
        private System.Windows.Forms.Button b_ouvrir_fichier;
        public System.Windows.Forms.DataGridView Dgv_Beneficiaires;
        public System.Windows.Forms.DataGridView Dgv_Donneurs_Odres;
        private System.Windows.Forms.GroupBox Gb_Header;
        public System.Windows.Forms.DataGridView Dgv_En_Tete;
        private System.Windows.Forms.GroupBox Gb_Donneurs_Ordres;
        private System.Windows.Forms.GroupBox Gb_Beneficiaires;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button b_Sauver;
        private System.Windows.Forms.Button Effacer_Beneficiaire;
        private System.Windows.Forms.Button B_Effacer_Donneur_Ordre;
        private System.Windows.Forms.Button B_Rechercher_Dans_Beneficaires;
        private System.Windows.Forms.Button b_Quitter;
        private System.Windows.Forms.Button B_Rechercher_Dans_Donneurs_Ordres;
        private System.Windows.Forms.Button B_Rechercher_Dans_Tous_Beneficaires;
        private System.Windows.Forms.Label l_Titre_NameSpace;
        private System.Windows.Forms.Label l_NameSpace;
        private System.Windows.Forms.Label l_Val_Nbr_Donneurs_Ordres;
        private System.Windows.Forms.Label l_Nbr_Donneurs_Ordres;
        private System.Windows.Forms.Label l_Val_Nbr_Beneficiaires;
        private System.Windows.Forms.Label l_Nbr_Beneficiaires;
        private System.Windows.Forms.Button B_Transferer;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Selection_Benef;
        private System.Windows.Forms.Button B_Sel_All_Donneurs_Ordres;
        private System.Windows.Forms.Button B_Desel_All_Donneurs_Ordres;
        private System.Windows.Forms.Button B_Desel_All_Beneficiaires;
        private System.Windows.Forms.Button B_Sel_All_Beneficiaires;
        private System.Windows.Forms.BindingSource donneursOrdresBindingSource;
        private System.Windows.Forms.BindingSource donneursOrdresBindingSource1;
        private System.Windows.Forms.BindingSource donneesControlesLorralorBindingSource;
        private System.Windows.Forms.BindingSource clValeurComboboxBindingSource;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Selection;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem F_Fichier;
        private System.Windows.Forms.ToolStripMenuItem F_Ouvrir;
        private System.Windows.Forms.ToolStripMenuItem F_Sauver;
        private System.Windows.Forms.ToolStripMenuItem F_Enregistrer_Sous;
        private System.Windows.Forms.ToolStripMenuItem F_Rapport;
        private System.Windows.Forms.ToolStripMenuItem F_Fermer;
        private System.Windows.Forms.ToolStripMenuItem F_Quitter;
        private System.Windows.Forms.ToolStripMenuItem A_Actions;
        private System.Windows.Forms.ToolStripMenuItem A_Rechercher_Dans;
        private System.Windows.Forms.ToolStripMenuItem A_R_Tous_Beneficiaires;
        private System.Windows.Forms.ToolStripMenuItem A_R_Tous_Donneurs_Ordres;
        private System.Windows.Forms.ToolStripMenuItem A_R_Beneificiaires_Ordre_Courant;
        private System.Windows.Forms.ToolStripMenuItem A_Effacer;
        private System.Windows.Forms.ToolStripMenuItem A_E_Donneur_Ordre_Courant;
        private System.Windows.Forms.ToolStripMenuItem A_E_Beneficiaire_Courant;
        private System.Windows.Forms.ToolStripMenuItem O_Options;
        private System.Windows.Forms.ToolStripMenuItem O_Langue;
        private System.Windows.Forms.ToolStripMenuItem O_L_Francais;
        private System.Windows.Forms.ToolStripMenuItem O_L_Neerlandais;
        private System.Windows.Forms.ToolStripMenuItem M_Aide;
    }
}

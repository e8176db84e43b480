namespace Tools
{
    partial class Search_All_Beneficiaires
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">True si les ressources managées doivent être supprimées ; sinon, False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Dgv_Resultat_Recherche = new System.Windows.Forms.DataGridView();
            this.Txt_Critere_2 = new System.Windows.Forms.TextBox();
            this.Gb_Resultat = new System.Windows.Forms.GroupBox();
            this.l_Val_Nbr_Beneficiaires = new System.Windows.Forms.Label();
            this.B_Aller_Vers = new System.Windows.Forms.Button();
            this.l_Nbr_Beneficiaires = new System.Windows.Forms.Label();
            this.l_et = new System.Windows.Forms.Label();
            this.Txt_Critere_1 = new System.Windows.Forms.TextBox();
            this.Gb_Criteres_Recherche = new System.Windows.Forms.GroupBox();
            this.B_Chercher = new System.Windows.Forms.Button();
            this.Cb_Comparaison = new System.Windows.Forms.ComboBox();
            this.Cb_Criteres = new System.Windows.Forms.ComboBox();
            this.B_Quitter = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_Resultat_Recherche)).BeginInit();
            this.Gb_Resultat.SuspendLayout();
            this.Gb_Criteres_Recherche.SuspendLayout();
            this.SuspendLayout();
            // 
            // Dgv_Resultat_Recherche
            // 
            this.Dgv_Resultat_Recherche.AllowUserToDeleteRows = false;
            this.Dgv_Resultat_Recherche.AllowUserToOrderColumns = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Dgv_Resultat_Recherche.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.Dgv_Resultat_Recherche.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Dgv_Resultat_Recherche.DefaultCellStyle = dataGridViewCellStyle5;
            this.Dgv_Resultat_Recherche.Location = new System.Drawing.Point(13, 19);
            this.Dgv_Resultat_Recherche.Name = "Dgv_Resultat_Recherche";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Dgv_Resultat_Recherche.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.Dgv_Resultat_Recherche.Size = new System.Drawing.Size(758, 229);
            this.Dgv_Resultat_Recherche.TabIndex = 1;
            this.Dgv_Resultat_Recherche.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.Dgv_Resultat_Recherche_CellBeginEdit);
            this.Dgv_Resultat_Recherche.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv_Resultat_Recherche_CellClick);
            // 
            // Txt_Critere_2
            // 
            this.Txt_Critere_2.Location = new System.Drawing.Point(471, 21);
            this.Txt_Critere_2.Name = "Txt_Critere_2";
            this.Txt_Critere_2.Size = new System.Drawing.Size(142, 20);
            this.Txt_Critere_2.TabIndex = 4;
            this.Txt_Critere_2.Visible = false;
            // 
            // Gb_Resultat
            // 
            this.Gb_Resultat.Controls.Add(this.l_Val_Nbr_Beneficiaires);
            this.Gb_Resultat.Controls.Add(this.B_Aller_Vers);
            this.Gb_Resultat.Controls.Add(this.l_Nbr_Beneficiaires);
            this.Gb_Resultat.Controls.Add(this.Dgv_Resultat_Recherche);
            this.Gb_Resultat.Location = new System.Drawing.Point(17, 75);
            this.Gb_Resultat.Name = "Gb_Resultat";
            this.Gb_Resultat.Size = new System.Drawing.Size(839, 286);
            this.Gb_Resultat.TabIndex = 6;
            this.Gb_Resultat.TabStop = false;
            this.Gb_Resultat.Text = "Résultat";
            // 
            // l_Val_Nbr_Beneficiaires
            // 
            this.l_Val_Nbr_Beneficiaires.AutoSize = true;
            this.l_Val_Nbr_Beneficiaires.ForeColor = System.Drawing.Color.SaddleBrown;
            this.l_Val_Nbr_Beneficiaires.Location = new System.Drawing.Point(675, 262);
            this.l_Val_Nbr_Beneficiaires.Name = "l_Val_Nbr_Beneficiaires";
            this.l_Val_Nbr_Beneficiaires.Size = new System.Drawing.Size(28, 13);
            this.l_Val_Nbr_Beneficiaires.TabIndex = 29;
            this.l_Val_Nbr_Beneficiaires.Text = "       ";
            this.l_Val_Nbr_Beneficiaires.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // B_Aller_Vers
            // 
            this.B_Aller_Vers.Enabled = false;
            this.B_Aller_Vers.Image = global::Tools.Properties.Resources.crayon_16_16;
            this.B_Aller_Vers.Location = new System.Drawing.Point(797, 222);
            this.B_Aller_Vers.Name = "B_Aller_Vers";
            this.B_Aller_Vers.Size = new System.Drawing.Size(36, 26);
            this.B_Aller_Vers.TabIndex = 2;
            this.B_Aller_Vers.UseVisualStyleBackColor = true;
            this.B_Aller_Vers.Click += new System.EventHandler(this.B_Aller_Vers_Click);
            // 
            // l_Nbr_Beneficiaires
            // 
            this.l_Nbr_Beneficiaires.AutoSize = true;
            this.l_Nbr_Beneficiaires.ForeColor = System.Drawing.Color.SaddleBrown;
            this.l_Nbr_Beneficiaires.Location = new System.Drawing.Point(500, 262);
            this.l_Nbr_Beneficiaires.Name = "l_Nbr_Beneficiaires";
            this.l_Nbr_Beneficiaires.Size = new System.Drawing.Size(86, 13);
            this.l_Nbr_Beneficiaires.TabIndex = 28;
            this.l_Nbr_Beneficiaires.Text = "Nbr bénéficiaires";
            // 
            // l_et
            // 
            this.l_et.AutoSize = true;
            this.l_et.Location = new System.Drawing.Point(430, 28);
            this.l_et.Name = "l_et";
            this.l_et.Size = new System.Drawing.Size(19, 13);
            this.l_et.TabIndex = 3;
            this.l_et.Text = "et ";
            this.l_et.Visible = false;
            // 
            // Txt_Critere_1
            // 
            this.Txt_Critere_1.Location = new System.Drawing.Point(263, 20);
            this.Txt_Critere_1.Name = "Txt_Critere_1";
            this.Txt_Critere_1.Size = new System.Drawing.Size(142, 20);
            this.Txt_Critere_1.TabIndex = 2;
            // 
            // Gb_Criteres_Recherche
            // 
            this.Gb_Criteres_Recherche.Controls.Add(this.B_Chercher);
            this.Gb_Criteres_Recherche.Controls.Add(this.Txt_Critere_2);
            this.Gb_Criteres_Recherche.Controls.Add(this.l_et);
            this.Gb_Criteres_Recherche.Controls.Add(this.Txt_Critere_1);
            this.Gb_Criteres_Recherche.Controls.Add(this.Cb_Comparaison);
            this.Gb_Criteres_Recherche.Controls.Add(this.Cb_Criteres);
            this.Gb_Criteres_Recherche.Location = new System.Drawing.Point(12, 12);
            this.Gb_Criteres_Recherche.Name = "Gb_Criteres_Recherche";
            this.Gb_Criteres_Recherche.Size = new System.Drawing.Size(709, 57);
            this.Gb_Criteres_Recherche.TabIndex = 5;
            this.Gb_Criteres_Recherche.TabStop = false;
            this.Gb_Criteres_Recherche.Text = "Critères de recherche ";
            // 
            // B_Chercher
            // 
            this.B_Chercher.Image = global::Tools.Properties.Resources.Pb_retrieve;
            this.B_Chercher.Location = new System.Drawing.Point(630, 17);
            this.B_Chercher.Name = "B_Chercher";
            this.B_Chercher.Size = new System.Drawing.Size(36, 26);
            this.B_Chercher.TabIndex = 5;
            this.B_Chercher.UseVisualStyleBackColor = true;
            this.B_Chercher.Click += new System.EventHandler(this.B_Chercher_Click);
            // 
            // Cb_Comparaison
            // 
            this.Cb_Comparaison.BackColor = System.Drawing.SystemColors.Window;
            this.Cb_Comparaison.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cb_Comparaison.FormattingEnabled = true;
            this.Cb_Comparaison.Location = new System.Drawing.Point(152, 20);
            this.Cb_Comparaison.Name = "Cb_Comparaison";
            this.Cb_Comparaison.Size = new System.Drawing.Size(96, 21);
            this.Cb_Comparaison.TabIndex = 1;
            this.Cb_Comparaison.SelectedIndexChanged += new System.EventHandler(this.Cb_Comparaison_SelectedIndexChanged);
            // 
            // Cb_Criteres
            // 
            this.Cb_Criteres.BackColor = System.Drawing.SystemColors.Window;
            this.Cb_Criteres.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cb_Criteres.FormattingEnabled = true;
            this.Cb_Criteres.Location = new System.Drawing.Point(13, 20);
            this.Cb_Criteres.Name = "Cb_Criteres";
            this.Cb_Criteres.Size = new System.Drawing.Size(121, 21);
            this.Cb_Criteres.TabIndex = 0;
            this.Cb_Criteres.SelectedIndexChanged += new System.EventHandler(this.Cb_Criteres_SelectedIndexChanged);
            // 
            // B_Quitter
            // 
            this.B_Quitter.Image = global::Tools.Properties.Resources.Pb_close;
            this.B_Quitter.Location = new System.Drawing.Point(814, 40);
            this.B_Quitter.Name = "B_Quitter";
            this.B_Quitter.Size = new System.Drawing.Size(36, 26);
            this.B_Quitter.TabIndex = 7;
            this.B_Quitter.UseVisualStyleBackColor = true;
            this.B_Quitter.Click += new System.EventHandler(this.B_Quitter_Click);
            // 
            // Search_All_Beneficiaires
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(886, 370);
            this.Controls.Add(this.Gb_Resultat);
            this.Controls.Add(this.Gb_Criteres_Recherche);
            this.Controls.Add(this.B_Quitter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Search_All_Beneficiaires";
            this.Text = "Bénéficiaires";
            this.Load += new System.EventHandler(this.Search_All_Beneficiaires_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_Resultat_Recherche)).EndInit();
            this.Gb_Resultat.ResumeLayout(false);
            this.Gb_Resultat.PerformLayout();
            this.Gb_Criteres_Recherche.ResumeLayout(false);
            this.Gb_Criteres_Recherche.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button B_Chercher;
        public  System.Windows.Forms.DataGridView Dgv_Resultat_Recherche;
        private System.Windows.Forms.Button B_Aller_Vers;
        private System.Windows.Forms.TextBox Txt_Critere_2;
        private System.Windows.Forms.GroupBox Gb_Resultat;
        private System.Windows.Forms.Label l_et;
        private System.Windows.Forms.TextBox Txt_Critere_1;
        private System.Windows.Forms.GroupBox Gb_Criteres_Recherche;
        private System.Windows.Forms.ComboBox Cb_Comparaison;
        private System.Windows.Forms.ComboBox Cb_Criteres;
        private System.Windows.Forms.Button B_Quitter;
        private System.Windows.Forms.Label l_Val_Nbr_Beneficiaires;
        private System.Windows.Forms.Label l_Nbr_Beneficiaires;


    }
}

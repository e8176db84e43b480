namespace Tools
{
    partial class Selection_Fichier_Asp2
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Txt_Disque = new System.Windows.Forms.TextBox();
            this.Gb_Disque = new System.Windows.Forms.GroupBox();
            this.Gb_Repertoire = new System.Windows.Forms.GroupBox();
            this.Lst_Repertoire = new System.Windows.Forms.ListBox();
            this.Gb_Fichier = new System.Windows.Forms.GroupBox();
            this.listView1 = new System.Windows.Forms.ListView();
            this.Files = new System.Windows.Forms.ColumnHeader();
            this.Gb_Chemin = new System.Windows.Forms.GroupBox();
            this.Lbl_Chemin = new System.Windows.Forms.Label();
            this.Cmb_Filter = new System.Windows.Forms.ComboBox();
            this.Cb_Ok = new System.Windows.Forms.Button();
            this.B_Aller_Vers = new System.Windows.Forms.Button();
            this.Gb_Disque.SuspendLayout();
            this.Gb_Repertoire.SuspendLayout();
            this.Gb_Fichier.SuspendLayout();
            this.Gb_Chemin.SuspendLayout();
            this.SuspendLayout();
            // 
            // Txt_Disque
            // 
            this.Txt_Disque.Location = new System.Drawing.Point(6, 18);
            this.Txt_Disque.Name = "Txt_Disque";
            this.Txt_Disque.Size = new System.Drawing.Size(47, 20);
            this.Txt_Disque.TabIndex = 9;
            this.Txt_Disque.TextChanged += new System.EventHandler(this.Txt_Disque_TextChanged);
            this.Txt_Disque.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_Disque_KeyPress);
            this.Txt_Disque.Validated += new System.EventHandler(this.Txt_Disque_Validated);
            // 
            // Gb_Disque
            // 
            this.Gb_Disque.Controls.Add(this.Txt_Disque);
            this.Gb_Disque.Location = new System.Drawing.Point(12, 6);
            this.Gb_Disque.Name = "Gb_Disque";
            this.Gb_Disque.Size = new System.Drawing.Size(66, 44);
            this.Gb_Disque.TabIndex = 1;
            this.Gb_Disque.TabStop = false;
            this.Gb_Disque.Text = "Lecteur";
            // 
            // Gb_Repertoire
            // 
            this.Gb_Repertoire.Controls.Add(this.Lst_Repertoire);
            this.Gb_Repertoire.Location = new System.Drawing.Point(12, 98);
            this.Gb_Repertoire.Name = "Gb_Repertoire";
            this.Gb_Repertoire.Size = new System.Drawing.Size(302, 330);
            this.Gb_Repertoire.TabIndex = 11;
            this.Gb_Repertoire.TabStop = false;
            this.Gb_Repertoire.Text = "Répertoire";
            // 
            // Lst_Repertoire
            // 
            this.Lst_Repertoire.BackColor = System.Drawing.Color.White;
            this.Lst_Repertoire.FormattingEnabled = true;
            this.Lst_Repertoire.HorizontalScrollbar = true;
            this.Lst_Repertoire.Location = new System.Drawing.Point(12, 19);
            this.Lst_Repertoire.Name = "Lst_Repertoire";
            this.Lst_Repertoire.Size = new System.Drawing.Size(275, 290);
            this.Lst_Repertoire.TabIndex = 3;
            this.Lst_Repertoire.SelectedIndexChanged += new System.EventHandler(this.Lst_Repertoire_SelectedIndexChanged);
            this.Lst_Repertoire.DoubleClick += new System.EventHandler(this.Lst_Repertoire_DoubleClick);
            // 
            // Gb_Fichier
            // 
            this.Gb_Fichier.Controls.Add(this.listView1);
            this.Gb_Fichier.Location = new System.Drawing.Point(320, 98);
            this.Gb_Fichier.Name = "Gb_Fichier";
            this.Gb_Fichier.Size = new System.Drawing.Size(374, 330);
            this.Gb_Fichier.TabIndex = 11;
            this.Gb_Fichier.TabStop = false;
            this.Gb_Fichier.Text = "Fichier";
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Files});
            this.listView1.Location = new System.Drawing.Point(6, 19);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(356, 290);
            this.listView1.Sorting = System.Windows.Forms.SortOrder.Descending;
            this.listView1.TabIndex = 7;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            this.listView1.DoubleClick += new System.EventHandler(this.listView1_DoubleClick);
            // 
            // Files
            // 
            this.Files.Text = "Files";
            this.Files.Width = 500;
            // 
            // Gb_Chemin
            // 
            this.Gb_Chemin.Controls.Add(this.Lbl_Chemin);
            this.Gb_Chemin.Location = new System.Drawing.Point(12, 51);
            this.Gb_Chemin.Name = "Gb_Chemin";
            this.Gb_Chemin.Size = new System.Drawing.Size(507, 44);
            this.Gb_Chemin.TabIndex = 10;
            this.Gb_Chemin.TabStop = false;
            this.Gb_Chemin.Text = "Chemin";
            // 
            // Lbl_Chemin
            // 
            this.Lbl_Chemin.AutoSize = true;
            this.Lbl_Chemin.Location = new System.Drawing.Point(12, 20);
            this.Lbl_Chemin.Name = "Lbl_Chemin";
            this.Lbl_Chemin.Size = new System.Drawing.Size(0, 13);
            this.Lbl_Chemin.TabIndex = 0;
            // 
            // Cmb_Filter
            // 
            this.Cmb_Filter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_Filter.FormattingEnabled = true;
            this.Cmb_Filter.Location = new System.Drawing.Point(525, 74);
            this.Cmb_Filter.Name = "Cmb_Filter";
            this.Cmb_Filter.Size = new System.Drawing.Size(169, 21);
            this.Cmb_Filter.TabIndex = 9;
            this.Cmb_Filter.SelectedIndexChanged += new System.EventHandler(this.Cmb_Filter_SelectedIndexChanged);
            // 
            // Cb_Ok
            // 
            this.Cb_Ok.Location = new System.Drawing.Point(320, 435);
            this.Cb_Ok.Name = "Cb_Ok";
            this.Cb_Ok.Size = new System.Drawing.Size(36, 26);
            this.Cb_Ok.TabIndex = 13;
            this.Cb_Ok.Text = "OK";
            this.Cb_Ok.UseVisualStyleBackColor = true;
            this.Cb_Ok.Click += new System.EventHandler(this.button1_Click);
            // 
            // B_Aller_Vers
            // 
            this.B_Aller_Vers.Image = global::Tools.Properties.Resources.Pb_close;
            this.B_Aller_Vers.Location = new System.Drawing.Point(653, 435);
            this.B_Aller_Vers.Name = "B_Aller_Vers";
            this.B_Aller_Vers.Size = new System.Drawing.Size(36, 26);
            this.B_Aller_Vers.TabIndex = 12;
            this.B_Aller_Vers.UseVisualStyleBackColor = true;
            this.B_Aller_Vers.Click += new System.EventHandler(this.B_Aller_Vers_Click);
            // 
            // Selection_Fichier_Asp2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(717, 473);
            this.Controls.Add(this.Cb_Ok);
            this.Controls.Add(this.B_Aller_Vers);
            this.Controls.Add(this.Cmb_Filter);
            this.Controls.Add(this.Gb_Chemin);
            this.Controls.Add(this.Gb_Fichier);
            this.Controls.Add(this.Gb_Repertoire);
            this.Controls.Add(this.Gb_Disque);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Selection_Fichier_Asp2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Selection_Fichier_Asp2_Load);
            this.Gb_Disque.ResumeLayout(false);
            this.Gb_Disque.PerformLayout();
            this.Gb_Repertoire.ResumeLayout(false);
            this.Gb_Fichier.ResumeLayout(false);
            this.Gb_Chemin.ResumeLayout(false);
            this.Gb_Chemin.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox Txt_Disque;
        private System.Windows.Forms.GroupBox Gb_Disque;
        private System.Windows.Forms.GroupBox Gb_Repertoire;
        private System.Windows.Forms.ListBox Lst_Repertoire;
        private System.Windows.Forms.GroupBox Gb_Fichier;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader Files;
        private System.Windows.Forms.GroupBox Gb_Chemin;
        private System.Windows.Forms.Label Lbl_Chemin;
        private System.Windows.Forms.ComboBox Cmb_Filter;
        private System.Windows.Forms.Button Cb_Ok;
        private System.Windows.Forms.Button B_Aller_Vers;
    }
}

namespace Tools
{
    partial class Selection_Fichier_Asp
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

        private void InitializeComponent()
        {
            this.Gb_Repertoire = new System.Windows.Forms.GroupBox();
            this.Txt_Repertoire = new System.Windows.Forms.TextBox();
            this.listView1 = new System.Windows.Forms.ListView();
            this.Files = new System.Windows.Forms.ColumnHeader();
            this.button1 = new System.Windows.Forms.Button();
            this.Cmb_Filter = new System.Windows.Forms.ComboBox();
            this.B_Aller_Vers = new System.Windows.Forms.Button();
            this.Gb_Repertoire.SuspendLayout();
            this.SuspendLayout();
            // 
            // Gb_Repertoire
            // 
            this.Gb_Repertoire.Controls.Add(this.Txt_Repertoire);
            this.Gb_Repertoire.Location = new System.Drawing.Point(11, 12);
            this.Gb_Repertoire.Name = "Gb_Repertoire";
            this.Gb_Repertoire.Size = new System.Drawing.Size(220, 44);
            this.Gb_Repertoire.TabIndex = 0;
            this.Gb_Repertoire.TabStop = false;
            this.Gb_Repertoire.Text = "Répertoire";
            // 
            // Txt_Repertoire
            // 
            this.Txt_Repertoire.Location = new System.Drawing.Point(15, 18);
            this.Txt_Repertoire.Name = "Txt_Repertoire";
            this.Txt_Repertoire.Size = new System.Drawing.Size(189, 20);
            this.Txt_Repertoire.TabIndex = 9;
            this.Txt_Repertoire.TextChanged += new System.EventHandler(this.Txt_Repertoire_TextChanged);
            this.Txt_Repertoire.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_Repertoire_KeyPress);
            this.Txt_Repertoire.Validating += new System.ComponentModel.CancelEventHandler(this.Txt_Repertoire_Validating);
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Files});
            this.listView1.Location = new System.Drawing.Point(11, 62);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(444, 290);
            this.listView1.Sorting = System.Windows.Forms.SortOrder.Descending;
            this.listView1.TabIndex = 5;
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
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(219, 360);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(36, 26);
            this.button1.TabIndex = 7;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Cmb_Filter
            // 
            this.Cmb_Filter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_Filter.FormattingEnabled = true;
            this.Cmb_Filter.Location = new System.Drawing.Point(277, 35);
            this.Cmb_Filter.Name = "Cmb_Filter";
            this.Cmb_Filter.Size = new System.Drawing.Size(169, 21);
            this.Cmb_Filter.TabIndex = 8;
            this.Cmb_Filter.SelectedIndexChanged += new System.EventHandler(this.Cmb_Filter_SelectedIndexChanged);
            // 
            // B_Aller_Vers
            // 
            this.B_Aller_Vers.Image = global::Tools.Properties.Resources.Pb_close;
            this.B_Aller_Vers.Location = new System.Drawing.Point(419, 360);
            this.B_Aller_Vers.Name = "B_Aller_Vers";
            this.B_Aller_Vers.Size = new System.Drawing.Size(36, 26);
            this.B_Aller_Vers.TabIndex = 3;
            this.B_Aller_Vers.UseVisualStyleBackColor = true;
            this.B_Aller_Vers.Click += new System.EventHandler(this.B_Aller_Vers_Click);
            // 
            // Selection_Fichier_Asp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(477, 390);
            this.Controls.Add(this.Cmb_Filter);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.B_Aller_Vers);
            this.Controls.Add(this.Gb_Repertoire);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Selection_Fichier_Asp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.Selection_Fichier_Asp_Load);
            this.Gb_Repertoire.ResumeLayout(false);
            this.Gb_Repertoire.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox Gb_Repertoire;
        private System.Windows.Forms.Button B_Aller_Vers;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ColumnHeader Files;
        private System.Windows.Forms.ComboBox Cmb_Filter;
        private System.Windows.Forms.TextBox Txt_Repertoire;
    }
}

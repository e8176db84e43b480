namespace Tools
{
    partial class Rapport_Lorralor_Sepa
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
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource3 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource4 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource5 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.En_TeteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Donneurs_OrdresBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.BeneficiairesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Rapport_2 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.Rapport_1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.button1 = new System.Windows.Forms.Button();
            this.B_Imprimer = new System.Windows.Forms.Button();
            this.B_Quitter = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.En_TeteBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Donneurs_OrdresBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BeneficiairesBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // En_TeteBindingSource
            // 
            this.En_TeteBindingSource.DataSource = typeof(En_Tete);
            // 
            // Donneurs_OrdresBindingSource
            // 
            this.Donneurs_OrdresBindingSource.DataSource = typeof(Donneurs_Ordres);
            // 
            // BeneficiairesBindingSource
            // 
            this.BeneficiairesBindingSource.DataSource = typeof(Beneficiaires);
            // 
            // Rapport_2
            // 
            reportDataSource1.Name = "En_Tete";
            reportDataSource1.Value = this.En_TeteBindingSource;
            reportDataSource2.Name = "Donneurs_Ordres";
            reportDataSource2.Value = this.Donneurs_OrdresBindingSource;
            this.Rapport_2.LocalReport.DataSources.Add(reportDataSource1);
            this.Rapport_2.LocalReport.DataSources.Add(reportDataSource2);
            this.Rapport_2.LocalReport.ReportEmbeddedResource = "Tools.Rapports.Seconde_Page_Sepa.rdlc";
            this.Rapport_2.Location = new System.Drawing.Point(9, 357);
            this.Rapport_2.Name = "Rapport_2";
            this.Rapport_2.Size = new System.Drawing.Size(791, 228);
            this.Rapport_2.TabIndex = 15;
            // 
            // Rapport_1
            // 
            reportDataSource3.Name = "En_Tete";
            reportDataSource3.Value = this.En_TeteBindingSource;
            reportDataSource4.Name = "Beneficiaires";
            reportDataSource4.Value = this.BeneficiairesBindingSource;
            reportDataSource5.Name = "Donneurs_Ordres";
            reportDataSource5.Value = this.Donneurs_OrdresBindingSource;
            this.Rapport_1.LocalReport.DataSources.Add(reportDataSource3);
            this.Rapport_1.LocalReport.DataSources.Add(reportDataSource4);
            this.Rapport_1.LocalReport.DataSources.Add(reportDataSource5);
            this.Rapport_1.LocalReport.ReportEmbeddedResource = "Tools.Rapports.Rapport_Lorralor_Sepa.rdlc";
            this.Rapport_1.Location = new System.Drawing.Point(9, 19);
            this.Rapport_1.Name = "Rapport_1";
            this.Rapport_1.Size = new System.Drawing.Size(791, 332);
            this.Rapport_1.TabIndex = 14;
            // 
            // button1
            // 
            this.button1.Image = global::Tools.Properties.Resources.imprimer_2_16x16;
            this.button1.Location = new System.Drawing.Point(806, 357);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(36, 26);
            this.button1.TabIndex = 18;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // B_Imprimer
            // 
            this.B_Imprimer.Image = global::Tools.Properties.Resources.imprimer_2_16x16;
            this.B_Imprimer.Location = new System.Drawing.Point(806, 19);
            this.B_Imprimer.Name = "B_Imprimer";
            this.B_Imprimer.Size = new System.Drawing.Size(36, 26);
            this.B_Imprimer.TabIndex = 17;
            this.B_Imprimer.UseVisualStyleBackColor = true;
            this.B_Imprimer.Click += new System.EventHandler(this.B_Imprimer_Click);
            // 
            // B_Quitter
            // 
            this.B_Quitter.Image = global::Tools.Properties.Resources.Pb_close;
            this.B_Quitter.Location = new System.Drawing.Point(806, 559);
            this.B_Quitter.Name = "B_Quitter";
            this.B_Quitter.Size = new System.Drawing.Size(36, 26);
            this.B_Quitter.TabIndex = 16;
            this.B_Quitter.UseVisualStyleBackColor = true;
            this.B_Quitter.Click += new System.EventHandler(this.B_Quitter_Click);
            // 
            // Rapport_Lorralor_Sepa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(851, 604);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.B_Imprimer);
            this.Controls.Add(this.B_Quitter);
            this.Controls.Add(this.Rapport_2);
            this.Controls.Add(this.Rapport_1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Rapport_Lorralor_Sepa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Rapport";
            this.Load += new System.EventHandler(this.Rapport_Lorralor_Sepa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.En_TeteBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Donneurs_OrdresBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BeneficiairesBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button B_Imprimer;
        private System.Windows.Forms.Button B_Quitter;
        private Microsoft.Reporting.WinForms.ReportViewer Rapport_2;
        private Microsoft.Reporting.WinForms.ReportViewer Rapport_1;
        private System.Windows.Forms.BindingSource En_TeteBindingSource;
        private System.Windows.Forms.BindingSource BeneficiairesBindingSource;
        private System.Windows.Forms.BindingSource Donneurs_OrdresBindingSource;
    }
}

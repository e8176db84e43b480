#pragma warning disable 168

namespace Tools
{
    #region

    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Microsoft.Reporting.WinForms;
    using global::Tools.Properties;

    #endregion

    public partial class Rapport_Lorralor_Etranger : Form
    {
        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private IContainer components;

        #region XLS

        /// <summary>
        ///     The rapport_1.
        /// </summary>
        private ReportViewer Rapport_1;

        #endregion

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            var reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            var reportDataSource3 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.Donneurs_Ordres_Lorralor_EtrangerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Beneficiaires_Lorralor_EtrangerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Donnees_Controles_Lorralor_EtrangerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Rapport_1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.B_Imprimer = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.Donneurs_Ordres_Lorralor_EtrangerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Beneficiaires_Lorralor_EtrangerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Donnees_Controles_Lorralor_EtrangerBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // Donneurs_Ordres_Lorralor_EtrangerBindingSource
            // 
            this.Donneurs_Ordres_Lorralor_EtrangerBindingSource.DataSource = typeof(global::Tools.Donneurs_Ordres_Lorralor_Etranger);
            // 
            // Beneficiaires_Lorralor_EtrangerBindingSource
            // 
            this.Beneficiaires_Lorralor_EtrangerBindingSource.DataSource = typeof(global::Tools.Beneficiaires_Lorralor_Etranger);
            // 
            // Donnees_Controles_Lorralor_EtrangerBindingSource
            // 
            this.Donnees_Controles_Lorralor_EtrangerBindingSource.DataSource = typeof(global::Tools.Donnees_Controles_Lorralor_Etranger);
            // 
            // Rapport_1
            // 
            reportDataSource1.Name = "Donneurs_Ordres_Lorralor_Etranger";
            reportDataSource1.Value = this.Donneurs_Ordres_Lorralor_EtrangerBindingSource;
            reportDataSource2.Name = "Beneficiaires_Lorralor_Etranger";
            reportDataSource2.Value = this.Beneficiaires_Lorralor_EtrangerBindingSource;
            reportDataSource3.Name = "Donnees_Controles_Lorralor_Etranger";
            reportDataSource3.Value = this.Donnees_Controles_Lorralor_EtrangerBindingSource;
            this.Rapport_1.LocalReport.DataSources.Add(reportDataSource1);
            this.Rapport_1.LocalReport.DataSources.Add(reportDataSource2);
            this.Rapport_1.LocalReport.DataSources.Add(reportDataSource3);
            this.Rapport_1.LocalReport.ReportEmbeddedResource = "Tools.Rapports.Rapport_Lorralor_Etranger.rdlc";
            this.Rapport_1.Location = new System.Drawing.Point(12, 12);
            this.Rapport_1.Name = "Rapport_1";
            this.Rapport_1.Size = new System.Drawing.Size(791, 570);
            this.Rapport_1.TabIndex = 0;
            // 
            // B_Imprimer
            // 
            this.B_Imprimer.Image = Resources.imprimer_2_16x16;
            this.B_Imprimer.Location = new System.Drawing.Point(809, 12);
            this.B_Imprimer.Name = "B_Imprimer";
            this.B_Imprimer.Size = new System.Drawing.Size(36, 26);
            this.B_Imprimer.TabIndex = 13;
            this.B_Imprimer.UseVisualStyleBackColor = true;
            this.B_Imprimer.Click += new System.EventHandler(this.B_Imprimer_Click);
            // 
            // Rapport_Lorralor_Etranger
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(851, 604);
            this.Controls.Add(this.B_Imprimer);
            this.Controls.Add(this.Rapport_1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Rapport_Lorralor_Etranger";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Rapport";
            this.Load += new System.EventHandler(this.Rapport_Lorralor_Etranger_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Donneurs_Ordres_Lorralor_EtrangerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Beneficiaires_Lorralor_EtrangerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Donnees_Controles_Lorralor_EtrangerBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        ///     The b_ imprimer.
        /// </summary>
        private Button B_Imprimer;

        /// <summary>
        ///     The donneurs_ ordres_ lorralor_ etranger binding source.
        /// </summary>
        private BindingSource Donneurs_Ordres_Lorralor_EtrangerBindingSource;

        /// <summary>
        ///     The beneficiaires_ lorralor_ etranger binding source.
        /// </summary>
        private BindingSource Beneficiaires_Lorralor_EtrangerBindingSource;

        /// <summary>
        ///     The donnees_ controles_ lorralor_ etranger binding source.
        /// </summary>
        private BindingSource Donnees_Controles_Lorralor_EtrangerBindingSource;

        #endregion
    }
}

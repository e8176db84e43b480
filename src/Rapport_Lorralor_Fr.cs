/*
 * Shows two local reports built from data held by an open Frm_Lorralor form. The constructor finds
 * that form and copies its Langue. On Load, the form reads the grids' data sources and picks the
 * current Donneurs_Ordres_Lorralor row. It sorts the beneficiaries by name, then binds three
 * BindingSource objects that both ReportViewers share. Each report gets its own print button.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.IO;

using Microsoft.Reporting.WinForms;

namespace Tools
{
    public class Rapport_Lorralor_Fr : Form
    {
        private Frm_Lorralor Frm_Lorralor = new Frm_Lorralor("", "");
        string Langue;

        private System.ComponentModel.IContainer components = null;
        private ReportViewer Rapport_1;
        private BindingSource Donneurs_Ordres_LorralorBindingSource;
        private BindingSource Beneficiaires_LorralorBindingSource;
        private BindingSource Donnees_Controles_LorralorBindingSource;
        private ReportViewer Rapport_2;
        private Button B_Quitter;
        private Button B_Imprimer;
        private Button button1;

        public Rapport_Lorralor_Fr()
        {
            // With no open form named Frm_Lorralor, the placeholder above stays and Langue stays null.
            foreach (Form Form in Application.OpenForms)
            {
                // If several open forms carry this name, the last one enumerated wins.
                if (Form.Name == "Frm_Lorralor")
                {
                    Frm_Lorralor = (Frm_Lorralor)Form;
                    Langue = Frm_Lorralor.Langue;
                }
            }
            InitializeComponent();
        }

        private void Rapport_Lorralor_Load(object sender, EventArgs e)
        {
            string Fichier = Frm_Lorralor.Fichier_Lorralor;
            try
            {
                FileInfo Nom = new FileInfo(Fichier);
                // Keeps only the name without its directory, e.g. C:\x\a.txt becomes a.txt. An
                // empty or invalid path makes FileInfo throw, and the report then gets an empty
                // name.
                Fichier = Nom.Name;
            }
            catch
            {
                Fichier = "";
            }

            ReportParameter P_Langue = new ReportParameter("Param_Langue", Langue);
            ReportParameter Nom_Fichier = new ReportParameter("Nom_Fichier", Fichier);

            List<Donneurs_Ordres_Lorralor> L_Donneurs_Ordres = new List<Donneurs_Ordres_Lorralor>();
            List<Beneficiaires_Lorralor> L_Beneficiaires = new List<Beneficiaires_Lorralor>();
            List<Donnees_Controles_Lorralor> L_Donnees_Controle = new List<Donnees_Controles_Lorralor>();

            // These two grids wrap their lists in a BindingSource, while Dgv_Donnees_Controle
            // holds its list directly, hence the different casts.
            L_Donneurs_Ordres = ((BindingSource)Frm_Lorralor.Dgv_Donneurs_Odres.DataSource).DataSource as List<Donneurs_Ordres_Lorralor>;

            L_Beneficiaires = ((BindingSource)Frm_Lorralor.Dgv_Beneficiaires.DataSource).DataSource as List<Beneficiaires_Lorralor>;

            L_Donnees_Controle = (List<Donnees_Controles_Lorralor>)Frm_Lorralor.Dgv_Donnees_Controle.DataSource;

            // Needs a current row on the grid. Its index selects the single entry bound to both
            // reports.
            int R_Donneur = Frm_Lorralor.Dgv_Donneurs_Odres.CurrentRow.Index;

            // OrderBy builds a new list, so the grid's own list keeps its order.
            L_Beneficiaires = L_Beneficiaires.OrderBy(nom => nom.Nom_Beneficiaire).ToList();

            // Binding one object rather than the whole list limits the report to the selected row.
            // Index 0 needs at least one control entry.
            Donneurs_Ordres_LorralorBindingSource.DataSource = L_Donneurs_Ordres[R_Donneur];
            Beneficiaires_LorralorBindingSource.DataSource = L_Beneficiaires;
            Donnees_Controles_LorralorBindingSource.DataSource = L_Donnees_Controle[0];

            // Parameters are set before RefreshReport so that rendering uses them.
            this.Rapport_1.LocalReport.SetParameters(P_Langue);
            this.Rapport_1.LocalReport.SetParameters(Nom_Fichier);
            this.Rapport_1.RefreshReport();

            this.Rapport_2.LocalReport.SetParameters(P_Langue);
            this.Rapport_2.LocalReport.SetParameters(Nom_Fichier);

            // Rapport_2 reads these same BindingSource objects, so these values are what it
            // renders.
            Donneurs_Ordres_LorralorBindingSource.DataSource = L_Donneurs_Ordres[R_Donneur];
            Beneficiaires_LorralorBindingSource.DataSource = L_Beneficiaires;
            Donnees_Controles_LorralorBindingSource.DataSource = L_Donnees_Controle[0];
            
            Rapport_2.RefreshReport();
        }

        private void B_Quitter_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void B_Imprimer_Click(object sender, EventArgs e)
        {
            this.Rapport_1.PrintDialog();        
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Prints only the second viewer; B_Imprimer prints the first.
            this.Rapport_2.PrintDialog();       
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The report data source names must match the dataset names in the embedded rdlc files.
        /// Source_Controles is added to both viewers, and Rapport_2 binds the same donor source
        /// under a different name.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ReportDataSource Source_Donneurs = new ReportDataSource();
            ReportDataSource Source_Beneficiaires = new ReportDataSource();
            ReportDataSource Source_Controles = new ReportDataSource();
            ReportDataSource Source_Donneur = new ReportDataSource();
            this.Donneurs_Ordres_LorralorBindingSource = new BindingSource(this.components);
            this.Beneficiaires_LorralorBindingSource = new BindingSource(this.components);
            this.Donnees_Controles_LorralorBindingSource = new BindingSource(this.components);
            this.Rapport_1 = new ReportViewer();
            this.Rapport_2 = new ReportViewer();
            this.button1 = new Button();
            this.B_Imprimer = new Button();
            this.B_Quitter = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.Donneurs_Ordres_LorralorBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Beneficiaires_LorralorBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Donnees_Controles_LorralorBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // Donneurs_Ordres_LorralorBindingSource
            // 
            this.Donneurs_Ordres_LorralorBindingSource.DataMember = "Donneurs_Ordres_Lorralor";
            // 
            // Rapport_1
            // 
            Source_Donneurs.Name = "Donneurs_Ordres_Lorralor";
            Source_Donneurs.Value = this.Donneurs_Ordres_LorralorBindingSource;
            Source_Beneficiaires.Name = "Beneficiaires_Lorralor";
            Source_Beneficiaires.Value = this.Beneficiaires_LorralorBindingSource;
            Source_Controles.Name = "Donnees_Controles_Lorralor";
            Source_Controles.Value = this.Donnees_Controles_LorralorBindingSource;
            this.Rapport_1.LocalReport.DataSources.Add(Source_Donneurs);
            this.Rapport_1.LocalReport.DataSources.Add(Source_Beneficiaires);
            this.Rapport_1.LocalReport.DataSources.Add(Source_Controles);
            this.Rapport_1.LocalReport.ReportEmbeddedResource = "Tools.Rapports.Rapport_Lorralor_Fr.rdlc";
            this.Rapport_1.Location = new Point(12, 12);
            this.Rapport_1.Name = "Rapport_1";
            this.Rapport_1.Size = new Size(791, 332);
            this.Rapport_1.TabIndex = 0;
            // 
            // Rapport_2
            // 
            Source_Donneur.Name = "Donneur_Ordres_Lorralor";
            Source_Donneur.Value = this.Donneurs_Ordres_LorralorBindingSource;
            this.Rapport_2.LocalReport.DataSources.Add(Source_Donneur);
            this.Rapport_2.LocalReport.DataSources.Add(Source_Controles);
            this.Rapport_2.LocalReport.ReportEmbeddedResource = "Tools.Rapports.Seconde_Page_Lorralor.rdlc";
            this.Rapport_2.Location = new Point(12, 350);
            this.Rapport_2.Name = "Rapport_2";
            this.Rapport_2.Size = new Size(791, 228);
            this.Rapport_2.TabIndex = 1;
            // 
            // button1
            // 
            this.button1.Image = global::Tools.Properties.Resources.imprimer_2_16x16;
            this.button1.Location = new Point(809, 350);
            this.button1.Name = "button1";
            this.button1.Size = new Size(36, 26);
            this.button1.TabIndex = 13;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // B_Imprimer
            // 
            this.B_Imprimer.Image = global::Tools.Properties.Resources.imprimer_2_16x16;
            this.B_Imprimer.Location = new Point(809, 12);
            this.B_Imprimer.Name = "B_Imprimer";
            this.B_Imprimer.Size = new Size(36, 26);
            this.B_Imprimer.TabIndex = 12;
            this.B_Imprimer.UseVisualStyleBackColor = true;
            this.B_Imprimer.Click += new EventHandler(this.B_Imprimer_Click);
            // 
            // B_Quitter
            // 
            this.B_Quitter.Image = global::Tools.Properties.Resources.Pb_close;
            this.B_Quitter.Location = new Point(809, 552);
            this.B_Quitter.Name = "B_Quitter";
            this.B_Quitter.Size = new Size(36, 26);
            this.B_Quitter.TabIndex = 11;
            this.B_Quitter.UseVisualStyleBackColor = true;
            this.B_Quitter.Click += new EventHandler(this.B_Quitter_Click);
            // 
            // Rapport_Lorralor_Fr
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(851, 604);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.B_Imprimer);
            this.Controls.Add(this.B_Quitter);
            this.Controls.Add(this.Rapport_2);
            this.Controls.Add(this.Rapport_1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Rapport_Lorralor_Fr";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Rapport";
            this.Load += new EventHandler(this.Rapport_Lorralor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Donneurs_Ordres_LorralorBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Beneficiaires_LorralorBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Donnees_Controles_LorralorBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

/*
 * Shows the embedded RDLC report for the ordering party selected in an open Frm_Lorralor_Etranger
 * form. The constructor finds that form and copies its Langue; on Load the report's three data
 * sources and three parameters are filled from that form's grids, then the report is refreshed.
 * The button opens the viewer's print dialog.
 */
#region

using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Tools.Properties;

#endregion

namespace Tools
{
    public partial class Rapport_Lorralor_Etranger : Form
    {
        /// <summary>
        /// Replaced by the open Frm_Lorralor_Etranger form. If several are open the last one wins, and
        /// if none is, Langue stays null.
        /// </summary>
        private readonly Frm_Lorralor_Etranger Frm_Lorralor = new Frm_Lorralor_Etranger("", "");
        private string Langue;

        public Rapport_Lorralor_Etranger()
        {
            // Runs before InitializeComponent, so the source form and language are set before Load
            // reads them.
            foreach (Form fm in Application.OpenForms)
                if (fm.Name == "Frm_Lorralor_Etranger")
                {
                    Frm_Lorralor = (Frm_Lorralor_Etranger) fm;
                    Langue = Frm_Lorralor.Langue;
                }

            InitializeComponent();
        }

        private void Rapport_Lorralor_Etranger_Load(object sender, EventArgs e)
        {
            string Nom = Frm_Lorralor.Fichier_Lorralor;
            // Only the file name goes into the report, so a path such as C:\dir\a.txt gives
            // "a.txt"; if FileInfo throws, the name is left empty.
            try
            {
                var Nom_Fichier = new FileInfo(Nom);
                Nom = Nom_Fichier.Name;
            }
            catch
            {
                Nom = "";
            }

            var Param_Langue = new ReportParameter("Param_Langue", Langue);
            var Param_Nom_Fichier = new ReportParameter("Nom_Fichier", Nom);
            var Liste_DO = new List<Donneurs_Ordres_Lorralor_Etranger>();
            var Liste_Ben = new List<Beneficiaires_Lorralor_Etranger>();
            var Liste_Ctrl = new List<Donnees_Controles_Lorralor_Etranger>();

            // The ordering parties come from the list behind the grid's BindingSource, so the
            // grid's current row index also indexes this list.
            Liste_DO = ((BindingSource) Frm_Lorralor.Dgv_Donneurs_Odres.DataSource).DataSource as List<Donneurs_Ordres_Lorralor_Etranger>;
            
            // Taken from the current ordering party, the one the report shows.
            var Date_Donneurs_Ordres = new ReportParameter("Date_Creation",
                Liste_DO[Frm_Lorralor.Dgv_Donneurs_Odres.CurrentRow.Index].Date_Creation.ToShortDateString());

            Liste_Ben = ((BindingSource) Frm_Lorralor.Dgv_Beneficiaires.DataSource).DataSource as List<Beneficiaires_Lorralor_Etranger>;

            // Unlike the other two grids, this one is bound to the list directly, without a
            // BindingSource.
            Liste_Ctrl = (List<Donnees_Controles_Lorralor_Etranger>) Frm_Lorralor.Dgv_Donnees_Controle.DataSource;

            // The report lists beneficiaries in the order of this sort.
            Liste_Ben = Liste_Ben.OrderBy(nom => nom.Nom_Beneficaire_Type06).ToList();


            int Ligne = Frm_Lorralor.Dgv_Donneurs_Odres.CurrentRow.Index;

            Donneurs_Ordres_Lorralor_EtrangerBindingSource.DataSource = Liste_DO[Ligne];
            Beneficiaires_Lorralor_EtrangerBindingSource.DataSource = Liste_Ben;
            // The report is given only the first control record.
            Donnees_Controles_Lorralor_EtrangerBindingSource.DataSource = Liste_Ctrl[0];

            // Parameters are set before RefreshReport, so the rendered report uses them.
            Rapport_1.LocalReport.SetParameters(Param_Langue);
            Rapport_1.LocalReport.SetParameters(Param_Nom_Fichier);
            Rapport_1.LocalReport.SetParameters(Date_Donneurs_Ordres);
            Rapport_1.RefreshReport();
        }

        private void B_Imprimer_Click(object sender, EventArgs e)
        {
            Rapport_1.PrintDialog();
        }
       
    }
}

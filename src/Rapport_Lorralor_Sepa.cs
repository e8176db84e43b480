/*
 * Builds a two-viewer report from the data of an open form named "Tools". The constructor takes
 * that form and its language. On load, the ordering-party and beneficiary lists are copied, their
 * IBANs are spaced in groups of four, and beneficiaries are sorted by name. Then the selected
 * ordering party, the beneficiaries and the first header row are bound, and the language and
 * file-name parameters are set on both viewers. Each print button opens the print dialog of one
 * viewer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace Tools
{
    public partial class Rapport_Lorralor_Sepa : Form
    {
        /// <summary>
        /// Stays a fresh Tools instance, with Langue left unset, if no open form is named "Tools".
        /// </summary>
        Tools Frm_Tools = new Tools("", "");
        string Langue;

        public Rapport_Lorralor_Sepa()
        {
            // If several open forms are named "Tools", the last one enumerated is kept.
            foreach (Form Frm in Application.OpenForms)
            {
                if (Frm.Name == "Tools")
                {
                    Frm_Tools = (Tools)Frm;
                    this.Langue = Frm_Tools.Langue;
                }
            }
            InitializeComponent();
        }

          void B_Quitter_Click(object sender, EventArgs e)
        {
             Close();
        }

          private void Rapport_Lorralor_Sepa_Load(object sender, EventArgs e)
          {
              // When Pays is "F", both viewers switch to other embedded definitions before any
              // parameter or data is applied.
              if (Variables_Globales.Pays == "F")
              {
                  Rapport_1.LocalReport.ReportEmbeddedResource = "Tools.Rapports.Rapport_Lorralor_Sepa_France.rdlc";
                  Rapport_2.LocalReport.ReportEmbeddedResource = "Tools.Rapports.Seconde_Page_Sepa_France.rdlc";
              }

              String Fichier = Frm_Tools.Fichier_Xml;

              // Only the file name, without its directory, reaches the report; a path that
              // FileInfo rejects, such as an empty string, yields an empty name.
              try
              {
                  FileInfo Fi = new FileInfo(Fichier);
                  Fichier = Fi.Name;
              }
              catch
              {
                  Fichier = "";
              }

              ReportParameter R_Langue = new ReportParameter("Param_Langue", this.Langue);
              ReportParameter R_Fichier = new ReportParameter("Nom_Fichier", Fichier);

              List<Beneficiaires> Lst_Beneficaires = new List<Beneficiaires>();
              List<Donneurs_Ordres> Lst_Donneurs = new List<Donneurs_Ordres>();
              List<En_Tete> Lst_Entete = new List<En_Tete>();

              // Needs a current row in the ordering-party grid; its index picks the party shown.
              Int32 Position = Frm_Tools.Dgv_Donneurs_Odres.CurrentRow.Index;

              Lst_Donneurs = ((BindingSource)Frm_Tools.Dgv_Donneurs_Odres.DataSource).DataSource as List<Donneurs_Ordres>;

              Lst_Beneficaires = ((BindingSource)Frm_Tools.Dgv_Beneficiaires.DataSource).DataSource as List<Beneficiaires>;

              Divers Dv = new Divers(); 

              // IBAN formatting below changes the lists returned by these Divers helpers, not the
              // grid lists themselves.
              List<Beneficiaires> Lst_Bene = Dv.Cloner_Liste_Beneficiaire(Lst_Beneficaires);
              List<Donneurs_Ordres> Lst_Donneurs_1 = Dv.Cloner_Liste_Donneurs_Ordres(Lst_Donneurs);

              foreach (Donneurs_Ordres Fr in Lst_Donneurs_1)
              {
                  Fr.Iban = Formatter_Iban(Fr.Iban);
              }

              foreach (Beneficiaires Fr in Lst_Bene)
              {
                  Fr.CreditorAccount_Iban = Formatter_Iban(Fr.CreditorAccount_Iban);
              }

              Lst_Entete = (List<En_Tete>)Frm_Tools.Dgv_En_Tete.DataSource;
              Lst_Bene = Lst_Bene.OrderBy(nom => nom.Name).ToList();

              this.Donneurs_OrdresBindingSource.DataSource = Lst_Donneurs_1[Position];
              this.BeneficiairesBindingSource.DataSource = Lst_Bene;
              // Only the first header row is bound, so the header list must hold at least one
              // entry.
              this.En_TeteBindingSource.DataSource = Lst_Entete[0];

              this.Rapport_1.LocalReport.SetParameters(R_Langue);
              this.Rapport_1.LocalReport.SetParameters(R_Fichier);
              this.Rapport_1.RefreshReport();

              this.Rapport_2.LocalReport.SetParameters(R_Langue);
              this.Rapport_2.LocalReport.SetParameters(R_Fichier);
              this.Donneurs_OrdresBindingSource.DataSource = Lst_Donneurs_1[Position];
              this.BeneficiairesBindingSource.DataSource = Lst_Bene;
              this.En_TeteBindingSource.DataSource = Lst_Entete[0];

              this.Rapport_2.RefreshReport();
          }

          void B_Imprimer_Click(object sender, EventArgs e)
          {
              Rapport_1.PrintDialog();
          }

          private void button1_Click(object sender, EventArgs e)
          {
              Rapport_2.PrintDialog();
          }

          /// <summary>
          /// Puts a space before every fourth character, starting at index 0, so the result begins
          /// with a space; "FR7612345" becomes " FR76 1234 5", and an empty IBAN returns "".
          /// </summary>
          String Formatter_Iban(String Iban)
          {
              String Sous_Chaine = "";
              Int32 Longueur = Iban.Length;
              for (Int32 i = 0; i < Longueur; i++)
              {
                  if ((i % 4) == 0)
                      Sous_Chaine = Sous_Chaine + " ";
                  Sous_Chaine = Sous_Chaine + Iban.Substring(i, 1);
              }

              return Sous_Chaine;
          }


    }
}

using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Tools
{
    /// <summary>
    /// The domestic Lorralor window: its ordering parties, their beneficiaries and control data.
    /// </summary>
    public class Frm_Lorralor : Fenetre_Lorralor
    {
        private Divers D = new Divers();

        public Frm_Lorralor(string Nom_Fichier, string Lng)
            : base(Nom_Fichier, Lng, "Frm_Lorralor", "LORRALOR", "FILTRE_FICHIER_LORRALOR",
                   Tuple.Create<string, Image, string, Func<Form>>("B_Rechercher_Dans_Beneficaires", Properties.Resources.Pb_retrieve, "RECH_BENEF_DONNEUR_ORDRE", () => new Search_Beneficiaires_Lorralor()),
                   Tuple.Create<string, Image, string, Func<Form>>("B_Rechercher_Dans_Tous_Beneficaires", Properties.Resources.Pb_retrieve, "RECH_TOUS_BENEF", () => new Search_All_Beneficiaires_Lorralor()),
                   Tuple.Create<string, Image, string, Func<Form>>("B_Imprimer", Properties.Resources.imprimer_2_16x16, "RAPPORT", () => new Rapport_Lorralor_Fr()))
        {
        }

        private List<Donneurs_Ordres_Lorralor> Donneurs_Ordres
        {
            get { return (List<Donneurs_Ordres_Lorralor>)((BindingSource)Dgv_Donneurs_Odres.DataSource).DataSource; }
        }

        protected override IList Lire_Donneurs_Ordres()
        {
            return D.Lire_Donneurs_Ordres_Lorralor(Xd_Fichier_Xml, NameSp, Langue);
        }

        protected override IList Lire_Beneficiaires(int No_Ligne_Donneur_Ordre)
        {
            return D.Lire_Beneficiaires_Lorralor(Xd_Fichier_Xml, NameSp, Donneurs_Ordres[No_Ligne_Donneur_Ordre].Id_Donneur_Ordres, No_Ligne_Donneur_Ordre, Langue);
        }

        protected override IList Lire_Donnees_Controles(int No_Ligne_Donneur_Ordre)
        {
            return D.Lire_Donnees_Controles_Lorralor(Xd_Fichier_Xml, NameSp, Donneurs_Ordres[No_Ligne_Donneur_Ordre].Id_Donneur_Ordres, Langue);
        }
    }
}

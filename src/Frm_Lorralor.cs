using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tools
{
    /// <summary>
    /// The domestic Lorralor window: its ordering parties, their beneficiaries and control data.
    /// </summary>
    public class Frm_Lorralor : Fenetre_Lorralor
    {
        public Frm_Lorralor(string Nom_Fichier, string Lng)
            : base(Nom_Fichier, Lng, "Frm_Lorralor", "LORRALOR", "FILTRE_FICHIER_LORRALOR",
                   new Divers().Lire_Donneurs_Ordres_Lorralor, new Divers().Lire_Beneficiaires_Lorralor, new Divers().Lire_Donnees_Controles_Lorralor,
                   Tuple.Create<string, Image, string, Func<Form>>("B_Rechercher_Dans_Beneficaires", Properties.Resources.Pb_retrieve, "RECH_BENEF_DONNEUR_ORDRE", () => new Search_Beneficiaires_Lorralor()),
                   Tuple.Create<string, Image, string, Func<Form>>("B_Rechercher_Dans_Tous_Beneficaires", Properties.Resources.Pb_retrieve, "RECH_TOUS_BENEF", () => new Search_All_Beneficiaires_Lorralor()),
                   Tuple.Create<string, Image, string, Func<Form>>("B_Imprimer", Properties.Resources.imprimer_2_16x16, "RAPPORT", () => new Rapport_Lorralor_Fr()))
        {
        }
    }
}

using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tools
{
    /// <summary>
    /// The foreign Lorralor window: its ordering parties, their beneficiaries and control data.
    /// </summary>
    public class Frm_Lorralor_Etranger : Fenetre_Lorralor
    {
        public Frm_Lorralor_Etranger(string Nom_Fichier, string Lng)
            : base(Nom_Fichier, Lng, "Frm_Lorralor_Etranger", "LORRALOR_ETR", "FILTRE_FICHIER_LORRALOR_ETRANGER",
                   new Divers().Lire_Donneurs_Ordres_Lorralor_Etranger, new Divers().Lire_Beneficiaires_Lorralor_Etranger, new Divers().Lire_Donnees_Controles_Lorralor_Etranger,
                   Tuple.Create<string, Image, string, Func<Form>>("B_Rechercher_Dans_Donneurs_Ordres", Properties.Resources.Pb_retrieve, "RECH_DONNEUR_ORDRE", () => new Search_Donneus_Ordres_Lorralor_Etranger()),
                   Tuple.Create<string, Image, string, Func<Form>>("B_Rechercher_Dans_Beneficaires", Properties.Resources.Pb_retrieve, "RECH_BENEF_DONNEUR_ORDRE", () => new Search_Beneficiaires_Lorralor_Etranger()),
                   Tuple.Create<string, Image, string, Func<Form>>("B_Imprimer", Properties.Resources.imprimer_2_16x16, "RAPPORT", () => new Rapport_Lorralor_Etranger()))
        {
        }
    }
}

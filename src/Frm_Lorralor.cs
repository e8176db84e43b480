/*
 * Configures the shared Lorralor window for domestic files: its form name, the LORRALOR type for
 * ASP selection, the filter key of the open dialog, the three domestic Divers readers, the caption
 * keys of its properties and its three action buttons, while all behaviour stays in
 * Fenetre_Lorralor.
 */
using System;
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
        /// <summary>
        /// Each reader is a method of its own new Divers instance. Caption keys are matched to
        /// exact property names, and several properties share one, so Nom_Donneur_Ordre and
        /// Nom_Beneficiaire both show NOM; unlisted properties keep their names. Buttons are placed
        /// in the order given, at y 80, 125 and 170: the current party's beneficiary search, the
        /// search over all beneficiaries, then the report, which opens modally only if its form's
        /// Name starts with Rapport.
        /// </summary>
        public Frm_Lorralor(string Nom_Fichier, string Lng)
            : base(Nom_Fichier, Lng, "Frm_Lorralor", "LORRALOR", "FILTRE_FICHIER_LORRALOR",
                   new Divers().Lire_Donneurs_Ordres_Lorralor, new Divers().Lire_Beneficiaires_Lorralor, new Divers().Lire_Donnees_Controles_Lorralor,
                   new Dictionary<string, string>
                   {
                       { "Objet_Paiement", "OBJ_PAIEMENT" }, { "Date_Creation", "DT_CREATION" }, { "Code_Application", "APPL" },
                       { "Date_Execution", "DATE_EXECUTION" }, { "Double", "DBL" }, { "No_Cpt_Donneur_Ordre", "CPT_DONNEURS_ORDRES" },
                       { "No_Code_Institution_Financiere", "INSTITU_FIN" }, { "No_Employeur", "NO_EMPLOYEUR" }, { "Nom_Donneur_Ordre", "NOM" },
                       { "Adr_Donneur_Ordre", "ADRESSE" }, { "Code_Postal_Donneur_Ordre", "CODE_POSTAL" }, { "Localite_Donneur_Ordre", "LOCALITE" },
                       { "Langue_Donneur_Ordre", "CD_LANGUE" }, { "No_Immatriculation", "NUM_IMMATRICULATION" }, { "Code_Version", "CD_VERSION" },
                       { "No_Compte_Beneficiaire", "COMPTE" }, { "Nom_Beneficiaire", "NOM" }, { "Montant", "MONTANT" },
                       { "Debut_Commission_Ordinaire", "DEBUT_COM_ORDINAIRE" }, { "Premiere_Suite_Communication", "PREMIERE_SUITE_COM" },
                       { "Code_Langue", "CD_LANGUE" }, { "Code_Nature", "CD_NATURE" }, { "No_Reference", "REFERENCE" },
                       { "Adresse_Beneficiaire", "ADRESSE" }, { "Code_Postal_Beneficiaire", "CODE_POSTAL" }, { "Localite_Beneficiaire", "LOCALITE" },
                       { "Communication_Suite", "COMMUNICATION_2EME_SUITE" }, { "Code_Frais", "CD_FRAIS" }, { "Code_Civilite_Beneficiaire", "CD_CIVIL" },
                       { "Nbr_Enreg_1_Et_2", "NBR_ENREG_1_ET_2" }, { "Nbr_Ordre_Paiement", "NBR_ORDRE_PAIEMENT" }, { "Total_Montant", "MONTANT_TOTAL" },
                       { "Total_Num_Compte", "TOTAL_NUM_COMPTE" }, { "No_Identification_Remettant", "NUM_IDENTIFICATION_REMETTANT" },
                       { "Reference_Fichier_Paiement", "REF_FICHIER_PAIEMENT" }
                   },
                   Tuple.Create<string, Image, string, Func<Form>>("B_Rechercher_Dans_Beneficaires", Properties.Resources.Pb_retrieve, "RECH_BENEF_DONNEUR_ORDRE", () => new Search_Beneficiaires_Lorralor()),
                   Tuple.Create<string, Image, string, Func<Form>>("B_Rechercher_Dans_Tous_Beneficaires", Properties.Resources.Pb_retrieve, "RECH_TOUS_BENEF", () => new Search_All_Beneficiaires_Lorralor()),
                   Tuple.Create<string, Image, string, Func<Form>>("B_Imprimer", Properties.Resources.imprimer_2_16x16, "RAPPORT", () => new Rapport_Lorralor_Fr()))
        {
        }
    }
}

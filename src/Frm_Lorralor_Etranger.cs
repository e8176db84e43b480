/*
 * Configures the shared Lorralor window for foreign files, with the LORRALOR_ETR selection type,
 * its own filter key, the foreign Divers readers, its caption keys and three buttons.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Tools
{
    /// <summary>
    /// The foreign Lorralor window: its ordering parties, their beneficiaries and control data.
    /// </summary>
    public class Frm_Lorralor_Etranger : Fenetre_Lorralor
    {
        /// <summary>
        /// Unlike the domestic window, the first button searches the ordering parties instead of
        /// all beneficiaries. Many caption entries name the record type their property comes from,
        /// as Type01, Type04, Type06 or Type07, and ADRESSE captions three properties. Since
        /// Fenetre_Lorralor matches columns by exact, case-sensitive DataPropertyName, each key
        /// here must spell the property exactly as the foreign readers expose it, including
        /// Nom_Beneficaire_Type06.
        /// </summary>
        public Frm_Lorralor_Etranger(string Nom_Fichier, string Lng)
            : base(Nom_Fichier, Lng, "Frm_Lorralor_Etranger", "LORRALOR_ETR", "FILTRE_FICHIER_LORRALOR_ETRANGER",
                   new Divers().Lire_Donneurs_Ordres_Lorralor_Etranger, new Divers().Lire_Beneficiaires_Lorralor_Etranger, new Divers().Lire_Donnees_Controles_Lorralor_Etranger,
                   new Dictionary<string, string>
                   {
                       { "Date_Creation", "DT_CREATION" }, { "Num_Code_Protocolaire", "CD_PROTOCOLAIRE" }, { "Code_Application", "CD_APPLICATION" },
                       { "Num_Reference_Fichier", "NUM_REF_FICHIER" }, { "Num_Identification_Remettant", "NUM_IDENT_REMETTANT" },
                       { "Num_Identification_Donneur_Ordres", "NUM_IDENT_DONNEUR_ORDRE" }, { "Duplication", "DBL" }, { "Code_Version", "CD_VERSION" },
                       { "Zone_Reservee_Bilaterale", "REL_BILATERAL" }, { "Code_Globalisation", "CD_GLOBALI" }, { "Sous_Code_Version", "SS_CD_VERSION" },
                       { "Date_Execution_Type01", "DT_EXEC_DEMANDEE" }, { "Num_Compte_A_Debiter_Type01", "NO_COMPTE_DEBITER" },
                       { "Identification_Banque_Type04", "ID_BQE_BENEF" }, { "Num_Compte_Beneficiaire_Type06", "NO_CPTE_BENEF" },
                       { "Nom_Beneficaire_Type06", "NOM" }, { "Adresse_Beneficaire_Type06", "ADRESSE" }, { "Adresse_Beneficaire_Type07", "ADRESSE" },
                       { "Localite_Pays_Type07", "LOCALITE-PAYS" }, { "Montant_A_Payer_Type01", "MONTANT" }, { "Adresse_Complete", "ADRESSE" },
                       { "Communication_Type07", "COMMUNICATION" },
                       { "Nbr_Enreg", "NBR_ENREG_1" }, { "Nbr_Ordre_Paiement", "NBR_ORDRE_PAIEMENT" }, { "Total_Montant", "MONTANT_TOTAL" }
                   },
                   Tuple.Create<string, Image, string, Func<Form>>("B_Rechercher_Dans_Donneurs_Ordres", Properties.Resources.Pb_retrieve, "RECH_DONNEUR_ORDRE", () => new Search_Donneus_Ordres_Lorralor_Etranger()),
                   Tuple.Create<string, Image, string, Func<Form>>("B_Rechercher_Dans_Beneficaires", Properties.Resources.Pb_retrieve, "RECH_BENEF_DONNEUR_ORDRE", () => new Search_Beneficiaires_Lorralor_Etranger()),
                   Tuple.Create<string, Image, string, Func<Form>>("B_Imprimer", Properties.Resources.imprimer_2_16x16, "RAPPORT", () => new Rapport_Lorralor_Etranger()))
        {
        }
    }
}

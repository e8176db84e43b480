/*
 * Holds a set of counts, decimal totals and string fields as settable properties with no logic or
 * checks; strings start null and numbers zero until a caller assigns them.
 */
using System;
 

namespace Tools
{
    class Donnees_Controles_Lorralor
    {
        public Int64 Nbr_Enreg_1_Et_2 { get; set; }
        public Int64 Nbr_Ordre_Paiement {get;set;}
        public decimal Total_Montant {get;set;}
        public decimal Total_Num_Compte {get;set;}
        public string No_Identification_Remettant {get;set;}
        public string Reference_Fichier_Paiement {get;set;}
        public string Id_Donneur_Ordres { get; set; }
        public string Identifiant { get; set; }
        public string Blanc {get;set;}
        public string Reservee {get;set;}
    }
}

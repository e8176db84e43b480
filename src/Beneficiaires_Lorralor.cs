/*
 * Holds one record's values as separately settable auto-properties, with no validation, defaults
 * or logic beyond what the compiler generates.
 */
using System;
using System.Windows.Forms;

namespace Tools
{
    class Beneficiaires_Lorralor
    {
        /// <summary>
        /// Int64 rather than int, so values above 2,147,483,647 fit, and any leading zeros in
        /// source text are lost.
        /// </summary>
        public Int64 No_Compte_Beneficiaire { get; set; }
        public string Nom_Beneficiaire { get; set; }
        /// <summary>
        /// decimal keeps exact base-10 amounts, so 0.10 stays 0.10 rather than a binary
        /// approximation.
        /// </summary>
        public decimal Montant { get; set; }
        public string Debut_Commission_Ordinaire { get; set; }
        public string Premiere_Suite_Communication { get; set; }
        public string Code_Nature { get; set; }
        public string No_Reference { get; set; }
        public string Id_Donneur_Ordres { get; set; }
        public string Identifiant { get; set; } 
        public string No_Sequence { get; set; }
        public string Blanc { get; set; }
        public string Code_Langue { get; set; }
        public string Adresse_Beneficiaire { get; set; }
        public string Code_Postal_Beneficiaire { get; set; }
        public string Localite_Beneficiaire { get; set; }
        public string Communication_Suite { get; set; }
        public string Code_Frais { get; set; }
        public string Code_Civilite_Beneficiaire { get; set; }
        public string Blanc_Type2 { get; set; }
        /// <summary>
        /// Both line numbers are plain ints and stay 0 until set.
        /// </summary>
        public int No_Ligne { get; set; }
        public int No_Ligne_Donneur_Ordre { get; set; }
        public string Type_2_Existe { get; set; }
        
        
    }


}

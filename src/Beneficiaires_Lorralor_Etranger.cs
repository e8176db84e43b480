/*
 * Holds one payment to a payee as a set of mutable auto-properties with no logic of its own, so
 * every value and any consistency between fields is set by the code that fills it; unassigned
 * strings stay null and numbers stay zero.
 */
using System;

namespace Tools
{
    /// <summary>
    /// Declared without an access modifier, so the class is internal to its assembly.
    /// </summary>
    class Beneficiaires_Lorralor_Etranger
    {
        /// <summary>
        /// A DateTime that is never set reads as DateTime.MinValue, not null.
        /// </summary>
        public DateTime Date_Execution_Type01 { get; set; }
        /// <summary>
        /// Stored as Decimal rather than string, so any leading zeros in the account number are not
        /// kept.
        /// </summary>
        public Decimal Num_Compte_A_Debiter_Type01 { get; set; }
        public string Identification_Banque_Type04 { get; set; }
        public string Num_Compte_Beneficiaire_Type06 { get; set; }
        public string Nom_Beneficaire_Type06 { get; set; }
        public string Adresse_Complete { get; set; }
        public string Adresse_Beneficaire_Type06 { get; set; }
        public string Adresse_Beneficaire_Type07 { get; set; }
        public string Localite_Pays_Type07 { get; set; }
        public string Code_Pays_Type06 { get; set; }
        public Decimal Montant_A_Payer_Type01 { get; set; }
        public string Communication_Type07 { get; set; }
        public Int32 No_Sequence { get; set; }
        public string Reference_Type01 { get; set; }
        public string Code_Iso_Monnaie_Type01 { get; set; }
        public string Code_Montant_A_Payer_Type01 { get; set; }
        public string Code_Iso_Devise_Compte_A_Debiter_Type01 { get; set; }
        public string Indication_Date_Execution_Type01 { get; set; }
        public string Indicateur_Identification_Banque_Type04 { get; set; }
        public string Indication_Compte_Beneficiaire_Type06 { get; set; }
        public string Suite_Communication_Type10 { get; set; }
        public string Code_Mode_Paiement_Type10 { get; set; }
        public string Code_Frais_Type10 { get; set; }
        public string Code_Devise_Compte_Type10 { get; set; }
        public string Num_Compte_Donneur_Ordres_Frais_Type10 { get; set; }
        public string Code_Pays_Beneficiaire_Type10 { get; set; }
        public Int32 Rubrique_Balance_Type11 { get; set; }
        public Decimal Montant_Type11 { get; set; }
        public string Justification_Type11 { get; set; }
        public string Accord_Bilateraux_Type11 { get; set; }
        public string Id_Donneur_Ordres { get; set; }
        public Int32 No_Ligne { get; set; }
        public Int32 No_Ligne_Donneur_Ordre { get; set; }
        /// <summary>
        /// These five markers are plain Int32 values; nothing here limits them to 0 or 1 or links
        /// them to the matching fields.
        /// </summary>
        public Int32 Type_04_Existe { get; set; }
        public Int32 Type_06_Existe { get; set; }
        public Int32 Type_07_Existe { get; set; }
        public Int32 Type_10_Existe { get; set; }
        public Int32 Type_11_Existe { get; set; }
    }
}

/*
 * Plain record of settable properties with no behaviour; nothing here parses, validates or formats
 * values, and nothing in the type limits lengths or ranges.
 */
using System;
 

namespace Tools
{
    class Donneurs_Ordres_Lorralor_Etranger
    {
        /// <summary>
        /// Starts as DateTime.MinValue until set, because DateTime is a value type.
        /// </summary>
        public DateTime Date_Creation {get;set;}
        public string Blanc {get;set;}
        public int Num_Code_Protocolaire {get;set;}
        public int Code_Application {get;set;}
        public string Num_Reference_Fichier {get;set;}
        /// <summary>
        /// Stored as decimal rather than string, so any leading zeros are not kept.
        /// </summary>
        public decimal Num_Identification_Remettant {get;set;}
        public decimal Num_Identification_Donneur_Ordres {get;set;}
        public string Duplication {get;set;}
        public int Code_Version {get;set;}
        public string Zone_Reservee_Bilaterale {get;set;}
        public int Code_Globalisation {get;set;}
        public string Blanc2 {get;set;}
        public int Sous_Code_Version {get;set;}
        public string Blanc3 {get;set;}
        public int No_Ligne {get;set;}
        public string Id_Donneur_Ordres {get;set;}
    }
}

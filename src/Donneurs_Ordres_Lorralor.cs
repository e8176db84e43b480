/*
 * A plain data holder for one record of ordering-party details. Every member is an auto-property
 * with a public getter and setter, and the class runs no checks or conversions, so callers fill
 * and read the values directly.
 */
using System;
using System.Web;
using System.Windows.Forms;
using System.Data.OracleClient;

namespace Tools
{
    class Donneurs_Ordres_Lorralor
    {
        
       #region DECORATEUR_DS_ORD

        public Int32 Objet_Paiement { get; set; }
        public DateTime Date_Creation { get; set; }
        public string Code_Application { get; set; }
        public DateTime Date_Execution { get; set; }
        public string Double { get; set; }
        /// <summary>
        /// This field is a decimal rather than an integer type, so it can hold whole numbers beyond
        /// the Int64 range.
        /// </summary>
        public decimal No_Cpt_Donneur_Ordre { get; set; }
        public Int32 No_Code_Institution_Financiere { get; set; }
        public Int64 No_Employeur { get; set; }
        public string Nom_Donneur_Ordre { get; set; }
        public string Adr_Donneur_Ordre { get; set; }
        public string Code_Postal_Donneur_Ordre { get; set; }
        public string Localite_Donneur_Ordre { get; set; }
        public string Langue_Donneur_Ordre { get; set; }
        public string No_Immatriculation { get; set; }
        public string Id_Donneur_Ordres { get; set; }
        public string Identifiant { get; set; }
        public string Inter_Banquaire { get; set; }
        public string Zone_Reservee { get; set; }
        public string Zero { get; set; }
        public string Code_Version { get; set; }
       

        /// <summary>
        /// This property sits outside the region. Until it is assigned it stays 0, just as the
        /// string properties stay null.
        /// </summary>
        public int No_Ligne { get; set; }

        #endregion

    }
}

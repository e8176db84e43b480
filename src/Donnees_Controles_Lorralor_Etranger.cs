/*
 * Data holder with four settable properties (two Int64 counts, a decimal total, a string) and no
 * behaviour of its own.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;

using Microsoft.Reporting.WinForms;

namespace Tools
{
    class Donnees_Controles_Lorralor_Etranger
    {
        public Int64 Nbr_Enreg { get; set; }
        public Int64 Nbr_Ordre_Paiement { get; set; }
        public decimal Total_Montant { get; set; }
        public string Id_Donneur_Ordres { get; set; }
    };
}

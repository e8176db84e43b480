/*
 * A plain data holder with no logic: every member is an auto-property, and the numeric values are
 * stored as long, double or int while all other values are strings.
 */
namespace Tools
{
    public class Donneurs_Ordres
    {
        public string RequestedExecutionDate { get; set; }
        public string InstrPrty { get; set; }
        public string Iban { get; set; }
        public string Bic { get; set; }
        public long No_Employeur { get; set; }
        public string Name { get; set; }
        public string No_Unique_Entreprise { get; set; }
        public string Adresse { get; set; }
        public string Code_Pays { get; set; }
        public long NumberOfTransactions { get; set; }
        public double CtrlSum { get; set; }
        public string PaymentInformationIdentification { get; set; }
        public int No_Ligne { get; set; }
    }
}

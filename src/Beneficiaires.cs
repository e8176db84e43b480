/*
 * Holds one beneficiary line of a payment: creditor IBAN, BIC, name, address, country code, amount
 * and category, plus the identification and line number that tie it to its ordering party.
 */
namespace Tools
{
    class Beneficiaires
    {
        public string CreditorAccount_Iban { get; set; }
        public string Bic { get; set; }
        public string Name { get; set; }
        public string Adresse { get; set; }
        public string Code_Pays { get; set; }
        public double Amount { get; set; }
        public string Categorie_Paiement { get; set; }
        public string EndToEndIdentification { get; set; }
        public int No_Ligne { get; set; }
        public string PaymentInformationIdentification_Donneurs_Ordres { get; set; }
        public int No_Ligne_Donneur_Ordre { get; set; }
    }
}

/*
 * Checks bank account numbers and IBANs and reads payment XML files into lists of objects for the
 * caller. One group of readers handles an ISO 20022-style credit-transfer layout: PmtInf blocks
 * become Donneurs_Ordres, and the CdtTrfTxInf transactions of one block become Beneficiaires. The
 * other group handles a layout of Paiement elements holding Enreg_0, Enreg_1 and Enreg_9 records,
 * in a domestic and a foreign variant. The beneficiary and control readers filter by an
 * ordering-party id, and the beneficiary readers copy a caller-given ordering-party line number.
 * The two clone methods copy Beneficiaires and Donneurs_Ordres lists field by field. Most readers
 * catch their own exceptions, show a message box and return an empty list; Lire_Donneurs_Ordres
 * lets exceptions reach the caller.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Data.OracleClient;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace Tools
{
    /// <summary>
    /// Its only state is Msg, which no method changes, and each reader builds a new list per call,
    /// so one instance can serve repeated calls.
    /// </summary>
    class Divers
    {
        /// <summary>
        /// Source of localized texts: the Lorralor readers call GetMessage with the caller's Langue
        /// and the keys PROB_FICHIER and ERREUR to fill the warning box's text and caption.
        /// </summary>
        Message Msg = new Message();

        /// <summary>
        /// Asks the Oracle stored procedure SP_GCA_IBAN_CONTROLE to judge the IBAN, and returns
        /// true only when its numeric output parameter reads 1. Any exception inside the try,
        /// whether from opening the connection, running the procedure or parsing the output, is
        /// turned into false. To callers, a failed database call therefore gives the same result as
        /// an IBAN the procedure rejects.
        /// </summary>
        public bool Verifier_IBan_Via_Procedure(string No_Iban)
        {

            bool iban_valide = true;

            // The using block disposes the connection even when the command throws. Only the open,
            // the execute and the reading of the result sit inside the try.
            using (OracleConnection con = new OracleConnection(
             "user id=<DB_USER>;data source=<DATA_SOURCE>;password=<DB_PASSWORD>"))
            {
                OracleCommand cmd = new OracleCommand();
                cmd.Connection = con;
                cmd.CommandText = "SP_GCA_IBAN_CONTROLE";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("v_compte_iban", OracleType.VarChar).Value = No_Iban;
                // The output parameter must be declared before ExecuteNonQuery so that its Value
                // can be read back afterwards.
                cmd.Parameters.Add("v_compte_correct", OracleType.Number).Direction = ParameterDirection.Output;
                try
                {
                    con.Open();
                    cmd.ExecuteNonQuery();

                    // The output is read through ToString and int.Parse. A database null turns
                    // into an empty string, which makes int.Parse throw, so the catch returns
                    // false. Any other value, such as 0, also gives false.
                    if (int.Parse(cmd.Parameters["v_compte_correct"].Value.ToString()) == 1)
                    {
                        iban_valide = true;
                    }
                    else
                    {
                        iban_valide = false;
                    }
                }
                catch (Exception)
                {
                    iban_valide = false;
                }

                con.Close();

            }



            return iban_valide;

        }    

        /// <summary>
        /// Checks an IBAN locally with the mod-97 rule: after rearranging and turning letters into
        /// digits, a valid IBAN leaves remainder 1. Input shorter than 4 characters makes Substring
        /// throw. Spaces are not stripped, and only digits and upper-case letters A to Z become the
        /// digit strings the rule uses.
        /// </summary>
        public bool Verifier_IBan(string No_Iban)
        {

            bool iban_valide = true;

            int i = 0;

            //On réarrange le numéro d'IBAN en déplaçant les 4 premiers caractères à la fin du numéro d'IBAN
            //Ex: BE30344012345678 => 344012345678BE30
            string No_Iban_Directe = No_Iban.Substring(4) + No_Iban.Substring(0, 4);

            //On convertie les codes ASCII des lettres en chiffres
            char[] Chiffres = No_Iban_Directe.ToCharArray();

            // The same variable is reused to collect the digit form, so it is emptied after its
            // characters have been copied into Chiffres.
            No_Iban_Directe = "";

            i = 0;

            while (i <= Chiffres.Length - 1)
            {

                //Si le caractère est un chiffre, on le met directement dans le numéro d'IBAN transformé

                if (Char.IsNumber(Chiffres[i]))
                {
                    No_Iban_Directe = No_Iban_Directe + Chiffres[i];
                }
                else
                {
                    //Si le caractère est une lettre, on le transforme en chiffre

                    int Nbr_Lettres = Chiffres[i] - 64 + 9;

                    // Upper-case letters become two-digit numbers: 'A' (65) gives 65 - 64 + 9 =
                    // 10, 'E' gives 14, 'Z' gives 35. In the example above, BE30 at the end
                    // becomes 111430, so the full digit form is 344012345678111430.
                    No_Iban_Directe = No_Iban_Directe + Nbr_Lettres.ToString();

                }

                i++;

            }

            // The remainder mod 97 is taken digit by digit, so IBANs of any length fit in a
            // decimal.
            decimal Result = 0;
            // Each step computes Result = (Result * 10 + digit) % 97, so Result stays below 97
            // throughout. For 344012345678111430 the running remainder ends at 18, so that example
            // IBAN does not pass.
            foreach (char Chiffre in No_Iban_Directe)
            {
                Result = (Result * 10 + (Chiffre - '0')) % 97;
            }

            // Only remainder 1 passes; every other remainder, 0 included, returns false.
            if (Result == 1)
            {
                iban_valide = true;
            }
            else
            {
                iban_valide = false;
            }

            return iban_valide;

        }

        /// <summary>
        /// Checks a 12-digit account number whose last two digits must equal the mod-97 remainder
        /// of the first ten. Whitespace-only input returns false before any parsing. Null input is
        /// not caught and throws at Trim.
        /// </summary>
        public bool Verifier_Compte_Banquaire(string Compte_Banquaire)
        {

            bool compte_bancaire_valide = false;

            //Si le compte est vide, on n'effectue pas de contrôle
            if (Compte_Banquaire.Trim() == "")
            {
                return false;
            }

            //On supprimer le "-" dans le compte si il existe
            Compte_Banquaire = Compte_Banquaire.Replace("-", "");

            //On complète avec des zéros sur la gauche pour avoir au total 12 caractères
            Compte_Banquaire = Compte_Banquaire.PadLeft(12, '0');

            // After padding, the last two digits are the check number and the first ten the base.
            // Example: 000000009797 gives base 0000000097, whose remainder is 0, so control 97
            // passes. Input longer than 12 characters, or with characters other than digits,
            // throws when parsed.
            decimal N_Compte_Banquaire_Controle = decimal.Parse(Compte_Banquaire.Substring(10, 2));

            decimal N_Compte_Banquaire = decimal.Parse(Compte_Banquaire.Substring(0, 10));

            // Worked case: 123-4567890-02 loses its dashes to become 123456789002, which splits
            // into base 1234567890 and control 02. Since 1234567890 % 97 is 2, the remainder
            // equals the parsed control and the account is valid.
            decimal restant = N_Compte_Banquaire % 97;

            // A base that is a multiple of 97 has control 97, not 00.
            if (restant == 0)
            {
                restant = 97;
            }
            // The comparison is numeric, so a control written as 02 matches remainder 2.
            if (restant == N_Compte_Banquaire_Controle)
            {
                compte_bancaire_valide = true;
            }

            return compte_bancaire_valide;
        }  

        /// <summary>
        /// Reads the credit-transfer transactions (CdtTrfTxInf) of the PmtInf block whose PmtInfId
        /// equals Id_debiteur into Beneficiaires. Each one is tagged with that id and with the
        /// caller's No_Ligne_Donneur_Ordre. When several blocks share the id only the first is
        /// read, and when none matches the result is an empty list.
        /// </summary>
        public List<Beneficiaires> Lire_Beneficiaires_Nouvelle_Version(string Id_debiteur, XDocument Xd_Fichier_Xml, XNamespace NameSp, int No_Ligne_Donneur_Ordre)
        {

            List<Beneficiaires> Liste_Beneficiaires = new List<Beneficiaires>();

            // This lookup runs before the try, so a PmtInf without a PmtInfId child throws to the
            // caller instead of showing a message.
            var Doc_Payement = Xd_Fichier_Xml.Descendants(NameSp + "PmtInf").Where(payement => payement.Element(NameSp + "PmtInfId").Value.Equals(Id_debiteur)).ToList();

            int No_Ligne = 0;

            // An unknown id returns the empty list without showing any message.
            if (Doc_Payement.Count == 0)
            {
                return Liste_Beneficiaires;
            }

            try
            {

                // ToList enumerates the query once, in document order, so No_Ligne++ numbers this
                // block's transactions 0, 1, 2. If any transaction throws, the assignment never
                // completes and the empty list created above is returned. The text apos; is
                // removed from the creditor name. Adresse joins every AdrLine under the creditor's
                // postal address with single spaces, giving an empty string when there is none.
                Liste_Beneficiaires = (from c in Doc_Payement[0].Descendants(NameSp + "CdtTrfTxInf")
                                       select new Beneficiaires
                                       {
                                           EndToEndIdentification = c.Descendants(NameSp + "PmtId").FirstOrDefault().Element(NameSp + "EndToEndId").Value,
                                           Amount = Convert.ToDouble(c.Descendants(NameSp + "Amt").FirstOrDefault().Element(NameSp + "InstdAmt").Value.Replace(".", ",")),
                                           Bic = c.Descendants(NameSp + "FinInstnId").Count() == 0 ? "" : c.Descendants(NameSp + "FinInstnId").FirstOrDefault().Element(NameSp + "BIC").Value,
                                           Name = c.Descendants(NameSp + "Cdtr").FirstOrDefault().Element(NameSp + "Nm").Value.Replace("apos;", ""),         
                                           CreditorAccount_Iban = c.Descendants(NameSp + "CdtrAcct").Descendants(NameSp + "Id").Count() == 0 ? "" : c.Descendants(NameSp + "CdtrAcct").Descendants(NameSp + "Id").FirstOrDefault().Element(NameSp + "IBAN").Value,
                                           Categorie_Paiement = c.Descendants(NameSp + "Purp").Count() == 0 ? "" : c.Descendants(NameSp + "Purp").FirstOrDefault().Element(NameSp + "Cd").Value,
                                           Code_Pays = c.Descendants(NameSp + "Cdtr").Descendants(NameSp + "PstlAdr").Count() == 0 ? "" : c.Descendants(NameSp + "Cdtr").Descendants(NameSp + "PstlAdr").FirstOrDefault().Element(NameSp + "Ctry").Value,
                                           No_Ligne_Donneur_Ordre = No_Ligne_Donneur_Ordre,
                                           PaymentInformationIdentification_Donneurs_Ordres = Id_debiteur,
                                           No_Ligne = No_Ligne++,
                                           Adresse = string.Join(" ", c.Descendants(NameSp + "Cdtr").Descendants(NameSp + "PstlAdr").Elements(NameSp + "AdrLine").Select(e => e.Value))
                                       }).ToList();


            }

            catch (Exception ex)
            {
                // Shows the raw exception text with an empty caption. The caller still receives a
                // list, which is empty in this case.
                MessageBox.Show(ex.Message, "");
            }

            return Liste_Beneficiaires;

        }

        /// <summary>
        /// Reads every PmtInf block into a Donneurs_Ordres, numbered 0, 1, 2 in document order as
        /// ToList runs the query once. There is no try here, so a missing required element or an
        /// unparsable CtrlSum or NbOfTxs throws to the caller.
        /// </summary>
        public List<Donneurs_Ordres> Lire_Donneurs_Ordres(XDocument Xd_Fichier_Xml, XNamespace NameSp)
        {

            List<Donneurs_Ordres> Liste_donneurs_ordres = new List<Donneurs_Ordres>();

            int No_Ligne = 0;

            Liste_donneurs_ordres = (from c in Xd_Fichier_Xml.Descendants(NameSp + "PmtInf")
                                     select new Donneurs_Ordres
                                     {
                                         // PmtInfId, ReqdExctnDt, CtrlSum, NbOfTxs, the Dbtr Nm,
                                         // the DbtrAcct IBAN and the DbtrAgt BIC are required. The
                                         // Id under Dbtr's Othr and Ctry fall back to empty text,
                                         // and a missing InstrPrty gives NORM. A present InstrPrty
                                         // is upper-cased, so norm becomes NORM. ReqdExctnDt is
                                         // kept as raw text, and CtrlSum goes through the same
                                         // dot-to-comma swap as the transaction amounts.
                                         PaymentInformationIdentification = c.Element(NameSp + "PmtInfId").Value,
                                         RequestedExecutionDate = c.Element(NameSp + "ReqdExctnDt").Value,
                                         CtrlSum = Convert.ToDouble(c.Element(NameSp + "CtrlSum").Value.Replace(".", ",")),
                                         NumberOfTransactions = Convert.ToInt32(c.Element(NameSp + "NbOfTxs").Value),
                                         Name = c.Descendants(NameSp + "Dbtr").FirstOrDefault().Element(NameSp + "Nm").Value,
                                         No_Unique_Entreprise = c.Descendants(NameSp + "Dbtr").Descendants(NameSp + "Othr").Count() == 0 ? "" : c.Descendants(NameSp + "Dbtr").Descendants(NameSp + "Othr").FirstOrDefault().Element(NameSp + "Id").Value,
                                         Iban = c.Descendants(NameSp + "DbtrAcct").Descendants(NameSp + "Id").FirstOrDefault().Element(NameSp + "IBAN").Value,
                                         Bic = c.Descendants(NameSp + "DbtrAgt").Descendants(NameSp + "FinInstnId").FirstOrDefault().Element(NameSp + "BIC").Value,
                                         Code_Pays = c.Descendants(NameSp + "Dbtr").Descendants(NameSp + "PstlAdr").Count() == 0 ? "" : c.Descendants(NameSp + "Dbtr").Descendants(NameSp + "PstlAdr").FirstOrDefault().Element(NameSp + "Ctry").Value,                                                                                                                        
                                         Adresse = string.Join(" ", c.Descendants(NameSp + "Dbtr").Descendants(NameSp + "PstlAdr").Elements(NameSp + "AdrLine").Select(e => e.Value)),
                                         InstrPrty = c.Descendants(NameSp + "PmtTpInf").Elements(NameSp + "InstrPrty").Count() == 0 ? "NORM" : c.Descendants(NameSp + "PmtTpInf").Elements(NameSp + "InstrPrty").FirstOrDefault().Value.ToString().ToUpper(),                                         
                                         No_Ligne = No_Ligne++
                                     }).ToList();



            return Liste_donneurs_ordres;

        }

        /// <summary>
        /// Counts the lines of a text file by reading until the end of the stream. An empty file
        /// gives 0. A last line counts once whether or not it ends with a line break, so a\nb\n and
        /// a\nb both give 2.
        /// </summary>
        public int Compter_Nbr_Enreg_Fichier(string Fichier)
        {

            int Nbr_Enreg = 0;

            StreamReader Sr = new StreamReader(Fichier);

            while (!Sr.EndOfStream)
            {
                Nbr_Enreg += 1;
                Sr.ReadLine();
            }

            Sr.Close();

            return Nbr_Enreg;
        }

        /// <summary>
        /// Scans every attribute of every element with XmlReader. It returns the value of the last
        /// default namespace declaration found, meaning an attribute named exactly xmlns, or an
        /// empty string when there is none.
        /// </summary>
        public string Recuperer_Name_Space(string Fichier_Xml)
        {

            string Name_Space = "";

            using (XmlReader reader = XmlReader.Create(Fichier_Xml))
            {
                while (reader.Read())
                {
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        while (reader.MoveToNextAttribute())
                        {
                            if (reader.NamespaceURI != "")
                            {

                                if (reader.NamespaceURI.StartsWith("http://www.w3.org", StringComparison.Ordinal))
                                {
                                    // Only the unprefixed form counts: xmlns:xsi has the Name
                                    // xmlns:xsi and is skipped. Later declarations overwrite
                                    // earlier ones, so a nested default namespace wins over the
                                    // root's.
                                    if (reader.Name == "xmlns")
                                    {
                                        Name_Space = reader.Value;
                                    }
                                }

                            }
                        }
                    }
                }
            }

            return Name_Space;

        }

        /// <summary>
        /// Reads the Enreg_1 records under Paiement elements whose Id_Donneur_Ordres equals the
        /// given id. They are numbered 0, 1, 2 among the matches, and each is stamped with the
        /// caller's No_Ligne_Donneur_Ordre. Every child element read below is required.
        /// </summary>
        public List<Beneficiaires_Lorralor> Lire_Beneficiaires_Lorralor(XDocument Xd_Fichier_Xml, XNamespace NameSp, string Id_Donneur_Ordres, int No_Ligne_Donneur_Ordre, string Langue)
        {

            List<Beneficiaires_Lorralor> Liste_beneficiaires = new List<Beneficiaires_Lorralor>();

            int No_Ligne = 0;
            
                try
                {

                    // Any failure stops the whole query: an Enreg_1 without Id_Donneur_Ordres, any
                    // other missing element, a No_Compte_Beneficiaire that Int64.Parse rejects, or
                    // a Montant that decimal.Parse rejects after its dot becomes a comma. The
                    // assignment is then skipped, and the empty list is returned after a localized
                    // warning, never a partial list.
                    Liste_beneficiaires = (from c in Xd_Fichier_Xml.Descendants(NameSp + "Paiement").Descendants(NameSp + "Enreg_1").Where(c => c.Element(NameSp + "Id_Donneur_Ordres").Value.ToString() == Id_Donneur_Ordres)
                                           select new Beneficiaires_Lorralor
                                           {                                                                                       
                                                // Most properties read the element of the same name.
                                                // Code_Langue comes from
                                                // Code_Langue_Nom_Beneficiaire and
                                                // Communication_Suite from Communication.
                                                // Type_2_Existe is kept as text.
                                                Id_Donneur_Ordres = c.Element(NameSp + "Id_Donneur_Ordres").Value,
                                                Identifiant = c.Element(NameSp + "Identifiant").Value,                                               
                                                No_Sequence = c.Element(NameSp + "No_Sequence").Value,
                                                No_Reference = c.Element(NameSp + "No_Reference").Value,
                                                Blanc = c.Element(NameSp + "Blanc").Value,
                                                No_Compte_Beneficiaire = Int64.Parse(c.Element(NameSp + "No_Compte_Beneficiaire").Value),                                                
                                                Montant = decimal.Parse(c.Element(NameSp + "Montant").Value.Replace(".", ",")),
                                                Nom_Beneficiaire = c.Element(NameSp + "Nom_Beneficiaire").Value,
                                                Code_Langue = c.Element(NameSp + "Code_Langue_Nom_Beneficiaire").Value,
                                                Debut_Commission_Ordinaire = c.Element(NameSp + "Debut_Commission_Ordinaire").Value,                                                
                                                Premiere_Suite_Communication = c.Element(NameSp + "Premiere_Suite_Communication").Value,
                                                Code_Nature = c.Element(NameSp + "Code_Nature").Value,
                                                Code_Civilite_Beneficiaire = c.Element(NameSp + "Code_Civilite_Beneficiaire").Value,                                                
                                                Adresse_Beneficiaire = c.Element(NameSp + "Adresse_Beneficiaire").Value,
                                                Code_Postal_Beneficiaire = c.Element(NameSp + "Code_Postal_Beneficiaire").Value,
                                                Localite_Beneficiaire = c.Element(NameSp + "Localite_Beneficiaire").Value,                                                
                                                Communication_Suite = c.Element(NameSp + "Communication").Value,
                                                Code_Frais = c.Element(NameSp + "Code_Frais").Value,
                                                Blanc_Type2 = c.Element(NameSp + "Blanc_Type2").Value,
                                                No_Ligne = No_Ligne++,
                                                No_Ligne_Donneur_Ordre = No_Ligne_Donneur_Ordre,
                                                Type_2_Existe = c.Element(NameSp + "Type_2_Existe").Value,                                               

                                           }).ToList();
                    
                    // The success path returns here. The return after the catch serves only the
                    // failure path, which hands back the list while it is still empty.
                    return Liste_beneficiaires;

                }
                catch (Exception)
                {
                    // Text and caption both come from Msg in the caller's language; execution then
                    // falls through to the final return.
                    MessageBox.Show(Msg.GetMessage(Langue, "PROB_FICHIER"), Msg.GetMessage(Langue, "ERREUR"), MessageBoxButtons.OK, MessageBoxIcon.Warning);                    

                }
           
            return Liste_beneficiaires;
        }

        /// <summary>
        /// Reads the Enreg_0 record of every Paiement, in file order; No_Ligne is the position.
        /// </summary>
        public List<Donneurs_Ordres_Lorralor> Lire_Donneurs_Ordres_Lorralor(XDocument Xd_Fichier_Xml, XNamespace NameSp, string Langue)
        {

            List<Donneurs_Ordres_Lorralor> Liste_donneurs_ordres = new List<Donneurs_Ordres_Lorralor>();

            int No_Ligne = 0;

            try
            {

                // Enreg_0 records are read with no id filter, and No_Ligne counts them 0, 1, 2 as
                // ToList runs the query once. Dates go through DateTime.Parse and
                // No_Cpt_Donneur_Ordre through decimal.Parse after the dot-to-comma swap, so both
                // depend on the current culture. Objet_Paiement, No_Code_Institution_Financiere
                // and No_Employeur must parse as integers.
                Liste_donneurs_ordres = (from c in Xd_Fichier_Xml.Descendants(NameSp + "Paiement").Descendants(NameSp + "Enreg_0")
                                         select new Donneurs_Ordres_Lorralor
                                         {
                                             Objet_Paiement = Int32.Parse(c.Element(NameSp + "Objet_Paiement").Value),
                                             Date_Creation = DateTime.Parse(c.Element(NameSp + "Date_Creation").Value),
                                             Code_Application = c.Element(NameSp + "Code_Application").Value,
                                             Date_Execution = DateTime.Parse(c.Element(NameSp + "Date_Execution").Value),
                                             Double = c.Element(NameSp + "Double").Value,
                                             No_Cpt_Donneur_Ordre = decimal.Parse(c.Element(NameSp + "No_Cpt_Donneur_Ordre").Value.Replace(".", ",")),
                                             No_Code_Institution_Financiere = Int32.Parse(c.Element(NameSp + "No_Code_Institution_Financiere").Value),
                                             No_Employeur = Int64.Parse(c.Element(NameSp + "No_Employeur").Value),
                                             Nom_Donneur_Ordre = c.Element(NameSp + "Nom_Donneur_Ordre").Value,
                                             Adr_Donneur_Ordre = c.Element(NameSp + "Adr_Donneur_Ordre").Value,
                                             Code_Postal_Donneur_Ordre = c.Element(NameSp + "Code_Postal_Donneur_Ordre").Value,
                                             Localite_Donneur_Ordre = c.Element(NameSp + "Localite_Donneur_Ordre").Value,
                                             Langue_Donneur_Ordre = c.Element(NameSp + "Langue_Donneur_Ordre").Value,
                                             No_Immatriculation = c.Element(NameSp + "No_Immatriculation").Value,
                                             Id_Donneur_Ordres = c.Element(NameSp + "Id_Donneur_Ordres").Value,
                                             Identifiant = c.Element(NameSp + "Identifiant").Value,
                                             Inter_Banquaire = c.Element(NameSp + "Inter_Banquaire").Value,
                                             Zone_Reservee = c.Element(NameSp + "Zone_Reservee").Value,
                                             Zero = c.Element(NameSp + "Zero").Value,
                                             Code_Version = c.Element(NameSp + "Code_Version").Value,
                                             No_Ligne = No_Ligne++
                                         }).ToList();

            }
            catch (Exception)
            {
                // On any failure the list stays empty, so the caller receives no ordering parties
                // rather than a partial set.
                MessageBox.Show(Msg.GetMessage(Langue, "PROB_FICHIER"), Msg.GetMessage(Langue, "ERREUR"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return Liste_donneurs_ordres;
        }

        /// <summary>
        /// Reads the Enreg_9 records whose Id_Donneur_Ordres equals the given id.
        /// </summary>
        public List<Donnees_Controles_Lorralor> Lire_Donnees_Controles_Lorralor(XDocument Xd_Fichier_Xml, XNamespace NameSp, string Id_Donneur_Ordres, string Langue)
        {

            List<Donnees_Controles_Lorralor> Liste_donnees_controles = new List<Donnees_Controles_Lorralor>();

            try
            {

                // Counts go through Int64.Parse and totals through decimal.Parse after the
                // dot-to-comma swap. No line number is assigned here. A matching record missing
                // any of the ten children read below empties the result.
                Liste_donnees_controles = (from c in Xd_Fichier_Xml.Descendants(NameSp + "Paiement").Descendants(NameSp + "Enreg_9").Where(c => c.Element(NameSp + "Id_Donneur_Ordres").Value.ToString() == Id_Donneur_Ordres)
                                           select new Donnees_Controles_Lorralor
                                           {
                                               Nbr_Enreg_1_Et_2 = Int64.Parse(c.Element(NameSp + "Nbr_Enreg_1_Et_2").Value),
                                               Nbr_Ordre_Paiement = Int64.Parse(c.Element(NameSp + "Nbr_Ordre_Paiement").Value),
                                               Total_Montant = decimal.Parse(c.Element(NameSp + "Total_Montant").Value.Replace(".", ",")),
                                               Total_Num_Compte = decimal.Parse(c.Element(NameSp + "Total_Num_Compte").Value.Replace(".", ",")),
                                               No_Identification_Remettant = c.Element(NameSp + "No_Identification_Remettant").Value,
                                               Reference_Fichier_Paiement = c.Element(NameSp + "Reference_Fichier_Paiement").Value,
                                               Id_Donneur_Ordres = c.Element(NameSp + "Id_Donneur_Ordres").Value,
                                               Identifiant = c.Element(NameSp + "Identifiant").Value,
                                               Blanc = c.Element(NameSp + "Blanc").Value,
                                               Reservee = c.Element(NameSp + "Reservee").Value
                                           }).ToList();

            }
            catch (Exception)
            {
                MessageBox.Show(Msg.GetMessage(Langue, "PROB_FICHIER"), Msg.GetMessage(Langue, "ERREUR"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return Liste_donnees_controles;
        }

        /// <summary>
        /// Reads the Enreg_0 record of every Paiement of a foreign file, in file order; No_Ligne is
        /// the position.
        /// </summary>
        public List<Donneurs_Ordres_Lorralor_Etranger> Lire_Donneurs_Ordres_Lorralor_Etranger(XDocument Xd_Fichier_Xml, XNamespace NameSp, string Langue)
        {

            List<Donneurs_Ordres_Lorralor_Etranger> Liste_donneurs_ordres_etranger = new List<Donneurs_Ordres_Lorralor_Etranger>();

            int No_Ligne = 0;

            try
            {

                // Reads a different set of Enreg_0 children from the domestic reader.
                // Num_Code_Protocolaire, Code_Application, Code_Version, Code_Globalisation and
                // Sous_Code_Version must be integers, Date_Creation goes through DateTime.Parse,
                // and both identification numbers become decimals after the dot-to-comma swap.
                Liste_donneurs_ordres_etranger = (from c in Xd_Fichier_Xml.Descendants(NameSp + "Paiement").Descendants(NameSp + "Enreg_0")
                                                  select new Donneurs_Ordres_Lorralor_Etranger
                                                  {
                                                      Date_Creation = DateTime.Parse(c.Element(NameSp + "Date_Creation").Value),
                                                      Blanc = c.Element(NameSp + "Blanc").Value,
                                                      Num_Code_Protocolaire = int.Parse(c.Element(NameSp + "Num_Code_Protocolaire").Value),
                                                      Code_Application = int.Parse(c.Element(NameSp + "Code_Application").Value),
                                                      Num_Reference_Fichier = c.Element(NameSp + "Num_Reference_Fichier").Value,
                                                      Num_Identification_Remettant = decimal.Parse(c.Element(NameSp + "Num_Identification_Remettant").Value.Replace(".", ",")),
                                                      Num_Identification_Donneur_Ordres = decimal.Parse(c.Element(NameSp + "Num_Identification_Donneur_Ordres").Value.Replace(".", ",")),
                                                      Duplication = c.Element(NameSp + "Duplication").Value,
                                                      Code_Version = int.Parse(c.Element(NameSp + "Code_Version").Value),
                                                      Zone_Reservee_Bilaterale = c.Element(NameSp + "Zone_Reservee_Bilaterale").Value,
                                                      Code_Globalisation = int.Parse(c.Element(NameSp + "Code_Globalisation").Value),
                                                      Blanc2 = c.Element(NameSp + "Blanc2").Value,
                                                      Sous_Code_Version = int.Parse(c.Element(NameSp + "Sous_Code_Version").Value),
                                                      Blanc3 = c.Element(NameSp + "Blanc3").Value,
                                                      Id_Donneur_Ordres = c.Element(NameSp + "Id_Donneur_Ordres").Value,
                                                      No_Ligne = No_Ligne++
                                                  }).ToList();

            }
            catch (Exception)
            {
                MessageBox.Show(Msg.GetMessage(Langue, "PROB_FICHIER"), Msg.GetMessage(Langue, "ERREUR"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return Liste_donneurs_ordres_etranger;
        }

        /// <summary>
        /// Reads the Enreg_9 records of a foreign file whose Id_Donneur_Ordres equals the given id.
        /// </summary>
        public List<Donnees_Controles_Lorralor_Etranger> Lire_Donnees_Controles_Lorralor_Etranger(XDocument Xd_Fichier_Xml, XNamespace NameSp, string Id_Donneur_Ordres, string Langue)
        {

            List<Donnees_Controles_Lorralor_Etranger> Liste_donnees_controles_etranger = new List<Donnees_Controles_Lorralor_Etranger>();

            try
            {

                // Only Nbr_Enreg, Nbr_Ordre_Paiement, Total_Montant and the id are read, so other
                // children of Enreg_9 may be absent without causing a failure.
                Liste_donnees_controles_etranger = (from c in Xd_Fichier_Xml.Descendants(NameSp + "Paiement").Descendants(NameSp + "Enreg_9").Where(c => c.Element(NameSp + "Id_Donneur_Ordres").Value.ToString() == Id_Donneur_Ordres)
                                                    select new Donnees_Controles_Lorralor_Etranger
                                                    {
                                                        Nbr_Enreg = Int64.Parse(c.Element(NameSp + "Nbr_Enreg").Value),
                                                        Nbr_Ordre_Paiement = Int64.Parse(c.Element(NameSp + "Nbr_Ordre_Paiement").Value),
                                                        Total_Montant = decimal.Parse(c.Element(NameSp + "Total_Montant").Value.Replace(".", ",")),
                                                        Id_Donneur_Ordres = c.Element(NameSp + "Id_Donneur_Ordres").Value
                                                    }).ToList();

            }
            catch (Exception)
            {
                MessageBox.Show(Msg.GetMessage(Langue, "PROB_FICHIER"), Msg.GetMessage(Langue, "ERREUR"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return Liste_donnees_controles_etranger;
        }

        /// <summary>
        /// Reads the foreign Enreg_1 records of one ordering party, numbered 0, 1, 2 among the
        /// matches and tagged with the caller's No_Ligne_Donneur_Ordre. Every child read below must
        /// exist, including those of the Type04 to Type11 parts, because each is read whatever its
        /// Type_xx_Existe flag says.
        /// </summary>
        public List<Beneficiaires_Lorralor_Etranger> Lire_Beneficiaires_Lorralor_Etranger(XDocument Xd_Fichier_Xml, XNamespace NameSp, string Id_Donneur_Ordres, int No_Ligne_Donneur_Ordre, string Langue)
        {

            List<Beneficiaires_Lorralor_Etranger> Liste_beneficiaires_etranger = new List<Beneficiaires_Lorralor_Etranger>();

            int No_Ligne = 0;

            try
            {

                // Adresse_Complete joins the trimmed Type06 address, the Type07 address and the
                // Type07 locality with no separator. For example, ' Rue 1 ', ' ' and 'Ville'
                // become 'Rue 1Ville'.
                Liste_beneficiaires_etranger = (from c in Xd_Fichier_Xml.Descendants(NameSp + "Paiement").Descendants(NameSp + "Enreg_1").Where(c => c.Element(NameSp + "Id_Donneur_Ordres").Value.ToString() == Id_Donneur_Ordres)

                    select new Beneficiaires_Lorralor_Etranger
                        {                          
                            // Integer and decimal fields use int.Parse and decimal.Parse, with
                            // amounts and Num_Compte_A_Debiter_Type01 first getting the
                            // dot-to-comma swap. Date_Execution_Type01 uses DateTime.Parse. A
                            // single bad value in any matching record empties the whole result.
                            No_Sequence = int.Parse(c.Element(NameSp + "No_Sequence").Value),
                            Date_Execution_Type01 = DateTime.Parse(c.Element(NameSp + "Date_Execution_Type01").Value),
                            Reference_Type01 = c.Element(NameSp + "Reference_Type01").Value,
                            Code_Iso_Monnaie_Type01 = c.Element(NameSp + "Code_Iso_Monnaie_Type01").Value,
                            Code_Montant_A_Payer_Type01 = c.Element(NameSp + "Code_Montant_A_Payer_Type01").Value,
                            Montant_A_Payer_Type01 = decimal.Parse(c.Element(NameSp + "Montant_A_Payer_Type01").Value.Replace(".", ",")),
                            Code_Iso_Devise_Compte_A_Debiter_Type01 = c.Element(NameSp + "Code_Iso_Devise_Compte_A_Debiter_Type01").Value,
                            Num_Compte_A_Debiter_Type01 = decimal.Parse(c.Element(NameSp + "Num_Compte_A_Debiter_Type01").Value.Replace(".", ",")),
                            Indication_Date_Execution_Type01 = c.Element(NameSp + "Indication_Date_Execution_Type01").Value,
                            Identification_Banque_Type04 = c.Element(NameSp + "Identification_Banque_Type04").Value,
                            Indicateur_Identification_Banque_Type04 = c.Element(NameSp + "Indicateur_Identification_Banque_Type04").Value,
                            Num_Compte_Beneficiaire_Type06 = c.Element(NameSp + "Num_Compte_Beneficiaire_Type06").Value,
                            Nom_Beneficaire_Type06 = c.Element(NameSp + "Nom_Beneficaire_Type06").Value,
                            Adresse_Beneficaire_Type06 = c.Element(NameSp + "Adresse_Beneficaire_Type06").Value,
                            Indication_Compte_Beneficiaire_Type06 = c.Element(NameSp + "Indication_Compte_Beneficiaire_Type06").Value,
                            Code_Pays_Type06 = c.Element(NameSp + "Code_Pays_Type06").Value,
                            Adresse_Beneficaire_Type07 = c.Element(NameSp + "Adresse_Beneficaire_Type07").Value,
                            Localite_Pays_Type07 = c.Element(NameSp + "Localite_Pays_Type07").Value,
                            Communication_Type07 = c.Element(NameSp + "Communication_Type07").Value,
                            Suite_Communication_Type10 = c.Element(NameSp + "Suite_Communication_Type10").Value,
                            Code_Mode_Paiement_Type10 = c.Element(NameSp + "Code_Mode_Paiement_Type10").Value,
                            Code_Frais_Type10 = c.Element(NameSp + "Code_Frais_Type10").Value,
                            Code_Devise_Compte_Type10 = c.Element(NameSp + "Code_Devise_Compte_Type10").Value,
                            Num_Compte_Donneur_Ordres_Frais_Type10 = c.Element(NameSp + "Num_Compte_Donneur_Ordres_Frais_Type10").Value,
                            Code_Pays_Beneficiaire_Type10 = c.Element(NameSp + "Code_Pays_Beneficiaire_Type10").Value,
                            Rubrique_Balance_Type11 = int.Parse(c.Element(NameSp + "Rubrique_Balance_Type11").Value),
                            Montant_Type11 = decimal.Parse(c.Element(NameSp + "Montant_Type11").Value.Replace(".", ",")),
                            Justification_Type11 = c.Element(NameSp + "Justification_Type11").Value,
                            Accord_Bilateraux_Type11 = c.Element(NameSp + "Accord_Bilateraux_Type11").Value,
                            Type_04_Existe = int.Parse(c.Element(NameSp + "Type_04_Existe").Value),
                            Type_06_Existe = int.Parse(c.Element(NameSp + "Type_06_Existe").Value),
                            Type_07_Existe = int.Parse(c.Element(NameSp + "Type_07_Existe").Value),
                            Type_10_Existe = int.Parse(c.Element(NameSp + "Type_10_Existe").Value),
                            Type_11_Existe = int.Parse(c.Element(NameSp + "Type_11_Existe").Value),
                            Id_Donneur_Ordres = c.Element(NameSp + "Id_Donneur_Ordres").Value,
                            No_Ligne = No_Ligne++,
                            No_Ligne_Donneur_Ordre = No_Ligne_Donneur_Ordre,
                            Adresse_Complete = c.Element(NameSp + "Adresse_Beneficaire_Type06").Value.ToString().Trim() + c.Element(NameSp + "Adresse_Beneficaire_Type07").Value.ToString().Trim() + c.Element(NameSp + "Localite_Pays_Type07").Value.ToString().Trim(),

                    }).ToList();

            // Success returns here; after the catch, the method returns the list as first created,
            // which is empty.
            return Liste_beneficiaires_etranger;

            }
            catch (Exception)
            {
                MessageBox.Show(Msg.GetMessage(Langue, "PROB_FICHIER"), Msg.GetMessage(Langue, "ERREUR"), MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }

            return Liste_beneficiaires_etranger;
        }

        /// <summary>
        /// Returns a new list of new Beneficiaires in input order, copying one by one the eleven
        /// fields that Lire_Beneficiaires_Nouvelle_Version sets. An empty input gives an empty
        /// list, and a null input throws at the foreach.
        /// </summary>
        public List<Beneficiaires> Cloner_Liste_Beneficiaire(List<Beneficiaires> Liste_Beneficiaires)
        {

            List<Beneficiaires> Liste_Beneficiaires_Clone = new List<Beneficiaires>();

            Beneficiaires Beneficiaire;

            foreach (Beneficiaires Beneficiaire_Lu in Liste_Beneficiaires)
            {

                // A fresh object is needed for each element; reusing one instance would fill the
                // list with references to the same object.
                Beneficiaire = new Beneficiaires();

                Beneficiaire.CreditorAccount_Iban = Beneficiaire_Lu.CreditorAccount_Iban;
                Beneficiaire.Bic = Beneficiaire_Lu.Bic;
                Beneficiaire.Name = Beneficiaire_Lu.Name;
                Beneficiaire.Adresse = Beneficiaire_Lu.Adresse;
                Beneficiaire.Code_Pays = Beneficiaire_Lu.Code_Pays;
                Beneficiaire.Amount = Beneficiaire_Lu.Amount;
                Beneficiaire.Categorie_Paiement = Beneficiaire_Lu.Categorie_Paiement;
                Beneficiaire.EndToEndIdentification = Beneficiaire_Lu.EndToEndIdentification;
                Beneficiaire.No_Ligne = Beneficiaire_Lu.No_Ligne;
                Beneficiaire.PaymentInformationIdentification_Donneurs_Ordres = Beneficiaire_Lu.PaymentInformationIdentification_Donneurs_Ordres;
                Beneficiaire.No_Ligne_Donneur_Ordre = Beneficiaire_Lu.No_Ligne_Donneur_Ordre;

                Liste_Beneficiaires_Clone.Add(Beneficiaire);
            }

            return Liste_Beneficiaires_Clone;


        }

        /// <summary>
        /// Builds new ordering-party objects field by field. No_Employeur is copied although the XML
        /// reader never sets it.
        /// </summary>
        public List<Donneurs_Ordres> Cloner_Liste_Donneurs_Ordres(List<Donneurs_Ordres> Liste_Donneurs_Ordres)
        {
            List<Donneurs_Ordres> Liste_Donneurs_Ordres_Clone = new List<Donneurs_Ordres>();

            Donneurs_Ordres Donneurs_Ordre;

            foreach (Donneurs_Ordres Donneurs_Ordre_Lu in Liste_Donneurs_Ordres)
            {

                // Each element gets its own new object, and list order follows the input.
                Donneurs_Ordre = new Donneurs_Ordres();

                // RequestedExecutionDate is copied as it was read, the raw ReqdExctnDt text.
                Donneurs_Ordre.RequestedExecutionDate = Donneurs_Ordre_Lu.RequestedExecutionDate;
                Donneurs_Ordre.Iban = Donneurs_Ordre_Lu.Iban;
                Donneurs_Ordre.Bic = Donneurs_Ordre_Lu.Bic;
                Donneurs_Ordre.No_Employeur = Donneurs_Ordre_Lu.No_Employeur;
                Donneurs_Ordre.Name = Donneurs_Ordre_Lu.Name;
                Donneurs_Ordre.No_Unique_Entreprise = Donneurs_Ordre_Lu.No_Unique_Entreprise;
                Donneurs_Ordre.Adresse = Donneurs_Ordre_Lu.Adresse;
                Donneurs_Ordre.Code_Pays = Donneurs_Ordre_Lu.Code_Pays;
                Donneurs_Ordre.No_Ligne = Donneurs_Ordre_Lu.No_Ligne;
                Donneurs_Ordre.NumberOfTransactions = Donneurs_Ordre_Lu.NumberOfTransactions;
                Donneurs_Ordre.CtrlSum = Donneurs_Ordre_Lu.CtrlSum;                
                Donneurs_Ordre.PaymentInformationIdentification = Donneurs_Ordre_Lu.PaymentInformationIdentification;
                Donneurs_Ordre.InstrPrty = Donneurs_Ordre_Lu.InstrPrty;
                Donneurs_Ordre.No_Ligne = Donneurs_Ordre_Lu.No_Ligne;


                Liste_Donneurs_Ordres_Clone.Add(Donneurs_Ordre);
            }

            return Liste_Donneurs_Ordres_Clone;


        }

    }
}

/*
 * Maps a language code and a message key to a fixed user-interface string. It covers French and
 * Dutch labels, prompts, error texts and file-dialog filter strings. GetMessage upper-cases both
 * arguments and runs them through two nested switches: the outer one picks the language block and
 * the inner one picks the key. Nothing is stored or cached, so each call works only from its two
 * arguments and there is no call order to respect. An unrecognised non-null language or key does
 * not throw. It returns a text starting with "*** Error :" that names the rejected value as it was
 * passed in.
 */
using System;

namespace Tools
{
    /// <summary>
    /// Declares no fields, so every instance behaves the same and the result of GetMessage depends
    /// only on the two strings handed to it.
    /// </summary>
    class Message
    {
      /// <summary>
      /// Returns the text for id in the given language. Both arguments are upper-cased before
      /// matching, so "fr"/"iban", "Fr"/"Iban" and "FR"/"IBAN" all give "Iban". A null language
      /// throws at the first ToUpper call. A null id throws only after a known language has
      /// matched, because the id is upper-cased inside each language block. For example,
      /// GetMessage("de", null) returns the invalid-language text without ever touching id.
      /// </summary>
      public string GetMessage(string language, string id )
      {
          // ToUpper follows the current culture's casing rules. Every language label below is
          // upper-case and must stay so, because a label containing a lower-case letter could
          // never equal an upper-cased input.
          switch (language.ToUpper())
          {
              // -----------------------------------------------------------------------------
              case "FR":  // Français
                  {
                      // Every section of this inner switch ends in return, so control never
                      // reaches the end of the FR block. C# requires this, since a switch section
                      // may not fall through into the NL case. A new entry must also end in
                      // return, or the code will not compile.
                      switch (id.ToUpper())
                      {
        
                          // Key labels follow the same upper-case rule as the language labels. The
                          // id is upper-cased before this switch, so a label written as "Aide"
                          // would be unreachable. Two identical labels in one switch are a compile
                          // error, so each key appears at most once per language block.
                          case "AIDE":
                              return "Aide";
         
                          case "NO_EMPLOYEUR":
                              return "N° Employeur";
          
                          // Every key in this block ending in _KO returns an error wording. This
                          // one is the error counterpart of NO_EMPLOYEUR just above.
                          case "NO_EMPLOYEUR_KO":
                              return "No Employeur incorrect";
           
                          // DATE_CREATION and DT_CREATION, further down, both return "Date
                          // création" in French but return different texts in Dutch. Merging the
                          // two keys would therefore change the Dutch screen.
                          case "DATE_CREATION":
                              return "Date création";
             
                          case "MANDATAIRE":
                              return "Mandataire";
             
                          case "NO_UNIQUE_ENTREPRISE":
                              return "N° unique entreprise";
         
                          case "EMETTEUR":
                              return "Emetteur";
                       
                          case "NBR_TRANSACTIONS":
                              return "Nbr transactions";
             
                          // The returned text starts with a space. It is not equal to "Somme de
                          // contrôle", and it shows with a leading blank wherever it is displayed
                          // as-is.
                          case "SOMME_CONTROLE":
                              return " Somme de contrôle";
          
                          case "MESSAGE":
                              return "Message";
         
                          // Two keys carry the requested execution date: this long form and
                          // DT_EXEC_DEMANDEE further down, which returns an abbreviated wording. A
                          // caller gets whichever wording matches the key it names.
                          case "DT_EXECUTION_DEMANDEE":
                              return "Dt exécution demandée";
                        
                          case "IBAN":
                              return "Iban";
             
                          case "BIC":
                              return "Bic";
        
                          case "NOM":
                              return "Nom";
            
                          case "ADRESSE":
                              return "Adresse";
          
                          case "CODE_PAYS":
                              return "Code Pays";
               
                          case "IDENTIFIANT":
                              return "Identifiant";
              
                          // MONTANT is the bare amount caption. MONTANT_TOTAL further down is a
                          // separate key with its own text for the total.
                          case "MONTANT":
                              return "Montant";

                          case "CATEGORIE":
                              return "Catégorie";

                          // The three RECH_ keys name three search scopes: all beneficiaries, the
                          // beneficiaries of the current ordering party, and the ordering parties
                          // themselves. Each scope has its own key and text.
                          case "RECH_TOUS_BENEF":
                              return "Rechercher dans tous les bénéficiaires";

                          case "RECH_BENEF_DONNEUR_ORDRE":
                              return "Rechercher dans les bénéficiaires du donneur d'ordre courant";

                          case "RECH_DONNEUR_ORDRE":
                              return "Rechercher dans les donneurs d'ordres";

                          // EFFACER_DONNEUR_ORDRE and EFFACER_BENEF are action captions. The
                          // confirmation questions for the same deletions are the separate
                          // MSG_EFFACER_ keys further down.
                          case "EFFACER_DONNEUR_ORDRE":
                              return "Effacer les donneurs d'ordres sélectionnés";


                          case "EFFACER_BENEF":
                              return "Effacer les bénéficiaires sélectionnés";

                          case "SAUVER":
                              return "Sauver";

                          case "RECHERCHER":
                              return "Rechercher";

                          case "ALLER_VERS":
                              return "Aller vers";

                          case "CONTIENT":
                              return "Contient";

                          // The text ends with a trailing space, so anything concatenated after it
                          // is already separated from it.
                          case "COMPRIS_ENTRE":
                              return "Compris entre ";

                          case "DATE_EXECUTION":
                              return "Date exécution";

                          case "BENEFICIAIRES":
                              return "Bénéficiaires";
                          
                          case "CRITERE_RECHERCHE":
                              return "Critères de recherche";
                          
                          case "BENEF_TROUVE":
                              return "Bénéficiaires trouvés";  
                          
                          // ET returns the bare conjunction with no surrounding spaces.
                          case "ET":
                              return "et";

                          // RECH_DONNEURS_ORDRES and DONNEURS_ORDRES return the same French text
                          // but are separate keys. Editing one leaves the other unchanged.
                          case "RECH_DONNEURS_ORDRES":
                              return "Donneurs Ordres";                          
                          
                          case "DONNEURS_ORDRES":
                              return "Donneurs Ordres";                          

                          case "DONNER_ORDRE_TROUVE":
                              return "Donneurs d'ordres trouvés";

                          case "SEL_FICHIER_XML":
                              return "Fichier xml en cours de traitement";

                          // SEL_FICHIER_XML and SEL_FICHIER_LORRALOR share one sentence pattern
                          // and differ only in the kind of file they name.
                          case "SEL_FICHIER_LORRALOR":
                              return "Fichier lorralor en cours de traitement";

                          case "EN_TETE":
                              return "En-tête";

                          case "FICHIER":
                              return "Fichier";

                          case "OUVRIR":
                              return "Ouvrir";
                          
                          case "FERMER":
                              return "Fermer";                          
                          
                          case "QUITTER":
                              return "Quitter";

                          case "ACTIONS":
                              return "Actions";

                          case "RECH_DANS":
                              return "Rechercher dans";

                          case "TOUS_BENEF":
                              return "Tous les bénéficiaires";

                          case "TOUS_DONNEURS_ORDRES":
                              return "Tous les donneurs d'ordres";

                          case "BENEF_DONNEUR_ORDRE_COURANT":
                              return "Bénéficiaires du donneur d'ordre courant";

                          // EFFACER is the bare verb. The longer EFFACER_ keys above also include
                          // the object of the deletion.
                          case "EFFACER":
                              return "Effacer";

                          case "DONNEUR_ORDRE_COURANT":
                              return "Donneur ordre courant";

                          case "BENEF_COURANT":
                              return "Bénéficiaire courant";
                         
                          case "OPTIONS":
                              return "Options";

                          case "LANGUE":
                              return "Langue";             
                          
                          case "FRANCAIS":
                              return "Français";

                          // FRANCAIS and NEERLANDAIS are the names of the two languages this
                          // method serves, written in French here and in Dutch in the NL block.
                          // The codes a caller passes for them are "FR" and "NL", not these keys.
                          case "NEERLANDAIS":
                              return "Néerlandais";
                         
                          // The NBR_ keys return count captions only; no counting happens in this
                          // method.
                          case "NBR_DONNEURS_ORDRES":
                              return "Nbr donneurs ordres";

                          case "NBR_BENEF":
                              return "Nbr bénéficiaires";

                          // The text ends with a space and no question mark, so whatever is
                          // concatenated after it continues the sentence. MSG_EFFACER_BENEF below
                          // has the same shape.
                          case "MSG_EFFACER_DONNEUR_ORDRE":
                              return "Voulez-vous effacer tous les bénéficiaires du donneurs d'ordres ";
                          
                          case "MSG_EFFACER_BENEF":
                              // Ends with a space so the beneficiary's name can be appended, as
                              // the Dutch text does.
                              return "Voulez-vous effacer le bénéficiaire ";
              
                          case "SUPPRESSION":
                              return "Suppression";

                          // The MSG_ keys return full sentences, while matching short keys such as
                          // IBAN_KO below return brief headings. Each member of such a pair is
                          // looked up by its own key.
                          case "MSG_NO_IBAN_KO":
                              return "Le n° Iban n'est pas correct, veuillez le ré-introduire";
           
                          case "IBAN_KO":
                              return "Iban Incorrect";
               
                          // The expected date format is spelled out only in the text. No date is
                          // parsed or checked in this method.
                          case "MSG_DT_EXECUTION_FORMAT_KO":
                              return "La date d'exécution n'est pas dans le bon format (AAAA-MM-JJ) ou la date est incorrecte";

                          // DT_KO is the short heading that goes with the longer
                          // MSG_DT_EXECUTION_FORMAT_KO sentence above.
                          case "DT_KO":
                              return "Date Incorrecte";

                          case "MSG_MT_KO":
                              return "Le montant introduit n'est pas correct";

                          // This is a question ending in a question mark, unlike the single-item
                          // deletion prompts above, which end with a space.
                          case "MSG_SAVE":
                              return "Voulez-vous sauvegarder le fichier avant de quitter?";


                          // Filter strings use the description|pattern pair layout, so the number
                          // of segments must stay even. This one has 8 segments, making 4 pairs:
                          // two LORRALOR patterns, then CSV, then all files last. The first
                          // LORRALOR pattern is therefore the default selection.
                          case "FILTRE_FICHIER_LORRALOR":
                               return "Fichiers LORRALOR (Fopai_0823*.*)|Fopai_0823*.*|Fichiers LORRALOR (Lorralor*.*)|Lorralor*.*|Fichiers CSV (*.csv)|*.csv|All Files (*.*)|*.*";
                           
                          // The save variant keeps only the LORRALOR pairs, with no CSV or all-files
                          // entry, so the save dialog offers only the LORRALOR patterns. It has 4
                          // segments, which makes 2 pairs.
                          case "FILTRE_FICHIER_LORRALOR_SAVE":
                               return "Fichiers LORRALOR (Fopai_0823*.*)|Fopai_0823*.*|Fichiers LORRALOR (Lorralor*.*)|Lorralor*.*";
                            
                          // The all-files pair comes first here, so it is the default selection
                          // (FilterIndex 1) when the dialog opens. That differs from the LORRALOR open
                          // filter, where the all-files pair is last.
                          case "FILTRE_FICHIER_SEPA":
                              return "All Files (*.*)|*.*|Fichier Sepa (*.xml)|*.xml|Fichiers CSV (*.csv)|*.csv";

                          // A single pair of 2 segments, so the save dialog offers only the .xml
                          // pattern.
                          case "FILTRE_FICHIER_SEPA_SAVE":
                              return "Fichier Sepa(*.xml)|*.xml";

                          // Three pairs, which is 6 segments. The all-files pair is last, so the
                          // first LORRALOR pattern is the default.
                          case "FILTRE_FICHIER_LORRALOR_ETRANGER":
                              return "Fichiers LORRALOR (Fopai_0826*.*)|Fopai_0826*.*|Fichiers LORRALOR (Lorralor*.*)|Lorralor*.*|All Files (*.*)|*.*";

                          // Same two LORRALOR pairs as the open filter above, without the all-files
                          // entry.
                          case "FILTRE_FICHIER_LORRALOR_ETRANGER_SAVE":
                              return "Fichiers LORRALOR (Fopai_0826*.*)|Fopai_0826*.*|Fichiers LORRALOR (Lorralor*.*)|Lorralor*.*";

                          // CPT_PAS_VALIDE is the short statement. MSG_NO_CPT_KO below is the
                          // longer wording that also asks for the value to be entered again.
                          case "CPT_PAS_VALIDE":
                              return "Ce n° de compte n'est pas valide";
                          
                          case "MSG_NO_CPT_KO":
                              return "Le n° de compte n'est pas correct, veuillez le ré-introduire";
      
                          case "DONNEE_INVALIDE":
                              return "Donnée invalide";
                         
                          // MSG_DONNEE_INVALIDE is the sentence form of DONNEE_INVALIDE just
                          // above, with a request to correct the entry.
                          case "MSG_DONNEE_INVALIDE":
                              return "La donnée introduite n'est pas valide, veuillez la corriger";
                       
                          // COMPTE returns a generic account caption. NO_COMPTE_DEBITER,
                          // NO_CPTE_BENEF and CPT_DONNEURS_ORDRES further down name specific
                          // accounts and are all separate keys.
                          case "COMPTE":
                              return "No compte";
                        
                          case "CODE_POSTAL":
                              return "Cd postal";
          
                          case "LOCALITE":
                              return "Localité";
      
                          // The communication text is captioned in three parts: ordinary start
                          // (DEBUT_COM_ORDINAIRE), first continuation (PREMIERE_SUITE_COM) and
                          // this second continuation. There is also a plain COMMUNICATION key
                          // further down.
                          case "COMMUNICATION_2EME_SUITE":
                              return "Communication 2ème suite";
                         
                          case "CD_FRAIS":
                              return "Cd frais";

                          case "CD_CIVIL":
                              return "Cd civil";

                          case "DEBUT_COM_ORDINAIRE":
                              return "Début comm. ordinaire";                         
                       
                          case "PREMIERE_SUITE_COM":
                              return "1ère suite comm.";

                          case "CD_LANGUE":
                              return "Cd. langue";

                          case "CD_NATURE":
                              return "Cd. nature";
                                    
                          case "REFERENCE":
                              return "Référence";

                          case "OBJ_PAIEMENT":
                              return "Objet paiem.";

                          case "DT_CREATION":
                              return "Date création";

                          case "APPL":
                              return "Appl.";

                          case "CPT_DONNEURS_ORDRES":
                              return "Cpt donneur ordres";

                          case "INSTITU_FIN":
                              return "Institution financiere";

                          // INSTITU_FIN_KO and NO_INSTITUTION_INVALIDE, further down, both report
                          // an invalid financial institution number. They use different wordings
                          // and are separate keys.
                          case "INSTITU_FIN_KO":
                              return "N° Institution financiere invalide";

                          case "NUM_IMMATRICULATION":
                              return "N° immatriculiation";

                          case "NO_CPT_KO":
                              return "N° Compte invalide";

                          case "CD_PROTOCOLAIRE":
                              return "Cd protocolaire";

                          case "CD_APPLICATION":
                              return "Cd application";

                          case "NUM_REF_FICHIER":
                              return "Ref fichier remettant";

                          case "NUM_IDENT_REMETTANT":
                              return "Identification remettant";

                          case "NUM_IDENT_DONNEUR_ORDRE":
                              return "Identification donneur ordre";

                          case "DBL":
                              return "Dbl.";

                          case "CD_VERSION":
                              return "Cd version";

                          case "REL_BILATERAL":
                              return "Relations bilatérales";

                          case "CD_GLOBALI":
                              return "Code globalisation";

                          case "SS_CD_VERSION":
                              return "Sous code version";

                          // This is the abbreviated counterpart of DT_EXECUTION_DEMANDEE higher
                          // up. The two keys are not interchangeable because each returns its own
                          // text.
                          case "DT_EXEC_DEMANDEE":
                              return "Date exéc. demandée";

                          case "NO_COMPTE_DEBITER":
                              return "N° compte a débiter";

                          case "ID_BQE_BENEF":
                              return "Identif. banque bénéf.";

                          case "NO_CPTE_BENEF":
                              return "N° compte bénéficiaire";

                          // This key contains a hyphen rather than an underscore. Callers must
                          // pass it with the hyphen, because matching is exact apart from letter
                          // case.
                          case "LOCALITE-PAYS":
                              return "Localité - Etat - Pays";  
                          
                          case "COMMUNICATION":
                              return "Communication";

                          case "ERREUR":
                              return "Erreur";

                          case "PROB_FICHIER":
                              return "Problème de lecture avec le fichier en cours, veuillez contacter le support technique";  
                      
                          // The plural deletion prompts here and at MSG_EFFACER_BENEFICIAIRES end
                          // with a question mark. The singular prompts higher up end with a space
                          // instead.
                          case "MSG_EFFACER_DONNEURS_ORDRES":
                              return "Voulez-vous effacer les donneurs ordres sélectionnés?";

                          case "EXPORTER_DONNEURS_ORDRES":
                              return "Exporter les donneurs d'ordres sélectionnés";

                          case "EXPORT_ERREUR":
                              return "Problème lors de l'exportation des donneurs d'ordres";

                          // The text ends with a space, so a file name concatenated after it is
                          // separated from the sentence.
                          case "EXPORT_OK":
                              return "Les donneurs d'ordres sont exportés dans le fichier ";

                          case "MSG_EFFACER_BENEFICIAIRES":
                              return "Voulez-vous effacer les bénéficiaires sélectionnés?";
                          
                          case "TYPE_FICHIER_INCORRECT":
                              return "Le type de fichier est invalide";

                          // NBR_ENREG_1 and NBR_ENREG_1_ET_2, further down, are distinct keys. The
                          // shorter label never matches the longer id, because switch labels
                          // compare whole strings.
                          case "NBR_ENREG_1":
                              return "Nbr enreg 1";

                          case "NBR_ORDRE_PAIEMENT":
                              return "Nbr Ordre Paiement";

                          case "MONTANT_TOTAL":
                              return "Montant Total";

                          case "FICHIER_N_EXISTE_PAS":
                              return "Le fichier n'existe pas ou l'application n'y a pas d'accès";

                          case "SELECTIONNER_FICHIER":
                              return "Sélection du fichier de paiements";

                          case "SEL_ALL":
                              return "Tout sélectionner";

                          case "DESEL_ALL":
                              return "Tout désélectionner";

                          case "DONNEES_CONTROLES":
                              return "Données de contrôles";

                          case "NBR_ENREG_1_ET_2":
                              return "Nbr Enreg 1 et 2";

                          case "TOTAL_NUM_COMPTE":
                              return "Total n° compte a créditer";

                          case "NUM_IDENTIFICATION_REMETTANT":
                              return "N° identification remettant";

                          case "REF_FICHIER_PAIEMENT":
                              return "Référence fichier paiement";

                          case "LORRALOR_ETRANGER":
                              return "Lorralor étranger (IBAN)";

                          case "ENREGISTRER":
                              return "Enregistrer";

                          case "ENREGISTRER_SOUS":
                              return "Enregistrer sous";

                          case "TRT_FICHIER":
                              return "Gestion";
                          
                          case "LORRALOR_SEPA":
                              return "Lorralor Sepa";

                          case "LNG_KO":
                              return "Longueur maximale dépassée";

                          // The text ends with "de " and no number, so a length concatenated after
                          // it completes the sentence. The limit itself is not known to this
                          // method.
                          case "MSG_LNG_KO":
                              return "Cette zone ne peut dépasser la longueur de ";
                          
                          case "SELECION_FICHIER":
                              return "Sélectionner un fichier";

                          case "REPERTOIRE":
                              return "Répertoire";

                          case "REPERTOIRE_INEXISTANT":
                              return "Répertoire inexistant. Veuillez corriger SVP.";

                          case "FICHIER_SAUVE":
                              return "Fichier sauvegardé";

                          case "SEL_MODE_GESTION":
                              return "Veuillez sélectionner au préalable un mode de gestion ";

                          case "RAPPORT":
                              return "Rapport";

                          case "NO_FICHIER_TRT_RAPPORT":
                              return "Veuillez traitez un fichier avant d'en demander son rapport";

                          case "NO_DRIVE":
                              return "Ce lecteur disque n'existe pas, veuillez en sélectionner un autre";

                          case "LECTEUR":
                              return "Lecteur";

                          case "CHEMIN":
                              return "Chemin";

                          case "NO_INSTITUTION_INVALIDE":
                              return "Le n° d'institution financière est invalide";

                          // The BIC and IBAN default messages share one sentence and differ only
                          // in the code they name. Editing one without the other breaks the
                          // parallel wording.
                          case "MSG_NO_BIC_DEFAULT":
                              return "Le code bic étant non présent à la base, il n'est pas possible de l'ajouter, veuillez demander sa correction via presta";

                          case "MSG_NO_IBAN_DEFAULT":
                              return "Le code iban étant non présent à la base, il n'est pas possible de l'ajouter, veuillez demander sa correction via presta";

                              // This key covers the empty case for the company-number column. The
                              // _TOO_LONG key below covers the over-length case for the same
                              // column.
                              case "MSG_NO_UNIQUE_ENTREPRISE":
                              return "La colonne no unique entreprise servant d'identifiant ne peut pas être vide";

                          // The 70- and 35-character limits appear only inside these texts;
                          // nothing here measures a value. Changing a limit elsewhere means
                          // changing this wording in both language blocks as well.
                          case "MSG_NO_UNIQUE_ENTREPRISE_TOO_LONG":
                              return "La colonne no unique entreprise servant d'identifiant ne peut dépasser 70 caractères";
                   
                          case "MSG_MANDATAIRE_TOO_LONG":
                              return "Le mandataire ne peut dépasser 70 caractères";

                          case "MSG_EMETTEUR_TOO_LONG":
                              return "L'émetteur ne peut dépasser 35 caractères";

                          // HIGH, NORM and PRIORITE return the priority caption and its two
                          // values.
                          case "HIGH":
                              return "Elevée";

                          case "NORM":
                              return "Normale";

                          case "PRIORITE":
                              return "Priorité";
                          // Reached for any id not listed in the French block. The id is appended
                          // as passed in, not upper-cased, so GetMessage("fr", "xyz") returns "***
                          // Error : Invalid message code - xyz".
                          default:
                              return "*** Error : Invalid message code - " + id;

                      }
                  }
              // -----------------------------------------------------------------------------
              case "NL":  // Nederlands
                  {
                      // Carries the same keys as the French block and upper-cases id the same way.
                      // The order of the filter entries differs, which has no effect on matching.
                      // A key added to only one block returns the invalid-message text when the
                      // other language is asked for it.
                      switch (id.ToUpper())
                      {

                          case "AIDE":
                              return "Hulp";

                          case "NO_EMPLOYEUR":
                              return "Werkgever nr.";

                          case "NO_EMPLOYEUR_KO":
                              return "Fout werkgeversnr.";

                          case "DATE_CREATION":
                              return "Oprichtingsdatum";

                          case "MANDATAIRE":
                              return "Mandataris";

                          case "NO_UNIQUE_ENTREPRISE":
                              return "Uniek ondernemingsnr.";

                          case "EMETTEUR":
                              return "Zender";

                          case "NBR_TRANSACTIONS":
                              return "Aantal transacties";

                          case "SOMME_CONTROLE":
                              return "Controlesom";

                          case "MESSAGE":
                              return "Bericht";

                          case "DT_EXECUTION_DEMANDEE":
                              return "Gevraagde uitvoeringsdatum";

                          // IBAN and BIC, like APPL further down, return the same text in both
                          // languages. They still need an entry in each block, or the default
                          // error text is returned instead.
                          case "IBAN":
                              return "Iban";

                          case "BIC":
                              return "Bic";

                          case "NOM":
                              return "Naam";

                          case "ADRESSE":
                              return "Adress";

                          case "CODE_PAYS":
                              return "Landcode";

                          case "IDENTIFIANT":
                              return "identificatie";

                          case "MONTANT":
                              return "Bedrag";

                          case "CATEGORIE":
                              return "Categorie";

                          case "RECH_TOUS_BENEF":
                              return "Zoeken in alle begunstigden";

                          case "RECH_BENEF_DONNEUR_ORDRE":
                              return "Zoeken in de begunstigden van de huidige opdrachtgever";

                          case "RECH_DONNEUR_ORDRE":
                              return "Zoeken in de opdrachtgevers";

                          case "EFFACER_DONNEUR_ORDRE":
                              return "De geselecteerde opdrachtgevers wissen";


                          case "EFFACER_BENEF":
                              return "De geselecteerde begunstigden wissen";

                          case "SAUVER":
                              return "Redden";

                          case "RECHERCHER":
                              return "Zoeken";

                          case "ALLER_VERS":
                              return "Ga naar";

                          case "CONTIENT":
                              return "Bevat";

                          case "COMPRIS_ENTRE":
                              return "begrepen tussen";

                          case "DATE_EXECUTION":
                              return "Uitvoeringsdatum";

                          case "BENEFICIAIRES":
                              return "Begunstigden";

                          case "CRITERE_RECHERCHE":
                              return "Zoekcriteria";

                          case "BENEF_TROUVE":
                              return "Gevonden begunstigden";

                          // As in French, ET returns the bare conjunction with no surrounding
                          // spaces.
                          case "ET":
                              return "en";

                          case "RECH_DONNEURS_ORDRES":
                              return "Opdrachtgeverss";

                          case "DONNEURS_ORDRES":
                              return "Opdrachtgevers";

                          case "DONNER_ORDRE_TROUVE":
                              return "Gevonden opdrachtgevers";

                          case "SEL_FICHIER_XML":
                              return "Xml-bestand wordt verwerkt";

                          case "SEL_FICHIER_LORRALOR":
                              return "Lorralor-bestand wordt verwerkt";

                          case "EN_TETE":
                              return "Hoofding";

                          case "FICHIER":
                              return "Bestand ";

                          case "OUVRIR":
                              return "Openen";

                          case "FERMER":
                              return "Sluiten";

                          case "QUITTER":
                              return "Verlaten";

                          case "ACTIONS":
                              return "Acties";

                          case "RECH_DANS":
                              return "Zoeken in";

                          case "TOUS_BENEF":
                              return "Alle begunstigden";

                          case "TOUS_DONNEURS_ORDRES":
                              return "Alle opdrachtgevers";

                          case "BENEF_DONNEUR_ORDRE_COURANT":
                              return "Begunstigden van de huidige opdrachtgever";

                          case "EFFACER":
                              return "Schrappen ";

                          case "DONNEUR_ORDRE_COURANT":
                              return "Huidige opdrachtgever";

                          case "BENEF_COURANT":
                              return "Huidige begunstigde";

                          case "OPTIONS":
                              return "Opties";

                          case "LANGUE":
                              return "Taal";

                          case "FRANCAIS":
                              return "Frans";

                          case "NEERLANDAIS":
                              return "Nederlands";

                          case "NBR_DONNEURS_ORDRES":
                              return "Aantal opdrachtgevers";

                          case "NBR_BENEF":
                              return "Aantal begunstigden";

                          // The text ends with a space, as the French text does, so appended text
                          // continues the sentence.
                          case "MSG_EFFACER_DONNEUR_ORDRE":
                              return "Wilt u alle begunstigden van de opdrachtgever wissen ";

                          case "MSG_EFFACER_BENEF":
                              return "Wilt u de begunstigde wissen ";

                          case "SUPPRESSION":
                              return "Schrapping";

                          case "MSG_NO_IBAN_KO":
                              return "Het Ibannummer is fout, gelieve het opnieuw in te voeren";

                          case "IBAN_KO":
                              return "Iban verkeerd";

                          case "MSG_DT_EXECUTION_FORMAT_KO":
                              return "Het formaat (dd/mm/jj) van de uitvoeringsdatum is fout of de datum is verkeerd";

                          case "DT_KO":
                              return "Datum verkeerd";

                          case "MSG_MT_KO":
                              return "Het ingevoerde bedrag is fout";

                          case "MSG_SAVE":
                              return "Wilt u het bestand opslaan alvorens te sluiten?";

                          // Dutch counterpart of the French LORRALOR open filter. The pair count and
                          // order must match so that a FilterIndex chosen in code selects the same
                          // pattern in either language.
                          case "FILTRE_FICHIER_LORRALOR":
                              return "Bestanden LORRALOR (Fopai_0823*.*)|Fopai_0823*.*|Bestanden LORRALOR (Lorralor*.*)|Lorralor*.*|Bestanden CSV (*.csv)|*.csv|Alle bestanden (*.*)|*.*";

                          // This has the same three pairs in the same order as the French SEPA
                          // filter. The all-files pair comes first, so the default selection is
                          // the same in both languages.
                          case "FILTRE_FICHIER_SEPA":
                              return "All Files (*.*)|*.*|Sepa Bestand (*.xml)|*.xml|Bestanden CSV (*.csv)|*.csv";

                          // Same three pairs in the same order as the French foreign-LORRALOR filter.
                          case "FILTRE_FICHIER_LORRALOR_ETRANGER":
                              return "Bestanden LORRALOR (Fopai_0826*.*)|Fopai_0826*.*|Bestanden LORRALOR (Lorralor*.*)|Lorralor*.*|All Files (*.*)|*.*";

                          case "FILTRE_FICHIER_LORRALOR_ETRANGER_SAVE":
                              return "Bestanden LORRALOR (Fopai_0826*.*)|Fopai_0826*.*|Bestanden LORRALOR (Lorralor*.*)|Lorralor*.*";

                          // A single pair, matching the French SEPA save filter, so only .xml is
                          // offered.
                          case "FILTRE_FICHIER_SEPA_SAVE":
                                return "Sepa Bestand(*.xml)|*.xml";

                          // Two LORRALOR pairs with the same patterns as the French save filter.
                          // Both languages give 4 segments here.
                          case "FILTRE_FICHIER_LORRALOR_SAVE":
                              return "Bestanden LORRALOR (Fopai_0823*.*)|Fopai_0823*.*|Bestanden LORRALOR (Lorralor*.*)|Lorralor*.*";

                          case "CPT_PAS_VALIDE":
                              return "Dit rekeningnr. is ongeldig";

                          case "MSG_NO_CPT_KO":
                              return "Deze waarde voldoet niet aan de validatiecontroles";

                          case "DONNEE_INVALIDE":
                              return "Ongeldig gegeven";

                          case "MSG_DONNEE_INVALIDE":
                              return "Het ingevoerde gegeven is ongeldig, gelieve te verbeteren";

                          case "COMPTE":
                              return "Rekeningnr";

                          case "CODE_POSTAL":
                              return "Postnr";

                          case "LOCALITE":
                              return "Plaats";

                          case "COMMUNICATION_2EME_SUITE":
                              return "Mededeling (2de vervolg)";

                          case "CD_FRAIS":
                              return "Kostencode";

                          case "CD_CIVIL":
                              return "Code burgerlijke begunstigde";

                          // DEBUT_COM_ORDINAIRE and COMMUNICATION both return "Mededeling" in
                          // Dutch but differ in French, so they stay separate keys.
                          case "DEBUT_COM_ORDINAIRE":
                              return "Mededeling";

                          case "PREMIERE_SUITE_COM":
                              return "Mededeling (1ste vervolg)";

                          case "CD_LANGUE":
                              return "Taalcode begunstigde";

                          case "CD_NATURE":
                              return "Codeaard";

                          case "REFERENCE":
                              return "Ref.";

                          case "OBJ_PAIEMENT":
                              return "Voorwerp van betaling";

                          case "DT_CREATION":
                              return "Creatiedatum";

                          case "APPL":
                              return "Appl.";

                          case "CPT_DONNEURS_ORDRES":
                              return "Rekeningopdrachtgever";

                          case "INSTITU_FIN":
                              return "Codenrbank";

                          case "INSTITU_FIN_KO":
                              return "Ongeldig nummer van financiële instelling";

                          case "NUM_IMMATRICULATION":
                              return "Inschrijvingsnr.";

                          case "NO_CPT_KO":
                              return "Ongeldig rekeningnr.";

                          case "CD_PROTOCOLAIRE":
                              return "Protocol codenummer";

                          case "CD_APPLICATION":
                              return "Toepassings-code";

                          case "NUM_REF_FICHIER":
                              return "Refertenr van het bestand";

                          case "NUM_IDENT_REMETTANT":
                              return "Identificatienr van de afgever";

                          case "NUM_IDENT_DONNEUR_ORDRE":
                              return "Identificatienr van de opdrachtgever";

                          case "DBL":
                              return "Dupl.";

                          case "CD_VERSION":
                              return "Versiecode";

                          case "REL_BILATERAL":
                              return "Bilaterale betrekkingen";

                          case "CD_GLOBALI":
                              return "Globalisatiecode";

                          case "SS_CD_VERSION":
                              return "Versiesubcode";

                          case "DT_EXEC_DEMANDEE":
                              return "Gevraagdeuitvoeringsdt.";

                          case "NO_COMPTE_DEBITER":
                              return "Te debiteren rekeningnr";

                          case "ID_BQE_BENEF":
                              return "Identifcatie van de bank van de begunstigde";

                          case "NO_CPTE_BENEF":
                              return "Rekeningnr van de begunstigde";

                          // The hyphenated key is matched exactly like its French entry, so the
                          // hyphen must be present in the id.
                          case "LOCALITE-PAYS":
                              return "Plaats - Staat - Land";

                          case "COMMUNICATION":
                              return "Mededeling";

                          case "ERREUR":
                              return "Fout";

                          case "PROB_FICHIER":
                              return "Leesprobleem in huidig bestand, contacteer Technical Support";

                          case "MSG_EFFACER_DONNEURS_ORDRES":
                              return "Wilt u de geselecteerde opdrachtgevers wissen?";

                          case "EXPORTER_DONNEURS_ORDRES":
                              return "De geselecteerde opdrachtgevers exporteren";

                          case "EXPORT_ERREUR":
                              return "Probleem bij het exporteren van de opdrachtgevers";

                          // The text ends with two spaces, so a file name concatenated after it
                          // stays apart from the sentence.
                          case "EXPORT_OK":
                              return "De opdrachtgevers werden naar het bestand geëxporteerd  ";

                          case "MSG_EFFACER_BENEFICIAIRES":
                              return "Wilt u de geselecteerde begunstigden wissen?";

                          case "TYPE_FICHIER_INCORRECT":
                              return "Het bestandtype is ongeldig";

                          case "NBR_ENREG_1":
                              return "Aantal registraties";

                          case "NBR_ORDRE_PAIEMENT":
                              return "Aantal betalingsopdrachten";

                          case "MONTANT_TOTAL":
                              return "Totaal van de te betalen bedragen";

                          case "FICHIER_N_EXISTE_PAS":
                              return "Het bestand bestaat niet of de applicatie kan het niet openen";

                          case "SELECTIONNER_FICHIER":
                              return "Selectie van het betalingenbestand";

                          case "SEL_ALL":
                              return "Alles selecteren";

                          case "DESEL_ALL":
                              return "Alles selecties opheffen";

                          case "DONNEES_CONTROLES":
                              return "Controlegegevens";

                          case "NBR_ENREG_1_ET_2":
                              return "Aantal registraties 1 en 2";

                          case "TOTAL_NUM_COMPTE":
                              return "Totaal van de te crediteren rekeningnummers";

                          case "NUM_IDENTIFICATION_REMETTANT":
                              return "Identificatienummer van de afgever";

                          case "REF_FICHIER_PAIEMENT":
                              return "Referte van het betalingsbestand";

                          case "LORRALOR_ETRANGER":
                              return "Buitenlandse lorralor (IBAN)";

                          case "ENREGISTRER":
                              return "Opslaan";

                          case "ENREGISTRER_SOUS":
                              return "Opslaan alss";

                          case "TRT_FICHIER":
                              return "Beheer";

                          case "LORRALOR_SEPA":
                              return "Lorralor Sepa";

                          case "LNG_KO":
                              return "Maximumlengte overschreden";

                          // The text ends with "dan " and no number, matching the French text, so
                          // a length concatenated after it completes the sentence.
                          case "MSG_LNG_KO":
                              return "Dit veld mag niet langer zijn dan ";

                          case "SELECION_FICHIER":
                              return "Een bestand selecteren";

                          case "REPERTOIRE":
                              return "Directory";

                          case "REPERTOIRE_INEXISTANT":
                              return "Onbestaande directory. Gelieve te verbeteren a.u.b.";

                          case "FICHIER_SAUVE":
                              return "Opgeslagen bestand.";

                          case "SEL_MODE_GESTION":
                              return "Gelieve eerst een beheerswijze te kiezen.";

                          case "RAPPORT":
                              return "Verslag";

                          case "NO_FICHIER_TRT_RAPPORT":
                              return "Gelieve een bestand te behandelen alvoren het rapport ervan te vragen.";

                          case "NO_DRIVE":
                              return "Deze disklezer bestaat niet, selecteer een andere lezer";

                          case "LECTEUR":
                              return "Lezer";

                          case "CHEMIN":
                              return "Path";

                          case "NO_INSTITUTION_INVALIDE":
                              return "Het nummer van de financiële instelling is ongeldig";

                          case "MSG_NO_BIC_DEFAULT":
                              return "Daar de  Bic-code niet in de databank zit, kan ze niet worden toegevoegd, gelieve correctie te vragen via presta";
                      
                          case "MSG_NO_IBAN_DEFAULT":
                              return "Daar de  Iban-code niet in de databank zit, kan ze niet worden toegevoegd, gelieve correctie te vragen via presta";

                          // This is the same empty and over-length pair as in French, with the
                          // 70-character limit repeated in the text.
                          case "MSG_NO_UNIQUE_ENTREPRISE":
                              return "De kolom uniek ondernemingsnummer dat als login dient, mag niet leeg zijn";

                          case "MSG_NO_UNIQUE_ENTREPRISE_TOO_LONG":
                              return "De kolom uniek ondernemingsnummer dat als login dient, mag niet meer dan 70 tekens bevatten";

                          case "MSG_MANDATAIRE_TOO_LONG":
                              return "De mandataris mag niet meer dan 70 tekens bevatten";

                          case "MSG_EMETTEUR_TOO_LONG":
                              return "De zender mag niet meer dan 35 tekens bevatten";

                          case "HIGH":
                              return "Hoog";

                          case "NORM":
                              return "Normaal";

                          // This is the last Dutch key; any id not matched above goes to the
                          // default below.
                          case "PRIORITE":
                              return "Prioriteit";
                          // This is the same fallback as in the French block. The id is echoed as
                          // passed, so GetMessage("NL", "abc") returns "*** Error : Invalid
                          // message code - abc".
                          default:
                              return "*** Error : Invalid message code - " + id;
                      }
                  }
              // -----------------------------------------------------------------------------
              default:
                  {
                      // Any language other than FR or NL, after upper-casing, ends here. The id is
                      // never examined on this path, so a null id does not throw. For example,
                      // GetMessage("en", "AIDE") returns "*** Error : Invalid language code - en".
                      return "*** Error : Invalid language code - " + language;
                  }
          }
      }
    }
}

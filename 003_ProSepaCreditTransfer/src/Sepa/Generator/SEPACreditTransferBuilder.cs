/*
 * Turns a company and its bank accounts, each holding bills, into a pain.001.001.03 customer
 * credit transfer document and writes it as an XML file. GenerateSepaDocument stores a timestamp
 * and a space-stripped company name in two fields, builds the object tree from the top down,
 * clears the fields and then serializes the tree. Each bank account that has bills is split into
 * one or two groups of bills. Each group becomes a payment block, and each bill in a group becomes
 * one transaction inside that block. Identifiers are built from the stored name, the timestamp and
 * running numbers, trimmed to length limits and stripped of accents, while IBAN and BIC values are
 * checked against patterns and a bad value stops the whole build with an exception.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using ProSepaCreditTransfer.Enums;
using ProSepaCreditTransfer.Sepa.Xsd.Object;
using ProSepaCreditTransfer.Interfaces;
using ProSepaCreditTransfer.Class.ObjetMetier;
using ProSepaCreditTransfer.Extension;
using ProSepaCreditTransfer.Class.BaliseGenerator;
using System.Text.RegularExpressions;
using Pro.Serialization;
using System.Xml;

namespace ProSepaCreditTransfer.Sepa.Generator
{
    public class SEPACreditTransferBuilder
    {
        #region Const

        /// <summary>
        /// Length limits for identifiers and names. When a composed identifier is too long, only
        /// its company-name part is cut; its timestamp and counters are never shortened.
        /// </summary>
        private static readonly int MAX_LENGTH_MESSAGE_ID = 35;
        private static readonly int MAX_LENGTH_ENDTOEND_ID = 35;
        private static readonly int MAX_LENGTH_PMTINFID = 35;
        private static readonly int MAX_LENGTH_COMPANY_NAME = 140;
        /// <summary>
        /// Checked with a strict less-than, so a VAT or RCS value of exactly 35 characters is not
        /// used.
        /// </summary>
        private static readonly int MAX_LENGTH_ORGID_OTHR_ID = 35;
        /// <summary>
        /// A communication longer than this, measured after accent removal, makes BuildBaliseRmtInf
        /// throw instead of truncating the text.
        /// </summary>
        private static readonly int MAX_LENGTH_RMTINF_USTRD = 140;

        /// <summary>
        /// Checks shape only: two uppercase letters, two digits, then 1 to 30 letters or digits,
        /// which gives 5 to 34 characters in all. No checksum is computed, and spaces or lowercase
        /// country letters fail the match.
        /// </summary>
        private static readonly String PATTERN_IBAN_SEPA_REGEX = "^[A-Z]{2,2}[0-9]{2,2}[a-zA-Z0-9]{1,30}$";
        /// <summary>
        /// Matches 8 or 11 characters: six uppercase letters, then a letter or a digit from 2 to 9,
        /// then a letter or digit other than O, then an optional group of three letters or digits.
        /// Lowercase input fails.
        /// </summary>
        private static readonly String PATTERN_BIC_SEPA_REGEX = "^[A-Z]{6,6}[A-Z2-9][A-NP-Z0-9]([A-Z0-9]{3,3}){0,1}$";

        #endregion

        /// <summary>
        /// Per-run value set at the start of GenerateSepaDocument and reset to null once the object
        /// tree is built; every identifier in the document reads it.
        /// </summary>
        private String _dateHeureDoc;
        private String _companyNameWithoutSpace;

        public void GenerateSepaDocument(ICompany dossier, IEnumerable<IBankAccount> comptesBancaires, String path)
        {
            // Read once, so the MsgId, every PmtInfId and every EndToEndId of one file carry the
            // same 14-digit timestamp.
            _dateHeureDoc = DateTime.Now.ToString("yyyyMMddHHmmss");
            _companyNameWithoutSpace = SuprEspace(dossier.CompanyName);

            //Construction de l''objet XML
            Document sepaDoc = BuildSepaDocument(dossier, comptesBancaires);

            _dateHeureDoc = null;
            _companyNameWithoutSpace = null;

            //Serialisation de l'objet XML
            XmlSerializer<Document> serializer = new XmlSerializer<Document>();
            XmlWriterSettings setting = new XmlWriterSettings
            {
                CloseOutput = true,
                Encoding = Encoding.UTF8,
                Indent = true,
                IndentChars = "\t"
            };
            // With these settings the writer closes its output when done and produces tab-indented
            // UTF-8.
            serializer.Serialize(sepaDoc, path, setting);
        }

        #region Builder

        /// <summary>
        /// Depends on the two per-run fields being set already, which GenerateSepaDocument does
        /// before calling it.
        /// </summary>
        internal Document BuildSepaDocument(ICompany dossier, IEnumerable<IBankAccount> comptesBancaires)
        {
            Document result = new Document();
            result.CstmrCdtTrfInitn = BuildBaliseCstmrCdtTrfInitn(dossier,comptesBancaires);
            return result;
        }

        private CustomerCreditTransferInitiationV03 BuildBaliseCstmrCdtTrfInitn(ICompany dossier, IEnumerable<IBankAccount> comptesBancaires)
        {
            CustomerCreditTransferInitiationV03 result = new CustomerCreditTransferInitiationV03();
            result.PmtInf = BuildListPmtInf(dossier, comptesBancaires);
            // Payment blocks are built before the header, but the header computes its totals again
            // from the accounts and not from these blocks. The element order in the XML comes from
            // the Order attributes, not from the order of these calls.
            result.GrpHdr = BuildBaliseGrpHdr(dossier, comptesBancaires);
            return result;
        }

        private GroupHeader32 BuildBaliseGrpHdr(ICompany dossier, IEnumerable<IBankAccount> comptesBancaires)
        {
            GroupHeader32 result = new GroupHeader32();
            // Adds up every bill of every account. Accounts with no bills get no payment block and
            // add zero here.
            result.CtrlSum = comptesBancaires.Sum(c => c.Bills.Sum(f => f.Amount)).ToXmlDecimal();
            result.CtrlSumSpecified = true;
            result.MsgId = RemoveDiacritics(GenerateMsgIdString(dossier));
            var now = DateTime.Now;
            //Sans les millisecondes
            DateTime dtCrea = new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second);
            // Milliseconds are dropped above. This clock reading is separate from the stored
            // timestamp, so the two can differ if the build crosses a second.
            result.CreDtTm = dtCrea;
            // Each bill becomes one transaction, so this counts the bills across all accounts.
            result.NbOfTxs = comptesBancaires.Sum(c => c.Bills.Count()).ToString();
            result.InitgPty = BuildBaliseInitgPty(dossier);
            return result;
        }

        private string GenerateMsgIdString(ICompany dossier)
        {
            // With the 14-character timestamp, the fixed text "V100/", the slash and the timestamp
            // take 20 of the 35 characters, leaving at most 15 for the name. A 27-character name
            // therefore loses its last 12 characters.
            String msgId = GetMaximumSizedString("V100/{0}/{1}", _companyNameWithoutSpace, _dateHeureDoc, MAX_LENGTH_MESSAGE_ID);
            return RemoveDiacritics(msgId);
        }

        private PartyIdentification32 BuildBaliseInitgPty(ICompany dossier)
        {
            PartyIdentification32 result = new PartyIdentification32();
            result.Nm = GetMaximumSizedString(dossier.CompanyName, MAX_LENGTH_COMPANY_NAME);
            Party6Choice id = BuildBaliseIdOfInitgPty(dossier);
            // When there is no usable VAT or RCS number, the builders below return null and the Id
            // is left unset.
            if (id != null)
                result.Id = id;
            return result;
        }

        private Party6Choice BuildBaliseIdOfInitgPty(ICompany dossier)
        {
            OrganisationIdentification4 orgId = BuildBaliseOrgId(dossier);
            if (orgId == null) return null;
            return new Party6Choice{Item = orgId};
        }

        private OrganisationIdentification4 BuildBaliseOrgId(ICompany dossier)
        {
            OrganisationIdentification4 result = new OrganisationIdentification4();
            GenericOrganisationIdentification1 othr = BuildBaliseOthrOfOrgId(dossier);
            if (othr == null) return null;
            result.Othr = new List<GenericOrganisationIdentification1>();
            result.Othr.Add(othr);
            return result;
        }

        private GenericOrganisationIdentification1 BuildBaliseOthrOfOrgId(ICompany dossier)
        {
            GenericOrganisationIdentification1 result = new GenericOrganisationIdentification1();
            // The VAT number is preferred. The RCS number is used only when the VAT number is
            // empty or too long. If both fail, the null result passes up through BuildBaliseOrgId
            // and BuildBaliseIdOfInitgPty.
            if (!string.IsNullOrEmpty(dossier.VATNumberFormatted) && dossier.VATNumberFormatted.Length < MAX_LENGTH_ORGID_OTHR_ID)
            {
                result.Id = dossier.VATNumberFormatted;
                result.Issr = "VAT";
            }
            else if (!string.IsNullOrEmpty(dossier.RCSFormatedNumber) && dossier.RCSFormatedNumber.Length < MAX_LENGTH_ORGID_OTHR_ID)
            {
                result.Id = dossier.RCSFormatedNumber;
                result.Issr = "RCS";
            }
            else return null;
            return result;
        }

        private List<PaymentInstructionInformation3> BuildListPmtInf(ICompany dossier, IEnumerable<IBankAccount> comptesBancaires)
        {
            var result = new List<PaymentInstructionInformation3>();

            foreach (var compte in comptesBancaires)
            {
                // An account with no bills produces no payment block and does not use up a block
                // number.
                if (compte.Bills.Count() == 0)//Si le compte n'a pas de factures 
                {
                    continue;//Alors on ne fait rien pour ce compte
                }

                var groupesFactures = this.RegroupeFacturesPourSepa(compte);
                foreach (var group in groupesFactures)
                {
                    // Block numbers run 1, 2, 3 across all accounts and do not restart per
                    // account, so an account split in two takes two consecutive numbers. The
                    // number feeds the PmtInfId and every EndToEndId of the block.
                    var balisePmtInf = BuildBalisePmtInf(dossier, group, result.Count + 1);
                    result.Add(balisePmtInf);
                }
            }

            return result;
        }

        /// <summary>
        /// Decides how an account's bills are grouped and which generator each group uses for its
        /// payment type information.
        /// </summary>
        private IList<IAggregatedBills> RegroupeFacturesPourSepa(IBankAccount compte)
        {
            IList<IAggregatedBills> result = new List<IAggregatedBills>();

            // Any charge option other than shared puts all bills into one group with the generic
            // generator, whatever their currency.
            if (compte.Charges != Charges.Shared)//Si c'est un type de compensation different de SHAR
            {
                var groupeFactures = new AggregatedBills(compte, new GenericCreditTransfer());
                groupeFactures.AddRange(compte.Bills);
                result.Add(groupeFactures);
                return result;
            }

            //Sinon 
            //On gere les factures en devise
            IList<IBill> facturesEnDevise = compte.Bills.Where(f => !f.Currency.Equals("EUR")).ToList();
            // With shared charges, bills whose currency is not exactly "EUR" (case-sensitive) go
            // into a generic group. For example, 3 EUR bills and 1 USD bill give a generic group
            // with one bill and a SEPA group with three.
            if (facturesEnDevise.Count > 0)
            {
                var enDevise = new AggregatedBills(compte, new GenericCreditTransfer());
                enDevise.AddRange(facturesEnDevise);
                result.Add(enDevise);

                if (facturesEnDevise.Count != compte.Bills.Count())
                {
                    // The euro group holds the bills that Except finds missing from the foreign
                    // list.
                    IList<IBill> facturesEnEuro = compte.Bills.Except(facturesEnDevise).ToList();

                    var nonDevise = new AggregatedBills(compte, new SepaCreditTransfer());
                    nonDevise.AddRange(facturesEnEuro);
                    result.Add(nonDevise);
                }

                return result;
            }


            // Shared charges with only euro bills give a single group using the SEPA generator.
            var catchAll = new AggregatedBills(compte, new SepaCreditTransfer());
            catchAll.AddRange(compte.Bills);
            result.Add(catchAll);

            return result;
        }

        private PaymentInstructionInformation3 BuildBalisePmtInf(ICompany dossier, IAggregatedBills ensFactures, int numeroPmtInf)
        {
            IBankAccount compte = ensFactures.BankAccount;
            var result = new PaymentInstructionInformation3();

            string formatStructure = "{0}/{1}";
            String num = string.Format(formatStructure, _dateHeureDoc, numeroPmtInf);
            // For block 3 the suffix is the timestamp, a slash and "3", which is 16 characters.
            // With the separating slash this leaves 18 of the 35 characters for the name.
            result.PmtInfId = RemoveDiacritics(GetMaximumSizedString(formatStructure, _companyNameWithoutSpace, num, MAX_LENGTH_PMTINFID));
            result.PmtMtd = PaymentMethod3Code.TRF;
            result.BtchBookg = compte.CollectiveTransfer;
            result.BtchBookgSpecified = true;
            // The count and total here come from this group only, unlike the header, which counts
            // all accounts.
            result.NbOfTxs = ensFactures.Bills.Count.ToString();
            result.CtrlSum = ensFactures.Total.ToXmlDecimal();
            result.CtrlSumSpecified = true;
            // Payment type information comes from the generator chosen when the group was built,
            // either generic or SEPA.
            result.PmtTpInf = BuildBalisePmtTpInf(ensFactures);
            result.ReqdExctnDt = ensFactures.PaymentDate;
            result.Dbtr = BuildBaliseDbtr();
            result.DbtrAcct = BuildBaliseDbtrAcct(compte);
            result.DbtrAgt = BuildBaliseDbtrAgt(compte);
            // The charge bearer is decided by the group and not by this builder.
            result.ChrgBr = ensFactures.GetChargesBearerEnumValue();
            result.ChrgBrSpecified = true;
            result.CdtTrfTxInf = BuildBaliseCdtTrfTxInfList(ensFactures, numeroPmtInf);
            return result;
        }

        private List<CreditTransferTransactionInformation10> BuildBaliseCdtTrfTxInfList(IAggregatedBills ensembleFactures, int numeroPmtInf)
        {
            List<CreditTransferTransactionInformation10> result = new List<CreditTransferTransactionInformation10>();

            foreach (IBill facture in ensembleFactures.Bills)
            {
                // Transaction numbers restart at 1 in each block and are paired with the block
                // number inside the EndToEndId.
                CreditTransferTransactionInformation10 cdtTrfTxInf = BuildBaliseCdtTrfTxInf(facture, numeroPmtInf, result.Count + 1);
                result.Add(cdtTrfTxInf);
            }
            return result;
        }

        private CreditTransferTransactionInformation10 BuildBaliseCdtTrfTxInf(IBill facture, int numeroPmtInf, int numeroCdtTrfTxInf)
        {
            var result = new CreditTransferTransactionInformation10();
            result.PmtId = BuildBalisePmtId(facture,numeroPmtInf, numeroCdtTrfTxInf);
            result.Amt = BuildBaliseAmt(facture);
            // The creditor's bank, party and IBAN are all read from the bill's third-party bank
            // account.
            IThirdPartBankAccount cbTiers = facture.ThirdPartBankAccount;
            IBank banqueTiers = cbTiers.Bank;
            IThirdPart partenaire = cbTiers.Company;
            result.CdtrAgt = BuildBaliseCdtrAgt(banqueTiers);
            result.Cdtr = BuildBaliseCdtr(partenaire);
            result.CdtrAcct = BuildBaliseCdtrAcct(cbTiers);
            result.RmtInf = BuildBaliseRmtInf(facture);
            return result;
        }

        private RemittanceInformation5 BuildBaliseRmtInf(IBill facture)
        {
            // Accents are stripped before the length check, so the limit applies to the cleaned
            // text. A null or empty communication gives no remittance element.
            String communication = RemoveDiacritics(facture.Communication);
            if (string.IsNullOrEmpty(communication))
                return null;

            // Longer text is not cut: the whole build fails with an exception.
            if (communication.Length > MAX_LENGTH_RMTINF_USTRD)
            {
                throw new Exception(string.Format(Properties.Resources.ExceptionStringFormatedCommunicationTropLongue, communication, MAX_LENGTH_RMTINF_USTRD));
            }

            var ustrd = new List<string>();
            ustrd.Add(communication);
            return new RemittanceInformation5{Ustrd = ustrd};
        }

        private RemittanceInformation5 BuildBaliseRmtInf_old(IBill facture)
        {
            RemittanceInformation5 result = null;
            
            List<string> ustrd = new List<string>();
            foreach (var f in facture.References)
            {
                if (!String.IsNullOrEmpty(f))
                    ustrd.Add(f);
            }

            if (ustrd.Count == 0)
                return null;

            result = new RemittanceInformation5();
            result.Ustrd = ustrd;
            return result;
        }

        private CashAccount16 BuildBaliseCdtrAcct(IThirdPartBankAccount compteBancaireTiers)
        {
            return new CashAccount16 { Id = BuildBaliseIdOfCdtrAcct(compteBancaireTiers) };
        }

        private AccountIdentification4Choice BuildBaliseIdOfCdtrAcct(IThirdPartBankAccount compteBancaireTiers)
        {
            var iban = compteBancaireTiers.IBAN;
            // A creditor IBAN that does not match the pattern throws FormatException and stops the
            // build.
            CheckIbanFormat(iban);
            return new AccountIdentification4Choice { Item = iban };
        }

        private void CheckIbanFormat(string iban)
        {
            Regex rgx = new Regex(PATTERN_IBAN_SEPA_REGEX);
            // Null and empty values are rejected explicitly before the pattern is tried.
            if (string.IsNullOrEmpty(iban) || !rgx.IsMatch(iban))
            {
                throw new FormatException(String.Format(Properties.Resources.BadIbanFormatError, iban, PATTERN_IBAN_SEPA_REGEX));
            }
        }

        private PartyIdentification32 BuildBaliseCdtr(IThirdPart tiers)
        {
            // The creditor name is cut to 140 characters and stripped of accents but keeps its
            // spaces, unlike the debtor name.
            return new PartyIdentification32 { Nm = RemoveDiacritics(GetMaximumSizedString(tiers.CompanyName, MAX_LENGTH_COMPANY_NAME)), PstlAdr = BuildBalisePstlAdr(tiers) };
        }

        private PostalAddress6 BuildBalisePstlAdr(IThirdPart tier)
        {
            // If any of the four address parts is missing, no postal address is written at all.
            if (!IsAdressComplete(tier))
                return null;

            var result = new PostalAddress6();
            String ctry = RemoveDiacritics(tier.CountryCode);
            // The country is written only when it is exactly two characters after accent removal.
            // Otherwise the address keeps its lines without a country.
            if (!string.IsNullOrEmpty(ctry) && ctry.Length == 2)
                result.Ctry = ctry;

            result.AdrLine = new List<string>();
            result.AdrLine.Add(RemoveDiacritics(tier.Address));
            // The second address line is the postal code, a space, then the city.
            result.AdrLine.Add(RemoveDiacritics(string.Format("{0} {1}", tier.PostalCode, tier.CityName)));
            return result;
        }

        private static Boolean IsAdressComplete(IThirdPart tier)
        {
            if (string.IsNullOrEmpty(tier.Address))
                return false;

            if (string.IsNullOrEmpty(tier.PostalCode))
                return false;

            if (string.IsNullOrEmpty(tier.CityName))
                return false;

            if (string.IsNullOrEmpty(tier.CountryCode))
                return false;

            return true;

        }

        private BranchAndFinancialInstitutionIdentification4 BuildBaliseCdtrAgt(IBank banqueTiers)
        {
            return new BranchAndFinancialInstitutionIdentification4 { FinInstnId = BuildBaliseFinInstnId(banqueTiers) };
        }

        private AmountType3Choice BuildBaliseAmt(IBill facture)
        {
            return new AmountType3Choice{Item = BuildBaliseInstdAmt(facture)};
        }

        private ActiveOrHistoricCurrencyAndAmount BuildBaliseInstdAmt(IBill facture)
        {
            return new ActiveOrHistoricCurrencyAndAmount { Ccy = RemoveDiacritics(facture.Currency), Value = facture.Amount.ToXmlDecimal() };
        }

        private PaymentIdentification1 BuildBalisePmtId(IBill facture, int numberPmtInf, int numberCdtTrfTxInf)
        {
            PaymentIdentification1 result = new PaymentIdentification1();
            string format = "{0}/{1}/{2}";
            String id = string.Format(format, _dateHeureDoc, numberPmtInf, numberCdtTrfTxInf);
            String value = GetMaximumSizedString("{0}/{1}", _companyNameWithoutSpace, id, MAX_LENGTH_ENDTOEND_ID);
            result.EndToEndId = RemoveDiacritics(value);
            return result;
        }

        private BranchAndFinancialInstitutionIdentification4 BuildBaliseDbtrAgt(IBankAccount compte)
        {
            return new BranchAndFinancialInstitutionIdentification4 { FinInstnId = BuildBaliseFinInstnId(compte.Bank) };
        }

        private FinancialInstitutionIdentification7 BuildBaliseFinInstnId(IBank banque)
        {
            FinancialInstitutionIdentification7 result = new FinancialInstitutionIdentification7();
            String bic = banque.BIC;
            // Used for both the debtor and the creditor bank. A missing BIC throws
            // ArgumentException naming the bank, and a BIC that is present but malformed throws
            // FormatException in CheckBicFormat.
            if (string.IsNullOrEmpty(bic))
                throw new ArgumentException(String.Format(Properties.Resources.ExceptionBicCodeNotDefined, banque.Nom));
            CheckBicFormat(bic);
            result.BIC = bic;

            return result;
        }

        private void CheckBicFormat(string bic)
        {
            Regex rgx = new Regex(PATTERN_BIC_SEPA_REGEX);
            if (string.IsNullOrEmpty(bic) || !rgx.IsMatch(bic))
            {
                throw new FormatException(String.Format(Properties.Resources.BadBicFormatError, bic, PATTERN_BIC_SEPA_REGEX));
            }
        }

        private CashAccount16 BuildBaliseDbtrAcct(IBankAccount compte)
        {
            return new CashAccount16 { Id = BuildBaliseIdOfDbtrAcct(compte) };
        }

        private AccountIdentification4Choice BuildBaliseIdOfDbtrAcct(IBankAccount compte)
        {
            var iban = compte.IBAN;
            // The debtor IBAN gets the same pattern check as creditor IBANs.
            CheckIbanFormat(iban);
            return new AccountIdentification4Choice { Item = iban };
        }

        private PaymentTypeInformation19 BuildBalisePmtTpInf(IAggregatedBills aggregatedBills)
        {
            return aggregatedBills.BaliseGenerator.GetPaymentTypeInformation();
        }

        private PartyIdentification32 BuildBaliseDbtr()
        {
            var result = new PartyIdentification32();
            // The debtor name comes from the space-stripped company name, not the original one,
            // and is cut to 140 characters.
            String nm = RemoveDiacritics(GetMaximumSizedString(_companyNameWithoutSpace, MAX_LENGTH_COMPANY_NAME));
            // An empty result is stored as null rather than as an empty string.
            result.Nm = string.IsNullOrEmpty(nm)?null:nm;
            return result;
        }
        #endregion
        
        #region Utilities
        private string SuprEspace(string champ)
        {
            return champ.Replace(" ", "");
        }

        /// <summary>
        /// Formats variable and fixe together. If the result is longer than maxSize, it cuts the
        /// excess from the end of variable only, then formats again, so the fixed part stays whole.
        /// </summary>
        private string GetMaximumSizedString(string format, string variable, string fixe, int maxSize)
        {

            String resultat = variable;
            String chaineComplete = string.Format(format, variable, fixe);
            // Example: with format "{0}/{1}", a 20-character variable, a 19-character fixe and
            // maxSize 35, the full string is 40 characters. The excess is 5, so variable keeps its
            // first 15 characters.
            int longueurEnTrop = chaineComplete.Length - maxSize;

            if (longueurEnTrop > 0)
            {
                resultat = variable.Substring(0, variable.Length - longueurEnTrop);
            }
            return string.Format(format, resultat, fixe);

        }

        /// <summary>
        /// Plain truncation: with an empty fixed part, this keeps the first maxSize characters of
        /// variable.
        /// </summary>
        private string GetMaximumSizedString(string variable, int maxSize)
        {
            return GetMaximumSizedString("{0}{1}", variable, "", maxSize);
        }

        /// <summary>
        /// Removes combining accents. FormD splits a character such as é into e plus a combining
        /// acute accent, the accent marks are dropped, and FormC recomposes what is left, so
        /// "Société" becomes "Societe". Characters with no decomposition, such as ß, pass through
        /// unchanged, and null or empty input is returned as it is.
        /// </summary>
        private static String RemoveDiacritics(String input)
        {
            if (string.IsNullOrEmpty(input))
                return input;

            String normalized = input.Normalize(NormalizationForm.FormD);
            StringBuilder sb = new StringBuilder();

            foreach (char c in normalized)
            {
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                {
                    sb.Append(c);
                }
            }
            return sb.ToString().Normalize(NormalizationForm.FormC);
        }
        #endregion
    }
}

using System;
using System.Linq;
using Pro.Sage.Data;
using ProSepaCreditTransfer.Interfaces;

namespace Virement_100.Classes.Sage
{
    /// <summary>
    /// Wraps the single row of P_DOSSIER, the company record: name, account currency, exercise
    /// start dates and identifiers. It is the ordering company of the SEPA file.
    /// </summary>
    [Serializable()]
    public class P_DOSSIER : SageObjectParameter, ICompany
    {

        #region Constructeurs

        public P_DOSSIER() : base() { CreateFields(); }
        public P_DOSSIER(P_DOSSIER sageObj) : base(sageObj) { }
        #endregion

        #region SageFields
        public string D_RaisonSoc
        {
            get
            {
                return (string)Fields["D_RaisonSoc"].Value;
            }
        }

        /// <summary>
        /// cbIndice of the account currency in P_DEVISE.
        /// </summary>
        public Int16? N_DeviseCompte
        {
            get
            {
                return (Int16?)Fields["N_DeviseCompte"].Value;
            }
        }

        /// <summary>
        /// Intra-community VAT number.
        /// </summary>
        public string D_Identifiant
        {
            get
            {
                return (string)Fields["D_Identifiant"].Value;
            }
        }

        public string D_Siret
        {
            get
            {
                return (string)Fields["D_Siret"].Value;
            }
        }
        #endregion

        #region methodes unique d'un objet
        /// <summary>
        /// Start of the latest exercise: the greatest of D_DebutExo01 to D_DebutExo05; throws when
        /// no exercise is defined.
        /// </summary>
        public DateTime GetLastD_DebutExo()
        {
            return (from i in Enumerable.Range(1, 5)
                    select (DateTime?)Fields["D_DebutExo0" + i].Value).Max().Value;
        }

        private void CreateFields()
        {
            Fields.Add("D_RaisonSoc", new SageField("D_RaisonSoc", SageDbType.SageText, null));
            Fields.Add("N_DeviseCompte", new SageField("N_DeviseCompte", SageDbType.SageInteger, null));
            Fields.Add("D_Identifiant", new SageField("D_Identifiant", SageDbType.SageText, null));
            Fields.Add("D_Siret", new SageField("D_Siret", SageDbType.SageText, null));
            for (int i = 1; i <= 5; i++)
            {
                Fields.Add("D_DebutExo0" + i, new SageField("D_DebutExo0" + i, SageDbType.DateTime, null));
            }
        }
        #endregion

        #region ICompany
        public string CompanyName
        {
            get { return D_RaisonSoc; }
        }

        /// <summary>
        /// The VAT number without its spaces.
        /// </summary>
        public string VATNumberFormatted
        {
            get { return (D_Identifiant ?? string.Empty).Replace(" ", string.Empty); }
        }

        /// <summary>
        /// The RCS number, i.e. the SIREN: the first nine digits of the SIRET, without spaces.
        /// </summary>
        public string RCSFormatedNumber
        {
            get
            {
                string siret = (D_Siret ?? string.Empty).Replace(" ", string.Empty);
                return siret.Length > 9 ? siret.Substring(0, 9) : siret;
            }
        }
        #endregion

        #region membres obligatoires pour un objet excel
        public override object Clone()
        {
            return new P_DOSSIER(this);
        }
        #endregion

        #region membres obligatoires pour la communication avec Sage
        public override string GetTableName()
        {
            return "P_DOSSIER";
        }
        #endregion
    }
}

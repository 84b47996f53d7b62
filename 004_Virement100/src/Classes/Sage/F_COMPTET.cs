/*
 * Maps one third-party account row of the Sage table F_COMPTET onto a typed object. Its columns
 * are exposed as properties over the shared Fields collection, and the object also provides the
 * company and bank members of IThirdPart and ICompanyBase. Constructors either build a blank
 * record through CreateFields or load exactly one row by CT_Num, optionally with extra free
 * fields. Bank accounts and the ISO country code are looked up in lists held on Program rather
 * than queried from the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Pro.Sage;
using Pro.Sage.Data;
using Virement_100.Classes.Bank;
using Virement_100.Properties;
using ProSepaCreditTransfer.Interfaces;

namespace Virement_100.Classes.Sage
{
    [Serializable()]
    public class F_COMPTET : SageObjectFile, IThirdPart, ICompanyBase
    {
        /// <summary>
        /// Registers every column before use, because each property getter looks its column up by
        /// name in Fields.
        /// </summary>
        public F_COMPTET()
        {
            CreateFields();
        }
        /// <summary>
        /// Passes the extra free fields to the base class and then registers the standard columns
        /// next to them.
        /// </summary>
        public F_COMPTET(IEnumerable<SageField> freeFields) : base(freeFields)
        {
            CreateFields();
        }
        /// <summary>
        /// Does not call CreateFields; the column setup is left to the base copy constructor
        /// working from sageObj.
        /// </summary>
        public F_COMPTET(F_COMPTET sageObj)
            :base(sageObj)
        {
        }
        /// <summary>
        /// These three overloads forward to the full loader, passing null for the transaction or
        /// the free fields they omit.
        /// </summary>
        public F_COMPTET(SageConnection sageConn, string CT_Num) : this(sageConn, null, CT_Num, null) { }
        public F_COMPTET(SageConnection sageConn, SageTransaction sageTran, string CT_Num) : this(sageConn, sageTran, CT_Num, null) { }
        public F_COMPTET(SageConnection sageConn, string CT_Num, IEnumerable<SageField> freeFields) : this(sageConn, null, CT_Num, freeFields) { }
        /// <summary>
        /// Chains to the parameterless constructor so the columns exist before the row is read.
        /// </summary>
        public F_COMPTET(SageConnection sageConn, SageTransaction sageTran, string CT_Num, IEnumerable<SageField> freeFields) : this()
        {
            var parameters = new List<SageParameter>();
            parameters.Add(new SageParameter("@CT_Num", SageDbType.Char, CT_Num));
            // CT_Num is bound as a parameter rather than pasted into the WHERE text.
            var list = SageObjectFileCollection<F_COMPTET>.GetByWhere(sageConn, sageTran, "WHERE CT_Num=@CT_Num", parameters, freeFields);
            // Exactly one row is required: zero rows, or duplicate rows for the same CT_Num, both
            // end in SageObjectNotFoundException.
            if (list.Count == 1)
            {
                // Registers the requested free fields on this instance before
                // InitializeData(list[0]) runs, so they sit alongside the standard columns.
                if (freeFields != null)
                    foreach (SageField freeField in freeFields)
                        AddFreeField(freeField);

                InitializeData(list[0]);
            }
            else
                throw new SageObjectNotFoundException(GetTableName(), CT_Num);
        }

        #region custom field properties
        /// <summary>
        /// Every property follows the same pattern. The getter casts the stored value, and the
        /// setter calls UpdateField only when the new value differs. For example, assigning CT_Num
        /// its current value changes nothing and is not marked for update.
        /// </summary>
        public string CT_Num { get { return (string)Fields["CT_Num"].Value; } set { if ((string)Fields["CT_Num"].Value != value) { Fields["CT_Num"].Value = value; UpdateField("CT_Num"); } } }
        public string CT_Intitule { get { return (string)Fields["CT_Intitule"].Value; } set { if ((string)Fields["CT_Intitule"].Value != value) { Fields["CT_Intitule"].Value = value; UpdateField("CT_Intitule"); } } }
        public Int16? CT_Type { get { return (Int16?)Fields["CT_Type"].Value; } set { if ((Int16?)Fields["CT_Type"].Value != value) { Fields["CT_Type"].Value = value; UpdateField("CT_Type"); } } }
        public string CG_NumPrinc { get { return (string)Fields["CG_NumPrinc"].Value; } set { if ((string)Fields["CG_NumPrinc"].Value != value) { Fields["CG_NumPrinc"].Value = value; UpdateField("CG_NumPrinc"); } } }
        public string CT_Qualite { get { return (string)Fields["CT_Qualite"].Value; } set { if ((string)Fields["CT_Qualite"].Value != value) { Fields["CT_Qualite"].Value = value; UpdateField("CT_Qualite"); } } }
        public string CT_Classement { get { return (string)Fields["CT_Classement"].Value; } set { if ((string)Fields["CT_Classement"].Value != value) { Fields["CT_Classement"].Value = value; UpdateField("CT_Classement"); } } }
        public string CT_Contact { get { return (string)Fields["CT_Contact"].Value; } set { if ((string)Fields["CT_Contact"].Value != value) { Fields["CT_Contact"].Value = value; UpdateField("CT_Contact"); } } }
        public string CT_Adresse { get { return (string)Fields["CT_Adresse"].Value; } set { if ((string)Fields["CT_Adresse"].Value != value) { Fields["CT_Adresse"].Value = value; UpdateField("CT_Adresse"); } } }
        public string CT_Complement { get { return (string)Fields["CT_Complement"].Value; } set { if ((string)Fields["CT_Complement"].Value != value) { Fields["CT_Complement"].Value = value; UpdateField("CT_Complement"); } } }
        public string CT_CodePostal { get { return (string)Fields["CT_CodePostal"].Value; } set { if ((string)Fields["CT_CodePostal"].Value != value) { Fields["CT_CodePostal"].Value = value; UpdateField("CT_CodePostal"); } } }
        public string CT_Ville { get { return (string)Fields["CT_Ville"].Value; } set { if ((string)Fields["CT_Ville"].Value != value) { Fields["CT_Ville"].Value = value; UpdateField("CT_Ville"); } } }
        public string CT_CodeRegion { get { return (string)Fields["CT_CodeRegion"].Value; } set { if ((string)Fields["CT_CodeRegion"].Value != value) { Fields["CT_CodeRegion"].Value = value; UpdateField("CT_CodeRegion"); } } }
        public string CT_Pays { get { return (string)Fields["CT_Pays"].Value; } set { if ((string)Fields["CT_Pays"].Value != value) { Fields["CT_Pays"].Value = value; UpdateField("CT_Pays"); } } }
        public Int16? BT_Num { get { return (Int16?)Fields["BT_Num"].Value; } set { if ((Int16?)Fields["BT_Num"].Value != value) { Fields["BT_Num"].Value = value; UpdateField("BT_Num"); } } }
        public Int16? N_Devise { get { return (Int16?)Fields["N_Devise"].Value; } set { if ((Int16?)Fields["N_Devise"].Value != value) { Fields["N_Devise"].Value = value; UpdateField("N_Devise"); } } }
        public string CT_Ape { get { return (string)Fields["CT_Ape"].Value; } set { if ((string)Fields["CT_Ape"].Value != value) { Fields["CT_Ape"].Value = value; UpdateField("CT_Ape"); } } }
        public string CT_Identifiant { get { return (string)Fields["CT_Identifiant"].Value; } set { if ((string)Fields["CT_Identifiant"].Value != value) { Fields["CT_Identifiant"].Value = value; UpdateField("CT_Identifiant"); } } }
        public string CT_Siret { get { return (string)Fields["CT_Siret"].Value; } set { if ((string)Fields["CT_Siret"].Value != value) { Fields["CT_Siret"].Value = value; UpdateField("CT_Siret"); } } }
        #endregion

        /// <summary>
        /// CT_Num and CG_NumPrinc start as empty strings, and every other column starts as null.
        /// </summary>
        private void CreateFields()
        {
            this.Fields.Add("CT_Num", new SageField("CT_Num", SageDbType.Char, string.Empty));
            this.Fields.Add("CT_Intitule", new SageField("CT_Intitule", SageDbType.Char, null));
            this.Fields.Add("CT_Type", new SageField("CT_Type", SageDbType.TinyInt, null));
            this.Fields.Add("CG_NumPrinc", new SageField("CG_NumPrinc", SageDbType.Char, string.Empty));
            this.Fields.Add("CT_Qualite", new SageField("CT_Qualite", SageDbType.Char, null));
            this.Fields.Add("CT_Classement", new SageField("CT_Classement", SageDbType.Char, null));
            this.Fields.Add("CT_Contact", new SageField("CT_Contact", SageDbType.Char, null));
            this.Fields.Add("CT_Adresse", new SageField("CT_Adresse", SageDbType.Char, null));
            this.Fields.Add("CT_Complement", new SageField("CT_Complement", SageDbType.Char, null));
            this.Fields.Add("CT_CodePostal", new SageField("CT_CodePostal", SageDbType.Char, null));
            this.Fields.Add("CT_Ville", new SageField("CT_Ville", SageDbType.Char, null));
            this.Fields.Add("CT_CodeRegion", new SageField("CT_CodeRegion", SageDbType.Char, null));
            this.Fields.Add("CT_Pays", new SageField("CT_Pays", SageDbType.Char, null));
            this.Fields.Add("BT_Num", new SageField("BT_Num", SageDbType.TinyInt, null));
            this.Fields.Add("N_Devise", new SageField("N_Devise", SageDbType.TinyInt, null));
            this.Fields.Add("CT_Ape", new SageField("CT_Ape", SageDbType.Char, null));
            this.Fields.Add("CT_Identifiant", new SageField("CT_Identifiant", SageDbType.Char, null));
            this.Fields.Add("CT_Siret", new SageField("CT_Siret", SageDbType.Char, null));

            // CT_Num is the only key column, the same column the loading constructor filters on.
            this.Key.Add("CT_Num");
        }

        /// <summary>
        /// Goes through the copy constructor, so the clone gets its fields from the base copy
        /// logic.
        /// </summary>
        public override object Clone()
        {
            return new F_COMPTET(this);
        }
        public override string GetTableName()
        {
            return "F_COMPTET";
        }
        /// <summary>
        /// For example, CT_Num "C001" and CT_Intitule "Example" give "C001 - Example"; a null
        /// CT_Intitule leaves "C001 - ".
        /// </summary>
        public override string ToString()
        {
            return CT_Num + " - " + CT_Intitule;
        }
        /// <summary>
        /// Returns an empty list unless UseFreeFieldDiscount is set. In that case it returns one
        /// Real field whose column name comes from the FreeFieldDiscount setting, ready to pass to
        /// the free-field constructors.
        /// </summary>
        public static List<SageField> GetFreeFields()
        {
            var freeFields = new List<SageField>();
            if (Settings.Default.UseFreeFieldDiscount)
                freeFields.Add(new SageField(Settings.Default.FreeFieldDiscount, SageDbType.Real));

            return freeFields;
        }

        /// <summary>
        /// Merges supplier and employee accounts and keeps those whose CT_Num equals this
        /// account's. Union drops duplicates under the accounts' default equality. The list is
        /// rebuilt on every access, so it reflects the current contents of both Program lists.
        /// </summary>
        public IEnumerable<IThirdPartBankAccount> BankAccounts
        {
            get
            {
                return Program.SuppliersBankAccounts
                    .Union(Program.EmployeesBankAccounts)
                    .Where(ba => ba.CT_Num.Equals(CT_Num))
                    .ToList();
            }
        }

        /// <summary>
        /// These interface members read straight through to the matching columns, so they follow
        /// any setter changes made on this object.
        /// </summary>
        public string Address => CT_Adresse;

        public string CityName => CT_Ville;

        public string CompanyName => CT_Intitule;

        /// <summary>
        /// Matches the country by its name: CT_Pays must equal PA_Intitule exactly, including case.
        /// If CT_Pays is "France" and a country has PA_Intitule "France", that country's
        /// PA_CodeISO2 is returned. If no country matches, the result is an empty string rather
        /// than null.
        /// </summary>
        public string CountryCode
        {
            get
            {
                var country = Program.Countries
                    .Where(p => p.PA_Intitule.Equals(CT_Pays))
                    .FirstOrDefault();
                if (country != null)
                    return country.PA_CodeISO2;
                return string.Empty;
            }
        }

        public string PostalCode => CT_CodePostal;
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using Pro.Sage.Data;
using ProSepaCreditTransfer.Interfaces;
using Virement_100.Classes.Bank;

namespace Virement_100.Classes.Sage
{
    /// <summary>
    /// Maps one row of the F_BANQUE table; each property reads and writes the matching entry of the
    /// Fields dictionary, whose keys are created in CreateFields.
    /// </summary>
    [Serializable()]
    public class F_BANQUE : SageObjectFile
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public F_BANQUE()
            : base()
        {
            // Fields must be registered before any property is read, because every getter indexes
            // Fields by name and casts its value.
            CreateFields();
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="freeFields">
        /// A list of fields that will be present in the object (those fields can belong to any sage table)        
        /// </param>
        public F_BANQUE(IEnumerable<SageField> freeFields)
            : base(freeFields)
        {
            CreateFields();
        }

        /// <summary>
        /// Used as the display text of the bank, for example "3 - Main bank" for BQ_No 3.
        /// </summary>
        public override string ToString()
        {
            // If BQ_Intitule is null, string.Concat treats it as empty, giving "3 - ".
            return string.Concat(BQ_No, @" - ", BQ_Intitule);
        }

        /// <summary>
        /// Get the list of the SEPA bank accounts come from the suppliers and the employees.
        /// </summary>
        /// <value>
        /// The SEPA bank accounts.
        /// </value>
        public IEnumerable<IBankAccountBase> BankAccounts
        {
            // Recomputed on every read from the supplier and employee account lists; nothing is
            // cached, so later changes to those lists show up here.
            get
            {
                // Union removes accounts that appear in both lists, so an account shared by a
                // supplier and an employee is returned once, as far as its equality allows.
                return
                    (from ba in
                        Program.SuppliersBankAccounts.Union(Program.EmployeesBankAccounts) where ba.BT_Num.Equals(BQ_No) select ba)
                        .AsEnumerable();
            }
        }

        /// <summary>
        /// Copy Constructor
        /// </summary>
        ///<param name="sageObj">
        /// The sage object that will be copied
        /// </param>
        public F_BANQUE(F_BANQUE sageObj)
            : base(sageObj)
        {
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sageConn">
        /// An opennend connexion on the right database file
        /// </param>
        /// <param name="BQ_No"> The value that will be assigned to the field "BQ_No" </param>
        public F_BANQUE(SageConnection sageConn, int BQ_No)
            : this(sageConn, null, BQ_No, null)
        {
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sageConn">
        /// An opennend connexion on the right database file
        /// </param>
        /// <param name="sageTran">
        /// An active transaction on the current database file
        /// You can pass null if no transaction are currently active
        /// </param>
        /// <param name="BQ_No"> The value that will be assigned to the field "BQ_No" </param>
        public F_BANQUE(SageConnection sageConn, SageTransaction sageTran, int BQ_No)
            : this(sageConn, sageTran, BQ_No, null)
        {
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sageConn">
        /// An opennend connexion on the right database file
        /// </param>
        /// <param name="BQ_No"> The value that will be assigned to the field "BQ_No" </param>
        /// <param name="freeFields">
        /// A list of fields that will be present in the object (those fields can belong to any sage table)        
        /// </param>
        public F_BANQUE(SageConnection sageConn, int BQ_No, IEnumerable<SageField> freeFields)
            : this(sageConn, null, BQ_No, freeFields)
        {
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sageConn">
        /// An opennend connexion on the right database file
        /// </param>
        /// <param name="sageTran">
        /// An active transaction on the current database file
        /// You can pass null if no transaction are currently active
        /// </param>
        /// <param name="BQ_No"> The value that will be assigned to the field "BQ_No" </param>
        /// <param name="freeFields">
        /// A list of fields that will be present in the object (those fields can belong to any sage table)        
        /// </param>
        public F_BANQUE(SageConnection sageConn, SageTransaction sageTran, int BQ_No, IEnumerable<SageField> freeFields)
            : this()
        {
            // The key is passed as a parameter rather than concatenated into the WHERE clause.
            List<SageParameter> parameters = new List<SageParameter>();
            parameters.Add(new SageParameter("@BQ_No", SageDbType.Int, BQ_No));
            List<F_BANQUE> list = SageObjectFileCollection<F_BANQUE>.GetByWhere(sageConn, sageTran, "WHERE BQ_No=@BQ_No", parameters, freeFields);
            // Exactly one row is required; zero rows, or more than one, both end in
            // SageObjectNotFoundException.
            if (list.Count == 1)
            {
                // Free fields are added to this instance before the data is copied, so the values
                // read alongside the row have somewhere to land.
                if (freeFields != null)
                {
                    foreach(SageField field in freeFields)
                    {
                        AddFreeField(field);
                    }
                }
                base.InitializeData(list[0]);
                return;
            }
            else
            {
                throw new Pro.Sage.SageObjectNotFoundException(GetTableName(), BQ_No);
            }
        }
        // properties
        /// <summary>
        /// sql type : int
        /// </summary>
        public int BQ_No
        {
            get
            {
                // The cast assumes the value is a boxed int; BQ_No is created with 0, so it is
                // never null here.
                return (int)Fields["BQ_No"].Value;
            }
            set
            {
                // UpdateField is only called when the value really changes, so assigning the same
                // value does not mark the field as modified.
                if ((int)Fields["BQ_No"].Value != value)
                {
                    Fields["BQ_No"].Value = value;
                    UpdateField("BQ_No");
                }
            }
        }
        /// <summary>
        /// sql type : nvarchar(70)
        /// </summary>
        public string BQ_Intitule
        {
            get
            {
                return (string)Fields["BQ_Intitule"].Value;
            }
            set
            {
                // String comparison uses value equality, so assigning an equal string leaves the
                // field unmodified.
                if ((string)Fields["BQ_Intitule"].Value != value)
                {
                    Fields["BQ_Intitule"].Value = value;
                    UpdateField("BQ_Intitule");
                }
            }
        }
        /// <summary>
        /// sql type : nvarchar(35)
        /// </summary>
        public string BQ_Adresse
        {
            get
            {
                return (string)Fields["BQ_Adresse"].Value;
            }
            set
            {
                if ((string)Fields["BQ_Adresse"].Value != value)
                {
                    Fields["BQ_Adresse"].Value = value;
                    UpdateField("BQ_Adresse");
                }
            }
        }
        /// <summary>
        /// sql type : nvarchar(35)
        /// </summary>
        public string BQ_Complement
        {
            get
            {
                return (string)Fields["BQ_Complement"].Value;
            }
            set
            {
                if ((string)Fields["BQ_Complement"].Value != value)
                {
                    Fields["BQ_Complement"].Value = value;
                    UpdateField("BQ_Complement");
                }
            }
        }
        /// <summary>
        /// sql type : nvarchar(10)
        /// </summary>
        public string BQ_CodePostal
        {
            get
            {
                return (string)Fields["BQ_CodePostal"].Value;
            }
            set
            {
                if ((string)Fields["BQ_CodePostal"].Value != value)
                {
                    Fields["BQ_CodePostal"].Value = value;
                    UpdateField("BQ_CodePostal");
                }
            }
        }
        /// <summary>
        /// sql type : nvarchar(35)
        /// </summary>
        public string BQ_Ville
        {
            get
            {
                return (string)Fields["BQ_Ville"].Value;
            }
            set
            {
                if ((string)Fields["BQ_Ville"].Value != value)
                {
                    Fields["BQ_Ville"].Value = value;
                    UpdateField("BQ_Ville");
                }
            }
        }
        /// <summary>
        /// sql type : nvarchar(35)
        /// </summary>
        public string BQ_CodeRegion
        {
            get
            {
                return (string)Fields["BQ_CodeRegion"].Value;
            }
            set
            {
                if ((string)Fields["BQ_CodeRegion"].Value != value)
                {
                    Fields["BQ_CodeRegion"].Value = value;
                    UpdateField("BQ_CodeRegion");
                }
            }
        }
        /// <summary>
        /// sql type : nvarchar(35)
        /// </summary>
        public string BQ_Pays
        {
            get
            {
                return (string)Fields["BQ_Pays"].Value;
            }
            set
            {
                if ((string)Fields["BQ_Pays"].Value != value)
                {
                    Fields["BQ_Pays"].Value = value;
                    UpdateField("BQ_Pays");
                }
            }
        }
        /// <summary>
        /// sql type : nvarchar(17)
        /// </summary>
        public string BQ_Contact
        {
            get
            {
                return (string)Fields["BQ_Contact"].Value;
            }
            set
            {
                if ((string)Fields["BQ_Contact"].Value != value)
                {
                    Fields["BQ_Contact"].Value = value;
                    UpdateField("BQ_Contact");
                }
            }
        }
        /// <summary>
        /// sql type : nvarchar(17)
        /// </summary>
        public string BQ_Abrege
        {
            get
            {
                return (string)Fields["BQ_Abrege"].Value;
            }
            set
            {
                if ((string)Fields["BQ_Abrege"].Value != value)
                {
                    Fields["BQ_Abrege"].Value = value;
                    UpdateField("BQ_Abrege");
                }
            }
        }
        /// <summary>
        /// sql type : nvarchar(35)
        /// </summary>
        public string BQ_BIC
        {
            get
            {
                return (string)Fields["BQ_BIC"].Value;
            }
            set
            {
                if ((string)Fields["BQ_BIC"].Value != value)
                {
                    Fields["BQ_BIC"].Value = value;
                    UpdateField("BQ_BIC");
                }
            }
        }

        /// <summary>
        /// Each key here must match the string used by the property accessors, or the getter throws
        /// on a missing key.
        /// </summary>
        private void CreateFields()
        {
            // BQ_No starts at 0 instead of null, because its getter casts to a non-nullable int.
            Fields.Add("BQ_No", new SageField("BQ_No", SageDbType.Int, 0));
            Fields.Add("BQ_Intitule", new SageField("BQ_Intitule", SageDbType.NVarChar, null)); // nvarchar(70)
            Fields.Add("BQ_Adresse", new SageField("BQ_Adresse", SageDbType.NVarChar, null)); // nvarchar(35)
            Fields.Add("BQ_Complement", new SageField("BQ_Complement", SageDbType.NVarChar, null)); // nvarchar(35)
            Fields.Add("BQ_CodePostal", new SageField("BQ_CodePostal", SageDbType.NVarChar, null)); // nvarchar(10)
            Fields.Add("BQ_Ville", new SageField("BQ_Ville", SageDbType.NVarChar, null)); // nvarchar(35)
            Fields.Add("BQ_CodeRegion", new SageField("BQ_CodeRegion", SageDbType.NVarChar, null)); // nvarchar(35)
            Fields.Add("BQ_Pays", new SageField("BQ_Pays", SageDbType.NVarChar, null)); // nvarchar(35)
            Fields.Add("BQ_Contact", new SageField("BQ_Contact", SageDbType.NVarChar, null)); // nvarchar(17)
            Fields.Add("BQ_Abrege", new SageField("BQ_Abrege", SageDbType.NVarChar, null)); // nvarchar(17)
            Fields.Add("BQ_BIC", new SageField("BQ_BIC", SageDbType.NVarChar, null)); // nvarchar(35)

            // BQ_No is the only key column, the same column the loading constructor filters on.
            Key.Add("BQ_No");
        }

        public override object Clone()
        {
            return new F_BANQUE(this);
        }
        public override string GetTableName()
        {
            return "F_BANQUE";
        }


    }
}

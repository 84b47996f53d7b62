// AUTO GENERATED - DO NOT MODIFY

using System.Collections.Generic;

namespace Virement_100.Classes.Sage
{
    using Pro.Sage;
    using Pro.Sage.Data;
    /// <summary>
    /// Record of the F_PROTECTIONCPTA table, keyed on PROT_User, with PROT_User and PROT_Pwd as its
    /// fields.
    /// </summary>
    public class F_PROTECTIONCPTA : SageObjectFile
    {
        #region Constructors

        public override string ToString()
        {
            return this.PROT_User;
        }

        public F_PROTECTIONCPTA()
        {
            this.CreateFields();
        }

        public F_PROTECTIONCPTA(IEnumerable<SageField> freeFields) : base(freeFields)
        {
            this.CreateFields();
        }

        /// <summary>
        /// Copy constructor: unlike the other constructors it skips CreateFields. Clone makes its
        /// copy through this constructor.
        /// </summary>
        public F_PROTECTIONCPTA(F_PROTECTIONCPTA sageObj) : base(sageObj)
        {
        }

        /// <summary>
        /// These overloads pass a null transaction, null free fields or both, and forward to the
        /// full lookup constructor.
        /// </summary>
        public F_PROTECTIONCPTA(SageConnection sageConn, string PROT_User) : this(sageConn, null, PROT_User, null)
        {
        }

        public F_PROTECTIONCPTA(SageConnection sageConn, SageTransaction sageTran, string PROT_User) : this(sageConn, sageTran, PROT_User, null)
        {
        }

        public F_PROTECTIONCPTA(SageConnection sageConn, string PROT_User, IEnumerable<SageField> freeFields) : this(sageConn, null, PROT_User, freeFields)
        {
        }

        /// <summary>
        /// Calls this() first so the fields and key exist. It then loads the row with a matching
        /// PROT_User through a parameterized WHERE query.
        /// </summary>
        public F_PROTECTIONCPTA(SageConnection sageConn, SageTransaction sageTran, string PROT_User, IEnumerable<SageField> freeFields) : this()
        {
            List<SageParameter> paramList = new List<SageParameter>();
            paramList.Add(new SageParameter("@PROT_User", SageDbType.VarChar, PROT_User));
            List<F_PROTECTIONCPTA> list = SageObjectFileCollection<F_PROTECTIONCPTA>.GetByWhere(sageConn, sageTran, "WHERE PROT_User=@PROT_User", paramList, freeFields);
            // Exactly one matching row is required. If no row matches, or several do, it throws
            // SageObjectNotFoundException with the table name and user.
            if ((list.Count == 1))
            {
                // Free fields are added to this instance before InitializeData(list[0]) loads the
                // found record.
                if ((freeFields != null))
                {
                    foreach (SageField freeField in freeFields)
                    {
                        this.AddFreeField(freeField);
                    }
                }
                this.InitializeData(list[0]);
            }
            else
                throw new SageObjectNotFoundException(this.GetTableName(), PROT_User);
        }
        #endregion

        #region Properties

        public string PROT_User
        {
            get
            {
                return ((string)(this.Fields["PROT_User"].Value));
            }
            set
            {
                // UpdateField runs only when the new value differs from the stored one, so
                // assigning the current value flags nothing.
                if ((((string)(this.Fields["PROT_User"].Value)) != value))
                {
                    this.Fields["PROT_User"].Value = value;
                    this.UpdateField("PROT_User");
                }
            }
        }

        public string PROT_Pwd
        {
            get
            {
                return ((string)(this.Fields["PROT_Pwd"].Value));
            }
            set
            {
                if ((((string)(this.Fields["PROT_Pwd"].Value)) != value))
                {
                    this.Fields["PROT_Pwd"].Value = value;
                    this.UpdateField("PROT_Pwd");
                }
            }
        }

        #endregion

        #region Methods

        private void CreateFields()
        {
            // PROT_User starts as an empty string and PROT_Pwd as null. PROT_User is also the key
            // the lookup constructor matches on.
            this.Fields.Add("PROT_User", new SageField("PROT_User", SageDbType.VarChar, string.Empty));
            this.Fields.Add("PROT_Pwd", new SageField("PROT_Pwd", SageDbType.VarChar, null));
            this.Key.Add("PROT_User");
        }

        public override object Clone()
        {
            return new F_PROTECTIONCPTA(this);
        }

        public override string GetTableName()
        {
            return "F_PROTECTIONCPTA";
        }
        #endregion
    }
}

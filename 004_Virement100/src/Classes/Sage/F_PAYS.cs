using System;
using System.Collections.Generic;
using Pro.Sage.Data;

namespace Virement_100.Classes.Sage
{
    /// <summary>
    /// Maps one row of the F_PAYS table, keyed by the country name PA_Intitule.
    /// </summary>
    public class F_PAYS : SageObjectFile
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public F_PAYS()
            : base()
        {
            // Fields must exist before any property accessor indexes them.
            CreateFields();
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="freeFields">
        /// A list of fields that will be present in the object (those fields can belong to any sage table)        
        /// </param>
        public F_PAYS(IEnumerable<SageField> freeFields)
            : base(freeFields)
        {
            CreateFields();
        }

        /// <summary>
        /// Copy Constructor
        /// </summary>
        ///<param name="sageObj">
        /// The sage object that will be copied
        /// </param>
        public F_PAYS(F_PAYS sageObj)
            : base(sageObj)
        {
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sageConn">
        /// An opennend connexion on the right database file
        /// </param>
        /// <param name="PA_Intitule"> The value that will be assigned to the field "PA_Intitule" </param>
        public F_PAYS(SageConnection sageConn, string PA_Intitule)
            : this(sageConn, null, PA_Intitule, null) 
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
        /// <param name="PA_Intitule"> The value that will be assigned to the field "PA_Intitule" </param>
        public F_PAYS(SageConnection sageConn, SageTransaction sageTran, string PA_Intitule)
            : this(sageConn, sageTran, PA_Intitule, null)
        {
        }
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sageConn">
        /// An opennend connexion on the right database file
        /// </param>
        /// <param name="PA_Intitule"> The value that will be assigned to the field "PA_Intitule" </param>
        /// <param name="freeFields">
        /// A list of fields that will be present in the object (those fields can belong to any sage table)        
        /// </param>
        public F_PAYS(SageConnection sageConn, string PA_Intitule, IEnumerable<SageField> freeFields)
            : this(sageConn, null, PA_Intitule, freeFields)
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
        /// <param name="PA_Intitule"> The value that will be assigned to the field "PA_Intitule" </param>
        /// <param name="freeFields">
        /// A list of fields that will be present in the object (those fields can belong to any sage table)        
        /// </param>
        public F_PAYS(SageConnection sageConn, SageTransaction sageTran, string PA_Intitule, IEnumerable<SageField> freeFields)
            : this()
        {
            // The name is passed as a parameter, so apostrophes and other quotes in country names
            // need no escaping.
            List<SageParameter> parameters = new List<SageParameter>();
            parameters.Add(new SageParameter("@PA_Intitule", SageDbType.NVarChar, PA_Intitule));
            List<F_PAYS> list = SageObjectFileCollection<F_PAYS>.GetByWhere(sageConn, sageTran, "WHERE PA_Intitule=@PA_Intitule", parameters, freeFields);
            // Exactly one match is required; no row and duplicate rows both throw
            // SageObjectNotFoundException.
            if (list.Count == 1)
            {
                // Free fields are registered before the row data is copied in.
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
                throw new Pro.Sage.SageObjectNotFoundException(GetTableName(), PA_Intitule);
            }
        }
        // properties
        /// <summary>
        /// sql type : nvarchar(70)
        /// </summary>
        public string PA_Intitule
        {
            get
            {
                return (string)Fields["PA_Intitule"].Value;
            }
            set
            {
                if ((string)Fields["PA_Intitule"].Value != value)
                {
                    Fields["PA_Intitule"].Value = value;
                    UpdateField("PA_Intitule");
                }
            }
        }
        /// <summary>
        /// sql type : nvarchar(6)
        /// </summary>
        public string PA_Code
        {
            get
            {
                return (string)Fields["PA_Code"].Value;
            }
            set
            {
                if ((string)Fields["PA_Code"].Value != value)
                {
                    Fields["PA_Code"].Value = value;
                    UpdateField("PA_Code");
                }
            }
        }
        /// <summary>
        /// sql type : nvarchar(35)
        /// </summary>
        public string PA_CodeEdi
        {
            get
            {
                return (string)Fields["PA_CodeEdi"].Value;
            }
            set
            {
                if ((string)Fields["PA_CodeEdi"].Value != value)
                {
                    Fields["PA_CodeEdi"].Value = value;
                    UpdateField("PA_CodeEdi");
                }
            }
        }
        /// <summary>
        /// sql type : float
        /// </summary>
        public decimal? PA_Assurance
        {
            get
            {
                // The column is created as Double: the stored double (or decimal once set) is
                // converted, and null stays null.
                return Fields["PA_Assurance"].Value == null ? (decimal?)null : Convert.ToDecimal(Fields["PA_Assurance"].Value);
            }
            set
            {
                // Nullable comparison: null and null count as equal, so nothing is marked as
                // modified.
                if (PA_Assurance != value)
                {
                    Fields["PA_Assurance"].Value = value;
                    UpdateField("PA_Assurance");
                }
            }
        }
        /// <summary>
        /// sql type : float
        /// </summary>
        public decimal? PA_Transport
        {
            get
            {
                return Fields["PA_Transport"].Value == null ? (decimal?)null : Convert.ToDecimal(Fields["PA_Transport"].Value);
            }
            set
            {
                if (PA_Transport != value)
                {
                    Fields["PA_Transport"].Value = value;
                    UpdateField("PA_Transport");
                }
            }
        }
        /// <summary>
        /// sql type : char(2)
        /// </summary>
        public string PA_CodeISO2
        {
            get
            {
                return (string)Fields["PA_CodeISO2"].Value;
            }
            set
            {
                if ((string)Fields["PA_CodeISO2"].Value != value)
                {
                    Fields["PA_CodeISO2"].Value = value;
                    UpdateField("PA_CodeISO2");
                }
            }
        }
        /// <summary>
        /// sql type : smallint
        /// </summary>
        public Int16? PA_SEPA
        {
            get
            {
                // SEPA membership is kept as a nullable smallint, not as a bool.
                return (Int16?)Fields["PA_SEPA"].Value;
            }
            set
            {
                if ((Int16?)Fields["PA_SEPA"].Value != value)
                {
                    Fields["PA_SEPA"].Value = value;
                    UpdateField("PA_SEPA");
                }
            }
        }

        /// <summary>
        /// Every field except the key starts as null; all keys must match the property accessors
        /// exactly.
        /// </summary>
        private void CreateFields()
        {
            Fields.Add("PA_Intitule", new SageField("PA_Intitule", SageDbType.NVarChar, null)); // nvarchar(70)
            Fields.Add("PA_Code", new SageField("PA_Code", SageDbType.NVarChar, null)); // nvarchar(6)
            Fields.Add("PA_CodeEdi", new SageField("PA_CodeEdi", SageDbType.NVarChar, null)); // nvarchar(35)
            Fields.Add("PA_Assurance", new SageField("PA_Assurance", SageDbType.Double, null)); // float
            Fields.Add("PA_Transport", new SageField("PA_Transport", SageDbType.Double, null)); // float
            Fields.Add("PA_CodeISO2", new SageField("PA_CodeISO2", SageDbType.NVarChar, null)); // char(2)
            Fields.Add("PA_SEPA", new SageField("PA_SEPA", SageDbType.SmallInt, null)); // smallint

            // The country name is the key used both for loading and for updates.
            Key.Add("PA_Intitule");
        }

        public override object Clone()
        {
            return new F_PAYS(this);
        }
        public override string GetTableName()
        {
            return "F_PAYS";
        }


    }
}

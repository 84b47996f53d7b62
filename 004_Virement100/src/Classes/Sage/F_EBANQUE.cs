/*
 * Represents one row of the F_EBANQUE table as a typed record. Every property reads and writes a
 * named entry in the inherited Fields collection, and CreateFields sets up those entries with
 * their column types and defaults. The constructors take one of three paths. They can build an
 * empty record by running CreateFields, copy another instance through the base copy constructor,
 * or load a stored row. The loading overloads all chain into one constructor that queries by EB_No
 * and copies in the single match. Setters store a value only when it differs, then pass the column
 * name to UpdateField.
 */
using System;
using System.Collections.Generic;
using Pro.Sage.Data;

namespace Virement_100.Classes.Sage
{
    /// <summary>
    /// The attribute covers this class's own declarations only. Whether an instance actually
    /// serializes also depends on SageObjectFile and on the values held in Fields.
    /// </summary>
    [Serializable]
    public class F_EBANQUE : SageObjectFile
    {
        /// <summary>
        /// True only when EB_Abrege, EB_Compte and EB_BIC are all non-null and non-empty. For
        /// example, "X", "" and "Y" give false because the account is empty. A value of only spaces
        /// counts as filled, since IsNullOrEmpty does not trim. IBAN, bank, branch and key columns
        /// play no part in the result.
        /// </summary>
        public bool IsComplete
        {
            get
            {
                return ( !String.IsNullOrEmpty(EB_Abrege) && !String.IsNullOrEmpty(EB_Compte) && !String.IsNullOrEmpty(EB_BIC ));
            }
        }

        /// <summary>
        /// Joins BQ_No, EB_No and EB_Abrege with " - ". A null EB_No or EB_Abrege concatenates as
        /// empty text, so a fresh record gives "0 -  - " because BQ_No defaults to 0.
        /// </summary>
        public override string ToString()
        {
            return BQ_No + " - " + EB_No + " - " + EB_Abrege;
        }

        #region Constructors
        
        /// <summary>
        /// Constructor to create a new or empty object
        /// </summary>
        public F_EBANQUE()
        {
            // The getters look up Fields by column name, so these entries must exist before any
            // property is read or set.
            CreateFields();
        }

        /// <summary>
        /// Constructor to create a new or empty object with FREE fields
        /// </summary>
        /// <param name="freeFields">Collection of FREE fields to add</param>
        public F_EBANQUE(IEnumerable<SageField> freeFields)
            : base(freeFields)
        {
            // The base constructor receives the free fields first, and CreateFields then adds the
            // fixed columns alongside them.
            CreateFields();
        }

        /// <summary>
        /// Copy Constructor
        /// </summary>
        /// <param name="sageObj">The object to copy</param>
        public F_EBANQUE(F_EBANQUE sageObj)
            : base(sageObj)
        {
        }

        /// <summary>
        /// Constructor to initialize an existing object
        /// </summary>
        /// <param name="sageConn">Connection object for the object requested</param>
        /// <param name="EB_No">
        /// EB_No type int.
        /// </param>
        public F_EBANQUE(SageConnection sageConn, int EB_No)
            : this(sageConn, null, EB_No, null)
        {
        }

        /// <summary>
        /// Constructor to initialize an existing object with Transaction
        /// </summary>
        /// <param name="sageConn">Connection object for the object requested</param>
        /// <param name="sageTran">Transaction object for the object requested</param>
        /// <param name="EB_No">
        /// EB_No type int.
        /// </param>
        public F_EBANQUE(SageConnection sageConn, SageTransaction sageTran, int EB_No)
            : this(sageConn, sageTran, EB_No, null)
        {
        }

        /// <summary>
        /// Constructor to initialize an existing object
        /// </summary>
        /// <param name="sageConn">Connection object for the object requested</param>
        /// <param name="EB_No">
        /// EB_No type int.
        /// </param>
        /// <param name="freeFields">Collection of FREE fields to add</param>
        public F_EBANQUE(SageConnection sageConn, int EB_No, IEnumerable<SageField> freeFields)
            : this(sageConn, null, EB_No, freeFields)
        {
        }

        /// <summary>
        /// Constructor to initialize an existing object with Transaction
        /// </summary>
        /// <param name="sageConn">Connection object for the object requested</param>
        /// <param name="sageTran">Transaction object for the object requested</param>
        /// <param name="EB_No">
        /// EB_No type int.
        /// </param>
        /// <param name="freeFields">Collection of FREE fields to add</param>
        public F_EBANQUE(SageConnection sageConn, SageTransaction sageTran, int EB_No, IEnumerable<SageField> freeFields)
            : this()
        {
            // this() has already created the default fields. Binding EB_No as the @EB_No parameter
            // keeps the value out of the WHERE text itself.
            List<SageParameter> parameters = new List<SageParameter>();
            parameters.Add(new SageParameter("@EB_No", SageDbType.Integer, EB_No));
            // The free fields are passed to the query as well, so the returned records can carry
            // those columns too.
            List<F_EBANQUE> dataList = SageObjectFileCollection<F_EBANQUE>.GetByWhere(sageConn, sageTran, "WHERE EB_No=@EB_No", parameters, freeFields);
            // Exactly one match is required. Zero rows and several rows both throw
            // SageObjectNotFoundException with the table name and the key, so a missing EB_No of 5
            // reports "F_EBANQUE" and { 5 }.
            if (dataList.Count == 1)
            {
                // A null freeFields is allowed and leaves only the fixed columns. Otherwise each
                // free field is added to this instance before InitializeData copies the loaded
                // record in.
                if(freeFields != null)
                    foreach (SageField sageField in freeFields)
                        AddFreeField(sageField);
                // The result comes from dataList[0], the record built by the query, rather than
                // from the constructor arguments.
                InitializeData(dataList[0]);
            }
            else
                throw new Pro.Sage.SageObjectNotFoundException(GetTableName(), new object[] { EB_No });
        }

        #endregion

        #region Sage Fields

        /// <summary>
        /// This is the only non-nullable column. The getter unboxes Value to int, so Value must
        /// hold an int, and CreateFields starts it at 0 rather than null.
        /// </summary>
        public int BQ_No
        {
            get { return (int)Fields["BQ_No"].Value; }
            set
            {
                // Assigning the current value again is a no-op, so UpdateField runs only for real
                // changes.
                if ((int)Fields["BQ_No"].Value != value)
                {
                    Fields["BQ_No"].Value = value;
                    UpdateField("BQ_No");
                }
            }
        }

        public string EB_Banque
        {
            get { return (string)Fields["EB_Banque"].Value; }
            set
            {
                // The string != operator compares by content, ordinally. Null and "" count as
                // different, so replacing null with "" still calls UpdateField.
                if ((string)Fields["EB_Banque"].Value != value)
                {
                    Fields["EB_Banque"].Value = value;
                    UpdateField("EB_Banque");
                }
            }
        }

        public string EB_Guichet
        {
            get { return (string)Fields["EB_Guichet"].Value; }
            set
            {
                if ((string)Fields["EB_Guichet"].Value != value)
                {
                    Fields["EB_Guichet"].Value = value;
                    UpdateField("EB_Guichet");
                }
            }
        }

        /// <summary>
        /// This is one of the three columns that IsComplete requires to be non-empty.
        /// </summary>
        public string EB_Compte
        {
            get { return (string)Fields["EB_Compte"].Value; }
            set
            {
                if ((string)Fields["EB_Compte"].Value != value)
                {
                    Fields["EB_Compte"].Value = value;
                    UpdateField("EB_Compte");
                }
            }
        }

        public string EB_Cle
        {
            get { return (string)Fields["EB_Cle"].Value; }
            set
            {
                if ((string)Fields["EB_Cle"].Value != value)
                {
                    Fields["EB_Cle"].Value = value;
                    UpdateField("EB_Cle");
                }
            }
        }

        public string EB_Commentaire
        {
            get { return (string)Fields["EB_Commentaire"].Value; }
            set
            {
                if ((string)Fields["EB_Commentaire"].Value != value)
                {
                    Fields["EB_Commentaire"].Value = value;
                    UpdateField("EB_Commentaire");
                }
            }
        }

        public string JO_Num
        {
            get { return (string)Fields["JO_Num"].Value; }
            set
            {
                if ((string)Fields["JO_Num"].Value != value)
                {
                    Fields["JO_Num"].Value = value;
                    UpdateField("JO_Num");
                }
            }
        }

        /// <summary>
        /// The getter casts Value to short?. A null Value reads as null, while a value of any other
        /// boxed type would fail the cast.
        /// </summary>
        public short? EB_Struct
        {
            get { return (short?)Fields["EB_Struct"].Value; }
            set
            {
                // The lifted comparison treats null against null as equal and null against 0 as
                // different, so setting 0 on a fresh record calls UpdateField.
                if ((short?)Fields["EB_Struct"].Value != value)
                {
                    Fields["EB_Struct"].Value = value;
                    UpdateField("EB_Struct");
                }
            }
        }

        public short? N_Devise
        {
            get { return (short?)Fields["N_Devise"].Value; }
            set
            {
                if ((short?)Fields["N_Devise"].Value != value)
                {
                    Fields["N_Devise"].Value = value;
                    UpdateField("N_Devise");
                }
            }
        }

        /// <summary>
        /// EB_No is the key column that the loading constructor filters on, and it starts as null
        /// on a new record. Changing it goes through the same compare-then-UpdateField path as any
        /// other column.
        /// </summary>
        public int? EB_No
        {
            get { return (int?)Fields["EB_No"].Value; }
            set
            {
                if ((int?)Fields["EB_No"].Value != value)
                {
                    Fields["EB_No"].Value = value;
                    UpdateField("EB_No");
                }
            }
        }

        /// <summary>
        /// EB_Abrege is both part of the IsComplete test and the last part of ToString.
        /// </summary>
        public string EB_Abrege
        {
            get { return (string)Fields["EB_Abrege"].Value; }
            set
            {
                if ((string)Fields["EB_Abrege"].Value != value)
                {
                    Fields["EB_Abrege"].Value = value;
                    UpdateField("EB_Abrege");
                }
            }
        }

        public string EB_Adresse
        {
            get { return (string)Fields["EB_Adresse"].Value; }
            set
            {
                if ((string)Fields["EB_Adresse"].Value != value)
                {
                    Fields["EB_Adresse"].Value = value;
                    UpdateField("EB_Adresse");
                }
            }
        }

        public string EB_Complement
        {
            get { return (string)Fields["EB_Complement"].Value; }
            set
            {
                if ((string)Fields["EB_Complement"].Value != value)
                {
                    Fields["EB_Complement"].Value = value;
                    UpdateField("EB_Complement");
                }
            }
        }

        public string EB_CodePostal
        {
            get { return (string)Fields["EB_CodePostal"].Value; }
            set
            {
                if ((string)Fields["EB_CodePostal"].Value != value)
                {
                    Fields["EB_CodePostal"].Value = value;
                    UpdateField("EB_CodePostal");
                }
            }
        }

        public string EB_Ville
        {
            get { return (string)Fields["EB_Ville"].Value; }
            set
            {
                if ((string)Fields["EB_Ville"].Value != value)
                {
                    Fields["EB_Ville"].Value = value;
                    UpdateField("EB_Ville");
                }
            }
        }

        public string EB_Pays
        {
            get { return (string)Fields["EB_Pays"].Value; }
            set
            {
                if ((string)Fields["EB_Pays"].Value != value)
                {
                    Fields["EB_Pays"].Value = value;
                    UpdateField("EB_Pays");
                }
            }
        }

        /// <summary>
        /// An empty or null BIC alone makes IsComplete false.
        /// </summary>
        public string EB_BIC
        {
            get { return (string)Fields["EB_BIC"].Value; }
            set
            {
                if ((string)Fields["EB_BIC"].Value != value)
                {
                    Fields["EB_BIC"].Value = value;
                    UpdateField("EB_BIC");
                }
            }
        }

        /// <summary>
        /// The IBAN is stored as text and is not checked by IsComplete.
        /// </summary>
        public string EB_IBAN
        {
            get { return (string)Fields["EB_IBAN"].Value; }
            set
            {
                if ((string)Fields["EB_IBAN"].Value != value)
                {
                    Fields["EB_IBAN"].Value = value;
                    UpdateField("EB_IBAN");
                }
            }
        }

        /// <summary>
        /// The getter returns null until a value is loaded or assigned, because CreateFields gives
        /// this column no default.
        /// </summary>
        public short? EB_CalculIBAN
        {
            get { return (short?)Fields["EB_CalculIBAN"].Value; }
            set
            {
                if ((short?)Fields["EB_CalculIBAN"].Value != value)
                {
                    Fields["EB_CalculIBAN"].Value = value;
                    UpdateField("EB_CalculIBAN");
                }
            }
        }

        public string EB_NomAgence
        {
            get { return (string)Fields["EB_NomAgence"].Value; }
            set
            {
                if ((string)Fields["EB_NomAgence"].Value != value)
                {
                    Fields["EB_NomAgence"].Value = value;
                    UpdateField("EB_NomAgence");
                }
            }
        }

        public short? EB_IntraGroupe
        {
            get { return (short?)Fields["EB_IntraGroupe"].Value; }
            set
            {
                if ((short?)Fields["EB_IntraGroupe"].Value != value)
                {
                    Fields["EB_IntraGroupe"].Value = value;
                    UpdateField("EB_IntraGroupe");
                }
            }
        }


        /// <summary>
        /// To create the fields with the default values
        /// </summary>
        private void CreateFields()
        {
			// Char columns back the string properties, SmallInt the short? ones and Integer the
			// int ones. Each entry's name must match the key used by its property, or the property
			// lookup fails. BQ_No is the only column with a non-null default.
			Fields.Add("BQ_No", new SageField("BQ_No", SageDbType.Integer, 0));
			Fields.Add("EB_Banque", new SageField("EB_Banque", SageDbType.Char, null));
			Fields.Add("EB_Guichet", new SageField("EB_Guichet", SageDbType.Char, null));
			Fields.Add("EB_Compte", new SageField("EB_Compte", SageDbType.Char, null));
			Fields.Add("EB_Cle", new SageField("EB_Cle", SageDbType.Char, null));
			Fields.Add("EB_Commentaire", new SageField("EB_Commentaire", SageDbType.Char, null));
			Fields.Add("JO_Num", new SageField("JO_Num", SageDbType.Char, null));
			Fields.Add("EB_Struct", new SageField("EB_Struct", SageDbType.SmallInt, null));
			Fields.Add("N_Devise", new SageField("N_Devise", SageDbType.SmallInt, null));
			Fields.Add("EB_No", new SageField("EB_No", SageDbType.Integer, null));
			Fields.Add("EB_Abrege", new SageField("EB_Abrege", SageDbType.Char, null));
			Fields.Add("EB_Adresse", new SageField("EB_Adresse", SageDbType.Char, null));
			Fields.Add("EB_Complement", new SageField("EB_Complement", SageDbType.Char, null));
			Fields.Add("EB_CodePostal", new SageField("EB_CodePostal", SageDbType.Char, null));
			Fields.Add("EB_Ville", new SageField("EB_Ville", SageDbType.Char, null));
			Fields.Add("EB_Pays", new SageField("EB_Pays", SageDbType.Char, null));
			Fields.Add("EB_BIC", new SageField("EB_BIC", SageDbType.Char, null));
			Fields.Add("EB_IBAN", new SageField("EB_IBAN", SageDbType.Char, null));
			Fields.Add("EB_CalculIBAN", new SageField("EB_CalculIBAN", SageDbType.SmallInt, null));
			Fields.Add("EB_NomAgence", new SageField("EB_NomAgence", SageDbType.Char, null));
			Fields.Add("EB_IntraGroupe", new SageField("EB_IntraGroupe", SageDbType.SmallInt, null));
            // EB_No is the only key column, and it is the same column the loading constructor
            // filters on.
            Key.Add("EB_No");
        }

        #endregion

        #region ICloneable Members

        /// <summary>
        /// Clones the object including the changed and new flags
        /// </summary>
        /// <returns>A clone of this F_EBANQUE object</returns>
        public override object Clone()
        {
            // The copy constructor skips CreateFields, so the copy's fields come entirely from
            // base(sageObj). Callers receive an object and must cast it back to F_EBANQUE.
            return new F_EBANQUE(this);
        }

        #endregion

        /// <summary>
        /// Gets the table name associated with this object
        /// </summary>
        /// <returns>A string that is the table name</returns>
        public override string GetTableName()
        {
            // The loading constructor passes this same text to SageObjectNotFoundException when a
            // lookup does not find exactly one row.
            return "F_EBANQUE";
        }
    }
}

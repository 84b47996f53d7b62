/*
 * Maps one row of the F_ECRITUREC table, keyed by EC_No, onto a SageObjectFile whose Fields
 * collection holds every column value. CreateFields seeds that collection with a default for each
 * column. The loading constructors fill it from the single row that matches a given EC_No. Each
 * typed property reads its entry and writes it back, calling UpdateField only when the value
 * really changes. Derived properties compute a day-level date and a signed amount, and static
 * helpers build a fully defaulted entry, gather entries from payment preparation objects and list
 * the free fields named in application settings.
 */
using Pro.Sage;
using Pro.Sage.Data;
using System;
using System.Collections.Generic;

namespace Virement_100.Classes.Sage
{
    /// <summary>
    /// Column values live in the inherited Fields collection, looked up by column name, rather than
    /// in fields declared on this class.
    /// </summary>
    [Serializable]
    public class F_ECRITUREC : SageObjectFile
    {
        /// <summary>
        /// Creates an entry that is not yet loaded. Every column holds its CreateFields default, so
        /// the non-nullable getters EC_No and JM_Date can be read at once without unboxing a null.
        /// </summary>
        public F_ECRITUREC()
        {
            // Every getter and setter below looks up its column by name in Fields, and those
            // entries are created here.
            CreateFields();
        }

        /// <summary>
        /// Hands the extra free-field definitions to the base, then adds the fixed columns, so the
        /// object carries both sets.
        /// </summary>
        public F_ECRITUREC(IEnumerable<SageField> freeFields) : base(freeFields)
        {
            CreateFields();
        }

        /// <summary>
        /// Copy constructor used by Clone. It does not call CreateFields, so the column entries
        /// come only from what the base constructor takes over from sageObj.
        /// </summary>
        public F_ECRITUREC(F_ECRITUREC sageObj) : base(sageObj)
        {
        }

        /// <summary>
        /// Passes null for both the transaction and the free fields. Every loading overload ends in
        /// the four-argument constructor.
        /// </summary>
        public F_ECRITUREC(SageConnection sageConn, Int32 EC_No) : this(sageConn, null, EC_No, null)
        {
        }

        /// <summary>
        /// Same lookup as the four-argument constructor, run with the given transaction and without
        /// free fields.
        /// </summary>
        public F_ECRITUREC(SageConnection sageConn, SageTransaction sageTran, Int32 EC_No) : this(sageConn, sageTran, EC_No, null)
        {
        }

        /// <summary>
        /// Same lookup as the four-argument constructor, with free fields and a null transaction.
        /// </summary>
        public F_ECRITUREC(SageConnection sageConn, Int32 EC_No, IEnumerable<SageField> freeFields) : this(sageConn, null, EC_No, freeFields)
        {
        }

        /// <summary>
        /// Starts from the defaulted object built by this(), queries the rows whose EC_No equals
        /// the given number and copies the match in. Exactly one row is required. Zero rows, or
        /// more than one, end in SageObjectNotFoundException, which carries the table name and the
        /// number searched for.
        /// </summary>
        public F_ECRITUREC(SageConnection sageConn, SageTransaction sageTran, Int32 EC_No, IEnumerable<SageField> freeFields) : this()
        {
            List<SageParameter> parameters = new List<SageParameter>();
            // The number is bound as the @EC_No parameter instead of being written into the WHERE
            // text.
            parameters.Add(new SageParameter("@EC_No", SageDbType.Int, EC_No));
            // The free fields are passed to the query helper as well as to this object.
            List<F_ECRITUREC> objects = SageObjectFileCollection<F_ECRITUREC>.GetByWhere(sageConn, sageTran, "WHERE EC_No=@EC_No", parameters, freeFields);
            if (objects.Count == 1)
            {
                // A null list skips this step. An empty list, which GetFreeFields returns when the
                // setting is off, adds nothing.
                if (freeFields != null)
                {
                    foreach (SageField freeField in freeFields)
                        AddFreeField(freeField);
                }

                // The count check above guarantees that objects[0] is the only element at this
                // point.
                InitializeData(objects[0]);
            }
            else
                throw new SageObjectNotFoundException(GetTableName(), EC_No);
        }

        /// <summary>
        /// Each column property follows this pattern: the getter unboxes the Fields entry to the
        /// column's CLR type, and the setter writes the value and calls UpdateField only when it
        /// differs. Assigning the current value therefore leaves the column untouched. The default
        /// for this column is string.Empty.
        /// </summary>
        public string JO_Num
        { 
            get
            { 
                // If the entry holds a boxed value of another type, this cast throws
                // InvalidCastException; it does not return null.
                return (string)Fields["JO_Num"].Value; 
            }
            set
            {
                // String != compares contents, not references, so an equal string built elsewhere
                // still counts as unchanged.
                if((string)Fields["JO_Num"].Value != value)
                {
                    Fields["JO_Num"].Value = value;
                    UpdateField("JO_Num");
                }
            }
        }

        /// <summary>
        /// Key column declared in CreateFields. It is non-nullable with a default of 0, so the
        /// entry must always hold a boxed Int32; null or a boxed short would make the cast throw.
        /// </summary>
        public Int32 EC_No
        { 
            get
            { 
                return (Int32)Fields["EC_No"].Value; 
            }
            set
            {
                if((Int32)Fields["EC_No"].Value != value)
                {
                    Fields["EC_No"].Value = value;
                    UpdateField("EC_No");
                }
            }
        }

        /// <summary>
        /// For nullable columns the != test is lifted. Null against null counts as equal, and null
        /// against any number counts as different, so clearing a set value does call UpdateField.
        /// </summary>
        public Int32? EC_NoLink
        { 
            get
            { 
                return (Int32?)Fields["EC_NoLink"].Value; 
            }
            set
            {
                if((Int32?)Fields["EC_NoLink"].Value != value)
                {
                    Fields["EC_NoLink"].Value = value;
                    UpdateField("EC_NoLink");
                }
            }
        }

        /// <summary>
        /// Non-nullable with a default of DateTime.MinValue. Date counts EC_Jour days from this
        /// base date.
        /// </summary>
        public DateTime JM_Date
        { 
            get
            { 
                return (DateTime)Fields["JM_Date"].Value; 
            }
            set
            {
                if((DateTime)Fields["JM_Date"].Value != value)
                {
                    Fields["JM_Date"].Value = value;
                    UpdateField("JM_Date");
                }
            }
        }

        /// <summary>
        /// Day number that Date adds to JM_Date. Date fails while this is null.
        /// </summary>
        public Int16? EC_Jour
        { 
            get
            { 
                // Unboxing to Int16? accepts only a boxed short or null. A boxed int stored in the
                // entry raises InvalidCastException.
                return (Int16?)Fields["EC_Jour"].Value; 
            }
            set
            {
                if((Int16?)Fields["EC_Jour"].Value != value)
                {
                    Fields["EC_Jour"].Value = value;
                    UpdateField("EC_Jour");
                }
            }
        }

        /// <summary>
        /// Date column separate from the JM_Date and EC_Jour pair. The Date property does not read
        /// it.
        /// </summary>
        public DateTime? EC_Date
        { 
            get
            { 
                return (DateTime?)Fields["EC_Date"].Value; 
            }
            set
            {
                if((DateTime?)Fields["EC_Date"].Value != value)
                {
                    Fields["EC_Date"].Value = value;
                    UpdateField("EC_Date");
                }
            }
        }

        /// <summary>
        /// Starts as null from CreateFields, but GetDefaultEcritureC sets string.Empty, so that
        /// builder calls UpdateField for this column.
        /// </summary>
        public string EC_Piece
        { 
            get
            { 
                return (string)Fields["EC_Piece"].Value; 
            }
            set
            {
                if((string)Fields["EC_Piece"].Value != value)
                {
                    Fields["EC_Piece"].Value = value;
                    UpdateField("EC_Piece");
                }
            }
        }

        public string EC_RefPiece
        { 
            get
            { 
                return (string)Fields["EC_RefPiece"].Value; 
            }
            set
            {
                if((string)Fields["EC_RefPiece"].Value != value)
                {
                    Fields["EC_RefPiece"].Value = value;
                    UpdateField("EC_RefPiece");
                }
            }
        }

        public string EC_TresoPiece
        { 
            get
            { 
                return (string)Fields["EC_TresoPiece"].Value; 
            }
            set
            {
                if((string)Fields["EC_TresoPiece"].Value != value)
                {
                    Fields["EC_TresoPiece"].Value = value;
                    UpdateField("EC_TresoPiece");
                }
            }
        }

        /// <summary>
        /// Like JO_Num, the default is string.Empty rather than null, so assigning string.Empty in
        /// GetDefaultEcritureC triggers no UpdateField.
        /// </summary>
        public string CG_Num
        { 
            get
            { 
                return (string)Fields["CG_Num"].Value; 
            }
            set
            {
                if((string)Fields["CG_Num"].Value != value)
                {
                    Fields["CG_Num"].Value = value;
                    UpdateField("CG_Num");
                }
            }
        }

        public string CG_NumCont
        { 
            get
            { 
                return (string)Fields["CG_NumCont"].Value; 
            }
            set
            {
                if((string)Fields["CG_NumCont"].Value != value)
                {
                    Fields["CG_NumCont"].Value = value;
                    UpdateField("CG_NumCont");
                }
            }
        }

        /// <summary>
        /// The default is null and GetDefaultEcritureC also assigns null, so the builder never
        /// calls UpdateField for this column.
        /// </summary>
        public string CT_Num
        { 
            get
            { 
                return (string)Fields["CT_Num"].Value; 
            }
            set
            {
                if((string)Fields["CT_Num"].Value != value)
                {
                    Fields["CT_Num"].Value = value;
                    UpdateField("CT_Num");
                }
            }
        }

        public string EC_Intitule
        { 
            get
            { 
                return (string)Fields["EC_Intitule"].Value; 
            }
            set
            {
                if((string)Fields["EC_Intitule"].Value != value)
                {
                    Fields["EC_Intitule"].Value = value;
                    UpdateField("EC_Intitule");
                }
            }
        }

        /// <summary>
        /// The literal 0 used in GetDefaultEcritureC is an int constant that fits Int16. It
        /// converts implicitly to Int16? and is stored as a boxed short, which matches this
        /// getter's cast.
        /// </summary>
        public Int16? N_Reglement
        { 
            get
            { 
                return (Int16?)Fields["N_Reglement"].Value; 
            }
            set
            {
                if((Int16?)Fields["N_Reglement"].Value != value)
                {
                    Fields["N_Reglement"].Value = value;
                    UpdateField("N_Reglement");
                }
            }
        }

        public DateTime? EC_Echeance
        { 
            get
            { 
                return (DateTime?)Fields["EC_Echeance"].Value; 
            }
            set
            {
                if((DateTime?)Fields["EC_Echeance"].Value != value)
                {
                    Fields["EC_Echeance"].Value = value;
                    UpdateField("EC_Echeance");
                }
            }
        }

        /// <summary>
        /// Decimal equality ignores scale, so 1.0m and 1.00m count as equal. Swapping one for the
        /// other calls no UpdateField.
        /// </summary>
        public decimal? EC_Parite
        { 
            get
            { 
                return (decimal?)Fields["EC_Parite"].Value; 
            }
            set
            {
                if((decimal?)Fields["EC_Parite"].Value != value)
                {
                    Fields["EC_Parite"].Value = value;
                    UpdateField("EC_Parite");
                }
            }
        }

        public decimal? EC_Quantite
        { 
            get
            { 
                return (decimal?)Fields["EC_Quantite"].Value; 
            }
            set
            {
                if((decimal?)Fields["EC_Quantite"].Value != value)
                {
                    Fields["EC_Quantite"].Value = value;
                    UpdateField("EC_Quantite");
                }
            }
        }

        public Int16? N_Devise
        { 
            get
            { 
                return (Int16?)Fields["N_Devise"].Value; 
            }
            set
            {
                if((Int16?)Fields["N_Devise"].Value != value)
                {
                    Fields["N_Devise"].Value = value;
                    UpdateField("N_Devise");
                }
            }
        }

        /// <summary>
        /// Direction flag read by EC_MontantSigned. Only the value equal to Enums.EC_Sens.Credit
        /// flips the sign there.
        /// </summary>
        public Int16? EC_Sens
        { 
            get
            { 
                return (Int16?)Fields["EC_Sens"].Value; 
            }
            set
            {
                if((Int16?)Fields["EC_Sens"].Value != value)
                {
                    Fields["EC_Sens"].Value = value;
                    UpdateField("EC_Sens");
                }
            }
        }

        /// <summary>
        /// EC_MontantSigned takes this value as is and applies a sign only from EC_Sens. It fails
        /// while this column is null.
        /// </summary>
        public decimal? EC_Montant
        { 
            get
            { 
                return (decimal?)Fields["EC_Montant"].Value; 
            }
            set
            {
                if((decimal?)Fields["EC_Montant"].Value != value)
                {
                    Fields["EC_Montant"].Value = value;
                    UpdateField("EC_Montant");
                }
            }
        }

        public Int16? EC_Lettre
        { 
            get
            { 
                return (Int16?)Fields["EC_Lettre"].Value; 
            }
            set
            {
                if((Int16?)Fields["EC_Lettre"].Value != value)
                {
                    Fields["EC_Lettre"].Value = value;
                    UpdateField("EC_Lettre");
                }
            }
        }

        /// <summary>
        /// Null by default, and GetDefaultEcritureC sets string.Empty, so the builder calls
        /// UpdateField for this column.
        /// </summary>
        public string EC_Lettrage
        { 
            get
            { 
                return (string)Fields["EC_Lettrage"].Value; 
            }
            set
            {
                if((string)Fields["EC_Lettrage"].Value != value)
                {
                    Fields["EC_Lettrage"].Value = value;
                    UpdateField("EC_Lettrage");
                }
            }
        }

        public Int16? EC_Point
        { 
            get
            { 
                return (Int16?)Fields["EC_Point"].Value; 
            }
            set
            {
                if((Int16?)Fields["EC_Point"].Value != value)
                {
                    Fields["EC_Point"].Value = value;
                    UpdateField("EC_Point");
                }
            }
        }

        public string EC_Pointage
        { 
            get
            { 
                return (string)Fields["EC_Pointage"].Value; 
            }
            set
            {
                if((string)Fields["EC_Pointage"].Value != value)
                {
                    Fields["EC_Pointage"].Value = value;
                    UpdateField("EC_Pointage");
                }
            }
        }

        public Int16? EC_Impression
        { 
            get
            { 
                return (Int16?)Fields["EC_Impression"].Value; 
            }
            set
            {
                if((Int16?)Fields["EC_Impression"].Value != value)
                {
                    Fields["EC_Impression"].Value = value;
                    UpdateField("EC_Impression");
                }
            }
        }

        public Int16? EC_Cloture
        { 
            get
            { 
                return (Int16?)Fields["EC_Cloture"].Value; 
            }
            set
            {
                if((Int16?)Fields["EC_Cloture"].Value != value)
                {
                    Fields["EC_Cloture"].Value = value;
                    UpdateField("EC_Cloture");
                }
            }
        }

        public Int16? EC_CType
        { 
            get
            { 
                return (Int16?)Fields["EC_CType"].Value; 
            }
            set
            {
                if((Int16?)Fields["EC_CType"].Value != value)
                {
                    Fields["EC_CType"].Value = value;
                    UpdateField("EC_CType");
                }
            }
        }

        public Int16? EC_Rappel
        { 
            get
            { 
                return (Int16?)Fields["EC_Rappel"].Value; 
            }
            set
            {
                if((Int16?)Fields["EC_Rappel"].Value != value)
                {
                    Fields["EC_Rappel"].Value = value;
                    UpdateField("EC_Rappel");
                }
            }
        }

        public string CT_NumCont
        { 
            get
            { 
                return (string)Fields["CT_NumCont"].Value; 
            }
            set
            {
                if((string)Fields["CT_NumCont"].Value != value)
                {
                    Fields["CT_NumCont"].Value = value;
                    UpdateField("CT_NumCont");
                }
            }
        }

        public Int16? EC_LettreQ
        { 
            get
            { 
                return (Int16?)Fields["EC_LettreQ"].Value; 
            }
            set
            {
                if((Int16?)Fields["EC_LettreQ"].Value != value)
                {
                    Fields["EC_LettreQ"].Value = value;
                    UpdateField("EC_LettreQ");
                }
            }
        }

        public string EC_LettrageQ
        { 
            get
            { 
                return (string)Fields["EC_LettrageQ"].Value; 
            }
            set
            {
                if((string)Fields["EC_LettrageQ"].Value != value)
                {
                    Fields["EC_LettrageQ"].Value = value;
                    UpdateField("EC_LettrageQ");
                }
            }
        }

        public Int16? EC_ANType
        { 
            get
            { 
                return (Int16?)Fields["EC_ANType"].Value; 
            }
            set
            {
                if((Int16?)Fields["EC_ANType"].Value != value)
                {
                    Fields["EC_ANType"].Value = value;
                    UpdateField("EC_ANType");
                }
            }
        }

        public Int16? EC_RType
        { 
            get
            { 
                return (Int16?)Fields["EC_RType"].Value; 
            }
            set
            {
                if((Int16?)Fields["EC_RType"].Value != value)
                {
                    Fields["EC_RType"].Value = value;
                    UpdateField("EC_RType");
                }
            }
        }

        /// <summary>
        /// GetDefaultEcritureC assigns the int constant 0, which converts implicitly to decimal?
        /// and differs from the null default.
        /// </summary>
        public decimal? EC_Devise
        { 
            get
            { 
                return (decimal?)Fields["EC_Devise"].Value; 
            }
            set
            {
                if((decimal?)Fields["EC_Devise"].Value != value)
                {
                    Fields["EC_Devise"].Value = value;
                    UpdateField("EC_Devise");
                }
            }
        }

        public Int16? EC_Remise
        { 
            get
            { 
                return (Int16?)Fields["EC_Remise"].Value; 
            }
            set
            {
                if((Int16?)Fields["EC_Remise"].Value != value)
                {
                    Fields["EC_Remise"].Value = value;
                    UpdateField("EC_Remise");
                }
            }
        }

        public Int16? EC_ExportExpert
        { 
            get
            { 
                return (Int16?)Fields["EC_ExportExpert"].Value; 
            }
            set
            {
                if((Int16?)Fields["EC_ExportExpert"].Value != value)
                {
                    Fields["EC_ExportExpert"].Value = value;
                    UpdateField("EC_ExportExpert");
                }
            }
        }

        /// <summary>
        /// GetDefaultEcritureC explicitly assigns null, which equals the CreateFields default, so
        /// nothing is marked for update.
        /// </summary>
        public string TA_Code
        { 
            get
            { 
                return (string)Fields["TA_Code"].Value; 
            }
            set
            {
                if((string)Fields["TA_Code"].Value != value)
                {
                    Fields["TA_Code"].Value = value;
                    UpdateField("TA_Code");
                }
            }
        }

        public Int16? EC_Norme
        { 
            get
            { 
                return (Int16?)Fields["EC_Norme"].Value; 
            }
            set
            {
                if((Int16?)Fields["EC_Norme"].Value != value)
                {
                    Fields["EC_Norme"].Value = value;
                    UpdateField("EC_Norme");
                }
            }
        }

        public Int16? TA_Provenance
        { 
            get
            { 
                return (Int16?)Fields["TA_Provenance"].Value; 
            }
            set
            {
                if((Int16?)Fields["TA_Provenance"].Value != value)
                {
                    Fields["TA_Provenance"].Value = value;
                    UpdateField("TA_Provenance");
                }
            }
        }

        public Int16? EC_PenalType
        { 
            get
            { 
                return (Int16?)Fields["EC_PenalType"].Value; 
            }
            set
            {
                if((Int16?)Fields["EC_PenalType"].Value != value)
                {
                    Fields["EC_PenalType"].Value = value;
                    UpdateField("EC_PenalType");
                }
            }
        }

        /// <summary>
        /// Null from CreateFields. GetDefaultEcritureC assigns null as well, and the lifted
        /// comparison treats that as unchanged.
        /// </summary>
        public DateTime? EC_DatePenal
        { 
            get
            { 
                return (DateTime?)Fields["EC_DatePenal"].Value; 
            }
            set
            {
                if((DateTime?)Fields["EC_DatePenal"].Value != value)
                {
                    Fields["EC_DatePenal"].Value = value;
                    UpdateField("EC_DatePenal");
                }
            }
        }

        public DateTime? EC_DateRelance
        { 
            get
            { 
                return (DateTime?)Fields["EC_DateRelance"].Value; 
            }
            set
            {
                if((DateTime?)Fields["EC_DateRelance"].Value != value)
                {
                    Fields["EC_DateRelance"].Value = value;
                    UpdateField("EC_DateRelance");
                }
            }
        }

        public DateTime? EC_DateRappro
        { 
            get
            { 
                return (DateTime?)Fields["EC_DateRappro"].Value; 
            }
            set
            {
                if((DateTime?)Fields["EC_DateRappro"].Value != value)
                {
                    Fields["EC_DateRappro"].Value = value;
                    UpdateField("EC_DateRappro");
                }
            }
        }

        /// <summary>
        /// Null from CreateFields, and the builder sets string.Empty, so this column receives an
        /// UpdateField call when the default entry is built.
        /// </summary>
        public string EC_Reference
        { 
            get
            { 
                return (string)Fields["EC_Reference"].Value; 
            }
            set
            {
                if((string)Fields["EC_Reference"].Value != value)
                {
                    Fields["EC_Reference"].Value = value;
                    UpdateField("EC_Reference");
                }
            }
        }

        public Int16? EC_StatusRegle
        { 
            get
            { 
                return (Int16?)Fields["EC_StatusRegle"].Value; 
            }
            set
            {
                if((Int16?)Fields["EC_StatusRegle"].Value != value)
                {
                    Fields["EC_StatusRegle"].Value = value;
                    UpdateField("EC_StatusRegle");
                }
            }
        }

        /// <summary>
        /// Decimal settlement amount. The builder's 0 differs from the null default, so UpdateField
        /// is called for it.
        /// </summary>
        public decimal? EC_MontantRegle
        { 
            get
            { 
                return (decimal?)Fields["EC_MontantRegle"].Value; 
            }
            set
            {
                if((decimal?)Fields["EC_MontantRegle"].Value != value)
                {
                    Fields["EC_MontantRegle"].Value = value;
                    UpdateField("EC_MontantRegle");
                }
            }
        }

        public DateTime? EC_DateRegle
        { 
            get
            { 
                return (DateTime?)Fields["EC_DateRegle"].Value; 
            }
            set
            {
                if((DateTime?)Fields["EC_DateRegle"].Value != value)
                {
                    Fields["EC_DateRegle"].Value = value;
                    UpdateField("EC_DateRegle");
                }
            }
        }

        /// <summary>
        /// Int32? column. GetDefaultEcritureC sets 0, which differs from the null default, so the
        /// builder calls UpdateField.
        /// </summary>
        public Int32? EC_RIB
        { 
            get
            { 
                return (Int32?)Fields["EC_RIB"].Value; 
            }
            set
            {
                if((Int32?)Fields["EC_RIB"].Value != value)
                {
                    Fields["EC_RIB"].Value = value;
                    UpdateField("EC_RIB");
                }
            }
        }

        /// <summary>
        /// The builder leaves this at null, so it causes no UpdateField call.
        /// </summary>
        public DateTime? EC_DateOp
        { 
            get
            { 
                return (DateTime?)Fields["EC_DateOp"].Value; 
            }
            set
            {
                if((DateTime?)Fields["EC_DateOp"].Value != value)
                {
                    Fields["EC_DateOp"].Value = value;
                    UpdateField("EC_DateOp");
                }
            }
        }

        /// <summary>
        /// Last column, matching the last entry added in CreateFields. The builder's 0 replaces the
        /// null default and calls UpdateField.
        /// </summary>
        public Int32? EC_NoCloture
        { 
            get
            { 
                return (Int32?)Fields["EC_NoCloture"].Value; 
            }
            set
            {
                if((Int32?)Fields["EC_NoCloture"].Value != value)
                {
                    Fields["EC_NoCloture"].Value = value;
                    UpdateField("EC_NoCloture");
                }
            }
        }

        /// <summary>
        /// Registers one SageField per column with its database type and initial value. The
        /// properties map Char to string, Int to Int32, SmallInt to Int16, Decimal to decimal and
        /// Date to DateTime. Only JO_Num, CG_Num, EC_No and JM_Date get non-null defaults. Any
        /// value placed in an entry later must be of the same CLR type, or the matching getter's
        /// cast fails.
        /// </summary>
        private void CreateFields()
        {
            Fields.Add("JO_Num", new SageField("JO_Num", SageDbType.Char, string.Empty));
            Fields.Add("EC_No", new SageField("EC_No", SageDbType.Int, 0));
            Fields.Add("EC_NoLink", new SageField("EC_NoLink", SageDbType.Int, null));
            // DateTime.MinValue equals default(DateTime), so the JM_Date assignment in
            // GetDefaultEcritureC finds no change.
            Fields.Add("JM_Date", new SageField("JM_Date", SageDbType.Date, DateTime.MinValue));
            Fields.Add("EC_Jour", new SageField("EC_Jour", SageDbType.SmallInt, null));
            Fields.Add("EC_Date", new SageField("EC_Date", SageDbType.Date, null));
            Fields.Add("EC_Piece", new SageField("EC_Piece", SageDbType.Char, null));
            Fields.Add("EC_RefPiece", new SageField("EC_RefPiece", SageDbType.Char, null));
            Fields.Add("EC_TresoPiece", new SageField("EC_TresoPiece", SageDbType.Char, null));
            Fields.Add("CG_Num", new SageField("CG_Num", SageDbType.Char, string.Empty));
            Fields.Add("CG_NumCont", new SageField("CG_NumCont", SageDbType.Char, null));
            Fields.Add("CT_Num", new SageField("CT_Num", SageDbType.Char, null));
            Fields.Add("EC_Intitule", new SageField("EC_Intitule", SageDbType.Char, null));
            Fields.Add("N_Reglement", new SageField("N_Reglement", SageDbType.SmallInt, null));
            Fields.Add("EC_Echeance", new SageField("EC_Echeance", SageDbType.Date, null));
            Fields.Add("EC_Parite", new SageField("EC_Parite", SageDbType.Decimal, null));
            Fields.Add("EC_Quantite", new SageField("EC_Quantite", SageDbType.Decimal, null));
            Fields.Add("N_Devise", new SageField("N_Devise", SageDbType.SmallInt, null));
            Fields.Add("EC_Sens", new SageField("EC_Sens", SageDbType.SmallInt, null));
            Fields.Add("EC_Montant", new SageField("EC_Montant", SageDbType.Decimal, null));
            Fields.Add("EC_Lettre", new SageField("EC_Lettre", SageDbType.SmallInt, null));
            Fields.Add("EC_Lettrage", new SageField("EC_Lettrage", SageDbType.Char, null));
            Fields.Add("EC_Point", new SageField("EC_Point", SageDbType.SmallInt, null));
            Fields.Add("EC_Pointage", new SageField("EC_Pointage", SageDbType.Char, null));
            Fields.Add("EC_Impression", new SageField("EC_Impression", SageDbType.SmallInt, null));
            Fields.Add("EC_Cloture", new SageField("EC_Cloture", SageDbType.SmallInt, null));
            Fields.Add("EC_CType", new SageField("EC_CType", SageDbType.SmallInt, null));
            Fields.Add("EC_Rappel", new SageField("EC_Rappel", SageDbType.SmallInt, null));
            Fields.Add("CT_NumCont", new SageField("CT_NumCont", SageDbType.Char, null));
            Fields.Add("EC_LettreQ", new SageField("EC_LettreQ", SageDbType.SmallInt, null));
            Fields.Add("EC_LettrageQ", new SageField("EC_LettrageQ", SageDbType.Char, null));
            Fields.Add("EC_ANType", new SageField("EC_ANType", SageDbType.SmallInt, null));
            Fields.Add("EC_RType", new SageField("EC_RType", SageDbType.SmallInt, null));
            Fields.Add("EC_Devise", new SageField("EC_Devise", SageDbType.Decimal, null));
            Fields.Add("EC_Remise", new SageField("EC_Remise", SageDbType.SmallInt, null));
            Fields.Add("EC_ExportExpert", new SageField("EC_ExportExpert", SageDbType.SmallInt, null));
            Fields.Add("TA_Code", new SageField("TA_Code", SageDbType.Char, null));
            Fields.Add("EC_Norme", new SageField("EC_Norme", SageDbType.SmallInt, null));
            Fields.Add("TA_Provenance", new SageField("TA_Provenance", SageDbType.SmallInt, null));
            Fields.Add("EC_PenalType", new SageField("EC_PenalType", SageDbType.SmallInt, null));
            Fields.Add("EC_DatePenal", new SageField("EC_DatePenal", SageDbType.Date, null));
            Fields.Add("EC_DateRelance", new SageField("EC_DateRelance", SageDbType.Date, null));
            Fields.Add("EC_DateRappro", new SageField("EC_DateRappro", SageDbType.Date, null));
            Fields.Add("EC_Reference", new SageField("EC_Reference", SageDbType.Char, null));
            Fields.Add("EC_StatusRegle", new SageField("EC_StatusRegle", SageDbType.SmallInt, null));
            Fields.Add("EC_MontantRegle", new SageField("EC_MontantRegle", SageDbType.Decimal, null));
            Fields.Add("EC_DateRegle", new SageField("EC_DateRegle", SageDbType.Date, null));
            Fields.Add("EC_RIB", new SageField("EC_RIB", SageDbType.Int, null));
            Fields.Add("EC_DateOp", new SageField("EC_DateOp", SageDbType.Date, null));
            Fields.Add("EC_NoCloture", new SageField("EC_NoCloture", SageDbType.Int, null));

            // EC_No is the only key column and is the same column the loading constructor filters
            // on.
            Key.Add("EC_No");
        }

        /// <summary>
        /// Returns a new instance through the copy constructor, typed as object as the override
        /// requires.
        /// </summary>
        public override object Clone()
        {
            return new F_ECRITUREC(this);
        }

        /// <summary>
        /// The same name is reported by SageObjectNotFoundException when a load by EC_No does not
        /// find exactly one row.
        /// </summary>
        public override string GetTableName()
        {
            return "F_ECRITUREC";
        }

        /// <summary>
        /// Combines the base date with the day number. An EC_Jour of 1 yields JM_Date itself, and
        /// 15 yields fourteen days later. Reading EC_Jour.Value throws InvalidOperationException
        /// when EC_Jour is null. With EC_Jour at 0 and JM_Date left at DateTime.MinValue, the step
        /// back falls before the earliest DateTime and AddDays throws ArgumentOutOfRangeException.
        /// </summary>
        public DateTime Date
        {
            get
            {
                return JM_Date.AddDays(EC_Jour.Value - 1);
            }
        }

        /// <summary>
        /// Returns the amount negated for credits. An EC_Montant of 250.00 with EC_Sens equal to
        /// Credit gives -250.00. Any other EC_Sens, including null, leaves 250.00.
        /// </summary>
        public decimal EC_MontantSigned
        {
            get
            {
                // .Value throws InvalidOperationException when EC_Montant is null.
                decimal result = EC_Montant.Value;
                // The enum is cast to short so the comparison is lifted over Int16?. A null
                // EC_Sens compares false here and keeps the amount positive.
                if (EC_Sens == (short)Enums.EC_Sens.Credit)
                {
                    result = decimal.Negate(result);
                }
                return result;
            }
        }

        /// <summary>
        /// Concatenates the entries that each bank account's preparation object generates, in input
        /// order, so all entries of the first account come before those of the second. An empty
        /// input list gives an empty result.
        /// </summary>
        public static List<F_ECRITUREC> GenerateEntriesFromBankAccountsEntries(List<Process.PaymentPreparationBankAccountEntries> bankAccountsEntries)
        {
            List<F_ECRITUREC> entries = new List<F_ECRITUREC>();

            foreach (Process.PaymentPreparationBankAccountEntries currentBankAccountEntries in bankAccountsEntries)
            {
                entries.AddRange(currentBankAccountEntries.GenerateSageEntries());
            }

            return entries;
        }

        /// <summary>
        /// Builds an entry with every column assigned. The object initializer runs each setter
        /// after the parameterless constructor, so UpdateField is called only where the given value
        /// differs from the CreateFields default. For example, EC_ANType 0 against null calls it,
        /// while CG_Num string.Empty, EC_No 0, JM_Date default(DateTime) and the null assignments
        /// do not.
        /// </summary>
        public static F_ECRITUREC GetDefaultEcritureC()
        {
            // Literals such as 0 convert implicitly to the Int16?, Int32? and decimal? property
            // types. Each entry therefore holds a boxed value of exactly the type its getter
            // unboxes.
            return new F_ECRITUREC
            {
                CG_Num = string.Empty,
                CG_NumCont = null,
                CT_Num = null,
                CT_NumCont = null,
                EC_ANType = 0,
                EC_Cloture = 0,
                EC_CType = 0,
                EC_Date = null,
                EC_DateOp = null,
                EC_DatePenal = null,
                EC_DateRappro = null,
                EC_DateRegle = null,
                EC_DateRelance = null,
                EC_Devise = 0,
                EC_Echeance = null,
                EC_ExportExpert = 0,
                EC_Impression = 0,
                EC_Intitule = string.Empty,
                EC_Jour = 0,
                EC_Lettrage = string.Empty,
                EC_LettrageQ = string.Empty,
                EC_Lettre = 0,
                EC_LettreQ = 0,
                EC_Montant = 0,
                EC_MontantRegle = 0,
                EC_No = 0,
                EC_NoCloture = 0,
                EC_NoLink = 0,
                EC_Norme = 0,
                EC_Parite = 0,
                EC_PenalType = 0,
                EC_Piece = string.Empty,
                EC_Point = 0,
                EC_Pointage = string.Empty,
                EC_Quantite = 0,
                EC_Rappel = 0,
                EC_Reference = string.Empty,
                EC_RefPiece = string.Empty,
                EC_Remise = 0,
                EC_RIB = 0,
                EC_RType = 0,
                EC_StatusRegle = 0,
                EC_TresoPiece = string.Empty,
                JM_Date = default(DateTime),
                JO_Num = string.Empty,
                N_Devise = 0,
                N_Reglement = 0,
                TA_Code = null,
                TA_Provenance = 0
            };
        }

        /// <summary>
        /// Lists extra text columns to read with each entry, taken from application settings. When
        /// UseFreeFieldsEntries is off, the result is an empty list, not null.
        /// </summary>
        public static List<SageField> GetFreeFields()
        {
            List<SageField> freeFields = new List<SageField>();

            if (Properties.Settings.Default.UseFreeFieldsEntries)
            {
                // Names are taken in the order the setting stores them, and duplicate names are
                // added as they appear.
                foreach (string currentFreeFieldName in Properties.Settings.Default.FreeFieldsEntries)
                {
                    // Each name becomes a Char field created without an explicit initial value.
                    freeFields.Add(new SageField(currentFreeFieldName, SageDbType.Char));
                }
            }

            return freeFields;
        }

    }
}

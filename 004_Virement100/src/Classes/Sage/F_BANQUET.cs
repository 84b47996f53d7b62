/*
 * Maps one row of the F_BANQUET table, keyed by CT_Num and BT_Num, onto a SageObjectFile whose
 * values live in the base Fields collection. Constructors build an empty record with its column
 * list, copy another record, or load one row by key through SageObjectFileCollection and copy its
 * data in. Each property reads its column by name and casts the value. Each setter calls
 * UpdateField only when the value actually changes. The record is also exposed as IBank, handing
 * its BIC and title to the SEPA generator.
 */
using System.Collections.Generic;
using Pro.Sage.Data;
using ProSepaCreditTransfer.Interfaces;

namespace Virement_100.Classes.Sage {
	public class F_BANQUET : SageObjectFile, IBank {

		#region Constructor

		/// <summary>
		/// Getters index Fields by column name, so CreateFields must register every column before
		/// any property is read.
		/// </summary>
		public F_BANQUET() 
			: base() {
			CreateFields();
		}

		public F_BANQUET( IEnumerable<SageField> freeFields )
			: base( freeFields ) {
			CreateFields();
		}

		/// <summary>
		/// Unlike the other constructors, this one does not call CreateFields and leaves the field
		/// set to the base constructor given sageObj. Clone relies on it.
		/// </summary>
		public F_BANQUET( F_BANQUET sageObj )
			: base( sageObj ) {
		}

		/// <summary>
		/// The shorter overloads pass null for the transaction and/or the free fields and forward
		/// to the five-argument constructor.
		/// </summary>
		public F_BANQUET( SageConnection sageConn, string CT_Num, short BT_Num )
			: this( sageConn, null, CT_Num, BT_Num, null ) {
		}

		public F_BANQUET( SageConnection sageConn, SageTransaction sageTran, string CT_Num, short BT_Num )
			: this( sageConn, sageTran, CT_Num, BT_Num, null ) {
		}

		public F_BANQUET( SageConnection sageConn, string CT_Num, short BT_Num, IEnumerable<SageField> freeFields )
			: this( sageConn, null, CT_Num, BT_Num, freeFields ) {
		}

		/// <summary>
		/// Calls this() first so the columns exist before the key query runs. Exactly one matching
		/// row is required: zero or several rows raise SageObjectNotFoundException carrying the
		/// table name and both key values.
		/// </summary>
		public F_BANQUET( SageConnection sageConn, SageTransaction sageTran, string CT_Num, short BT_Num, IEnumerable<SageField> freeFields )
			: this() {
			List<SageParameter> parameters = new List<SageParameter>();
			parameters.Add( new SageParameter( "@CT_Num", SageDbType.NChar, CT_Num ) );
			// BT_Num is a short but is sent with SageDbType.Int, the same type CreateFields gives
			// the column.
			parameters.Add( new SageParameter( "@BT_Num", SageDbType.Int, BT_Num ) );
			List<F_BANQUET> objects = SageObjectFileCollection<F_BANQUET>.GetByWhere( sageConn, sageTran, "WHERE CT_Num=@CT_Num AND BT_Num=@BT_Num", parameters, freeFields );

			if ( objects.Count == 1 ) {
				// Free fields are registered on this instance before InitializeData copies the
				// loaded row into it.
				if ( freeFields != null ) {
					foreach ( SageField field in freeFields )
						base.AddFreeField( field );
				}

				InitializeData( objects[0] );
			} else
				throw new Pro.Sage.SageObjectNotFoundException( GetTableName(), new object[] { CT_Num, BT_Num } );
		}

		#endregion

		#region Properties

		/// <summary>
		/// The setter compares before writing. Assigning an equal string (value equality, null
		/// equal to null) neither changes the field nor calls UpdateField.
		/// </summary>
		public string CT_Num {
			get {
				return (string)base.Fields["CT_Num"].Value;
			}
			set {
				if ( (string)base.Fields["CT_Num"].Value != value ) {
					base.Fields["CT_Num"].Value = value;
					base.UpdateField( "CT_Num" );
				}
			}
		}

		public short BT_Num {
			get {
				// This unboxing cast only works if the stored value is a boxed short, which is why
				// CreateFields seeds the column with (short)0 rather than the int 0.
				return (short)base.Fields["BT_Num"].Value;
			}
			set {
				if ( (short)base.Fields["BT_Num"].Value != value ) {
					base.Fields["BT_Num"].Value = value;
					base.UpdateField( "BT_Num" );
				}
			}
		}

		public string BT_Intitule {
			get {
				return (string)base.Fields["BT_Intitule"].Value;
			}
			set {
				if ( (string)base.Fields["BT_Intitule"].Value != value ) {
					base.Fields["BT_Intitule"].Value = value;
					base.UpdateField( "BT_Intitule" );
				}
			}
		}

		public string BT_Banque {
			get {
				return (string)base.Fields["BT_Banque"].Value;
			}
			set {
				if ( (string)base.Fields["BT_Banque"].Value != value ) {
					base.Fields["BT_Banque"].Value = value;
					base.UpdateField( "BT_Banque" );
				}
			}
		}

		public string BT_Guichet {
			get {
				return (string)base.Fields["BT_Guichet"].Value;
			}
			set {
				if ( (string)base.Fields["BT_Guichet"].Value != value ) {
					base.Fields["BT_Guichet"].Value = value;
					base.UpdateField( "BT_Guichet" );
				}
			}
		}

		public string BT_Compte {
			get {
				return (string)base.Fields["BT_Compte"].Value;
			}
			set {
				if ( (string)base.Fields["BT_Compte"].Value != value ) {
					base.Fields["BT_Compte"].Value = value;
					base.UpdateField( "BT_Compte" );
				}
			}
		}

		public string BT_Cle {
			get {
				return (string)base.Fields["BT_Cle"].Value;
			}
			set {
				if ( (string)base.Fields["BT_Cle"].Value != value ) {
					base.Fields["BT_Cle"].Value = value;
					base.UpdateField( "BT_Cle" );
				}
			}
		}

		public string BT_Commentaire {
			get {
				return (string)base.Fields["BT_Commentaire"].Value;
			}
			set {
				if ( (string)base.Fields["BT_Commentaire"].Value != value ) {
					base.Fields["BT_Commentaire"].Value = value;
					base.UpdateField( "BT_Commentaire" );
				}
			}
		}

		public short? BT_Struct {
			get {
				// Nullable column: a null stored value reads back as null, and assigning null when
				// it is already null triggers no update.
				return (short?)base.Fields["BT_Struct"].Value;
			}
			set {
				if ( (short?)base.Fields["BT_Struct"].Value != value ) {
					base.Fields["BT_Struct"].Value = value;
					base.UpdateField( "BT_Struct" );
				}
			}
		}

		public short? N_Devise {
			get {
				return (short?)base.Fields["N_Devise"].Value;
			}
			set {
				if ( (short?)base.Fields["N_Devise"].Value != value ) {
					base.Fields["N_Devise"].Value = value;
					base.UpdateField( "N_Devise" );
				}
			}
		}

		public string BT_Adresse {
			get {
				return (string)base.Fields["BT_Adresse"].Value;
			}
			set {
				if ( (string)base.Fields["BT_Adresse"].Value != value ) {
					base.Fields["BT_Adresse"].Value = value;
					base.UpdateField( "BT_Adresse" );
				}
			}
		}

		public string BT_Complement {
			get {
				return (string)base.Fields["BT_Complement"].Value;
			}
			set {
				if ( (string)base.Fields["BT_Complement"].Value != value ) {
					base.Fields["BT_Complement"].Value = value;
					base.UpdateField( "BT_Complement" );
				}
			}
		}

		public string BT_CodePostal {
			get {
				return (string)base.Fields["BT_CodePostal"].Value;
			}
			set {
				if ( (string)base.Fields["BT_CodePostal"].Value != value ) {
					base.Fields["BT_CodePostal"].Value = value;
					base.UpdateField( "BT_CodePostal" );
				}
			}
		}

		public string BT_Ville {
			get {
				return (string)base.Fields["BT_Ville"].Value;
			}
			set {
				if ( (string)base.Fields["BT_Ville"].Value != value ) {
					base.Fields["BT_Ville"].Value = value;
					base.UpdateField( "BT_Ville" );
				}
			}
		}

		public string BT_Pays {
			get {
				return (string)base.Fields["BT_Pays"].Value;
			}
			set {
				if ( (string)base.Fields["BT_Pays"].Value != value ) {
					base.Fields["BT_Pays"].Value = value;
					base.UpdateField( "BT_Pays" );
				}
			}
		}

		public string BT_BIC {
			get {
				return (string)base.Fields["BT_BIC"].Value;
			}
			set {
				if ( (string)base.Fields["BT_BIC"].Value != value ) {
					base.Fields["BT_BIC"].Value = value;
					base.UpdateField( "BT_BIC" );
				}
			}
		}

		public string BT_IBAN {
			get {
				return (string)base.Fields["BT_IBAN"].Value;
			}
			set {
				if ( (string)base.Fields["BT_IBAN"].Value != value ) {
					base.Fields["BT_IBAN"].Value = value;
					base.UpdateField( "BT_IBAN" );
				}
			}
		}

		public short? BT_CalculIBAN {
			get {
				return (short?)base.Fields["BT_CalculIBAN"].Value;
			}
			set {
				if ( (short?)base.Fields["BT_CalculIBAN"].Value != value ) {
					base.Fields["BT_CalculIBAN"].Value = value;
					base.UpdateField( "BT_CalculIBAN" );
				}
			}
		}

		public string BT_NomAgence {
			get {
				return (string)base.Fields["BT_NomAgence"].Value;
			}
			set {
				if ( (string)base.Fields["BT_NomAgence"].Value != value ) {
					base.Fields["BT_NomAgence"].Value = value;
					base.UpdateField( "BT_NomAgence" );
				}
			}
		}

		#endregion

		#region CreateFields

		/// <summary>
		/// Registers 19 columns, each with its Sage type and default. The key columns start at an
		/// empty string and (short)0, and all others start at null. The key is CT_Num then BT_Num,
		/// the same pair the loading constructor filters on.
		/// </summary>
		private void CreateFields() {
			base.Fields.Add( "CT_Num", new SageField( "CT_Num", SageDbType.NChar, string.Empty ) );
			base.Fields.Add( "BT_Num", new SageField( "BT_Num", SageDbType.Int, (short)0 ) );
			base.Fields.Add( "BT_Intitule", new SageField( "BT_Intitule", SageDbType.NChar, null ) );
			base.Fields.Add( "BT_Banque", new SageField( "BT_Banque", SageDbType.NChar, null ) );
			base.Fields.Add( "BT_Guichet", new SageField( "BT_Guichet", SageDbType.NChar, null ) );
			base.Fields.Add( "BT_Compte", new SageField( "BT_Compte", SageDbType.NChar, null ) );
			base.Fields.Add( "BT_Cle", new SageField( "BT_Cle", SageDbType.NChar, null ) );
			base.Fields.Add( "BT_Commentaire", new SageField( "BT_Commentaire", SageDbType.NChar, null ) );
			base.Fields.Add( "BT_Struct", new SageField( "BT_Struct", SageDbType.Int, null ) );
			base.Fields.Add( "N_Devise", new SageField( "N_Devise", SageDbType.Int, null ) );
			base.Fields.Add( "BT_Adresse", new SageField( "BT_Adresse", SageDbType.NChar, null ) );
			base.Fields.Add( "BT_Complement", new SageField( "BT_Complement", SageDbType.NChar, null ) );
			base.Fields.Add( "BT_CodePostal", new SageField( "BT_CodePostal", SageDbType.NChar, null ) );
			base.Fields.Add( "BT_Ville", new SageField( "BT_Ville", SageDbType.NChar, null ) );
			base.Fields.Add( "BT_Pays", new SageField( "BT_Pays", SageDbType.NChar, null ) );
			base.Fields.Add( "BT_BIC", new SageField( "BT_BIC", SageDbType.NChar, null ) );
			base.Fields.Add( "BT_IBAN", new SageField( "BT_IBAN", SageDbType.NChar, null ) );
			base.Fields.Add( "BT_CalculIBAN", new SageField( "BT_CalculIBAN", SageDbType.Int, null ) );
			base.Fields.Add( "BT_NomAgence", new SageField( "BT_NomAgence", SageDbType.NChar, null ) );
			base.Key.Add( "CT_Num" );
			base.Key.Add( "BT_Num" );
		}

		#endregion

		#region Clone

		/// <summary>
		/// Goes through the copy constructor, so the clone gets its field set from the base copy,
		/// not from CreateFields.
		/// </summary>
		public override object Clone() {
			return new F_BANQUET( this );
		}

		#endregion

		#region GetTableName

		public override string GetTableName() {
			return "F_BANQUET";
		}
		#endregion

		#region IsComplete

		public bool IsComplete {
			get {
				// True only when the title, the account number and the BIC are all non-null and
				// non-empty. The IBAN and address fields are not checked, so a bank with an IBAN
				// but an empty BT_BIC counts as incomplete.
				return !string.IsNullOrEmpty( BT_Intitule ) && !string.IsNullOrEmpty( BT_Compte ) && !string.IsNullOrEmpty( BT_BIC );
			}
		}
		#endregion

		#region ToString

		public override string ToString() {
			// For CT_Num "C1", BT_Num 2 and a null BT_Intitule this gives "C1 - 2 - ", since
			// string concatenation treats null as empty.
			return CT_Num + " - " + BT_Num + " - " + BT_Intitule;
		}

		#endregion

		// Conversion de F_BANQUET en l'interface IBank pour utilisation du C# Sepa Generator
		#region IBank

		string IBank.BIC {
			// BIC and Nom are explicit interface members, reachable only through an IBank
			// reference. Nom returns BT_Intitule.
			get {
				return BT_BIC;
			}
		}

		string IBank.Nom {
			get {
				return BT_Intitule;
			}
		}

		#endregion		
	}
}

/*
 * Maps one row of the F_JMOUV table, keyed by JO_Num and JM_Date, onto a SageObjectFile whose
 * values are held by column name in the base Fields collection. It follows the same pattern as the
 * other record classes: empty, copying and key-loading constructors. Setters call UpdateField only
 * on a real change. CreateFields declares the five columns and the two-part key.
 */
using System.Collections.Generic;
using Pro.Sage.Data;

namespace Virement_100.Classes.Sage {
	public class F_JMOUV : SageObjectFile {

		#region ToString

		public override string ToString() {
			// The date is written as eight digits for year, month and day with no separators, and
			// the time part is dropped.
			return JO_Num + " - " + JM_Date.ToString( "yyyyMMdd" );
		}

		#endregion

		#region Constructor

		public F_JMOUV() 
			: base() {
			CreateFields();
		}

		public F_JMOUV( IEnumerable<SageField> freeFields )
			: base( freeFields ) {
			CreateFields();
		}

		/// <summary>
		/// Does not call CreateFields; the field set comes from the base constructor given sageObj,
		/// which Clone uses.
		/// </summary>
		public F_JMOUV( F_JMOUV sageObj )
			: base( sageObj ) {
		}

		public F_JMOUV( SageConnection sageConn, string JO_Num, System.DateTime JM_Date )
			: this( sageConn, null, JO_Num, JM_Date, null ) {
		}

		public F_JMOUV( SageConnection sageConn, SageTransaction sageTran, string JO_Num, System.DateTime JM_Date )
			: this( sageConn, sageTran, JO_Num, JM_Date, null ) {
		}

		public F_JMOUV( SageConnection sageConn, string JO_Num, System.DateTime JM_Date, IEnumerable<SageField> freeFields )
			: this( sageConn, null, JO_Num, JM_Date, freeFields ) {
		}

		/// <summary>
		/// Calls this() first so the columns exist, then loads by key. Anything other than exactly
		/// one row raises SageObjectNotFoundException with the table name, JO_Num and JM_Date.
		/// </summary>
		public F_JMOUV( SageConnection sageConn, SageTransaction sageTran, string JO_Num, System.DateTime JM_Date, IEnumerable<SageField> freeFields )
			: this() {
			List<SageParameter> parameters = new List<SageParameter>();
			parameters.Add( new SageParameter( "@JO_Num", SageDbType.NChar, JO_Num ) );
			parameters.Add( new SageParameter( "@JM_Date", SageDbType.Date, JM_Date ) );
			List<F_JMOUV> objects = SageObjectFileCollection<F_JMOUV>.GetByWhere( sageConn, sageTran, "WHERE JO_Num=@JO_Num AND JM_Date=@JM_Date", parameters, freeFields );

			if ( objects.Count == 1 ) {
				// Free fields are added to this instance before InitializeData copies the loaded
				// row in.
				if ( freeFields != null ) {
					foreach ( SageField field in freeFields )
						base.AddFreeField( field );
				}

				InitializeData( objects[0] );
			} else
				throw new Pro.Sage.SageObjectNotFoundException( GetTableName(), new object[] { JO_Num, JM_Date } );
		}

		#endregion

		#region Properties

		public string JO_Num {
			get {
				return (string)base.Fields["JO_Num"].Value;
			}
			set {
				if ( (string)base.Fields["JO_Num"].Value != value ) {
					base.Fields["JO_Num"].Value = value;
					base.UpdateField( "JO_Num" );
				}
			}
		}

		public System.DateTime JM_Date {
			get {
				// A non-nullable cast: it fails if the stored value is null, so CreateFields seeds
				// the column with DateTime.MinValue instead of null.
				return (System.DateTime)base.Fields["JM_Date"].Value;
			}
			set {
				// Both sides are DateTime values, so an equal date and time skips UpdateField.
				if ( (System.DateTime)base.Fields["JM_Date"].Value != value ) {
					base.Fields["JM_Date"].Value = value;
					base.UpdateField( "JM_Date" );
				}
			}
		}

		public short? JM_Cloture {
			get {
				return (short?)base.Fields["JM_Cloture"].Value;
			}
			set {
				if ( (short?)base.Fields["JM_Cloture"].Value != value ) {
					base.Fields["JM_Cloture"].Value = value;
					base.UpdateField( "JM_Cloture" );
				}
			}
		}

		public short? JM_Impression {
			get {
				return (short?)base.Fields["JM_Impression"].Value;
			}
			set {
				if ( (short?)base.Fields["JM_Impression"].Value != value ) {
					base.Fields["JM_Impression"].Value = value;
					base.UpdateField( "JM_Impression" );
				}
			}
		}

		public System.DateTime? JM_DateCloture {
			get {
				// Nullable column: reading and assigning null are both allowed, and null to null
				// causes no update.
				return (System.DateTime?)base.Fields["JM_DateCloture"].Value;
			}
			set {
				if ( (System.DateTime?)base.Fields["JM_DateCloture"].Value != value ) {
					base.Fields["JM_DateCloture"].Value = value;
					base.UpdateField( "JM_DateCloture" );
				}
			}
		}

		#endregion

		#region CreateFields

		/// <summary>
		/// The key is JO_Num then JM_Date, the pair used by the loading constructor and by the
		/// existence check in the payment preparation form.
		/// </summary>
		private void CreateFields() {
			base.Fields.Add( "JO_Num", new SageField( "JO_Num", SageDbType.NChar, string.Empty ) );
			base.Fields.Add( "JM_Date", new SageField( "JM_Date", SageDbType.Date, System.DateTime.MinValue ) );
			base.Fields.Add( "JM_Cloture", new SageField( "JM_Cloture", SageDbType.Int, null ) );
			base.Fields.Add( "JM_Impression", new SageField( "JM_Impression", SageDbType.Int, null ) );
			base.Fields.Add( "JM_DateCloture", new SageField( "JM_DateCloture", SageDbType.Date, null ) );
			base.Key.Add( "JO_Num" );
			base.Key.Add( "JM_Date" );
		}

		#endregion

		#region Clone

		public override object Clone() {
			return new F_JMOUV( this );
		}

		#endregion

		#region GetTableName

		public override string GetTableName() {
			return "F_JMOUV";
		}
		#endregion

	}
}

using System;
using Pro.Sage.Data;

namespace Virement_100.Classes.Sage
{
    /// <summary>
    /// Maps one row of the F_JOURNAUX table (journal codes), keyed by JO_Num. Journals are only
    /// read; a cash journal (JO_Type 2) carries the general account of its bank in CG_Num.
    /// </summary>
    [Serializable]
    public class F_JOURNAUX : SageObjectFile
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public F_JOURNAUX()
            : base()
        {
            CreateFields();
        }

        /// <summary>
        /// Copy Constructor
        /// </summary>
        ///<param name="sageObj">
        /// The sage object that will be copied
        /// </param>
        public F_JOURNAUX(F_JOURNAUX sageObj)
            : base(sageObj)
        {
        }

        /// <summary>
        /// Used as the display text of the journal, for example "BQ1 - Banque principale".
        /// </summary>
        public override string ToString()
        {
            return string.Concat(JO_Num, @" - ", JO_Intitule);
        }

        // properties
        /// <summary>
        /// sql type : varchar(6)
        /// </summary>
        public string JO_Num
        {
            get
            {
                return (string)Fields["JO_Num"].Value;
            }
        }
        /// <summary>
        /// sql type : varchar(35)
        /// </summary>
        public string JO_Intitule
        {
            get
            {
                return (string)Fields["JO_Intitule"].Value;
            }
        }
        /// <summary>
        /// sql type : varchar(13)
        /// </summary>
        public string CG_Num
        {
            get
            {
                return (string)Fields["CG_Num"].Value;
            }
        }
        /// <summary>
        /// sql type : smallint (0 achats, 1 ventes, 2 trésorerie, 3 général, 4 situation)
        /// </summary>
        public short? JO_Type
        {
            get
            {
                return (short?)Fields["JO_Type"].Value;
            }
        }

        private void CreateFields()
        {
            Fields.Add("JO_Num", new SageField("JO_Num", SageDbType.VarChar, null)); // varchar(6)
            Fields.Add("JO_Intitule", new SageField("JO_Intitule", SageDbType.VarChar, null)); // varchar(35)
            Fields.Add("CG_Num", new SageField("CG_Num", SageDbType.VarChar, null)); // varchar(13)
            Fields.Add("JO_Type", new SageField("JO_Type", SageDbType.SmallInt, null)); // smallint

            Key.Add("JO_Num");
        }

        public override object Clone()
        {
            return new F_JOURNAUX(this);
        }
        public override string GetTableName()
        {
            return "F_JOURNAUX";
        }
    }
}

/*
 * Typed wrapper over a row of the Sage P_REGLEMENT table. It holds a title and an index column in
 * the inherited Fields collection. It uses the same constructor, Clone and GetTableName pattern as
 * the currency record.
 */
using System;
using Pro.Sage.Data;

namespace Virement_100.Classes.Sage
{
    [Serializable()]
    public class P_REGLEMENT : SageObjectParameter
    {
        
        #region Constructeurs

        public P_REGLEMENT() : base() { CreateFields(); }
        public P_REGLEMENT(P_REGLEMENT sageObj) : base(sageObj) { }
        #endregion

        #region SageFields

        public string R_Intitule
        {
            get
            {
                return (string)Fields["R_Intitule"].Value;
            }
            set
            {
                Fields["R_Intitule"].Value = value;
            }
        }

        public Int16? cbIndice
        {
            get
            {
                return (Int16?)Fields["cbIndice"].Value;
            }
            set
            {
                Fields["cbIndice"].Value = value;
            }
        }
        #endregion

        #region methodes unique d'un objet
        /// <summary>
        /// Registers both columns with a null value argument. The parameterless constructor calls
        /// this so both keys exist for the properties.
        /// </summary>
        private void CreateFields()
        {
            Fields.Add("R_Intitule", new SageField("R_Intitule", SageDbType.SageText, null));
            Fields.Add("cbIndice", new SageField("cbIndice", SageDbType.SageInteger, null));

        }
        #endregion

        #region membres obligatoires pour un objet excel
        public override object Clone()
        {
            return new P_REGLEMENT(this);
        }
        #endregion

        #region membres obligatoires pour la communication avec Sage
        public override string GetTableName()
        {
            return "P_REGLEMENT";
        }     
        #endregion

        /// <summary>
        /// A null cbIndice becomes an empty string, so the result is " - " followed by the title.
        /// </summary>
        public override string ToString()
        {
            return (cbIndice + " - " + R_Intitule);
           
        }
    }
}

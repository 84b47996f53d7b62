/*
 * Typed wrapper over a row of the Sage P_DEVISE table. Each property reads or writes a named entry
 * in the inherited Fields collection and casts the stored value to the property's type. The
 * parameterless constructor registers every column first, so the properties have entries to
 * access. The copy constructor serves Clone, and GetTableName names the table for the Sage data
 * layer.
 */
using System;
using Pro.Sage.Data;

namespace Virement_100.Classes.Sage
{
    [Serializable()]
    public class P_DEVISE : SageObjectParameter
    {
        
        /// <summary>
        /// A null cbIndice concatenates as an empty string, giving " - " followed by the ISO code.
        /// </summary>
        public override string ToString()
        {
            return cbIndice + " - " + D_CodeISO;
        }

        #region Constructeurs

        /// <summary>
        /// Only this constructor calls CreateFields. The copy constructor hands the source object
        /// to the base instead.
        /// </summary>
        public P_DEVISE() : base() { CreateFields(); }
        public P_DEVISE(P_DEVISE sageObj) : base(sageObj) { }
        #endregion

        #region SageFields
        public string D_Intitule
        {
            get
            {
                return (string)Fields["D_Intitule"].Value;
            }
            set
            {
                Fields["D_Intitule"].Value = value;
            }
        }

        /// <summary>
        /// Currency rate read by the parity strategies' GetTauxChange, which rejects null or zero
        /// when neither currency is the file's own.
        /// </summary>
        public decimal? D_Cours
        {
            get
            {
                return (decimal?)Fields["D_Cours"].Value;
            }
            set
            {
                Fields["D_Cours"].Value = value;
            }
        }

        public string D_Monnaie
        {
            get
            {
                return (string)Fields["D_Monnaie"].Value;
            }
            set
            {
                Fields["D_Monnaie"].Value = value;
            }
        }

        public string D_SousMonnaie
        {
            get
            {
                return (string)Fields["D_SousMonnaie"].Value;
            }
            set
            {
                Fields["D_SousMonnaie"].Value = value;
            }
        }

        public string D_CodeISO
        {
            get
            {
                return (string)Fields["D_CodeISO"].Value;
            }
            set
            {
                Fields["D_CodeISO"].Value = value;
            }
        }

        public string D_Sigle
        {
            get
            {
                return (string)Fields["D_Sigle"].Value;
            }
            set
            {
                Fields["D_Sigle"].Value = value;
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
        /// Registers the seven columns with their Sage types, each created with null as its value
        /// argument.
        /// </summary>
        private void CreateFields()
        {

            Fields.Add("D_Intitule", new SageField("D_Intitule", SageDbType.SageText, null));
            Fields.Add("D_Cours", new SageField("D_Cours", SageDbType.SageDecimal, null));
            Fields.Add("D_Monnaie", new SageField("D_Monnaie", SageDbType.SageText, null));
            Fields.Add("D_SousMonnaie", new SageField("D_SousMonnaie", SageDbType.SageText, null));
            Fields.Add("D_CodeISO", new SageField("D_CodeISO", SageDbType.SageText, null));
            Fields.Add("D_Sigle", new SageField("D_Sigle", SageDbType.SageText, null));
            Fields.Add("cbIndice", new SageField("cbIndice", SageDbType.SageInteger, null));


        }
        #endregion

        #region membres obligatoires pour un objet excel
        /// <summary>
        /// Copies through the copy constructor, so the clone keeps the runtime type P_DEVISE.
        /// </summary>
        public override object Clone()
        {
            return new P_DEVISE(this);
        }
        #endregion

        #region membres obligatoires pour la communication avec Sage
        public override string GetTableName()
        {
            return "P_DEVISE";
        }     
        #endregion
    }
}

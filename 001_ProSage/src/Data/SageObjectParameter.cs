namespace Pro.Sage.Data {
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Base class of an object mapping one row of a Sage parameter table (P_ tables), read only.
    /// </summary>
    [Serializable]
    public abstract class SageObjectParameter {
        private Dictionary<string, SageField> _fields;

        /// <summary>
        /// Initializes a new instance of the <see cref="Pro.Sage.Data.SageObjectParameter" /> class.
        /// </summary>
        protected SageObjectParameter() {
            _fields = new Dictionary<string, SageField>();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Pro.Sage.Data.SageObjectParameter" /> class as a copy of another one.
        /// </summary>
        /// <param name="sageObj">The object to copy.</param>
        protected SageObjectParameter(SageObjectParameter sageObj)
            : this() {
            foreach (SageField field in sageObj._fields.Values) {
                _fields.Add(field.Name, new SageField(field.Name, field.Type, field.Value));
            }
        }

        /// <summary>
        /// Gets the fields of the object by name.
        /// </summary>
        protected internal Dictionary<string, SageField> Fields {
            get {
                return _fields;
            }
        }

        /// <summary>
        /// Gets the name of the table of the object.
        /// </summary>
        /// <returns>The table name.</returns>
        public abstract string GetTableName();

        /// <summary>
        /// Creates a copy of the object.
        /// </summary>
        /// <returns>The copy.</returns>
        public abstract object Clone();
    }
}

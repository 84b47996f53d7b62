namespace Pro.Sage.Data {
    using System;

    /// <summary>
    /// Represents a column of a Sage table and its value.
    /// </summary>
    [Serializable]
    public class SageField {
        private string _name;

        private SageDbType _type;

        private object _value;

        /// <summary>
        /// Initializes a new instance of the <see cref="Pro.Sage.Data.SageField" /> class with a null value.
        /// </summary>
        /// <param name="name">The name of the column.</param>
        /// <param name="type">One of the <see cref="Pro.Sage.Data.SageDbType" /> values.</param>
        public SageField(string name, SageDbType type)
            : this(name, type, null) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Pro.Sage.Data.SageField" /> class.
        /// </summary>
        /// <param name="name">The name of the column.</param>
        /// <param name="type">One of the <see cref="Pro.Sage.Data.SageDbType" /> values.</param>
        /// <param name="value">The value of the column.</param>
        public SageField(string name, SageDbType type, object value) {
            _name = name;
            _type = type;
            _value = value;
        }

        #region Properties

        /// <summary>
        /// Gets the name of the column.
        /// </summary>
        public string Name {
            get {
                return _name;
            }
        }

        /// <summary>
        /// Gets the type of the column.
        /// </summary>
        public SageDbType Type {
            get {
                return _type;
            }
        }

        /// <summary>
        /// Gets or sets the value of the column; null stands for a NULL column.
        /// </summary>
        public object Value {
            get {
                return _value;
            }
            set {
                _value = value;
            }
        }
        #endregion
    }
}

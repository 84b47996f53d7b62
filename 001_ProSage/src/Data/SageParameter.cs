namespace Pro.Sage.Data {
    /// <summary>
    /// Represents a parameter to a <see cref="Pro.Sage.Data.SageCommand" />
    /// </summary>
    public class SageParameter {
        private string _name;

        private SageDbType _type;

        /// <summary>
        /// Null or DBNull here becomes SQL NULL on either connection type.
        /// </summary>
        private object _value;

        /// <summary>
        /// Initializes a new instance of the <see cref="Pro.Sage.Data.SageParameter" /> class.
        /// </summary>
        /// <param name="sageField">The field to get properties from.</param>
        public SageParameter(SageField sageField)
            : this("@" + sageField.Name, sageField.Type, sageField.Value) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Pro.Sage.Data.SageParameter" /> class.
        /// </summary>
        /// <param name="name">The name of the parameter.</param>
        /// <param name="type">One of the <see cref="Pro.Sage.Data.SageDbType" /> values.</param>
        /// <param name="value">The value of the parameter.</param>
        public SageParameter(string name, SageDbType type, object value) {
            _name = name;
            _type = type;
            _value = value;
        }

        #region Properties

        /// <summary>
        /// Gets the name of the <see cref="Pro.Sage.Data.SageParameter" />.
        /// </summary>
        public string Name {
            get {
                return _name;
            }
        }

        /// <summary>
        /// Gets the type of the <see cref="Pro.Sage.Data.SageParameter" />.
        /// </summary>
        public SageDbType Type {
            get {
                return _type;
            }
        }

        /// <summary>
        /// Gets or sets the value of the <see cref="Pro.Sage.Data.SageParameter" />.
        /// </summary>
        public object Value {
            get {
                return _value;
            }
            // Only the value can change after construction; the name and type stay fixed.
            set {
                _value = value;
            }
        }

        #endregion

        /// <summary>
        /// Gets the identifier of the <see cref="Pro.Sage.Data.SageParameter" />.
        /// </summary>
        /// <returns>The identifier of the <see cref="Pro.Sage.Data.SageParameter" />.</returns>
        public override string ToString() {
            return Name;
        }
    }
}

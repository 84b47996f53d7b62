namespace Pro.Sage.Data {
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Base class of an object mapping one row of a Sage table (F_ tables): its fields, key, changed
    /// fields and free fields.
    /// </summary>
    [Serializable]
    public abstract class SageObjectFile {
        private Dictionary<string, SageField> _fields;

        private List<string> _key;

        /// <summary>
        /// Names of the free fields, selected without the table alias.
        /// </summary>
        private List<string> _freeFields;

        /// <summary>
        /// Names of the fields changed since the object was created, loaded or written.
        /// </summary>
        private List<string> _updatedFields;

        /// <summary>
        /// Initializes a new instance of the <see cref="Pro.Sage.Data.SageObjectFile" /> class.
        /// </summary>
        protected SageObjectFile() {
            _fields = new Dictionary<string, SageField>();
            _key = new List<string>();
            _freeFields = new List<string>();
            _updatedFields = new List<string>();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Pro.Sage.Data.SageObjectFile" /> class with free fields.
        /// </summary>
        /// <param name="freeFields">The free fields to add before the fields of the table.</param>
        protected SageObjectFile(IEnumerable<SageField> freeFields)
            : this() {
            foreach (SageField field in freeFields) {
                AddFreeField(field);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Pro.Sage.Data.SageObjectFile" /> class as a copy of another one.
        /// </summary>
        /// <param name="sageObj">The object to copy, with its key, free fields and changed fields.</param>
        protected SageObjectFile(SageObjectFile sageObj)
            : this() {
            // The fields are copied into new SageField objects, so the copy and the source change
            // apart.
            foreach (SageField field in sageObj._fields.Values) {
                _fields.Add(field.Name, new SageField(field.Name, field.Type, field.Value));
            }
            _key.AddRange(sageObj._key);
            _freeFields.AddRange(sageObj._freeFields);
            _updatedFields.AddRange(sageObj._updatedFields);
        }

        #region Properties

        /// <summary>
        /// Gets the fields of the object by name.
        /// </summary>
        protected Dictionary<string, SageField> Fields {
            get {
                return _fields;
            }
        }

        /// <summary>
        /// Gets the names of the key fields.
        /// </summary>
        protected List<string> Key {
            get {
                return _key;
            }
        }

        /// <summary>
        /// Gets a value indicating whether a field has changed since the object was created, loaded or written.
        /// </summary>
        public bool HasUpdates {
            get {
                return _updatedFields.Count > 0;
            }
        }
        #endregion

        /// <summary>
        /// Marks a field as changed.
        /// </summary>
        /// <param name="name">The name of the field.</param>
        protected void UpdateField(string name) {
            if ( !_updatedFields.Contains(name)) {
                _updatedFields.Add(name);
            }
        }

        /// <summary>
        /// Adds a copy of a free field.
        /// </summary>
        /// <param name="freeField">The free field.</param>
        protected internal void AddFreeField(SageField freeField) {
            _fields.Add(freeField.Name, new SageField(freeField.Name, freeField.Type, freeField.Value));
            _freeFields.Add(freeField.Name);
        }

        /// <summary>
        /// Copies the values of every field from a loaded object; this object is then unchanged.
        /// </summary>
        /// <param name="sageObj">The object loaded from the database.</param>
        protected void InitializeData(SageObjectFile sageObj) {
            foreach (SageField field in _fields.Values) {
                field.Value = sageObj._fields[field.Name].Value;
            }
            _updatedFields.Clear();
        }

        /// <summary>
        /// Gets the fields of the object, free fields included.
        /// </summary>
        /// <returns>The fields.</returns>
        public IEnumerable<SageField> GetFields() {
            return _fields.Values;
        }

        /// <summary>
        /// Gets the value of a free field.
        /// </summary>
        /// <param name="name">The name of the free field.</param>
        /// <returns>The value, or null.</returns>
        public object GetFreeFieldValue(string name) {
            return _fields[name].Value;
        }

        /// <summary>
        /// Gets the select list of the fields in the order of <see cref="GetFields" />: the fields
        /// of the table prefixed by its alias T, the free fields as they are named.
        /// </summary>
        internal string GetSelectList() {
            return string.Join(", ", _fields.Keys.Select(name => _freeFields.Contains(name) ? name : "T." + name));
        }

        /// <summary>
        /// Inserts the object into its table.
        /// </summary>
        /// <remarks>
        /// Every field of the table is written, changed or not; the free fields are not.
        /// </remarks>
        /// <param name="sageConn">An opened connexion.</param>
        /// <param name="sageTran">An active transaction, or null.</param>
        public void Insert(SageConnection sageConn, SageTransaction sageTran) {
            List<string> names = _fields.Keys.Except(_freeFields).ToList();
            using (SageCommand comm = new SageCommand(sageConn)) {
                comm.Transaction = sageTran;
                comm.CommandText = "INSERT INTO " + GetTableName() + " (" + string.Join(", ", names)
                    + ") VALUES (@" + string.Join(", @", names) + ")";
                foreach (string name in names) {
                    comm.Parameters.Add(comm.CreateParameter(_fields[name]));
                }
                comm.ExecuteNonQuery();
            }
            _updatedFields.Clear();
        }

        /// <summary>
        /// Writes the changed fields of the object to the row of its key.
        /// </summary>
        /// <param name="sageConn">An opened connexion.</param>
        public void Update(SageConnection sageConn) {
            Update(sageConn, null);
        }

        /// <summary>
        /// Writes the changed fields of the object to the row of its key.
        /// </summary>
        /// <param name="sageConn">An opened connexion.</param>
        /// <param name="sageTran">An active transaction, or null.</param>
        public void Update(SageConnection sageConn, SageTransaction sageTran) {
            // Nothing changed, nothing to write.
            if ( !HasUpdates) {
                return;
            }
            using (SageCommand comm = new SageCommand(sageConn)) {
                comm.Transaction = sageTran;
                comm.CommandText = "UPDATE " + GetTableName() + " SET " + string.Join(", ", _updatedFields.Select(name => name + "=@" + name))
                    + " WHERE " + string.Join(" AND ", _key.Select(name => name + "=@" + name));
                foreach (string name in _updatedFields.Union(_key)) {
                    comm.Parameters.Add(comm.CreateParameter(_fields[name]));
                }
                comm.ExecuteNonQuery();
            }
            _updatedFields.Clear();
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

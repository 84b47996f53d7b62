namespace Pro.Sage {
    using System;

    /// <summary>
    /// The exception thrown when no row, or more than one, of a Sage table matches a key.
    /// </summary>
    public class SageObjectNotFoundException: Exception {
        /// <summary>
        /// Initializes a new instance of the <see cref="Pro.Sage.SageObjectNotFoundException" /> class.
        /// </summary>
        /// <param name="table">The name of the table.</param>
        /// <param name="keys">The values of the key.</param>
        public SageObjectNotFoundException(string table, params object[] keys)
            : base(string.Format("Aucun enregistrement de la table {0} ne correspond à la clé {1}.", table, string.Join(", ", keys))) {
        }
    }
}

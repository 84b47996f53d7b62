namespace Virement_100.Enums
{
    /// <summary>
    /// Mode d'ouverture du formulaire d'édition de règlement
    /// </summary>
    public enum FormOpenMode
    {
        /// <summary>
        /// Ajout d'un règlement
        /// </summary>
        Add,

        /// <summary>
        /// Visualisation d'un règlement
        /// </summary>
        View,

        /// <summary>
        /// Modification d'un règlement
        /// </summary>
        Modify,
    }
}

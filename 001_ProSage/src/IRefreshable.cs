namespace Pro
{
    /// <summary>
    /// Objet (fenêtre, liste) dont l'affichage peut être rechargé à la demande, par exemple après
    /// une modification faite dans une autre fenêtre.
    /// </summary>
    public interface IRefreshable
    {
        /// <summary>
        /// Recharge les données affichées.
        /// </summary>
        void Refresh();
    }
}

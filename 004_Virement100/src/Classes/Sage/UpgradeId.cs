namespace Virement_100.Classes.Sage
{
    /// <summary>
    /// Identifies one step of the database upgrade run by Upgrader; no step is defined yet.
    /// </summary>
    public enum UpgradeId
    {
    }
}

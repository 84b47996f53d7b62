/*
 * Strategy that never supplies a parity and returns null for every entry. Its key "noAuto" is what
 * ParityManager falls back to.
 */
using Virement_100.Properties;

namespace Virement_100.Classes.Process.ParityManagement.AutomaticUpdate
{
    class NoAutomaticUpdate : AutomaticUpdateParityStrategy
    {
        public NoAutomaticUpdate()
            : base(Resources.NoAutomaticUpdateString, "noAuto", true)
        {
        }

        internal override decimal? ParityOf(PaymentPreparationEntry paymentPreparationEntry)
        {
            return null;
        }
    }
}

/*
 * Pairs a CommunicationPriorityItem with a localized Title from resources for display, while Item
 * returns the wrapped value.
 */
namespace Virement_100.Enums
{
    public class CommunicationPriorityItemString : Virement_100.Classes.EnumString
    {
        private CommunicationPriorityItem _item;

        public CommunicationPriorityItemString(CommunicationPriorityItem item)
        {
            this._item = item;

            // Each of the four items gets its own resource string; any other value leaves Title
            // unset by this constructor.
            switch (_item)
            {
                case CommunicationPriorityItem.InvoiceNumber:
                    this.Title = Properties.Resources.CommunicationPriorityItemInvoiceNumberString;
                    break;
                case CommunicationPriorityItem.Reference:
                    this.Title = Properties.Resources.CommunicationPriorityItemReferenceString;
                    break;
                case CommunicationPriorityItem.Title:
                    this.Title = Properties.Resources.CommunicationPriorityItemTitleString;
                    break;
                case CommunicationPriorityItem.PieceNumber:
                    this.Title = Properties.Resources.CommunicationPriorityItemPieceNumberString;
                    break;
            }
        }

        /// <summary>
        /// The item is fixed at construction, and Title is set once there, so the two always match.
        /// </summary>
        public CommunicationPriorityItem Item
        {
            get { return _item; }
        }
    }
}

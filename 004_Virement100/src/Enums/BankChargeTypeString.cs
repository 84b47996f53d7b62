/*
 * Wraps a BankChargeType with a localized Title from resources, so the charge type can be shown as
 * text while Type returns the enum.
 */
using System;

namespace Virement_100.Enums
{
    public class BankChargeTypeString : Virement_100.Classes.EnumString
    {
        private BankChargeType _type;

        public BankChargeTypeString(BankChargeType type)
        {
            _type = type;

            // Values other than OUR, BEN and SHA leave Title unset by this constructor.
            switch (_type)
            {
                case BankChargeType.OUR:
                    Title = Properties.Resources.BankChargeTypeOURString;
                    break;
                case BankChargeType.BEN:
                    Title = Properties.Resources.BankChargeTypeBENString;
                    break;
                case BankChargeType.SHA:
                    Title = Properties.Resources.BankChargeTypeSHAString;
                    break;
            }
        }

        public BankChargeType Type
        {
            get { return _type; }
        }
    }
}

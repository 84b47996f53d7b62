/*
 * Wraps a SageIntegrationType with a localized Title from resources, so the integration mode can
 * be listed as text while Type returns the enum.
 */
namespace Virement_100.Enums
{
    public class SageIntegrationTypeString : Virement_100.Classes.EnumString
    {
        private SageIntegrationType _type;

        public SageIntegrationTypeString(SageIntegrationType type)
        {
            _type = type;

            // None, Automatic and Import each map to a resource string; any other value leaves
            // Title unset here.
            switch (_type)
            {
                case SageIntegrationType.None:
                    this.Title = Properties.Resources.SageIntegrationTypeNoneString;
                    break;
                case SageIntegrationType.Automatic:
                    this.Title = Properties.Resources.SageIntegrationTypeAutomaticString;
                    break;
                case SageIntegrationType.Import:
                    this.Title = Properties.Resources.SageIntegrationTypeImportString;
                    break;
            }
        }

        public SageIntegrationType Type
        {
            get { return _type; }
        }
    }
}

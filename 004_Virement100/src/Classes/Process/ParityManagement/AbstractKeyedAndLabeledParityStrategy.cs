/*
 * Base for parity strategies that pair a display label with a lookup key. ToString returns the
 * label for display lists, while Key is what saved settings and code match against.
 */
namespace Virement_100.Classes.Process.ParityManagement
{
    abstract class AbstractKeyedAndLabeledParityStrategy
    {
        #region Attributes

        private readonly string _label;
        private readonly string _key;

        #endregion Atributes

        #region Constructors

        protected AbstractKeyedAndLabeledParityStrategy(string label, string key)
        {
            _label = label;
            _key = key;
        }

        #endregion Constructors

        #region Properties

        internal string Key
        {
            get { return _key; }
        }
        #endregion Properties

        public override string ToString()
        {
            return _label;
        }

    }
}

using System;
namespace ProSepaCreditTransfer.Extension
{
    public static class DecimalExtension
    {
        /// <summary>
        /// Converti un decimal en format décimal attendu dans le fichier XML
        /// </summary>
        /// <param name="valeur">montant du paramètre</param>
        /// <param name="nbDigits">nombre de décimal souhaité</param>
        public static decimal ToXmlDecimal(this decimal valeur, short nbDigits)
        {
            // Midpoint goes away from zero, not the default banker's rounding: 2.345 becomes 2.35
            // and -2.345 becomes -2.35.
            return Decimal.Round(valeur, nbDigits, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Converti un decimal en format décimal attendu dans le fichier XML sur 2 décimales
        /// </summary>
        /// <param name="valeur">montant du paramètre</param>
        public static decimal ToXmlDecimal(this decimal valeur)
        {
            // Amounts in the file use two decimal places.
            return valeur.ToXmlDecimal(2);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Net;
using System.Globalization;
using ProCurrencyRate.Properties;

namespace ProCurrencyRate
{
    /// <summary>
    /// Singleton class d'utilitaire de récupération des taux de change entre différentes devises.
    /// </summary>
    public class CurrencyRateLoader
    {
        private static readonly string DEVISE_ATTRIBUTENAME = "currency";
        private static readonly string TAUX_ATTRIBUTENAME = "rate";
        private static readonly string TIME_ATTRIBUTENAME = "time";

        private static readonly string XPATH_DATE_DEVISE = "//x:Cube[@time='{0}']/x:Cube[@currency='{1}']";
        private static readonly string XPATH_DATE = "//x:Cube[@time='{0}']";

        private static readonly string CUBE_ELEMENTNAME = "Cube";
        /// <summary>
        /// Le webservice renvoie un fichier dont les attributs ont un format américain de lecture. C est donc ce format  que nous devons respecter dans le programme.
        /// </summary>
        private static readonly CultureInfo XML_CULTURE = new CultureInfo("en-US");
        /// <summary>
        /// Le site opère en EURO
        /// </summary>
        private static readonly string CODE_ISO_DEVISE_BASE_SITE = "EUR";
        /// <summary>
        /// Contenu renvoyé par le flux
        /// </summary>
        private XmlDocument _xmlDoc;

        /// <summary>
        /// Objet aidant pour les xpath
        /// </summary>
        private XmlNamespaceManager _nsmgr;

        private static CurrencyRateLoader _instance = null;
        private CurrencyRateLoader()
        { 
            try
            {
                // The 3000 ms timeout applies to getting the response. Any WebException raised
                // while loading is wrapped below with its full chain of inner messages.
                LoadXmlDocumentFromUrl(Properties.Resources.CurrencyUrl,3000);//url du flux et temps d'attente
                _nsmgr = new XmlNamespaceManager(_xmlDoc.NameTable);
                // The XPath constants use the prefix "x", so they only match when this namespace
                // is registered under that exact prefix.
                _nsmgr.AddNamespace("x", "http://www.ecb.int/vocabulary/2002-08-01/eurofxref");
            }
            catch (WebException e)
            {
                string error = string.Format("{0}{1}{2}","Impossibilité de récupérer le flux xml.",Environment.NewLine,CreerMessageErreur(e));
                throw new WebException(error,e);
            }
            catch (Exception e)//on re-lance
            {
                // Rethrowing with "throw e" resets the stack trace to this line.
                throw e;
            }
        }

        /// <summary>
        /// Récupère le taux de la date indiquée. On peut aussi renvoyer le taux de la veille en construisant l'objet DateTime pour être sûr
        /// d'avoir le taux de jour. En effet le website ne fournit planifie rien à 00h00.
        /// Si le taux doit être renvoyé entre 3h pile entre la dernière gmt indiquée.Pour le reste il prend la gmt du jour suivant. ()
        /// </summary>
        /// <param name="codeISODevise"></param>
        /// <param name="date"></param>
        /// <returns></returns>
        public decimal GetTaux(string codeISODevise, DateTime date)
        {
            XmlNode xmlNodeBase = _xmlDoc.DocumentElement;    //répertoire racine du flux
            // The requested date is replaced by the publication date actually looked up. This call
            // throws if the date is outside the feed's range.
            date = GetValidDate(date);//jours ouvré et interval de 3 jours

            //formatage date pour comparaison avec le flux
            string dateString = date.ToString("yyyy-MM-dd");
            
            //construction du xpath pour selection
            string xpath = string.Format(XPATH_DATE_DEVISE, dateString, codeISODevise);

            //récupère comme objet le taux
            XmlNode xmlNodeTaux = xmlNodeBase.SelectSingleNode(xpath,_nsmgr);

            //Le webservice n a pas trouvé de date properties à cette date ets renvoyé null.
            if (xmlNodeTaux == null)
            {
                // This is raised when the resolved date has no Cube element for the requested
                // currency code. The code is matched case-sensitively.
                throw new KeyNotFoundException(string.Format(Properties.Resources.NoCurrencyDateRateFound, codeISODevise, date, Properties.Resources.CurrencyUrl));
            }

            //récupération du parametre voulu
            //sauvegarde
            // Rates are parsed with the en-US culture because the feed writes decimals with a dot,
            // for example "1.3752".
            return Convert.ToDecimal(xmlNodeTaux.Attributes[TAUX_ATTRIBUTENAME].Value, XML_CULTURE);//on ressort la valeur du taux
        }

        /// <summary>
        /// Charge le flux xml à partir d'une url donnée en paramètre
        /// </summary>
        /// <param name="url"></param>
        /// <param name="timeout">temps de réponse accordé. Si le temps est atteint on lance une exception WebException</param>
        private void LoadXmlDocumentFromUrl(string url, int timeout)
        {
            _xmlDoc = new XmlDocument();
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
            // Timeout is in milliseconds.
            req.Timeout = timeout;//on accorde 3 sec pour mettre à jour le contenu renvoyé
            HttpWebResponse resp = req.GetResponse() as HttpWebResponse;

            using (Stream respStream = resp.GetResponseStream())
            {
                // DTD processing is prohibited and no resolver is set, so the document cannot pull
                // in external entities while it loads.
                XmlTextReader textReader = new XmlTextReader(respStream);
                textReader.DtdProcessing = DtdProcessing.Prohibit;
                textReader.XmlResolver = null;
                _xmlDoc.Load(textReader);
            }
        }

        /// <summary>
        /// Donne défaut le wrapper parent qui nous amène au enfants qui nous interesse
        /// </summary>
        /// <returns></returns>
        private XmlNode GetCubeTimeWrapper() { 
            XmlNode nodeBase = _xmlDoc.DocumentElement;//on lit la node root
            nodeBase = nodeBase.FirstChild;
            // This skips leading non-Cube children of the root until the first Cube element, which
            // holds the dated Cube entries.
            while (!nodeBase.Name.Equals(CUBE_ELEMENTNAME))//trouver la node qui contient les dates
            {
                nodeBase = nodeBase.NextSibling;
            }
            return nodeBase;//node time présente les enfants --> dates
        }

        /// <summary>
        /// lève une exception si date non valide. C'est à dire supérieure à une période de trois jour après la dernière gmt
        /// gmt heure gmt non contigüe
        /// </summary>
        /// <param name="date"></param>
        private DateTime GetValidDate(DateTime date)
        {
            // The first and last dated children bound the range that can be served.
            XmlNode nodeDateIntervalRacine = GetCubeTimeWrapper();
            XmlNode nodeDateRecente  =  nodeDateIntervalRacine.FirstChild;
            XmlNode nodeDateAncienne = nodeDateIntervalRacine.LastChild;

            DateTime dateRecente = GetDate(nodeDateRecente.Attributes[TIME_ATTRIBUTENAME].Value);
            DateTime dateAncienne = GetDate(nodeDateAncienne.Attributes[TIME_ATTRIBUTENAME].Value);
            TimeSpan max3Jours = new TimeSpan(3,0,0,0);
            

            // An accepted date lies between the last child's time and the first child's time plus
            // 3 days. For example, with a first child of 2013-12-13, any date up to 2013-12-16
            // passes.
            if(!(date >= dateAncienne && date <= dateRecente + max3Jours))
                throw new Exception(String.Format(Properties.Resources.DateOutOfRange, date.ToShortDateString(),dateAncienne.ToShortDateString(),dateRecente.ToShortDateString()));

            // A date strictly after the first child's date and less than 3 days past it resolves
            // to that date. This covers weekends and holidays with no publication. For example,
            // 2013-12-14 gives 2013-12-13, a gap of 1 day.
            if (date - dateRecente < max3Jours && date > dateRecente)//3secu j max de récup en cas de gmt non contigüe
                return dateRecente;//évite les comparaison gmt car on a déjà le plus recent à notre disposition

            //parcourir pour avoir le dernier GMT <= date.
            XmlNode nodeComparable = nodeDateIntervalRacine.LastChild;
            string dateTrouvee = null;
            // The walk runs from the last child toward the first while the entries are not later
            // than the requested date. dateTrouvee keeps the last entry passed, the first child too.
            while (GetDate(nodeComparable.Attributes[TIME_ATTRIBUTENAME].Value) <= date)
            {
                dateTrouvee = nodeComparable.Attributes[TIME_ATTRIBUTENAME].Value;
                // Stopping at the first child keeps PreviousSibling from returning null.
                if (nodeComparable == nodeDateIntervalRacine.FirstChild)
                    break;
                nodeComparable = nodeComparable.PreviousSibling;
            }
            return GetDate(dateTrouvee);
        }

        /// <summary>
        /// Renvoi la date contenu dans un fichier XmlNode
        /// </summary>
        /// <param name="cubeAttributeDate"></param>
        /// <returns></returns>
        private static DateTime GetDate(string cubeAttributeDate)
        {
            // The expected attribute format is "yyyy-MM-dd". Any other number of dash-separated
            // parts is rejected, and non-numeric parts make Int32.Parse throw.
            string[] dateElement = cubeAttributeDate.Split('-');
            if (dateElement.Length != 3)
                throw new FormatException(String.Format(Properties.Resources.DateFormatException, cubeAttributeDate));

            return new DateTime(Int32.Parse(dateElement[0]), Int32.Parse(dateElement[1]), Int32.Parse(dateElement[2]));
        }

        /// <summary> 
        /// récupère le taux de la devise externe par rapport à la devise hôte à la date indiquée.
        /// </summary>
        /// <param name="codeIsoDeviseHote">Devise du demandeur</param>
        /// <param name="codeIsoDeviseExterne"></param>
        /// <returns></returns>
        public decimal GetTaux(string codeIsoDeviseHote, string codeIsoDeviseExterne, DateTime dateTime)
        {
            // Feed rates are already expressed against EUR, so no division is needed when the host
            // currency is EUR. The comparison is exact and case-sensitive.
            if (codeIsoDeviseHote.Equals(CODE_ISO_DEVISE_BASE_SITE))//site de base, exemple euro
                return GetTaux(codeIsoDeviseExterne, dateTime);

            decimal tauxHote = GetTaux(codeIsoDeviseHote, dateTime);
            decimal tauxExterne = GetTaux(codeIsoDeviseExterne, dateTime);

            // Both rates are per euro, so their ratio gives the external currency per unit of the
            // host currency. For example, with GBP 0.84 and USD 1.37, 0.84 / 1.37 rounds to
            // 0.6131.
            return Math.Round(tauxExterne / tauxHote,4);//4 chiffre après la virgule
        }

        public static CurrencyRateLoader Instance 
        {
            get 
            {
                // Each access replaces the stored instance with a new one, which means a new
                // download and a possible WebException.
                _instance = new CurrencyRateLoader();//on recrée à chaque fois pour mettre à jour les données pour le calcul du cours du jour
                return _instance;
            }
        }

        private string CreerMessageErreur(Exception e)
        {
            string erreur = e.Message;
            // Messages are joined from the outermost exception inward, one per line.
            while (e.InnerException != null)
            {
                e = e.InnerException;
                erreur =  string.Format("{0}{1}{2}", erreur, Environment.NewLine, e.Message);
            }
            return erreur;
        }

        /// <summary>
        /// Renvoi la liste de key/value de toutes les devises par rapport à l'€ à la date choisie
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public IDictionary<string, decimal> GetTauxJour(DateTime date) 
        {
            XmlNode xmlNodeBase = _xmlDoc.DocumentElement;    //répertoire racine du flux

            date = GetValidDate(date);

            //formatage date pour comparaison avec le flux
            string dateString = date.ToString("yyyy-MM-dd");

            //construction du xpath pour selection
            string xpath = string.Format(XPATH_DATE, dateString);

            //récupère comme objet le taux
            XmlNode xmlNodeDate = xmlNodeBase.SelectSingleNode(xpath, _nsmgr);

            //Le webservice n a pas trouvé de date ets renvoyé null.)
            if (xmlNodeDate == null || xmlNodeDate.ChildNodes.Count == 0)
            {
                // An empty dated Cube is treated the same as a missing one.
                throw new KeyNotFoundException(string.Format(Properties.Resources.NoCurrenciesAtDateFound, date, Properties.Resources.CurrencyUrl));
            }

            IDictionary<string, decimal> devisesJour = new Dictionary<string,decimal>();
            //récupération du parametre voulu
            //sauvegarde
            foreach (XmlNode noeudFils in xmlNodeDate.ChildNodes)
            {
                // Dictionary.Add throws if the same currency appears twice under one date.
                devisesJour.Add(noeudFils.Attributes[DEVISE_ATTRIBUTENAME].Value, Convert.ToDecimal(noeudFils.Attributes[TAUX_ATTRIBUTENAME].Value, XML_CULTURE));
            }

            return devisesJour;
        }
    }
}

namespace Virement_100.Properties {
    using System;
    
    
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    ///   Les textes viennent de Resources.resx ; les images et l'icône sont des fichiers incorporés
    ///   du dossier Resources, lus à chaque accès.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Virement_100.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes
        ///   les recherches de ressources à l'aide de cette classe de ressource fortement typée.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Ouvre le fichier incorporé Resources\name (image ou icône).
        /// </summary>
        private static global::System.IO.Stream GetFileStream(string name) {
            return typeof(Resources).Assembly.GetManifestResourceStream("Virement_100.Resources." + name);
        }
        
        /// <summary>
        ///   Image BackImage (fichier incorporé Resources\BackImage.png).
        /// </summary>
        internal static global::System.Drawing.Bitmap BackImage {
            get {
                return new global::System.Drawing.Bitmap(GetFileStream("BackImage.png"));
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à BEN - Frais à la charge du bénéficiaire.
        /// </summary>
        internal static string BankChargeTypeBENString {
            get {
                return ResourceManager.GetString("BankChargeTypeBENString", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à OUR - Frais à la charge du donneur d'ordre.
        /// </summary>
        internal static string BankChargeTypeOURString {
            get {
                return ResourceManager.GetString("BankChargeTypeOURString", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à SHA - Frais partagés.
        /// </summary>
        internal static string BankChargeTypeSHAString {
            get {
                return ResourceManager.GetString("BankChargeTypeSHAString", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à &amp;Fermer.
        /// </summary>
        internal static string ButtonCloseString {
            get {
                return ResourceManager.GetString("ButtonCloseString", resourceCulture);
            }
        }

        /// <summary>
        ///   Image CancelImage (fichier incorporé Resources\CancelImage.png).
        /// </summary>
        internal static global::System.Drawing.Bitmap CancelImage {
            get {
                return new global::System.Drawing.Bitmap(GetFileStream("CancelImage.png"));
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aucun générateur d'écritures ne convient aux devises : dossier {0}, compte bancaire {1}, facture {2}..
        /// </summary>
        internal static string CannotFindF_ECRITUREC_Generator {
            get {
                return ResourceManager.GetString("CannotFindF_ECRITUREC_Generator", resourceCulture);
            }
        }

        /// <summary>
        ///   Image CloseImage (fichier incorporé Resources\CloseImage.png).
        /// </summary>
        internal static global::System.Drawing.Bitmap CloseImage {
            get {
                return new global::System.Drawing.Bitmap(GetFileStream("CloseImage.png"));
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Non.
        /// </summary>
        internal static string CollectiveTransferNoString {
            get {
                return ResourceManager.GetString("CollectiveTransferNoString", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Virement collectif.
        /// </summary>
        internal static string CollectiveTransferString {
            get {
                return ResourceManager.GetString("CollectiveTransferString", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Oui.
        /// </summary>
        internal static string CollectiveTransferYesString {
            get {
                return ResourceManager.GetString("CollectiveTransferYesString", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Les écritures « {0} {1} » et « {2} {3} » ne peuvent pas être groupées : leur communication dépasserait 140 caractères..
        /// </summary>
        internal static string CommunicationFieldTooLongString {
            get {
                return ResourceManager.GetString("CommunicationFieldTooLongString", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à N° de facture.
        /// </summary>
        internal static string CommunicationPriorityItemInvoiceNumberString {
            get {
                return ResourceManager.GetString("CommunicationPriorityItemInvoiceNumberString", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à N° de pièce.
        /// </summary>
        internal static string CommunicationPriorityItemPieceNumberString {
            get {
                return ResourceManager.GetString("CommunicationPriorityItemPieceNumberString", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Référence.
        /// </summary>
        internal static string CommunicationPriorityItemReferenceString {
            get {
                return ResourceManager.GetString("CommunicationPriorityItemReferenceString", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Libellé.
        /// </summary>
        internal static string CommunicationPriorityItemTitleString {
            get {
                return ResourceManager.GetString("CommunicationPriorityItemTitleString", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Communication.
        /// </summary>
        internal static string CommunicationString {
            get {
                return ResourceManager.GetString("CommunicationString", resourceCulture);
            }
        }

        /// <summary>
        ///   Image DeleteImage (fichier incorporé Resources\DeleteImage.png).
        /// </summary>
        internal static global::System.Drawing.Bitmap DeleteImage {
            get {
                return new global::System.Drawing.Bitmap(GetFileStream("DeleteImage.png"));
            }
        }

        /// <summary>
        ///   Image DeleteSmallImage (fichier incorporé Resources\DeleteSmallImage.png).
        /// </summary>
        internal static global::System.Drawing.Bitmap DeleteSmallImage {
            get {
                return new global::System.Drawing.Bitmap(GetFileStream("DeleteSmallImage.png"));
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Les écritures « {0} {1} » et « {2} {3} » ne peuvent pas être groupées : elles sont associées à des comptes bancaires différents..
        /// </summary>
        internal static string DifferentBankAccountOnJoinedEntriesString {
            get {
                return ResourceManager.GetString("DifferentBankAccountOnJoinedEntriesString", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Les écritures « {0} {1} » et « {2} {3} » ne peuvent pas être groupées : leurs devises sont différentes..
        /// </summary>
        internal static string DifferentCurrencyOnJoinedEntriesString {
            get {
                return ResourceManager.GetString("DifferentCurrencyOnJoinedEntriesString", resourceCulture);
            }
        }

        /// <summary>
        ///   Image DownImage (fichier incorporé Resources\DownImage.png).
        /// </summary>
        internal static global::System.Drawing.Bitmap DownImage {
            get {
                return new global::System.Drawing.Bitmap(GetFileStream("DownImage.png"));
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Salariés.
        /// </summary>
        internal static string EmployeesString {
            get {
                return ResourceManager.GetString("EmployeesString", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à (Aucun compte).
        /// </summary>
        internal static string EmptyCompanyBankAccountString {
            get {
                return ResourceManager.GetString("EmptyCompanyBankAccountString", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Certains paiements ont un montant nul ou négatif : corrigez-les avant de générer les paiements..
        /// </summary>
        internal static string ErrorAmountZeroPaymentsFoundString {
            get {
                return ResourceManager.GetString("ErrorAmountZeroPaymentsFoundString", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Certains paiements sont des écritures au débit : retirez-les avant de générer les paiements..
        /// </summary>
        internal static string ErrorDebitPaymentsFoundString {
            get {
                return ResourceManager.GetString("ErrorDebitPaymentsFoundString", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le champ « {0} » est obligatoire..
        /// </summary>
        internal static string ErrorFieldMandatoryFormat {
            get {
                return ResourceManager.GetString("ErrorFieldMandatoryFormat", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Virement 100 est déjà en cours d'utilisation..
        /// </summary>
        internal static string ExceptionApplicationCurrentlyInUseString {
            get {
                return ResourceManager.GetString("ExceptionApplicationCurrentlyInUseString", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aucune devise n'a été trouvée dans le dossier..
        /// </summary>
        internal static string ExceptionCurrenciesNotFoundString {
            get {
                return ResourceManager.GetString("ExceptionCurrenciesNotFoundString", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le cours de la devise {0} n'est pas renseigné..
        /// </summary>
        internal static string ExceptionCurrencyRateNotDefinedString {
            get {
                return ResourceManager.GetString("ExceptionCurrencyRateNotDefinedString", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le fichier du dossier est introuvable..
        /// </summary>
        internal static string ExceptionFileNotFoundString {
            get {
                return ResourceManager.GetString("ExceptionFileNotFoundString", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à La parité de l'écriture « {0} » en {1} est nulle : son montant ne peut pas être calculé..
        /// </summary>
        internal static string ExceptionFormatedParityEquals0 {
            get {
                return ResourceManager.GetString("ExceptionFormatedParityEquals0", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ce fichier n'est pas un dossier Sage valide : le serveur SQL n'y est pas renseigné..
        /// </summary>
        internal static string ExceptionInvalidFileString {
            get {
                return ResourceManager.GetString("ExceptionInvalidFileString", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Utilisateur ou mot de passe incorrect..
        /// </summary>
        internal static string ExceptionLoginString {
            get {
                return ResourceManager.GetString("ExceptionLoginString", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aucun journal de trésorerie n'a été trouvé pour le compte bancaire {0}..
        /// </summary>
        internal static string ExceptionNoJournalBankAccountFormat {
            get {
                return ResourceManager.GetString("ExceptionNoJournalBankAccountFormat", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Les devises du dossier ({0}), du compte bancaire ({1}) et de la facture ({2}) sont toutes différentes : ce cas n'est pas géré..
        /// </summary>
        internal static string ExceptionString3DifferentsCurrenciesConfiguration {
            get {
                return ResourceManager.GetString("ExceptionString3DifferentsCurrenciesConfiguration", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Virement collectif impossible sur le compte bancaire {0} : les écritures ne sont pas toutes dans la même devise..
        /// </summary>
        internal static string ExceptionStringCollectiveVirementCurrenciesDifferent {
            get {
                return ResourceManager.GetString("ExceptionStringCollectiveVirementCurrenciesDifferent", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aucun tiers n'a de compte bancaire avec l'un des codes BIC sélectionnés..
        /// </summary>
        internal static string ExceptionTiersBankAccountsNoBICString {
            get {
                return ResourceManager.GetString("ExceptionTiersBankAccountsNoBICString", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le tiers {0} n'a aucun compte bancaire : ses écritures ne peuvent pas être associées à un compte bancaire de la société..
        /// </summary>
        internal static string ExceptionTiersNoBankAccountFormat {
            get {
                return ResourceManager.GetString("ExceptionTiersNoBankAccountFormat", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le total en devise des écritures groupées « {0} » est nul : la moyenne pondérée des parités ne peut pas être calculée..
        /// </summary>
        internal static string ExceptionTotalGroupedEquals0Format {
            get {
                return ResourceManager.GetString("ExceptionTotalGroupedEquals0Format", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Code ISO de devise inconnu : {0}..
        /// </summary>
        internal static string ExceptionUnKnownCurrencyCodeIsoString {
            get {
                return ResourceManager.GetString("ExceptionUnKnownCurrencyCodeIsoString", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à InfoLibre_{0}.
        /// </summary>
        internal static string FreeFieldPrefixKeyFormat {
            get {
                return ResourceManager.GetString("FreeFieldPrefixKeyFormat", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Info libre : {0}.
        /// </summary>
        internal static string FreeFieldPrefixTitleFormat {
            get {
                return ResourceManager.GetString("FreeFieldPrefixTitleFormat", resourceCulture);
            }
        }

        /// <summary>
        ///   Image GroupImage (fichier incorporé Resources\GroupImage.png).
        /// </summary>
        internal static global::System.Drawing.Bitmap GroupImage {
            get {
                return new global::System.Drawing.Bitmap(GetFileStream("GroupImage.png"));
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le fichier de paiement a été généré : {0}.
        /// </summary>
        internal static string InformationLupFileCompletedFormat {
            get {
                return ResourceManager.GetString("InformationLupFileCompletedFormat", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aucun paiement à générer : aucune écriture n'est associée à un compte bancaire de la société..
        /// </summary>
        internal static string InformationNoPaymentsFoundString {
            get {
                return ResourceManager.GetString("InformationNoPaymentsFoundString", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Les écritures de règlement ont été enregistrées dans Sage..
        /// </summary>
        internal static string InformationSageEntriesCompletedString {
            get {
                return ResourceManager.GetString("InformationSageEntriesCompletedString", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le fichier d'import des écritures de règlement a été généré : {0}.
        /// </summary>
        internal static string InformationSageEntriesCompletedTxtString {
            get {
                return ResourceManager.GetString("InformationSageEntriesCompletedTxtString", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à La préparation de paiement a été sauvegardée..
        /// </summary>
        internal static string InformationSaveFileCompletedString {
            get {
                return ResourceManager.GetString("InformationSaveFileCompletedString", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à N° de facture.
        /// </summary>
        internal static string InvoiceNumberString {
            get {
                return ResourceManager.GetString("InvoiceNumberString", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Les écritures sélectionnées ne peuvent pas être groupées :{0}{1}.
        /// </summary>
        internal static string JoinEntryNotAllowedString {
            get {
                return ResourceManager.GetString("JoinEntryNotAllowedString", resourceCulture);
            }
        }

        /// <summary>
        ///   Image LeftImage (fichier incorporé Resources\LeftImage.png).
        /// </summary>
        internal static global::System.Drawing.Bitmap LeftImage {
            get {
                return new global::System.Drawing.Bitmap(GetFileStream("LeftImage.png"));
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à {0}_{1}.lup.
        /// </summary>
        internal static string LupFileNameFormat {
            get {
                return ResourceManager.GetString("LupFileNameFormat", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à V100/.
        /// </summary>
        internal static string LupIdentificationString {
            get {
                return ResourceManager.GetString("LupIdentificationString", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Parité maximale.
        /// </summary>
        internal static string MaximumString {
            get {
                return ResourceManager.GetString("MaximumString", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Moyenne des parités.
        /// </summary>
        internal static string MediumString {
            get {
                return ResourceManager.GetString("MediumString", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Parité minimale.
        /// </summary>
        internal static string MinimumString {
            get {
                return ResourceManager.GetString("MinimumString", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Le compte bancaire n'a pas pu être enregistré dans Sage..
        /// </summary>
        internal static string ModificationCompteBancaireImpossibleString {
            get {
                return ResourceManager.GetString("ModificationCompteBancaireImpossibleString", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Moyenne pondérée des parités.
        /// </summary>
        internal static string MoyennePondereeString {
            get {
                return ResourceManager.GetString("MoyennePondereeString", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pas de mise à jour automatique.
        /// </summary>
        internal static string NoAutomaticUpdateString {
            get {
                return ResourceManager.GetString("NoAutomaticUpdateString", resourceCulture);
            }
        }

        /// <summary>
        ///   Image OKImage (fichier incorporé Resources\OKImage.png).
        /// </summary>
        internal static global::System.Drawing.Bitmap OKImage {
            get {
                return new global::System.Drawing.Bitmap(GetFileStream("OKImage.png"));
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Mise à jour depuis le site de la BCE.
        /// </summary>
        internal static string ParityAutomaticUpdateFromWebString {
            get {
                return ResourceManager.GetString("ParityAutomaticUpdateFromWebString", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aucun.
        /// </summary>
        internal static string PaymentMeanNoneString {
            get {
                return ResourceManager.GetString("PaymentMeanNoneString", resourceCulture);
            }
        }

        /// <summary>
        ///   Image PrintImage (fichier incorporé Resources\PrintImage.png).
        /// </summary>
        internal static global::System.Drawing.Bitmap PrintImage {
            get {
                return new global::System.Drawing.Bitmap(GetFileStream("PrintImage.png"));
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Référence.
        /// </summary>
        internal static string ReferenceString {
            get {
                return ResourceManager.GetString("ReferenceString", resourceCulture);
            }
        }

        /// <summary>
        ///   Image RightImage (fichier incorporé Resources\RightImage.png).
        /// </summary>
        internal static global::System.Drawing.Bitmap RightImage {
            get {
                return new global::System.Drawing.Bitmap(GetFileStream("RightImage.png"));
            }
        }

        /// <summary>
        ///   Image RunImage (fichier incorporé Resources\RunImage.png).
        /// </summary>
        internal static global::System.Drawing.Bitmap RunImage {
            get {
                return new global::System.Drawing.Bitmap(GetFileStream("RunImage.png"));
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Chargement des données Sage ({0}/{1})....
        /// </summary>
        internal static string SageDataLoadingFormat {
            get {
                return ResourceManager.GetString("SageDataLoadingFormat", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Automatique.
        /// </summary>
        internal static string SageIntegrationTypeAutomaticString {
            get {
                return ResourceManager.GetString("SageIntegrationTypeAutomaticString", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Fichier d'import.
        /// </summary>
        internal static string SageIntegrationTypeImportString {
            get {
                return ResourceManager.GetString("SageIntegrationTypeImportString", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Aucune.
        /// </summary>
        internal static string SageIntegrationTypeNoneString {
            get {
                return ResourceManager.GetString("SageIntegrationTypeNoneString", resourceCulture);
            }
        }

        /// <summary>
        ///   Image SaveImage (fichier incorporé Resources\SaveImage.png).
        /// </summary>
        internal static global::System.Drawing.Bitmap SaveImage {
            get {
                return new global::System.Drawing.Bitmap(GetFileStream("SaveImage.png"));
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à {0}_SEPA_{1}.xml.
        /// </summary>
        internal static string SepaXmlFileNameFormat {
            get {
                return ResourceManager.GetString("SepaXmlFileNameFormat", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à en {0}.
        /// </summary>
        internal static string SplitFormat {
            get {
                return ResourceManager.GetString("SplitFormat", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Fournisseurs.
        /// </summary>
        internal static string SuppliersString {
            get {
                return ResourceManager.GetString("SuppliersString", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à {0}_{1}.txt.
        /// </summary>
        internal static string TxtFileNameFormat {
            get {
                return ResourceManager.GetString("TxtFileNameFormat", resourceCulture);
            }
        }

        /// <summary>
        ///   Image UngroupImage (fichier incorporé Resources\UngroupImage.png).
        /// </summary>
        internal static global::System.Drawing.Bitmap UngroupImage {
            get {
                return new global::System.Drawing.Bitmap(GetFileStream("UngroupImage.png"));
            }
        }

        /// <summary>
        ///   Image UpImage (fichier incorporé Resources\UpImage.png).
        /// </summary>
        internal static global::System.Drawing.Bitmap UpImage {
            get {
                return new global::System.Drawing.Bitmap(GetFileStream("UpImage.png"));
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Classeur Excel (*.xls)|*.xls.
        /// </summary>
        internal static string Virement100ExcelFilterString {
            get {
                return ResourceManager.GetString("Virement100ExcelFilterString", resourceCulture);
            }
        }

        /// <summary>
        ///   Icône de l'application (fichier incorporé Resources\Virement100Icon.ico).
        /// </summary>
        internal static global::System.Drawing.Icon Virement100Icon {
            get {
                return new global::System.Drawing.Icon(GetFileStream("Virement100Icon.ico"));
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Rapport (*.rdlc)|*.rdlc.
        /// </summary>
        internal static string Virement100RdlcFilterString {
            get {
                return ResourceManager.GetString("Virement100RdlcFilterString", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à vir.
        /// </summary>
        internal static string Virement100VirDefaultExtString {
            get {
                return ResourceManager.GetString("Virement100VirDefaultExtString", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Préparation de paiement (*.vir)|*.vir.
        /// </summary>
        internal static string Virement100VirFilterString {
            get {
                return ResourceManager.GetString("Virement100VirFilterString", resourceCulture);
            }
        }
    }
}

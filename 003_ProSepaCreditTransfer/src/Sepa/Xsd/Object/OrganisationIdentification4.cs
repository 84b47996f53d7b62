namespace ProSepaCreditTransfer.Sepa.Xsd.Object {
    using System.Xml.Serialization;
    using System.Collections.Generic;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18058")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:iso:std:iso:20022:tech:xsd:pain.001.001.03")]
    public partial class OrganisationIdentification4 {
        
        private System.Collections.Generic.List<GenericOrganisationIdentification1> othrField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Othr", Order=1)]
        public System.Collections.Generic.List<GenericOrganisationIdentification1> Othr {
            get {
                return this.othrField;
            }
            set {
                this.othrField = value;
            }
        }
    }
}

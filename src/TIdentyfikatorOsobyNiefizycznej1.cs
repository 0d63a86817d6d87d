using System.CodeDom.Compiler;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace JPK_FA_z_csv {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public partial class TIdentyfikatorOsobyNiefizycznej1 {
        
        private string _NIP;
        
        private string _PelnaNazwa;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        /// <remarks/>
        public string NIP {
            get {
                return this._NIP;
            }
            set {
                this._NIP = value;
            }
        }
        
        /// <remarks/>
        public string PelnaNazwa {
            get {
                return this._PelnaNazwa;
            }
            set {
                this._PelnaNazwa = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAnyAttributeAttribute()]
        public System.Xml.XmlAttribute[] AnyAttr {
            get {
                return this.anyAttrField;
            }
            set {
                this.anyAttrField = value;
            }
        }
    }
}

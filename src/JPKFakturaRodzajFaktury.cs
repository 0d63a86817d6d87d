using System.CodeDom.Compiler;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace JPK_FA_z_csv {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/wzor/2019/02/21/9202/")]
    public enum JPKFakturaRodzajFaktury {
        
        /// <remarks/>
        VAT,
        
        /// <remarks/>
        KOREKTA,
        
        /// <remarks/>
        ZAL,
    }
}

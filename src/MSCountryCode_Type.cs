using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace JPK_FA_z_csv {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public enum MSCountryCode_Type {
        
        /// <remarks/>
        AT,
        
        /// <remarks/>
        BE,
        
        /// <remarks/>
        BG,
        
        /// <remarks/>
        CY,
        
        /// <remarks/>
        CZ,
        
        /// <remarks/>
        DE,
        
        /// <remarks/>
        DK,
        
        /// <remarks/>
        EE,
        
        /// <remarks/>
        EL,
        
        /// <remarks/>
        ES,
        
        /// <remarks/>
        FI,
        
        /// <remarks/>
        FR,
        
        /// <remarks/>
        GB,
        
        /// <remarks/>
        HR,
        
        /// <remarks/>
        HU,
        
        /// <remarks/>
        IE,
        
        /// <remarks/>
        IT,
        
        /// <remarks/>
        LT,
        
        /// <remarks/>
        LU,
        
        /// <remarks/>
        LV,
        
        /// <remarks/>
        MT,
        
        /// <remarks/>
        NL,
        
        /// <remarks/>
        PL,
        
        /// <remarks/>
        PT,
        
        /// <remarks/>
        RO,
        
        /// <remarks/>
        SE,
        
        /// <remarks/>
        SK,
        
        /// <remarks/>
        SI,
    }
}

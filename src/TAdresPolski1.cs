using System.CodeDom.Compiler;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace JPK_FA_z_csv {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/")]
    public partial class TAdresPolski1 {
        
        private string _KodKraju;
        
        private string _Wojewodztwo;
        
        private string _Powiat;
        
        private string _Gmina;
        
        private string _Ulica;
        
        private bool _UlicaSpecified;
        
        private string _NrDomu;
        
        private bool _NrDomuSpecified;
        
        private string _NrLokalu;
        
        private bool _NrLokaluSpecified;
        
        private string _Miejscowosc;
        
        private string _KodPocztowy;
        
        private TKodPocztowy _KodPocztowy_placowki;
        
        private bool _KodPocztowy_placowkiSpecified;
        
        private System.Xml.XmlAttribute[] anyAttrField;
        
        /// <remarks/>
        public string KodKraju {
            get {
                return this._KodKraju;
            }
            set {
                this._KodKraju = value;
            }
        }
        
        /// <remarks/>
        public string Wojewodztwo {
            get {
                return this._Wojewodztwo;
            }
            set {
                this._Wojewodztwo = value;
            }
        }
        
        /// <remarks/>
        public string Powiat {
            get {
                return this._Powiat;
            }
            set {
                this._Powiat = value;
            }
        }
        
        /// <remarks/>
        public string Gmina {
            get {
                return this._Gmina;
            }
            set {
                this._Gmina = value;
            }
        }
        
        /// <remarks/>
        public string Ulica {
            get {
                return this._Ulica;
            }
            set {
                this._Ulica = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UlicaSpecified {
            get {
                return this._UlicaSpecified;
            }
            set {
                this._UlicaSpecified = value;
            }
        }
        
        /// <remarks/>
        public string NrDomu {
            get {
                return this._NrDomu;
            }
            set {
                this._NrDomu = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NrDomuSpecified {
            get {
                return this._NrDomuSpecified;
            }
            set {
                this._NrDomuSpecified = value;
            }
        }
        
        /// <remarks/>
        public string NrLokalu {
            get {
                return this._NrLokalu;
            }
            set {
                this._NrLokalu = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NrLokaluSpecified {
            get {
                return this._NrLokaluSpecified;
            }
            set {
                this._NrLokaluSpecified = value;
            }
        }
        
        /// <remarks/>
        public string Miejscowosc {
            get {
                return this._Miejscowosc;
            }
            set {
                this._Miejscowosc = value;
            }
        }
        
        /// <remarks/>
        public string KodPocztowy {
            get {
                return this._KodPocztowy;
            }
            set {
                this._KodPocztowy = value;
            }
        }
        
        /// <remarks/>
        public TKodPocztowy KodPocztowy_placowki {
            get {
                return this._KodPocztowy_placowki;
            }
            set {
                this._KodPocztowy_placowki = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodPocztowy_placowkiSpecified {
            get {
                return this._KodPocztowy_placowkiSpecified;
            }
            set {
                this._KodPocztowy_placowkiSpecified = value;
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

using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace JPK_FA_z_csv {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2019/02/21/02214/")]
    [System.Xml.Serialization.XmlRootAttribute("JPK", Namespace="http://jpk.mf.gov.pl/wzor/2019/02/21/02214/", IsNullable=false)]
    public partial class JPK {
        
        private JPKNaglowek naglowekField;
        
        private JPKPodmiot1 podmiot1Field;
        
        private List<JPKFaktura> fakturyField;
        
        private JPKFakturaCtrl fakturaCtrlField;

        private List<JPKFakturaWiersz> fakturaWierszeField;
        private JPKFakturaWierszCtrl fakturaWierszCtrlField;
        /// <remarks/>
        public JPKNaglowek Naglowek {
            get {
                return this.naglowekField;
            }
            set {
                this.naglowekField = value;
            }
        }
        
        /// <remarks/>
        public JPKPodmiot1 Podmiot1 {
            get {
                return this.podmiot1Field;
            }
            set {
                this.podmiot1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Faktura")]
        public List<JPKFaktura> Faktury {
            get {
                return this.fakturyField;
            }
            set {
                this.fakturyField = value;
            }
        }
        
        /// <remarks/>
        public JPKFakturaCtrl FakturaCtrl {
            get {
                return this.fakturaCtrlField;
            }
            set {
                this.fakturaCtrlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FakturaWiersz")]
        public List<JPKFakturaWiersz> FakturaWiersze {
            get {
                return this.fakturaWierszeField;
            }
            set {
                this.fakturaWierszeField = value;
            }
        }
        
        /// <remarks/>
        public JPKFakturaWierszCtrl FakturaWierszCtrl {
            get {
                return this.fakturaWierszCtrlField;
            }
            set {
                this.fakturaWierszCtrlField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2019/02/21/02214/")]
    public partial class JPKNaglowek {
        
        private TNaglowekKodFormularza kodFormularzaField;
        
        private System.Decimal wariantFormularzaField;
        
        private sbyte celZlozeniaField;
        
        private bool celZlozeniaFieldSpecified;
        
        private System.DateTime dataWytworzeniaJPKField;
        
        private System.DateTime dataOdField;
        
        private System.DateTime dataDoField;
        
        private System.DateTime dOKUMENTOWANIE_DNIAField;
        
        private bool dOKUMENTOWANIE_DNIAFieldSpecified;
        
        private string kodUrzeduField;
        
        /// <remarks/>
        public TNaglowekKodFormularza KodFormularza {
            get {
                return this.kodFormularzaField;
            }
            set {
                this.kodFormularzaField = value;
            }
        }
        
        /// <remarks/>
        public System.Decimal WariantFormularza {
            get {
                return this.wariantFormularzaField;
            }
            set {
                this.wariantFormularzaField = value;
            }
        }
        
        /// <remarks/>
        public sbyte CelZlozenia {
            get {
                return this.celZlozeniaField;
            }
            set {
                this.celZlozeniaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CelZlozeniaSpecified {
            get {
                return this.celZlozeniaFieldSpecified;
            }
            set {
                this.celZlozeniaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DataWytworzeniaJPK {
            get {
                return this.dataWytworzeniaJPKField;
            }
            set {
                this.dataWytworzeniaJPKField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataOd {
            get {
                return this.dataOdField;
            }
            set {
                this.dataOdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataDo {
            get {
                return this.dataDoField;
            }
            set {
                this.dataDoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DOKUMENTOWANIE_DNIA", DataType="date")]
        public System.DateTime DOKUMENTOWANIE_DNIA {
            get {
                return this.dOKUMENTOWANIE_DNIAField;
            }
            set {
                this.dOKUMENTOWANIE_DNIAField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DOKUMENTOWANIE_DNIASpecified {
            get {
                return this.dOKUMENTOWANIE_DNIAFieldSpecified;
            }
            set {
                this.dOKUMENTOWANIE_DNIAFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string KodUrzedu {
            get {
                return this.kodUrzeduField;
            }
            set {
                this.kodUrzeduField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2019/02/21/02214/")]
    public partial class JPKPodmiot1 {
        
        private TIdentyfikatorOsobyNiefizycznej1 identyfikatorPodmiotuField;
        
        private TAdresPolski1 itemField;
        
        /// <remarks/>
        public TIdentyfikatorOsobyNiefizycznej1 IdentyfikatorPodmiotu {
            get {
                return this.identyfikatorPodmiotuField;
            }
            set {
                this.identyfikatorPodmiotuField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AdresPolski", typeof(TAdresPolski1))]
        public TAdresPolski1 Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2019/02/21/02214/")]
    public partial class JPKFaktura {
        
        private System.DateTime p_1Field;
        
        private string p_2AField;
        
        private JPKFakturaRodzajFaktury rodzajFakturyField;
        
        private string przyczynaKorektyField;

        private string nrFaKorygowanejField;

        private string nrFaZaliczkowejField;

        private string okresFaKorygowanejField;

        private string p_3AField;
        
        private string p_3BField;
        
        private string p_3CField;
        
        private string p_3DField;
        
        private MSCountryCode_Type p_4AField;
        
        private bool p_4AFieldSpecified;
        
        private string p_4BField;
        
        private MSCountryCode_Type p_5AField;
        
        private bool p_5AFieldSpecified;
        
        private string p_5BField;
        
        private System.DateTime p_6Field;
        
        private bool p_6FieldSpecified;
        
        private System.Decimal p_13_1Field;
        
        private bool p_13_1FieldSpecified;
        
        private bool p_13_10Field;

        private bool p_13_11Field;
        
        private System.Decimal p_13_2Field;
        
        private bool p_13_2FieldSpecified;
        
        private System.Decimal p_13_3Field;
        
        private bool p_13_3FieldSpecified;
        
        private System.Decimal p_13_4Field;
        
        private bool p_13_4FieldSpecified;
        
        private System.Decimal p_13_5Field;
        
        private bool p_13_5FieldSpecified;
        
        private System.Decimal p_13_6Field;
        
        private System.Decimal p_13_7Field;
        
        private bool p_13_8Field;
        
        private bool p_13_9Field;
        
        private System.Decimal p_14_1Field;
        
        private bool p_14_1FieldSpecified;
        
        private System.Decimal p_14_1WField;
        
        private bool p_14_1WFieldSpecified;
        
        private System.Decimal p_14_2Field;
        
        private bool p_14_2FieldSpecified;
        
        private System.Decimal p_14_2WField;
        
        private bool p_14_2WFieldSpecified;
        
        private System.Decimal p_14_3Field;
        
        private bool p_14_3FieldSpecified;
        
        private System.Decimal p_14_3WField;
        
        private bool p_14_3WFieldSpecified;

        private System.Decimal p_14_4Field;
        
        private bool p_14_4FieldSpecified;
        
        private System.Decimal p_14_4WField;

        private bool p_14_4WFieldSpecified;

        private System.Decimal p_14_5WField;
        
        private bool p_14_5WFieldSpecified;
        
        private bool p_14_6Field;
        
        private bool p_14_6FieldSpecified;
        
        private System.Decimal p_15Field;
        
        private bool p_16Field;
        
        private bool p_16FieldSpecified;
        
        private bool p_17Field;
        
        private bool p_17FieldSpecified;
        
        private bool p_18Field;
        
        private bool p_18FieldSpecified;
        
        private bool p_18AField;
        
        private bool p_23Field;
        
        private bool p_23FieldSpecified;
        
        private string kodWalutyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_1 {
            get {
                return this.p_1Field;
            }
            set {
                this.p_1Field = value;
            }
        }
        
        /// <remarks/>
        public string P_2A {
            get {
                return this.p_2AField;
            }
            set {
                this.p_2AField = value;
            }
        }

        /// <remarks/>
        public JPKFakturaRodzajFaktury RodzajFaktury
        {
            get
            {
                return this.rodzajFakturyField;
            }
            set
            {
                this.rodzajFakturyField = value;
            }
        }

        /// <remarks/>
        public string PrzyczynaKorekty
        {
            get
            {
                return this.przyczynaKorektyField;
            }
            set
            {
                this.przyczynaKorektyField = value;
            }
        }

        /// <remarks/>
        public string NrFaKorygowanej
        {
            get
            {
                return this.nrFaKorygowanejField;
            }
            set
            {
                this.nrFaKorygowanejField = value;
            }
        }
        /// <remarks/>
        public string NrFaZaliczkowej
        {
            get
            {
                return this.nrFaZaliczkowejField;
            }
            set
            {
                this.nrFaZaliczkowejField = value;
            }
        }
        /// <remarks/>
        public string OkresFaKorygowanej
        {
            get
            {
                return this.okresFaKorygowanejField;
            }
            set
            {
                this.okresFaKorygowanejField = value;
            }
        }
        /// <remarks/>
        public string P_3A {
            get {
                return this.p_3AField;
            }
            set {
                this.p_3AField = value;
            }
        }
        
        /// <remarks/>
        public string P_3B {
            get {
                return this.p_3BField;
            }
            set {
                this.p_3BField = value;
            }
        }
        
        /// <remarks/>
        public string P_3C {
            get {
                return this.p_3CField;
            }
            set {
                this.p_3CField = value;
            }
        }
        
        /// <remarks/>
        public string P_3D {
            get {
                return this.p_3DField;
            }
            set {
                this.p_3DField = value;
            }
        }
        
        /// <remarks/>
        public MSCountryCode_Type P_4A {
            get {
                return this.p_4AField;
            }
            set {
                this.p_4AField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_4ASpecified {
            get {
                return this.p_4AFieldSpecified;
            }
            set {
                this.p_4AFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string P_4B {
            get {
                return this.p_4BField;
            }
            set {
                this.p_4BField = value;
            }
        }
        
        /// <remarks/>
        public MSCountryCode_Type P_5A {
            get {
                return this.p_5AField;
            }
            set {
                this.p_5AField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_5ASpecified {
            get {
                return this.p_5AFieldSpecified;
            }
            set {
                this.p_5AFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string P_5B {
            get {
                return this.p_5BField;
            }
            set {
                this.p_5BField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime P_6 {
            get {
                return this.p_6Field;
            }
            set {
                this.p_6Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_6Specified {
            get {
                return this.p_6FieldSpecified;
            }
            set {
                this.p_6FieldSpecified = value;
            }
        }

        /// <remarks/>
        public System.Decimal P_13_1 {
            get {
                return this.p_13_1Field;
            }
            set {
                this.p_13_1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_13_1Specified {
            get {
                return this.p_13_1FieldSpecified;
            }
            set {
                this.p_13_1FieldSpecified = value;
            }
        }

        /// <remarks/>
        public bool P_13_10
        {
            get
            {
                return this.p_13_10Field;
            }
            set
            {
                this.p_13_10Field = value;
            }
        }
        /// <remarks/>
        public bool P_13_11
        {
            get
            {
                return this.p_13_11Field;
            }
            set
            {
                this.p_13_11Field = value;
            }
        }

        /// <remarks/>
        public System.Decimal P_13_2 {
            get {
                return this.p_13_2Field;
            }
            set {
                this.p_13_2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_13_2Specified {
            get {
                return this.p_13_2FieldSpecified;
            }
            set {
                this.p_13_2FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public System.Decimal P_13_3 {
            get {
                return this.p_13_3Field;
            }
            set {
                this.p_13_3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_13_3Specified {
            get {
                return this.p_13_3FieldSpecified;
            }
            set {
                this.p_13_3FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public System.Decimal P_13_4 {
            get {
                return this.p_13_4Field;
            }
            set {
                this.p_13_4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_13_4Specified {
            get {
                return this.p_13_4FieldSpecified;
            }
            set {
                this.p_13_4FieldSpecified = value;
            }
        }

        /// <remarks/>
        public System.Decimal P_13_5
        {
            get
            {
                return this.p_13_5Field;
            }
            set
            {
                this.p_13_5Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_13_5Specified
        {
            get
            {
                return this.p_13_5FieldSpecified;
            }
            set
            {
                this.p_13_5FieldSpecified = value;
            }
        }

        /// <remarks/>
        public System.Decimal P_13_6 {
            get {
                return this.p_13_6Field;
            }
            set {
                this.p_13_6Field = value;
            }
        }

        /// <remarks/>
        public System.Decimal P_13_7 {
            get {
                return this.p_13_7Field;
            }
            set {
                this.p_13_7Field = value;
            }
        }
        
        /// <remarks/>
        public bool P_13_8 {
            get {
                return this.p_13_8Field;
            }
            set {
                this.p_13_8Field = value;
            }
        }
        
        /// <remarks/>
        public bool P_13_9 {
            get {
                return this.p_13_9Field;
            }
            set {
                this.p_13_9Field = value;
            }
        }
        
        /// <remarks/>
        public System.Decimal P_14_1 {
            get {
                return this.p_14_1Field;
            }
            set {
                this.p_14_1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_14_1Specified {
            get {
                return this.p_14_1FieldSpecified;
            }
            set {
                this.p_14_1FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public System.Decimal P_14_1W {
            get {
                return this.p_14_1WField;
            }
            set {
                this.p_14_1WField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_14_1WSpecified {
            get {
                return this.p_14_1WFieldSpecified;
            }
            set {
                this.p_14_1WFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public System.Decimal P_14_2 {
            get {
                return this.p_14_2Field;
            }
            set {
                this.p_14_2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_14_2Specified {
            get {
                return this.p_14_2FieldSpecified;
            }
            set {
                this.p_14_2FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public System.Decimal P_14_2W {
            get {
                return this.p_14_2WField;
            }
            set {
                this.p_14_2WField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_14_2WSpecified {
            get {
                return this.p_14_2WFieldSpecified;
            }
            set {
                this.p_14_2WFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public System.Decimal P_14_3 {
            get {
                return this.p_14_3Field;
            }
            set {
                this.p_14_3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_14_3Specified {
            get {
                return this.p_14_3FieldSpecified;
            }
            set {
                this.p_14_3FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public System.Decimal P_14_3W {
            get {
                return this.p_14_3WField;
            }
            set {
                this.p_14_3WField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_14_3WSpecified {
            get {
                return this.p_14_3WFieldSpecified;
            }
            set {
                this.p_14_3WFieldSpecified = value;
            }
        }

        /// <remarks/>
        public System.Decimal P_14_4
        {
            get
            {
                return this.p_14_4Field;
            }
            set
            {
                this.p_14_4Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_14_4Specified
        {
            get
            {
                return this.p_14_4FieldSpecified;
            }
            set
            {
                this.p_14_4FieldSpecified = value;
            }
        }

        /// <remarks/>
        public System.Decimal P_14_4W
        {
            get
            {
                return this.p_14_4WField;
            }
            set
            {
                this.p_14_4WField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_14_4WSpecified
        {
            get
            {
                return this.p_14_4WFieldSpecified;
            }
            set
            {
                this.p_14_4WFieldSpecified = value;
            }
        }

        /// <remarks/>
        public System.Decimal P_14_5W {
            get {
                return this.p_14_5WField;
            }
            set {
                this.p_14_5WField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_14_5WSpecified {
            get {
                return this.p_14_5WFieldSpecified;
            }
            set {
                this.p_14_5WFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool P_14_6 {
            get {
                return this.p_14_6Field;
            }
            set {
                this.p_14_6Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_14_6Specified {
            get {
                return this.p_14_6FieldSpecified;
            }
            set {
                this.p_14_6FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public System.Decimal P_15 {
            get {
                return this.p_15Field;
            }
            set {
                this.p_15Field = value;
            }
        }
        
        /// <remarks/>
        public bool P_16 {
            get {
                return this.p_16Field;
            }
            set {
                this.p_16Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_16Specified {
            get {
                return this.p_16FieldSpecified;
            }
            set {
                this.p_16FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool P_17 {
            get {
                return this.p_17Field;
            }
            set {
                this.p_17Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_17Specified {
            get {
                return this.p_17FieldSpecified;
            }
            set {
                this.p_17FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool P_18 {
            get {
                return this.p_18Field;
            }
            set {
                this.p_18Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_18Specified {
            get {
                return this.p_18FieldSpecified;
            }
            set {
                this.p_18FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool P_18A {
            get {
                return this.p_18AField;
            }
            set {
                this.p_18AField = value;
            }
        }
        
        /// <remarks/>
        public bool P_23 {
            get {
                return this.p_23Field;
            }
            set {
                this.p_23Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_23Specified {
            get {
                return this.p_23FieldSpecified;
            }
            set {
                this.p_23FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string KodWaluty {
            get {
                return this.kodWalutyField;
            }
            set {
                this.kodWalutyField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2019/02/21/02214/")]
    public partial class JPKFakturaCtrl {
        
        private string liczbaFakturField;
        
        private System.Decimal wartoscFakturField;
        
        /// <remarks/>
        public string LiczbaFaktur {
            get {
                return this.liczbaFakturField;
            }
            set {
                this.liczbaFakturField = value;
            }
        }
        
        /// <remarks/>
        public System.Decimal WartoscFaktur {
            get {
                return this.wartoscFakturField;
            }
            set {
                this.wartoscFakturField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2019/02/21/02214/")]
    public partial class JPKFakturaWiersz {

        private string p_2BField;

        private string p_7Field;
        
        private string p_8AField;
        
        private System.Decimal p_8BField;
        
        private bool p_8BFieldSpecified;
        
        private System.Decimal p_9AField;

        private bool p_9AFieldSpecified;
        
        private System.Decimal p_9BField;

        private bool p_9BFieldSpecified;

        private System.Decimal p_10Field;

        private bool p_10FieldSpecified;

        private System.Decimal p_11Field;
        
        private bool p_11FieldSpecified;
        
        private System.Decimal p_11AField;

        private bool p_11AFieldSpecified;

        private JPKFakturaWierszP_12 p_12Field;
        
        private bool p_12FieldSpecified;
        
        private System.Decimal p_12_XIVField;
        
        private bool p_12_XIVFieldSpecified;
        
        private string pkwiUField;
        
        private bool GTUField;
        
        /// <remarks/>
        public string P_2B {
            get {
                return this.p_2BField;
            }
            set {
                this.p_2BField = value;
            }
        }

        /// <remarks/>
        public string P_7 {
            get {
                return this.p_7Field;
            }
            set {
                this.p_7Field = value;
            }
        }
        
        /// <remarks/>
        public string P_8A {
            get {
                return this.p_8AField;
            }
            set {
                this.p_8AField = value;
            }
        }
        
        /// <remarks/>
        public System.Decimal P_8B {
            get {
                return this.p_8BField;
            }
            set {
                this.p_8BField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_8BSpecified {
            get {
                return this.p_8BFieldSpecified;
            }
            set {
                this.p_8BFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public System.Decimal P_9A {
            get {
                return this.p_9AField;
            }
            set {
                this.p_9AField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_9ASpecified{
            get {
                return this.p_9AFieldSpecified;
            }
            set {
                this.p_9AFieldSpecified = value;
            }
        }

        /// <remarks/>
        public System.Decimal P_9B {
            get {
                return this.p_9BField;
            }
            set {
                this.p_9BField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_9BSpecified {
            get {
                return this.p_9BFieldSpecified;
            }
            set {
                this.p_9BFieldSpecified = value;
            }
        }

        /// <remarks/>
        public System.Decimal P_10 {
            get
            {
                return this.p_10Field;
            }
            set
            {
                this.p_10Field = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_10Specified {
            get
            {
                return this.p_10FieldSpecified;
            }
            set
            {
                this.p_10FieldSpecified = value;
            }
        }

        /// <remarks/>
        public System.Decimal P_11
        {
            get {
                return this.p_11Field;
            }
            set {
                this.p_11Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_11Specified {
            get {
                return this.p_11FieldSpecified;
            }
            set {
                this.p_11FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public System.Decimal P_11A {
            get {
                return this.p_11AField;
            }
            set {
                this.p_11AField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_11ASpecified {
            get {
                return this.p_11AFieldSpecified;
            }
            set {
                this.p_11AFieldSpecified = value;
            }
        }

        /// <remarks/>
        public JPKFakturaWierszP_12 P_12 {
            get {
                return this.p_12Field;
            }
            set {
                this.p_12Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_12Specified {
            get {
                return this.p_12FieldSpecified;
            }
            set {
                this.p_12FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public System.Decimal P_12_XIV {
            get {
                return this.p_12_XIVField;
            }
            set {
                this.p_12_XIVField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool P_12_XIVSpecified
        {
            get {
                return this.p_12_XIVFieldSpecified;
            }
            set {
                this.p_12_XIVFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string PKWiU
        {
            get {
                return this.pkwiUField;
            }
            set {
                this.pkwiUField = value;
            }
        }

        /// <remarks/>
        public bool GTU
        {
            get
            {
                return this.GTUField;
            }
            set
            {
                this.GTUField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2019/02/21/02214/")]
    public enum JPKFakturaWierszP_12 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("23")]
        Item23,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("8")]
        Item8,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("5")]
        Item5,
        
        /// <remarks/>
        zw,
        
        /// <remarks/>
        oo,
        
        /// <remarks/>
        np,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("22")]
        Item22,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("7")]
        Item7,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("4")]
        Item4,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("3")]
        Item3,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        Item0,
    }


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3761.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://jpk.mf.gov.pl/wzor/2019/02/21/02214/")]
    public partial class JPKFakturaWierszCtrl {
        
        private string liczbaWierszyFakturField;
        
        private System.Decimal wartoscWierszyFakturField;
        
        /// <remarks/>
        public string LiczbaWierszyFaktur {
            get {
                return this.liczbaWierszyFakturField;
            }
            set {
                this.liczbaWierszyFakturField = value;
            }
        }
        
        /// <remarks/>
        public System.Decimal WartoscWierszyFaktur {
            get {
                return this.wartoscWierszyFakturField;
            }
            set {
                this.wartoscWierszyFakturField = value;
            }
        }
    }
}

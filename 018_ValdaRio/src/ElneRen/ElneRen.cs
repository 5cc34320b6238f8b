namespace ValdaRio.ElneRen {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Texto : Model {
        private int texIdField;
        
        private int texClaveField;
        
        private string texIdIdField;
        
        private string texTextoField;
        
        private string texCatField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int TexId {
            get {
                return this.texIdField;
            }
            set {
                this.texIdField = value;
                this.RaisePropertyChanged("TexId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int TexClave {
            get {
                return this.texClaveField;
            }
            set {
                this.texClaveField = value;
                this.RaisePropertyChanged("TexClave");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string TexIdId {
            get {
                return this.texIdIdField;
            }
            set {
                this.texIdIdField = value;
                this.RaisePropertyChanged("TexIdId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string TexTexto {
            get {
                return this.texTextoField;
            }
            set {
                this.texTextoField = value;
                this.RaisePropertyChanged("TexTexto");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string TexCat {
            get {
                return this.texCatField;
            }
            set {
                this.texCatField = value;
                this.RaisePropertyChanged("TexCat");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class OpcionTarifa : Model {
        private int taOIdField;
        
        private string taONombreField;
        
        private string taOPerIdField;
        
        private bool taOActivoField;
        
        private int taOOrdenField;
        
        private decimal taODescuentoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int TaOId {
            get {
                return this.taOIdField;
            }
            set {
                this.taOIdField = value;
                this.RaisePropertyChanged("TaOId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string TaONombre {
            get {
                return this.taONombreField;
            }
            set {
                this.taONombreField = value;
                this.RaisePropertyChanged("TaONombre");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string TaOPerId {
            get {
                return this.taOPerIdField;
            }
            set {
                this.taOPerIdField = value;
                this.RaisePropertyChanged("TaOPerId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool TaOActivo {
            get {
                return this.taOActivoField;
            }
            set {
                this.taOActivoField = value;
                this.RaisePropertyChanged("TaOActivo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int TaOOrden {
            get {
                return this.taOOrdenField;
            }
            set {
                this.taOOrdenField = value;
                this.RaisePropertyChanged("TaOOrden");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal TaODescuento {
            get {
                return this.taODescuentoField;
            }
            set {
                this.taODescuentoField = value;
                this.RaisePropertyChanged("TaODescuento");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Iva : Model {
        private int ivaIDField;
        
        private decimal ivaValorField;
        
        private string ivaNombreField;
        
        private int ivaOrdenField;
        
        private bool ivaDefectoField;
        
        private bool ivaActivoField;
        
        private string ivaContaField;
        
        private string ivaConta2Field;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int IvaID {
            get {
                return this.ivaIDField;
            }
            set {
                this.ivaIDField = value;
                this.RaisePropertyChanged("IvaID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal IvaValor {
            get {
                return this.ivaValorField;
            }
            set {
                this.ivaValorField = value;
                this.RaisePropertyChanged("IvaValor");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string IvaNombre {
            get {
                return this.ivaNombreField;
            }
            set {
                this.ivaNombreField = value;
                this.RaisePropertyChanged("IvaNombre");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int IvaOrden {
            get {
                return this.ivaOrdenField;
            }
            set {
                this.ivaOrdenField = value;
                this.RaisePropertyChanged("IvaOrden");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool IvaDefecto {
            get {
                return this.ivaDefectoField;
            }
            set {
                this.ivaDefectoField = value;
                this.RaisePropertyChanged("IvaDefecto");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool IvaActivo {
            get {
                return this.ivaActivoField;
            }
            set {
                this.ivaActivoField = value;
                this.RaisePropertyChanged("IvaActivo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string IvaConta {
            get {
                return this.ivaContaField;
            }
            set {
                this.ivaContaField = value;
                this.RaisePropertyChanged("IvaConta");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string IvaConta2 {
            get {
                return this.ivaConta2Field;
            }
            set {
                this.ivaConta2Field = value;
                this.RaisePropertyChanged("IvaConta2");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Cargo : Model {
        private string carIdField;
        
        private string carNombreField;
        
        private int carOrdenField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CarId {
            get {
                return this.carIdField;
            }
            set {
                this.carIdField = value;
                this.RaisePropertyChanged("CarId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CarNombre {
            get {
                return this.carNombreField;
            }
            set {
                this.carNombreField = value;
                this.RaisePropertyChanged("CarNombre");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int CarOrden {
            get {
                return this.carOrdenField;
            }
            set {
                this.carOrdenField = value;
                this.RaisePropertyChanged("CarOrden");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Concepto : Model {
        private int conIdField;
        
        private string conNombreField;
        
        private bool conActivoField;
        
        private string conContaField;
        
        private int conOrdenField;
        
        private bool conDefectoField;
        
        private bool conAdmiteDtoField;
        
        private bool conTeoricaField;
        
        private bool conClaseField;
        
        private int conIvaIdField;
        
        private bool conforzarIvaField;
        
        private string conConta2Field;
        
        private bool conManiobraField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int ConId {
            get {
                return this.conIdField;
            }
            set {
                this.conIdField = value;
                this.RaisePropertyChanged("ConId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ConNombre {
            get {
                return this.conNombreField;
            }
            set {
                this.conNombreField = value;
                this.RaisePropertyChanged("ConNombre");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool ConActivo {
            get {
                return this.conActivoField;
            }
            set {
                this.conActivoField = value;
                this.RaisePropertyChanged("ConActivo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ConConta {
            get {
                return this.conContaField;
            }
            set {
                this.conContaField = value;
                this.RaisePropertyChanged("ConConta");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int ConOrden {
            get {
                return this.conOrdenField;
            }
            set {
                this.conOrdenField = value;
                this.RaisePropertyChanged("ConOrden");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool ConDefecto {
            get {
                return this.conDefectoField;
            }
            set {
                this.conDefectoField = value;
                this.RaisePropertyChanged("ConDefecto");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool ConAdmiteDto {
            get {
                return this.conAdmiteDtoField;
            }
            set {
                this.conAdmiteDtoField = value;
                this.RaisePropertyChanged("ConAdmiteDto");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool ConTeorica {
            get {
                return this.conTeoricaField;
            }
            set {
                this.conTeoricaField = value;
                this.RaisePropertyChanged("ConTeorica");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool ConClase {
            get {
                return this.conClaseField;
            }
            set {
                this.conClaseField = value;
                this.RaisePropertyChanged("ConClase");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public int ConIvaId {
            get {
                return this.conIvaIdField;
            }
            set {
                this.conIvaIdField = value;
                this.RaisePropertyChanged("ConIvaId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool ConforzarIva {
            get {
                return this.conforzarIvaField;
            }
            set {
                this.conforzarIvaField = value;
                this.RaisePropertyChanged("ConforzarIva");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string ConConta2 {
            get {
                return this.conConta2Field;
            }
            set {
                this.conConta2Field = value;
                this.RaisePropertyChanged("ConConta2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool ConManiobra {
            get {
                return this.conManiobraField;
            }
            set {
                this.conManiobraField = value;
                this.RaisePropertyChanged("ConManiobra");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ConceptoTarifa : Model {
        private int taLIdField;
        
        private int taLConIdField;
        
        private string taLCarIdField;
        
        private string taLNombreField;
        
        private int taLUnidadesField;
        
        private decimal taLImporteField;
        
        private bool taLCabeceraField;
        
        private int taLTarIdField;
        
        private string taLPerIdField;
        
        private bool taLIncluidoField;
        
        private int taLTaOIdField;
        
        private System.Nullable<int> taLOrdenField;
        
        private bool taLMostrarWebField;
        
        private string carNombreField;
        
        private string conNombreField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int TaLId {
            get {
                return this.taLIdField;
            }
            set {
                this.taLIdField = value;
                this.RaisePropertyChanged("TaLId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int TaLConId {
            get {
                return this.taLConIdField;
            }
            set {
                this.taLConIdField = value;
                this.RaisePropertyChanged("TaLConId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string TaLCarId {
            get {
                return this.taLCarIdField;
            }
            set {
                this.taLCarIdField = value;
                this.RaisePropertyChanged("TaLCarId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string TaLNombre {
            get {
                return this.taLNombreField;
            }
            set {
                this.taLNombreField = value;
                this.RaisePropertyChanged("TaLNombre");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int TaLUnidades {
            get {
                return this.taLUnidadesField;
            }
            set {
                this.taLUnidadesField = value;
                this.RaisePropertyChanged("TaLUnidades");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal TaLImporte {
            get {
                return this.taLImporteField;
            }
            set {
                this.taLImporteField = value;
                this.RaisePropertyChanged("TaLImporte");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool TaLCabecera {
            get {
                return this.taLCabeceraField;
            }
            set {
                this.taLCabeceraField = value;
                this.RaisePropertyChanged("TaLCabecera");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int TaLTarId {
            get {
                return this.taLTarIdField;
            }
            set {
                this.taLTarIdField = value;
                this.RaisePropertyChanged("TaLTarId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string TaLPerId {
            get {
                return this.taLPerIdField;
            }
            set {
                this.taLPerIdField = value;
                this.RaisePropertyChanged("TaLPerId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool TaLIncluido {
            get {
                return this.taLIncluidoField;
            }
            set {
                this.taLIncluidoField = value;
                this.RaisePropertyChanged("TaLIncluido");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public int TaLTaOId {
            get {
                return this.taLTaOIdField;
            }
            set {
                this.taLTaOIdField = value;
                this.RaisePropertyChanged("TaLTaOId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public System.Nullable<int> TaLOrden {
            get {
                return this.taLOrdenField;
            }
            set {
                this.taLOrdenField = value;
                this.RaisePropertyChanged("TaLOrden");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool TaLMostrarWeb {
            get {
                return this.taLMostrarWebField;
            }
            set {
                this.taLMostrarWebField = value;
                this.RaisePropertyChanged("TaLMostrarWeb");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string CarNombre {
            get {
                return this.carNombreField;
            }
            set {
                this.carNombreField = value;
                this.RaisePropertyChanged("CarNombre");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string ConNombre {
            get {
                return this.conNombreField;
            }
            set {
                this.conNombreField = value;
                this.RaisePropertyChanged("ConNombre");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Tarifa : Model {
        private int tarIdField;
        
        private string tarNombreField;
        
        private int taOIdField;
        
        private string taONombreField;
        
        private string taOPerIdField;
        
        private decimal taODescuentoField;
        
        private decimal taOImporteField;
        
        private string taLCarIdField;
        
        private ConceptoTarifa[] taLineasField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int TarId {
            get {
                return this.tarIdField;
            }
            set {
                this.tarIdField = value;
                this.RaisePropertyChanged("TarId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string TarNombre {
            get {
                return this.tarNombreField;
            }
            set {
                this.tarNombreField = value;
                this.RaisePropertyChanged("TarNombre");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int TaOId {
            get {
                return this.taOIdField;
            }
            set {
                this.taOIdField = value;
                this.RaisePropertyChanged("TaOId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string TaONombre {
            get {
                return this.taONombreField;
            }
            set {
                this.taONombreField = value;
                this.RaisePropertyChanged("TaONombre");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string TaOPerId {
            get {
                return this.taOPerIdField;
            }
            set {
                this.taOPerIdField = value;
                this.RaisePropertyChanged("TaOPerId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public decimal TaODescuento {
            get {
                return this.taODescuentoField;
            }
            set {
                this.taODescuentoField = value;
                this.RaisePropertyChanged("TaODescuento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal TaOImporte {
            get {
                return this.taOImporteField;
            }
            set {
                this.taOImporteField = value;
                this.RaisePropertyChanged("TaOImporte");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string TaLCarId {
            get {
                return this.taLCarIdField;
            }
            set {
                this.taLCarIdField = value;
                this.RaisePropertyChanged("TaLCarId");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=8)]
        public ConceptoTarifa[] TaLineas {
            get {
                return this.taLineasField;
            }
            set {
                this.taLineasField = value;
                this.RaisePropertyChanged("TaLineas");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Idioma : Model {
        private string idiIdField;
        
        private string idiNombreField;
        
        private bool idiActivoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string IdiId {
            get {
                return this.idiIdField;
            }
            set {
                this.idiIdField = value;
                this.RaisePropertyChanged("IdiId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string IdiNombre {
            get {
                return this.idiNombreField;
            }
            set {
                this.idiNombreField = value;
                this.RaisePropertyChanged("IdiNombre");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool IdiActivo {
            get {
                return this.idiActivoField;
            }
            set {
                this.idiActivoField = value;
                this.RaisePropertyChanged("IdiActivo");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Permiso : Model {
        private string perIdField;
        
        private string perNombreField;
        
        private int perOrdenField;
        
        private bool perActivoField;
        
        private bool perDefectoField;
        
        private bool perComunField;
        
        private bool perEspecificoField;
        
        private bool perManiobraField;
        
        private bool perCirculacionField;
        
        private int perEdadMinimaField;
        
        private bool perTieneIvaField;
        
        private bool perEditableField;
        
        private int perIdSollelinField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string PerId {
            get {
                return this.perIdField;
            }
            set {
                this.perIdField = value;
                this.RaisePropertyChanged("PerId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string PerNombre {
            get {
                return this.perNombreField;
            }
            set {
                this.perNombreField = value;
                this.RaisePropertyChanged("PerNombre");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int PerOrden {
            get {
                return this.perOrdenField;
            }
            set {
                this.perOrdenField = value;
                this.RaisePropertyChanged("PerOrden");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool PerActivo {
            get {
                return this.perActivoField;
            }
            set {
                this.perActivoField = value;
                this.RaisePropertyChanged("PerActivo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool PerDefecto {
            get {
                return this.perDefectoField;
            }
            set {
                this.perDefectoField = value;
                this.RaisePropertyChanged("PerDefecto");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool PerComun {
            get {
                return this.perComunField;
            }
            set {
                this.perComunField = value;
                this.RaisePropertyChanged("PerComun");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool PerEspecifico {
            get {
                return this.perEspecificoField;
            }
            set {
                this.perEspecificoField = value;
                this.RaisePropertyChanged("PerEspecifico");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool PerManiobra {
            get {
                return this.perManiobraField;
            }
            set {
                this.perManiobraField = value;
                this.RaisePropertyChanged("PerManiobra");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool PerCirculacion {
            get {
                return this.perCirculacionField;
            }
            set {
                this.perCirculacionField = value;
                this.RaisePropertyChanged("PerCirculacion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public int PerEdadMinima {
            get {
                return this.perEdadMinimaField;
            }
            set {
                this.perEdadMinimaField = value;
                this.RaisePropertyChanged("PerEdadMinima");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool PerTieneIva {
            get {
                return this.perTieneIvaField;
            }
            set {
                this.perTieneIvaField = value;
                this.RaisePropertyChanged("PerTieneIva");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool PerEditable {
            get {
                return this.perEditableField;
            }
            set {
                this.perEditableField = value;
                this.RaisePropertyChanged("PerEditable");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public int PerIdSollelin {
            get {
                return this.perIdSollelinField;
            }
            set {
                this.perIdSollelinField = value;
                this.RaisePropertyChanged("PerIdSollelin");
            }
        }
    }
}

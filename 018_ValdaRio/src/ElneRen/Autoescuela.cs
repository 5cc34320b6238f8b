namespace ValdaRio.ElneRen {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Autoescuela : Model {
        
        private int autIdField;
        
        private string autNombreField;
        
        private string autProvinciaField;
        
        private string autPoblacionField;
        
        private string autBarrioField;
        
        private int autCPostalField;
        
        private string autLongitudField;
        
        private string autLatitudField;
        
        private int autProvIdField;
        
        private int autPoblIdField;
        
        private string autViaField;
        
        private string autNoViaField;
        
        private string autBBDDField;
        
        private string autTelefonoField;
        
        private string autEmailField;
        
        private int autSeccionField;
        
        private bool autActivoField;
        
        private bool autAltaPortalField;
        
        private bool autFranquiciaField;
        
        private string autCECOField;
        
        private int autCanalField;
        
        private string autCodSollelinField;
        
        private string autCifField;
        
        private bool autLopdField;
        
        private string autBancoField;
        
        private int autIdSollelinField;
        
        private string autNifContaField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int AutId {
            get {
                return this.autIdField;
            }
            set {
                this.autIdField = value;
                this.RaisePropertyChanged("AutId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string AutNombre {
            get {
                return this.autNombreField;
            }
            set {
                this.autNombreField = value;
                this.RaisePropertyChanged("AutNombre");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string AutProvincia {
            get {
                return this.autProvinciaField;
            }
            set {
                this.autProvinciaField = value;
                this.RaisePropertyChanged("AutProvincia");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string AutPoblacion {
            get {
                return this.autPoblacionField;
            }
            set {
                this.autPoblacionField = value;
                this.RaisePropertyChanged("AutPoblacion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string AutBarrio {
            get {
                return this.autBarrioField;
            }
            set {
                this.autBarrioField = value;
                this.RaisePropertyChanged("AutBarrio");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int AutCPostal {
            get {
                return this.autCPostalField;
            }
            set {
                this.autCPostalField = value;
                this.RaisePropertyChanged("AutCPostal");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string AutLongitud {
            get {
                return this.autLongitudField;
            }
            set {
                this.autLongitudField = value;
                this.RaisePropertyChanged("AutLongitud");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string AutLatitud {
            get {
                return this.autLatitudField;
            }
            set {
                this.autLatitudField = value;
                this.RaisePropertyChanged("AutLatitud");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public int AutProvId {
            get {
                return this.autProvIdField;
            }
            set {
                this.autProvIdField = value;
                this.RaisePropertyChanged("AutProvId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public int AutPoblId {
            get {
                return this.autPoblIdField;
            }
            set {
                this.autPoblIdField = value;
                this.RaisePropertyChanged("AutPoblId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string AutVia {
            get {
                return this.autViaField;
            }
            set {
                this.autViaField = value;
                this.RaisePropertyChanged("AutVia");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string AutNoVia {
            get {
                return this.autNoViaField;
            }
            set {
                this.autNoViaField = value;
                this.RaisePropertyChanged("AutNoVia");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string AutBBDD {
            get {
                return this.autBBDDField;
            }
            set {
                this.autBBDDField = value;
                this.RaisePropertyChanged("AutBBDD");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string AutTelefono {
            get {
                return this.autTelefonoField;
            }
            set {
                this.autTelefonoField = value;
                this.RaisePropertyChanged("AutTelefono");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string AutEmail {
            get {
                return this.autEmailField;
            }
            set {
                this.autEmailField = value;
                this.RaisePropertyChanged("AutEmail");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public int AutSeccion {
            get {
                return this.autSeccionField;
            }
            set {
                this.autSeccionField = value;
                this.RaisePropertyChanged("AutSeccion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public bool AutActivo {
            get {
                return this.autActivoField;
            }
            set {
                this.autActivoField = value;
                this.RaisePropertyChanged("AutActivo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public bool AutAltaPortal {
            get {
                return this.autAltaPortalField;
            }
            set {
                this.autAltaPortalField = value;
                this.RaisePropertyChanged("AutAltaPortal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public bool AutFranquicia {
            get {
                return this.autFranquiciaField;
            }
            set {
                this.autFranquiciaField = value;
                this.RaisePropertyChanged("AutFranquicia");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string AutCECO {
            get {
                return this.autCECOField;
            }
            set {
                this.autCECOField = value;
                this.RaisePropertyChanged("AutCECO");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public int AutCanal {
            get {
                return this.autCanalField;
            }
            set {
                this.autCanalField = value;
                this.RaisePropertyChanged("AutCanal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string AutCodSollelin {
            get {
                return this.autCodSollelinField;
            }
            set {
                this.autCodSollelinField = value;
                this.RaisePropertyChanged("AutCodSollelin");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string AutCif {
            get {
                return this.autCifField;
            }
            set {
                this.autCifField = value;
                this.RaisePropertyChanged("AutCif");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public bool AutLopd {
            get {
                return this.autLopdField;
            }
            set {
                this.autLopdField = value;
                this.RaisePropertyChanged("AutLopd");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public string AutBanco {
            get {
                return this.autBancoField;
            }
            set {
                this.autBancoField = value;
                this.RaisePropertyChanged("AutBanco");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public int AutIdSollelin {
            get {
                return this.autIdSollelinField;
            }
            set {
                this.autIdSollelinField = value;
                this.RaisePropertyChanged("AutIdSollelin");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public string AutNifConta {
            get {
                return this.autNifContaField;
            }
            set {
                this.autNifContaField = value;
                this.RaisePropertyChanged("AutNifConta");
            }
        }
    }
}

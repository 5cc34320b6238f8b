namespace ValdaRio.ElneRen {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class TPV : Model {
        
        private int tpvIdField;
        
        private int tpvMerchantCodeField;
        
        private string tpvClaveField;
        
        private int tpvTerminalField;
        
        private bool tpvPruebasField;
        
        private bool tpvActivoField;
        
        private string tpvUrlOkField;
        
        private string tpvUrlKoField;
        
        private string tpvSMTPServerField;
        
        private string tpvSMTPUserField;
        
        private string tpvSMTPPasswordField;
        
        private string tpvSMTPFromField;
        
        private bool tpvSMTPAutReqField;
        
        private string tpvCajNombreField;
        
        private string tpvNombreField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int TpvId {
            get {
                return this.tpvIdField;
            }
            set {
                this.tpvIdField = value;
                this.RaisePropertyChanged("TpvId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int TpvMerchantCode {
            get {
                return this.tpvMerchantCodeField;
            }
            set {
                this.tpvMerchantCodeField = value;
                this.RaisePropertyChanged("TpvMerchantCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string TpvClave {
            get {
                return this.tpvClaveField;
            }
            set {
                this.tpvClaveField = value;
                this.RaisePropertyChanged("TpvClave");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int TpvTerminal {
            get {
                return this.tpvTerminalField;
            }
            set {
                this.tpvTerminalField = value;
                this.RaisePropertyChanged("TpvTerminal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool TpvPruebas {
            get {
                return this.tpvPruebasField;
            }
            set {
                this.tpvPruebasField = value;
                this.RaisePropertyChanged("TpvPruebas");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool TpvActivo {
            get {
                return this.tpvActivoField;
            }
            set {
                this.tpvActivoField = value;
                this.RaisePropertyChanged("TpvActivo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string TpvUrlOk {
            get {
                return this.tpvUrlOkField;
            }
            set {
                this.tpvUrlOkField = value;
                this.RaisePropertyChanged("TpvUrlOk");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string TpvUrlKo {
            get {
                return this.tpvUrlKoField;
            }
            set {
                this.tpvUrlKoField = value;
                this.RaisePropertyChanged("TpvUrlKo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string TpvSMTPServer {
            get {
                return this.tpvSMTPServerField;
            }
            set {
                this.tpvSMTPServerField = value;
                this.RaisePropertyChanged("TpvSMTPServer");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string TpvSMTPUser {
            get {
                return this.tpvSMTPUserField;
            }
            set {
                this.tpvSMTPUserField = value;
                this.RaisePropertyChanged("TpvSMTPUser");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string TpvSMTPPassword {
            get {
                return this.tpvSMTPPasswordField;
            }
            set {
                this.tpvSMTPPasswordField = value;
                this.RaisePropertyChanged("TpvSMTPPassword");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string TpvSMTPFrom {
            get {
                return this.tpvSMTPFromField;
            }
            set {
                this.tpvSMTPFromField = value;
                this.RaisePropertyChanged("TpvSMTPFrom");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool TpvSMTPAutReq {
            get {
                return this.tpvSMTPAutReqField;
            }
            set {
                this.tpvSMTPAutReqField = value;
                this.RaisePropertyChanged("TpvSMTPAutReq");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string TpvCajNombre {
            get {
                return this.tpvCajNombreField;
            }
            set {
                this.tpvCajNombreField = value;
                this.RaisePropertyChanged("TpvCajNombre");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string TpvNombre {
            get {
                return this.tpvNombreField;
            }
            set {
                this.tpvNombreField = value;
                this.RaisePropertyChanged("TpvNombre");
            }
        }
    }
}

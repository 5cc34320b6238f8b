namespace ValdaRio.ElneRen {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class TarifaPrecio : Model {
        
        private int tPrIDField;
        
        private int tPrAutIdField;
        
        private decimal tPrPrecioField;
        
        private int tPrTLiIdField;
        
        private string tPrAutBBDDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int TPrID {
            get {
                return this.tPrIDField;
            }
            set {
                this.tPrIDField = value;
                this.RaisePropertyChanged("TPrID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int TPrAutId {
            get {
                return this.tPrAutIdField;
            }
            set {
                this.tPrAutIdField = value;
                this.RaisePropertyChanged("TPrAutId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal TPrPrecio {
            get {
                return this.tPrPrecioField;
            }
            set {
                this.tPrPrecioField = value;
                this.RaisePropertyChanged("TPrPrecio");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int TPrTLiId {
            get {
                return this.tPrTLiIdField;
            }
            set {
                this.tPrTLiIdField = value;
                this.RaisePropertyChanged("TPrTLiId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string TPrAutBBDD {
            get {
                return this.tPrAutBBDDField;
            }
            set {
                this.tPrAutBBDDField = value;
                this.RaisePropertyChanged("TPrAutBBDD");
            }
        }
    }
}

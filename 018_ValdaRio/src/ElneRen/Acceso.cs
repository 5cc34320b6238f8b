namespace ValdaRio.ElneRen {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Acceso : Model {
        
        private int accIdField;
        
        private int? accPadreField;
        
        private string accNombreField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int AccId {
            get {
                return this.accIdField;
            }
            set {
                this.accIdField = value;
                this.RaisePropertyChanged("AccId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public int? AccPadre {
            get {
                return this.accPadreField;
            }
            set {
                this.accPadreField = value;
                this.RaisePropertyChanged("AccPadre");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string AccNombre {
            get {
                return this.accNombreField;
            }
            set {
                this.accNombreField = value;
                this.RaisePropertyChanged("AccNombre");
            }
        }
    }
}

namespace ValdaRio.ElneRen {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Poblacion : Model {
        
        private int pobIdField;
        
        private int pobProIdField;
        
        private string pobNombreField;
        
        private int pobIdINEField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int PobId {
            get {
                return this.pobIdField;
            }
            set {
                this.pobIdField = value;
                this.RaisePropertyChanged("PobId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int PobProId {
            get {
                return this.pobProIdField;
            }
            set {
                this.pobProIdField = value;
                this.RaisePropertyChanged("PobProId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string PobNombre {
            get {
                return this.pobNombreField;
            }
            set {
                this.pobNombreField = value;
                this.RaisePropertyChanged("PobNombre");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int PobIdINE {
            get {
                return this.pobIdINEField;
            }
            set {
                this.pobIdINEField = value;
                this.RaisePropertyChanged("PobIdINE");
            }
        }
    }
}

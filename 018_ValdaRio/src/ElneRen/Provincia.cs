namespace ValdaRio.ElneRen {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Provincia : Model {
        
        private int proIdField;
        
        private string proNombreField;
        
        private bool proActivoField;
        
        private string proMatriculaField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int ProId {
            get {
                return this.proIdField;
            }
            set {
                this.proIdField = value;
                this.RaisePropertyChanged("ProId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ProNombre {
            get {
                return this.proNombreField;
            }
            set {
                this.proNombreField = value;
                this.RaisePropertyChanged("ProNombre");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool ProActivo {
            get {
                return this.proActivoField;
            }
            set {
                this.proActivoField = value;
                this.RaisePropertyChanged("ProActivo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ProMatricula {
            get {
                return this.proMatriculaField;
            }
            set {
                this.proMatriculaField = value;
                this.RaisePropertyChanged("ProMatricula");
            }
        }
    }
}

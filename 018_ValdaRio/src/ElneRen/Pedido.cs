namespace ValdaRio.ElneRen {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class Pedido : Model {
        
        private int pedIdField;
        
        private System.DateTime pedFechaField;
        
        private EstadoPedido pedEstadoField;
        
        private string pedOperacionField;
        
        private int pedAutIdField;
        
        private int pedTaOIdField;
        
        private decimal pedImporteField;
        
        private decimal pedDescuentoField;
        
        private int pedCupIdField;
        
        private string pedCanalField;
        
        private string pedRespTPVField;
        
        private System.DateTime pedFechaTPVField;
        
        private bool pedPagoSeguroField;
        
        private string pedAutorizacionField;
        
        private string pedTipoTarjetaField;
        
        private string pedObservField;
        
        private bool pedSocioField;
        
        private string pedNombreField;
        
        private string pedApellido1Field;
        
        private string pedApellido2Field;
        
        private string pedNifField;
        
        private string pedSexoField;
        
        private System.DateTime pedFechNacField;
        
        private string pedNacionalidadField;
        
        private string pedTelefonoField;
        
        private string pedEmailField;
        
        private string pedCPostalField;
        
        private string pedPoblacionField;
        
        private string pedProvinciaField;
        
        private string pedTCalleField;
        
        private string pedDireccionField;
        
        private string pedNumeroField;
        
        private string pedLetraField;
        
        private string pedIdiomaField;
        
        private string pedProcedenciaField;
        
        private bool pedAceptaCondField;
        
        private int pedTpvIdField;
        
        private string pedSessionField;
        
        private string pedPisoField;
        
        private string pedEscaleraField;
        
        private int pedProIdField;
        
        private string pedPoblIdField;
        
        private bool pedProcesadoField;
        
        private System.DateTime? pedFechaAnulacionField;
        
        private string pedAutNombreField;
        
        private string pedCuponField;
        
        private string pedNomTarifaField;
        
        private string pedPermisoField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int PedId {
            get {
                return this.pedIdField;
            }
            set {
                this.pedIdField = value;
                this.RaisePropertyChanged("PedId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime PedFecha {
            get {
                return this.pedFechaField;
            }
            set {
                this.pedFechaField = value;
                this.RaisePropertyChanged("PedFecha");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public EstadoPedido PedEstado {
            get {
                return this.pedEstadoField;
            }
            set {
                this.pedEstadoField = value;
                this.RaisePropertyChanged("PedEstado");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string PedOperacion {
            get {
                return this.pedOperacionField;
            }
            set {
                this.pedOperacionField = value;
                this.RaisePropertyChanged("PedOperacion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int PedAutId {
            get {
                return this.pedAutIdField;
            }
            set {
                this.pedAutIdField = value;
                this.RaisePropertyChanged("PedAutId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int PedTaOId {
            get {
                return this.pedTaOIdField;
            }
            set {
                this.pedTaOIdField = value;
                this.RaisePropertyChanged("PedTaOId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public decimal PedImporte {
            get {
                return this.pedImporteField;
            }
            set {
                this.pedImporteField = value;
                this.RaisePropertyChanged("PedImporte");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public decimal PedDescuento {
            get {
                return this.pedDescuentoField;
            }
            set {
                this.pedDescuentoField = value;
                this.RaisePropertyChanged("PedDescuento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public int PedCupId {
            get {
                return this.pedCupIdField;
            }
            set {
                this.pedCupIdField = value;
                this.RaisePropertyChanged("PedCupId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string PedCanal {
            get {
                return this.pedCanalField;
            }
            set {
                this.pedCanalField = value;
                this.RaisePropertyChanged("PedCanal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string PedRespTPV {
            get {
                return this.pedRespTPVField;
            }
            set {
                this.pedRespTPVField = value;
                this.RaisePropertyChanged("PedRespTPV");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public System.DateTime PedFechaTPV {
            get {
                return this.pedFechaTPVField;
            }
            set {
                this.pedFechaTPVField = value;
                this.RaisePropertyChanged("PedFechaTPV");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool PedPagoSeguro {
            get {
                return this.pedPagoSeguroField;
            }
            set {
                this.pedPagoSeguroField = value;
                this.RaisePropertyChanged("PedPagoSeguro");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string PedAutorizacion {
            get {
                return this.pedAutorizacionField;
            }
            set {
                this.pedAutorizacionField = value;
                this.RaisePropertyChanged("PedAutorizacion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string PedTipoTarjeta {
            get {
                return this.pedTipoTarjetaField;
            }
            set {
                this.pedTipoTarjetaField = value;
                this.RaisePropertyChanged("PedTipoTarjeta");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string PedObserv {
            get {
                return this.pedObservField;
            }
            set {
                this.pedObservField = value;
                this.RaisePropertyChanged("PedObserv");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public bool PedSocio {
            get {
                return this.pedSocioField;
            }
            set {
                this.pedSocioField = value;
                this.RaisePropertyChanged("PedSocio");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string PedNombre {
            get {
                return this.pedNombreField;
            }
            set {
                this.pedNombreField = value;
                this.RaisePropertyChanged("PedNombre");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string PedApellido1 {
            get {
                return this.pedApellido1Field;
            }
            set {
                this.pedApellido1Field = value;
                this.RaisePropertyChanged("PedApellido1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string PedApellido2 {
            get {
                return this.pedApellido2Field;
            }
            set {
                this.pedApellido2Field = value;
                this.RaisePropertyChanged("PedApellido2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string PedNif {
            get {
                return this.pedNifField;
            }
            set {
                this.pedNifField = value;
                this.RaisePropertyChanged("PedNif");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string PedSexo {
            get {
                return this.pedSexoField;
            }
            set {
                this.pedSexoField = value;
                this.RaisePropertyChanged("PedSexo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public System.DateTime PedFechNac {
            get {
                return this.pedFechNacField;
            }
            set {
                this.pedFechNacField = value;
                this.RaisePropertyChanged("PedFechNac");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string PedNacionalidad {
            get {
                return this.pedNacionalidadField;
            }
            set {
                this.pedNacionalidadField = value;
                this.RaisePropertyChanged("PedNacionalidad");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public string PedTelefono {
            get {
                return this.pedTelefonoField;
            }
            set {
                this.pedTelefonoField = value;
                this.RaisePropertyChanged("PedTelefono");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string PedEmail {
            get {
                return this.pedEmailField;
            }
            set {
                this.pedEmailField = value;
                this.RaisePropertyChanged("PedEmail");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public string PedCPostal {
            get {
                return this.pedCPostalField;
            }
            set {
                this.pedCPostalField = value;
                this.RaisePropertyChanged("PedCPostal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public string PedPoblacion {
            get {
                return this.pedPoblacionField;
            }
            set {
                this.pedPoblacionField = value;
                this.RaisePropertyChanged("PedPoblacion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public string PedProvincia {
            get {
                return this.pedProvinciaField;
            }
            set {
                this.pedProvinciaField = value;
                this.RaisePropertyChanged("PedProvincia");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public string PedTCalle {
            get {
                return this.pedTCalleField;
            }
            set {
                this.pedTCalleField = value;
                this.RaisePropertyChanged("PedTCalle");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public string PedDireccion {
            get {
                return this.pedDireccionField;
            }
            set {
                this.pedDireccionField = value;
                this.RaisePropertyChanged("PedDireccion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public string PedNumero {
            get {
                return this.pedNumeroField;
            }
            set {
                this.pedNumeroField = value;
                this.RaisePropertyChanged("PedNumero");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public string PedLetra {
            get {
                return this.pedLetraField;
            }
            set {
                this.pedLetraField = value;
                this.RaisePropertyChanged("PedLetra");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public string PedIdioma {
            get {
                return this.pedIdiomaField;
            }
            set {
                this.pedIdiomaField = value;
                this.RaisePropertyChanged("PedIdioma");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public string PedProcedencia {
            get {
                return this.pedProcedenciaField;
            }
            set {
                this.pedProcedenciaField = value;
                this.RaisePropertyChanged("PedProcedencia");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public bool PedAceptaCond {
            get {
                return this.pedAceptaCondField;
            }
            set {
                this.pedAceptaCondField = value;
                this.RaisePropertyChanged("PedAceptaCond");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public int PedTpvId {
            get {
                return this.pedTpvIdField;
            }
            set {
                this.pedTpvIdField = value;
                this.RaisePropertyChanged("PedTpvId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public string PedSession {
            get {
                return this.pedSessionField;
            }
            set {
                this.pedSessionField = value;
                this.RaisePropertyChanged("PedSession");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public string PedPiso {
            get {
                return this.pedPisoField;
            }
            set {
                this.pedPisoField = value;
                this.RaisePropertyChanged("PedPiso");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public string PedEscalera {
            get {
                return this.pedEscaleraField;
            }
            set {
                this.pedEscaleraField = value;
                this.RaisePropertyChanged("PedEscalera");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public int PedProId {
            get {
                return this.pedProIdField;
            }
            set {
                this.pedProIdField = value;
                this.RaisePropertyChanged("PedProId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public string PedPoblId {
            get {
                return this.pedPoblIdField;
            }
            set {
                this.pedPoblIdField = value;
                this.RaisePropertyChanged("PedPoblId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public bool PedProcesado {
            get {
                return this.pedProcesadoField;
            }
            set {
                this.pedProcesadoField = value;
                this.RaisePropertyChanged("PedProcesado");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=43)]
        public System.DateTime? PedFechaAnulacion {
            get {
                return this.pedFechaAnulacionField;
            }
            set {
                this.pedFechaAnulacionField = value;
                this.RaisePropertyChanged("PedFechaAnulacion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public string PedAutNombre {
            get {
                return this.pedAutNombreField;
            }
            set {
                this.pedAutNombreField = value;
                this.RaisePropertyChanged("PedAutNombre");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=45)]
        public string PedCupon {
            get {
                return this.pedCuponField;
            }
            set {
                this.pedCuponField = value;
                this.RaisePropertyChanged("PedCupon");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=46)]
        public string PedNomTarifa {
            get {
                return this.pedNomTarifaField;
            }
            set {
                this.pedNomTarifaField = value;
                this.RaisePropertyChanged("PedNomTarifa");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=47)]
        public string PedPermiso {
            get {
                return this.pedPermisoField;
            }
            set {
                this.pedPermisoField = value;
                this.RaisePropertyChanged("PedPermiso");
            }
        }
    }
}

/*
 * Combines its own scalar fields with text fields named after other records into one
 * XML-serializable row. Most of the added fields are plain strings, so any text set is written as
 * it stands and nulls are omitted.
 */
using System;
using System.Xml.Serialization;

namespace WSCliente.WSAlumnos
{
    [Serializable]
    [XmlType(Namespace = "http://tempuri.org/")]
    public class Tasa : Model
    {
        /// <summary>
        /// A long rather than an int, so ids beyond the 32-bit range still fit.
        /// </summary>
        public long TasId { get; set; }
        public System.DateTime TasFecha { get; set; }

        public decimal TasImporte { get; set; }

        public int TasUsuId { get; set; }

        public string TasObs { get; set; }

        public string TasVersion { get; set; }

        [XmlElement(IsNullable = true)]
        public Nullable<int> TasCajId { get; set; }

        public string UsuNombre { get; set; }

        public string AluIdentificador { get; set; }

        public string Examen { get; set; }

        public string CajFecha { get; set; }

        public string AluDni { get; set; }

        public string ExaFPresentacion { get; set; }

        public string ExaEstado { get; set; }
        
        public string CajDocId { get; set; }

        public string CajArqId { get; set; }

        public string SoaTasId { get; set; }

        public string AluNombreCompleto { get; set; }
    }

}

/*
 * Copies an invoice series received as WSConta.SerieFactura into a local model.
 */
using System;

namespace DatosCompartidos.Modelos
{
    public class SerieFactura
    {
        public int Id { get; set; }
        public string Nombre { get; set; }
        public bool Activo { get; set; }
        public Factura.ModoFacturaEnum Modo { get; set; }
        public Factura.TipoFacturaEnum? TipoFactura { get; set; }
        public int Seccion { get; set; }

        public SerieFactura()
        {
        }

        /// <summary>
        /// DoSTipo guarda el número del modo; DoSTipoFactura el nombre del tipo o vacío.
        /// </summary>
        public SerieFactura(WSCliente.WSConta.SerieFactura serie)
        {
            Id = serie.DoSId;
            Nombre = serie.DoSNombre;
            Activo = serie.DoSActivo;
            // The cast accepts any number, including one with no named member.
            Modo = (Factura.ModoFacturaEnum)serie.DoSTipo;
            // Enum.Parse needs a member name or number that matches exactly in case, or it throws
            // ArgumentException; null or empty text leaves TipoFactura null.
            if (!string.IsNullOrEmpty(serie.DoSTipoFactura))
                TipoFactura = (Factura.TipoFacturaEnum)Enum.Parse(typeof(Factura.TipoFacturaEnum), serie.DoSTipoFactura);
            Seccion = serie.DoSSeccion;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using DatosCompartidos;
using DatosCompartidos.Modelos;
using DatosCompartidos.Modelos.Facturacion;
using RalriRia.ShowControl;

namespace ObdeTro.Facturacion
{
    /// <summary>
    /// Destino al que se envían las facturas: TicketBAI a la hacienda de la provincia configurada
    /// (parámetro TBU) o Verifactu, según la aplicación contratada. Sin ninguna de las dos no hay
    /// destino y nada se envía.
    /// </summary>
    public class EnvioHacienda
    {
        private static EnvioHacienda _instancia;

        public IEnvioFacturas Destino { get; private set; }
        public URLHaciendas Hacienda { get; private set; }

        public event EventHandler<ProgresoEnvioFactura> Progreso;

        private EnvioHacienda()
        {
        }

        public static EnvioHacienda GetInstance()
        {
            if (_instancia == null)
            {
                _instancia = new EnvioHacienda();
                _instancia.SetDestino(ParametrosConfig.getStringConfig("TBU"));
            }
            return _instancia;
        }

        public void SetDestino(string provincia)
        {
            if (Destino != null)
                Destino.Progreso -= Destino_Progreso;
            Hacienda = Caches.GetUrlHaciendas().FirstOrDefault(u => u.Provincia == provincia);
            if (AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.Tbai) && Hacienda != null)
                Destino = new Tbai(Hacienda);
            else if (AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.Verifactu))
                Destino = new Verifactu();
            else
                Destino = null;
            if (Destino != null)
                Destino.Progreso += Destino_Progreso;
        }

        private void Destino_Progreso(object sender, ProgresoEnvioFactura e)
        {
            Progreso?.Invoke(this, e);
        }

        /// <summary>
        /// Sin destino no hay nada que comprobar.
        /// </summary>
        public bool CheckEnvio()
        {
            return Destino == null || Destino.CheckEnvio();
        }

        /// <summary>
        /// Con destino, la fecha de las facturas no puede ser posterior a hoy.
        /// </summary>
        public bool CompruebaFecha(DateTime fecha)
        {
            if (Destino != null && fecha.Date > DateTime.Today)
            {
                ShowWarning.Show("Con {0} la fecha de las facturas no puede ser posterior a hoy", Destino.Nombre);
                return false;
            }
            return true;
        }

        public Factura.RespuestaEnvioFactura EnviaFactura(Factura factura)
        {
            return Destino == null ? Factura.RespuestaEnvioFactura.NoEnviado : Destino.EnviaFactura(factura);
        }

        /// <summary>
        /// Con preguntarEnvioDemora, antes de enviar varias facturas se avisa de que el envío puede
        /// tardar y se pide confirmación.
        /// </summary>
        public Factura.RespuestaEnvioFactura EnviaFacturas(List<Factura> facturas, bool preguntarEnvioDemora = false)
        {
            if (Destino == null)
                return Factura.RespuestaEnvioFactura.NoEnviado;
            if (preguntarEnvioDemora && facturas.Count > 1 &&
                ShowWarning.Show("Se van a enviar {0} facturas a {1}, el envío puede tardar.\n¿Desea continuar?", true, facturas.Count.ToString(), Destino.Nombre) != System.Windows.Forms.DialogResult.OK)
                return Factura.RespuestaEnvioFactura.NoEnviado;
            return Destino.EnviaFacturas(facturas);
        }

        public bool ImprimirFactura(object sender, Factura factura)
        {
            if (Destino == null)
            {
                Facturacion.ImprimeFactura(sender, factura);
                return true;
            }
            return Destino.ImprimirFactura(sender, factura);
        }
    }
}

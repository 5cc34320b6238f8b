using RalriRia.Formularios;
using System;

namespace ValdaRio.Alumnos
{
    public partial class Traslado : GnFormBase
    {
        #region ENUM
        /// <summary>
        /// Defaults to Traslado (0) when the form is closed without pressing any option.
        /// </summary>
        public TipoAccion tipo;

        public enum TipoAccion 
        {
            Traslado = 0,
            Anulacion = 1,
            TrasladoAUES = 2
        };
        #endregion


        #region INICIO
        public Traslado()
        {
            InitializeComponent();
              
        }
        #endregion

        #region METODOS
        private void txtAnulacion_Click(object sender, EventArgs e)
        {
            tipo = TipoAccion.Anulacion;
            this.Close();
        }

        /// <summary>
        /// No DialogResult is set here, so callers can tell the choice only by reading tipo.
        /// </summary>
        private void trasladoOpenOffice_Click(object sender, EventArgs e)
        {
            tipo = TipoAccion.Traslado;
            this.Close();
        }

        private void trasladoAUES_Click(object sender, EventArgs e)
        {
            tipo = TipoAccion.TrasladoAUES;
            this.Close();
        }
        #endregion
    }
}

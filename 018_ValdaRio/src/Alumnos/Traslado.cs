using RalriRia.Formularios;
using System;
using System.Windows.Forms;

namespace ValdaRio.Alumnos
{
    public partial class Traslado : GnFormBase
    {
        #region ENUM
        /// <summary>
        /// Defaults to Traslado (0) when the form is closed without pressing any option; DialogResult is then not OK.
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
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// DialogResult is set to OK here, so callers can tell a choice from a plain close.
        /// </summary>
        private void trasladoOpenOffice_Click(object sender, EventArgs e)
        {
            tipo = TipoAccion.Traslado;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void trasladoAUES_Click(object sender, EventArgs e)
        {
            tipo = TipoAccion.TrasladoAUES;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion
    }
}

/*
 * Dialog that edits an existing Alerta. On load it copies the alert's dates and description into
 * the controls and fixes the type at index 6, the last of the seven designer items. Accept rejects
 * a start later than the end, then sends the values to the web service with the current user id
 * and the alert's id. It closes with OK on success and Abort on failure, while Cancel closes with
 * Cancel.
 */
using System;

namespace ValdaRio.Utilidades.Alertas

{
    public partial class ModificarAlerta : RalriRia.Formularios.GnFormBase
    {
        private bool _modificado;
        private Alerta _alerta;
        public ModificarAlerta(Alerta alerta)
        {
            InitializeComponent();
            _alerta = alerta;
        }
        private void ModificarAlerta_Load(object sender, EventArgs e)
        {
            this.comboTipo.SelectedIndex = 6;
            this.dateTimeDesde.Value = _alerta.Desde;
            this.dateTimeHasta.Value = _alerta.Hasta;
            this.gnTextBoxDesc.Text = _alerta.Descripcion;
        }
        /// <summary>
        /// Holds -99 until Accept reads the authenticated user id.
        /// </summary>
        int _UsuId = -99;
        private void gnToolStripButtonAceptar1_Click(object sender, EventArgs e)
        {
            if (this.dateTimeDesde.Value > this.dateTimeHasta.Value)
            {
                RalriRia.ShowControl.ShowWarning.Show("La fecha de inicio no puede ser mayor que la fecha de fin");
                // Sets the start equal to the end and keeps the dialog open so the user can check
                // the dates before retrying.
                this.dateTimeDesde.Value = this.dateTimeHasta.Value;
                return;
            }
            _UsuId = WSCliente.AuthHeader.UserId;
            _modificado = WSCliente.WS.Servicios.MyWSUtilidades.ModificarAlerta(_UsuId, this.dateTimeDesde.Value, this.dateTimeHasta.Value, this.gnTextBoxDesc.Text, _alerta.AlertaId);
            if (!_modificado)
            {
                RalriRia.ShowControl.ShowWarning.Show("Ha ocurrido un error al modificar la alerta");
                this.DialogResult = System.Windows.Forms.DialogResult.Abort;
                this.Close();
                return;
            }

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();

        }

        private void gnToolStripButtonCancelar1_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
    }
}

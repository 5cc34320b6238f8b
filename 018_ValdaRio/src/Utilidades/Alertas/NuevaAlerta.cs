/*
 * Dialog that creates a new alert, with both dates defaulting to now and the type combo fixed at
 * its last item. Accept sends the dates and description to the web service along with the current
 * user id. It closes with OK when the service reports success, otherwise it warns and closes with
 * Abort; Cancel closes with Cancel.
 */
using System;

namespace ValdaRio.Utilidades.Alertas

{
    public partial class NuevaAlerta : RalriRia.Formularios.GnFormBase
    {
        bool _insertado;

        public NuevaAlerta()
        {
            InitializeComponent();
        }

        private void NuevaAlerta_Load(object sender, EventArgs e)
        {
            this.comboTipo.SelectedIndex = 6;
            this.dateTimeDesde.Value = DateTime.Now;
            this.dateTimeHasta.Value = DateTime.Now;
        }
        int _UsuId = -99;
        private void gnToolStripButtonAceptar1_Click(object sender, EventArgs e)
        {
            _UsuId = WSCliente.AuthHeader.UserId;
            _insertado = WSCliente.WS.Servicios.MyWSUtilidades.NuevaAlerta(_UsuId, this.dateTimeDesde.Value,this.dateTimeHasta.Value, this.gnTextBoxDesc.Text);
            if (!_insertado)
            {
                RalriRia.ShowControl.ShowWarning.Show("Ha ocurrido un error al crear la alerta");
                // Abort rather than Cancel lets the caller tell a failed insert apart from a user
                // cancelling.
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

/*
 * Edits one course room in a dialog. Load copies the held Aula object's name, capacity, active
 * flag and section into the controls. Aceptar writes them back into that same object, sends it to
 * the courses web service with SetAula, reloads the shared rooms cache and closes. Cancelar only
 * sets a Cancel result and hides the form.
 */
using System;
using System.Windows.Forms;
using RalriRia.Formularios;
using ObdeTro.Controles.Combos;
using static WSCliente.WS;
using WSCliente.WSCursos;
using DatosCompartidos;

namespace ValdaRio.Utilidades
{
    public partial class Aula : GnFormBase
    {
        /// <summary>
        /// The record being edited; both constructors set it before Load reads it.
        /// </summary>
        private WSCliente.WSCursos.Aula _aula;

        public Aula()
        {
            InitializeComponent();
            // A new room starts active and in the section taken from the authentication header.
            _aula = new WSCliente.WSCursos.Aula() { Activo = true, SecId = Convert.ToInt32(WSCliente.AuthHeader.Seccion) };
        }

        public Aula(WSCliente.WSCursos.Aula aula)
        {
            InitializeComponent();
            _aula = aula;
        }

        private void gnToolStripButtonAceptar1_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            _aula.Nombre = txtNombre.Text;
            _aula.Plazas = txtAforo.Value;
            _aula.Activo = chkActivo.Checked;
            _aula.SecId = cboSecciones1.IdSeccion;
            WSCliente.WS.Servicios.MyWSCursos.SetAula(_aula);
            // The cache call comes after SetAula, so any reload it does sees the saved record.
            DatosCompartidos.Caches.getAulas(true);
            this.Close();
        }

        private void gnToolStripButtonCancelar1_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Hide();
        }

        private void Aula_Load(object sender, EventArgs e)
        {
            // Guards against the second constructor receiving null; the controls then keep their
            // designer defaults.
            if (_aula != null)
            {
                txtNombre.Text = _aula.Nombre;
                txtAforo.Value = _aula.Plazas;
                chkActivo.Checked = _aula.Activo;
                cboSecciones1.IdSeccion = _aula.SecId;
            }
        }
    }
}

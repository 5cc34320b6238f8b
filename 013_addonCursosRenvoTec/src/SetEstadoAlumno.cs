/*
 * Lets the user pick a pupil status from a list built from EstadoAlumno and writes the choice back
 * into the CursoAlumno that was passed in. Only Aceptar changes that object, and Cancelar closes
 * without touching it.
 */
using addonCursosRenvoTec.Controles;
using RalriRia.Formularios;
using System;
using System.Drawing;
using System.Windows.Forms;
using WSCliente.WSCursosRenvoTec;

namespace addonCursosRenvoTec
{
    /// <summary>
    /// Cambia el estado del alumno en el curso (sin evaluar, apto, no apto). Al aceptar, el estado queda en el alumno
    /// recibido; quien abre el formulario lo guarda.
    /// </summary>
    public class SetEstadoAlumno : GnFormBase
    {
        private readonly CursoAlumno _cursoAlumno;
        private ComboBox cmbEstado;
        private Button btnAceptar;
        private Button btnCancelar;

        public SetEstadoAlumno(CursoAlumno cursoAlumno)
        {
            InitializeComponent();
            _cursoAlumno = cursoAlumno;
            foreach (EstadoAlumno estado in Enum.GetValues(typeof(EstadoAlumno)))
            {
                // Underscores become spaces in the shown text, while the list index stays the enum
                // position.
                cmbEstado.Items.Add(estado.ToString().Replace("_", " "));
            }
            // The status number is used directly as the list index, which lines up only while the
            // enum values run 0, 1, 2 in order. An unknown number shows the first entry.
            cmbEstado.SelectedIndex = Enum.IsDefined(typeof(EstadoAlumno), cursoAlumno.Estado) ? cursoAlumno.Estado : 0;
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // Stores the list index as the status number, which reverses the mapping made in the
            // constructor.
            _cursoAlumno.Estado = cmbEstado.SelectedIndex;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            this.cmbEstado = new ComboBox();
            this.btnAceptar = new Button();
            this.btnCancelar = new Button();
            this.SuspendLayout();
            this.cmbEstado.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbEstado.Location = new Point(12, 12);
            this.cmbEstado.Size = new Size(260, 24);
            this.cmbEstado.Name = "cmbEstado";
            this.btnAceptar.Location = new Point(66, 48);
            this.btnAceptar.Size = new Size(100, 30);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new EventHandler(this.btnAceptar_Click);
            this.btnCancelar.Location = new Point(172, 48);
            this.btnCancelar.Size = new Size(100, 30);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.DialogResult = DialogResult.Cancel;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new Size(284, 90);
            this.Controls.AddRange(new Control[] { this.cmbEstado, this.btnAceptar, this.btnCancelar });
            this.Name = "SetEstadoAlumno";
            this.Text = "Estado del alumno";
            this.ResumeLayout(false);
        }
    }
}

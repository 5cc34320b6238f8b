/*
 * Edits the general data of a course: its type, places, active flag and room, with the status
 * shown read-only. Reading Curso copies the control values into the stored course, and creates a
 * new course first when none was set. Assigning Curso fills the controls from the course. The room
 * is kept apart in _aula and set through SetAula, so it survives between reads.
 */
using RalriRia.Formularios;
using System;
using System.Drawing;
using System.Windows.Forms;
using WSCliente.WSCursosRenvoTec;

namespace addonCursosRenvoTec.Controles
{
    /// <summary>
    /// Datos generales de un curso RenvoTec: tipo de curso, plazas, activo y aula. Curso devuelve el curso con lo que
    /// muestra el control; asignarlo rellena el control.
    /// </summary>
    public class DatosCurso : GnControlBase
    {
        private CursoRenvoTec _curso;
        private Aula _aula;

        private ComboBox cmbTipoCurso;
        private NumericUpDown numPlazas;
        private CheckBox chkActivo;
        private Label lblAula;
        private Label lblEstado;

        public DatosCurso()
        {
            InitializeComponent();
            // The items are the enum values themselves, so the getter can cast SelectedItem back
            // to TipoCurso. Selecting index 0 needs at least one enum value.
            foreach (TipoCurso tipo in Enum.GetValues(typeof(TipoCurso))) cmbTipoCurso.Items.Add(tipo);
            cmbTipoCurso.SelectedIndex = 0;
        }

        /// <summary>Curso nuevo: todavía sin estado.</summary>
        public bool NuevoCurso { get; set; }

        public int Valor { get; set; }

        public CursoRenvoTec Curso
        {
            get
            {
                // A course created here starts active and in the Preparando status.
                if (_curso == null) _curso = new CursoRenvoTec { Activo = true, Estado = EstadoCurso.Preparando.ToString() };
                _curso.TipoCurso = (int)(TipoCurso)cmbTipoCurso.SelectedItem;
                _curso.NumPlazas = (int)numPlazas.Value;
                _curso.Activo = chkActivo.Checked;
                // A null room leaves the course's own Aula untouched.
                if (_aula != null) _curso.Aula = _aula;
                return _curso;
            }
            set
            {
                _curso = value;
                if (_curso == null) return;
                // A type number outside the enum leaves the previous selection in place.
                if (Enum.IsDefined(typeof(TipoCurso), _curso.TipoCurso)) cmbTipoCurso.SelectedItem = (TipoCurso)_curso.TipoCurso;
                // Clamps the places into the control's range of 0 to 1000, because NumericUpDown
                // rejects values outside it. For example, 1500 is shown as 1000.
                numPlazas.Value = Math.Max(numPlazas.Minimum, Math.Min(numPlazas.Maximum, _curso.NumPlazas));
                chkActivo.Checked = _curso.Activo;
                lblEstado.Text = "Estado: " + _curso.Estado;
                SetAula(_curso.Aula);
            }
        }

        public void SetAula(Aula aula)
        {
            _aula = aula;
            lblAula.Text = "Aula: " + (aula == null ? "" : aula.Nombre);
        }

        private void InitializeComponent()
        {
            this.cmbTipoCurso = new ComboBox();
            this.numPlazas = new NumericUpDown();
            this.chkActivo = new CheckBox();
            this.lblAula = new Label();
            this.lblEstado = new Label();
            Label lblTipo = new Label { Text = "Tipo de curso", Location = new Point(8, 11), Size = new Size(110, 20) };
            Label lblPlazas = new Label { Text = "Plazas", Location = new Point(8, 44), Size = new Size(110, 20) };
            this.SuspendLayout();
            this.cmbTipoCurso.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTipoCurso.Location = new Point(124, 8);
            this.cmbTipoCurso.Size = new Size(200, 24);
            this.cmbTipoCurso.Name = "cmbTipoCurso";
            this.numPlazas.Location = new Point(124, 41);
            this.numPlazas.Size = new Size(80, 24);
            this.numPlazas.Maximum = 1000;
            this.numPlazas.Name = "numPlazas";
            this.chkActivo.Location = new Point(124, 74);
            this.chkActivo.Size = new Size(120, 24);
            this.chkActivo.Text = "Activo";
            this.chkActivo.Checked = true;
            this.chkActivo.Name = "chkActivo";
            this.lblEstado.Location = new Point(8, 107);
            this.lblEstado.Size = new Size(320, 20);
            this.lblEstado.Name = "lblEstado";
            this.lblAula.Location = new Point(8, 134);
            this.lblAula.Size = new Size(320, 20);
            this.lblAula.Name = "lblAula";
            this.Controls.AddRange(new Control[] { lblTipo, lblPlazas, this.cmbTipoCurso, this.numPlazas, this.chkActivo, this.lblEstado, this.lblAula });
            this.Name = "DatosCurso";
            this.Size = new Size(491, 243);
            this.ResumeLayout(false);
        }
    }
}

/*
 * Enters the type, name and dates of a course and saves them as one row of the Cursos table
 * through WSDal. The constructor fills the type combo and loads the row for curid into dsCurso.
 * Aceptar checks that a type and a name are given and then calls Guardar, which writes the
 * controls into that same row and sends the whole set. For a course that does not exist yet,
 * Guardar builds the missing columns and the row itself, and after a successful save curid holds
 * the new id. ComunicacionInicialNuevo only changes the window title.
 */
using ObdeTro;
using RalriRia.Formularios;
using RalriRia.ShowControl;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using static WSCliente.WS.Servicios;

namespace solmeVia
{
    /// <summary>
    /// Comunicación inicial de un curso: tipo de curso, nombre y fechas. Con curid 0 se da de alta el curso
    /// (pendiente de comunicación); si no, se modifica. Se guarda en la tabla Cursos (WSDal).
    /// </summary>
    public class ComunicacionInicial : GnFormBase
    {
        public int ticid;
        public int curid;
        /// <summary>
        /// Holds the one table returned for curid. Guardar edits its first row and sends the whole
        /// set back.
        /// </summary>
        private DataSet dsCurso;

        private ComboBox cmbTipo;
        private TextBox txtNombre;
        private DateTimePicker dtpInicio;
        private DateTimePicker dtpFin;
        private Button btnAceptar;
        private Button btnCancelar;

        public ComunicacionInicial(int _ticid, int _curid)
        {
            InitializeComponent();
            ticid = _ticid;
            curid = _curid;

            DataTable tipos = MyWSCursos.getDataSetTiposCursosCombo().Tables[0];
            cmbTipo.DisplayMember = "TiCClaseCurso";
            cmbTipo.ValueMember = "TicId";
            // DisplayMember and ValueMember are set before DataSource, so SelectedValue is the
            // TicId of the chosen type.
            cmbTipo.DataSource = tipos;

            dsCurso = new DataSet();
            dsCurso.Tables.Add(MyWSCursos.GetCursosId(curid));
            // No row means the course does not exist yet, as with curid 0, so both pickers start
            // at today.
            if (dsCurso.Tables[0].Rows.Count > 0)
            {
                DataRow cur = dsCurso.Tables[0].Rows[0];
                txtNombre.Text = cur["CurNombre"].ToString();
                // A null date leaves the picker at its default value.
                if (cur["CurFechaInicio"] != DBNull.Value) dtpInicio.Value = Convert.ToDateTime(cur["CurFechaInicio"]);
                if (cur["CurFechaFin"] != DBNull.Value) dtpFin.Value = Convert.ToDateTime(cur["CurFechaFin"]);
            }
            else
            {
                dtpInicio.Value = Ahora.Today;
                dtpFin.Value = Ahora.Today;
            }
            // This runs after binding, so the id can be matched against the TicId values. A ticid
            // of 0 or less keeps the combo's own selection.
            if (ticid > 0) cmbTipo.SelectedValue = ticid;
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // A name made only of spaces counts as empty.
            if (cmbTipo.SelectedValue == null || txtNombre.Text.Trim() == string.Empty)
            {
                ShowWarning.Show("Indique el tipo y el nombre del curso");
                return;
            }
            Guardar();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>Guarda el curso y deja en curid su id.</summary>
        public void Guardar()
        {
            DataTable t = dsCurso.Tables[0];
            // Adds any column written below that the table lacks, so the assignments cannot fail
            // on a missing column.
            foreach (string col in new[] { "CurId", "CurTicId", "CurNombre", "CurFechaInicio", "CurFechaFin", "CurEstado", "CurActivo" })
            {
                // The type comes from the name: Fecha gives DateTime, CurActivo gives bool, a name
                // ending in Id gives int, and the rest get string. For example, CurTicId becomes
                // int.
                if (!t.Columns.Contains(col)) t.Columns.Add(col, col.Contains("Fecha") ? typeof(DateTime) : col == "CurActivo" ? typeof(bool) : col.EndsWith("Id") ? typeof(int) : typeof(string));
            }
            // A new course gets one empty row, and its DBNull CurId selects the branch below.
            if (t.Rows.Count == 0) t.Rows.Add(t.NewRow());
            DataRow cur = t.Rows[0];
            // Un curso nuevo va sin id (el servidor le da uno), pendiente de comunicar y activo.
            if (cur["CurId"] == DBNull.Value)
            {
                cur["CurEstado"] = "Pendiente Comunicacion";
                cur["CurActivo"] = true;
            }
            ticid = Convert.ToInt32(cmbTipo.SelectedValue);
            cur["CurTicId"] = ticid;
            cur["CurNombre"] = txtNombre.Text.Trim();
            cur["CurFechaInicio"] = dtpInicio.Value.Date;
            cur["CurFechaFin"] = dtpFin.Value.Date;

            // ReturnIdentity makes setDataSet return the saved row's id. A value of 0 or less is
            // treated as a failed save.
            int id = new WSDal("Cursos", "Cur") { ReturnIdentity = true }.setDataSet(dsCurso);
            if (id <= 0)
            {
                ShowWarning.Show("Los datos no se guardaron correctamente");
                return;
            }
            // Only a course that had no id takes the returned one.
            if (curid <= 0) curid = id;
        }

        private void InitializeComponent()
        {
            this.cmbTipo = new ComboBox();
            this.txtNombre = new TextBox();
            this.dtpInicio = new DateTimePicker();
            this.dtpFin = new DateTimePicker();
            this.btnAceptar = new Button();
            this.btnCancelar = new Button();
            Label lblTipo = new Label { Text = "Tipo de curso", Location = new Point(12, 15), Size = new Size(110, 20) };
            Label lblNombre = new Label { Text = "Nombre", Location = new Point(12, 48), Size = new Size(110, 20) };
            Label lblInicio = new Label { Text = "Fecha de inicio", Location = new Point(12, 81), Size = new Size(110, 20) };
            Label lblFin = new Label { Text = "Fecha de fin", Location = new Point(12, 114), Size = new Size(110, 20) };
            this.SuspendLayout();
            this.cmbTipo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbTipo.Location = new Point(130, 12);
            this.cmbTipo.Size = new Size(300, 24);
            this.cmbTipo.Name = "cmbTipo";
            this.txtNombre.Location = new Point(130, 45);
            this.txtNombre.Size = new Size(300, 24);
            this.txtNombre.Name = "txtNombre";
            this.dtpInicio.Format = DateTimePickerFormat.Short;
            this.dtpInicio.Location = new Point(130, 78);
            this.dtpInicio.Size = new Size(140, 24);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpFin.Format = DateTimePickerFormat.Short;
            this.dtpFin.Location = new Point(130, 111);
            this.dtpFin.Size = new Size(140, 24);
            this.dtpFin.Name = "dtpFin";
            this.btnAceptar.Location = new Point(224, 150);
            this.btnAceptar.Size = new Size(100, 30);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new EventHandler(this.btnAceptar_Click);
            this.btnCancelar.Location = new Point(330, 150);
            this.btnCancelar.Size = new Size(100, 30);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new EventHandler(this.btnCancelar_Click);
            this.ClientSize = new Size(444, 192);
            this.Controls.AddRange(new Control[] { lblTipo, lblNombre, lblInicio, lblFin, this.cmbTipo, this.txtNombre, this.dtpInicio, this.dtpFin, this.btnAceptar, this.btnCancelar });
            this.Name = "ComunicacionInicial";
            this.Text = "Comunicación inicial del curso";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>Alta de un curso nuevo: la comunicación inicial sin curso.</summary>
    public class ComunicacionInicialNuevo : ComunicacionInicial
    {
        public ComunicacionInicialNuevo(int _ticid, int _curid) : base(_ticid, _curid)
        {
            Text = "Nuevo curso";
        }
    }
}

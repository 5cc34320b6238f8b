/*
 * Edits one availability record of a student: a date range, an hour range, a concept, observations
 * and the seven weekday flags. CargarDatos fetches all of the student's availabilities, trims the
 * table down to the one being edited or a new row, and fills the controls. Aceptar validates the
 * hours and dates, writes the controls back into that single row and sends the DataSet through
 * WSDal. The form relies on the table holding exactly that one row from load to save.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DatosCompartidos.Modelos;
using ObdeTro;
using RalriRia.ShowControl;
using static WSCliente.WS.Servicios;

namespace ValdaRio.Alumnos
{
    /// <summary>
    /// One availability of a student (Disponibilidad page): the dates and hours the student can attend, the
    /// days of the week and the class concept. Id 0 adds one; otherwise the row with that id is read from the
    /// student's availabilities (getDataSetDisponibilidad) and saved back to Disponibilidad (prefix Dis).
    /// </summary>
    public class DispoDetalles : RalriRia.Formularios.GnFormBase
    {
        private readonly Alumno _alumno;
        private readonly int _id;
        /// <summary>
        /// Holds the student's availability DataSet trimmed to one row; Aceptar writes into Rows[0]
        /// of its first table.
        /// </summary>
        private DataSet _ds;

        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
        private TableLayoutPanel tableLayoutPanel1;
        private RalriRia.DateTimePickers.GnDateTimePicker dtFInicio;
        private RalriRia.DateTimePickers.GnDateTimePicker dtFFinal;
        private RalriRia.TextBoxes.GnTextBox txtHInicio;
        private RalriRia.TextBoxes.GnTextBox txtHFinal;
        private RalriRia.Combos.GnComboBox comboConcepto;
        private FlowLayoutPanel panelDias;
        /// <summary>
        /// Index 0 is Monday and maps to column DisD1; index 6 is Sunday and maps to DisD7.
        /// </summary>
        private CheckBox[] chkDias = new CheckBox[7];
        private RalriRia.TextBoxes.GnTextBox txtObs;

        private static readonly string[] NombresDias = { "Lunes", "Martes", "Miércoles", "Jueves", "Viernes", "Sábado", "Domingo" };

        public DispoDetalles(Alumno alumno, int id)
        {
            _alumno = alumno;
            _id = id;
            InitializeComponent();
            // The concepts are loaded before CargarDatos so that assigning SelectedValue from
            // DisConId can find the item.
            Comun.CargaCombo(comboConcepto, WSCombo.getDataTablaConceptos(true, true, false), "", -1);
            CargarDatos();
        }

        private void CargarDatos()
        {
            _ds = MyWSDiario.getDataSetDisponibilidad(_alumno.Id);
            DataTable dt = _ds.Tables[0];
            // Adds any expected column the returned table lacks, typed by name: DisF columns are
            // dates, DisD columns are booleans, names ending in Id are integers and the rest are
            // strings. So DisConId becomes int and DisHInicio becomes string.
            foreach (string c in new[] { "DisId", "DisAluId", "DisFInicio", "DisFFinal", "DisHInicio", "DisHFinal", "DisConId", "DisObs", "DisD1", "DisD2", "DisD3", "DisD4", "DisD5", "DisD6", "DisD7" })
                if (!dt.Columns.Contains(c))
                    dt.Columns.Add(c, c.StartsWith("DisF") ? typeof(DateTime) : c.StartsWith("DisD") ? typeof(bool) : c.EndsWith("Id") ? typeof(int) : typeof(string));

            // Id 0, or an id not found among the student's rows, leaves row null, and a new
            // availability is created below.
            DataRow row = _id == 0 ? null : dt.Rows.Cast<DataRow>().FirstOrDefault(r => r["DisId"] != DBNull.Value && Convert.ToInt32(r["DisId"]) == _id);
            // Only the row edited here goes back to the server.
            foreach (DataRow r in dt.Rows.Cast<DataRow>().Where(r => r != row).ToList())
                dt.Rows.Remove(r);
            // Marks the kept row unchanged so that only the edits made on Aceptar mark it
            // modified; a new row is added after this call and stays Added.
            dt.AcceptChanges();
            if (row == null)
            {
                row = dt.NewRow();
                row["DisAluId"] = _alumno.Id;
                dt.Rows.Add(row);
            }

            // A new row opens on a range from today to one month from today.
            dtFInicio.Value = row["DisFInicio"] != DBNull.Value ? Convert.ToDateTime(row["DisFInicio"]) : Ahora.Today;
            dtFFinal.Value = row["DisFFinal"] != DBNull.Value ? Convert.ToDateTime(row["DisFFinal"]) : Ahora.Today.AddMonths(1);
            txtHInicio.Text = row["DisHInicio"].ToString();
            txtHFinal.Text = row["DisHFinal"].ToString();
            txtObs.Text = row["DisObs"].ToString();
            // With no concept stored, the combo keeps the selection CargaCombo gave it.
            if (row["DisConId"] != DBNull.Value)
                comboConcepto.SelectedValue = Convert.ToInt32(row["DisConId"]);
            for (int i = 0; i < 7; i++)
                chkDias[i].Checked = row["DisD" + (i + 1)] != DBNull.Value && Convert.ToBoolean(row["DisD" + (i + 1)]);
        }

        private void gnToolStripButtonAceptar1_Click(object sender, EventArgs e)
        {
            TimeSpan hInicio, hFinal;
            // Both hours must parse as TimeSpan and the end must be strictly later, so equal hours
            // are rejected.
            if (!TimeSpan.TryParse(txtHInicio.Text, out hInicio) || !TimeSpan.TryParse(txtHFinal.Text, out hFinal) || hFinal <= hInicio)
            {
                ShowWarning.Show("Indique la hora de inicio y la de final (hh:mm), la final posterior a la de inicio");
                return;
            }
            // Only the date parts are compared, so a one-day range with equal dates is allowed.
            if (dtFFinal.Value.Date < dtFInicio.Value.Date)
            {
                ShowWarning.Show("La fecha final no puede ser anterior a la de inicio");
                return;
            }

            DataRow row = _ds.Tables[0].Rows[0];
            row["DisFInicio"] = dtFInicio.Value.Date;
            row["DisFFinal"] = dtFFinal.Value.Date;
            // Hours are stored normalised, so an entry of 9:5 is saved as 09:05.
            row["DisHInicio"] = hInicio.ToString(@"hh\:mm");
            row["DisHFinal"] = hFinal.ToString(@"hh\:mm");
            row["DisObs"] = txtObs.Text;
            // An empty concept selection is stored as DBNull.
            row["DisConId"] = comboConcepto.SelectedValue == null ? (object)DBNull.Value : Convert.ToInt32(comboConcepto.SelectedValue);
            for (int i = 0; i < 7; i++)
                row["DisD" + (i + 1)] = chkDias[i].Checked;

            var dal = new WSDal("Disponibilidad", "Dis");
            // If setDataSet throws, the lines below are not reached and the form stays open
            // without a result.
            dal.setDataSet(_ds);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void gnToolStripButtonCancelar1_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Builds the layout in code: dates side by side, hours side by side, then concept, weekday
        /// boxes and observations across both columns. It uses four fixed 50-pixel rows and a last
        /// row that takes the remaining height for the observations.
        /// </summary>
        private void InitializeComponent()
        {
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.dtFInicio = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.dtFFinal = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.txtHInicio = new RalriRia.TextBoxes.GnTextBox();
            this.txtHFinal = new RalriRia.TextBoxes.GnTextBox();
            this.comboConcepto = new RalriRia.Combos.GnComboBox();
            this.panelDias = new FlowLayoutPanel();
            this.txtObs = new RalriRia.TextBoxes.GnTextBox();
            this.gnToolStrip1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.Items.AddRange(new ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.gnToolStripButtonCancelar1});
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
            this.gnToolStripButtonAceptar1.Click += new EventHandler(this.gnToolStripButtonAceptar1_Click);
            this.gnToolStripButtonCancelar1.Name = "gnToolStripButtonCancelar1";
            this.gnToolStripButtonCancelar1.Click += new EventHandler(this.gnToolStripButtonCancelar1_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.dtFInicio, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dtFFinal, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtHInicio, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtHFinal, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.comboConcepto, 0, 2);
            this.tableLayoutPanel1.SetColumnSpan(this.comboConcepto, 2);
            this.tableLayoutPanel1.Controls.Add(this.panelDias, 0, 3);
            this.tableLayoutPanel1.SetColumnSpan(this.panelDias, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtObs, 0, 4);
            this.tableLayoutPanel1.SetColumnSpan(this.txtObs, 2);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            for (int i = 0; i < 4; i++)
                this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            // 
            // dtFInicio / dtFFinal
            // 
            this.dtFInicio.Dock = DockStyle.Fill;
            this.dtFInicio.Label = "Desde";
            this.dtFInicio.Name = "dtFInicio";
            this.dtFFinal.Dock = DockStyle.Fill;
            this.dtFFinal.Label = "Hasta";
            this.dtFFinal.Name = "dtFFinal";
            // 
            // txtHInicio / txtHFinal
            // 
            this.txtHInicio.Dock = DockStyle.Fill;
            this.txtHInicio.Label = "Hora inicio (hh:mm)";
            this.txtHInicio.Name = "txtHInicio";
            this.txtHFinal.Dock = DockStyle.Fill;
            this.txtHFinal.Label = "Hora final (hh:mm)";
            this.txtHFinal.Name = "txtHFinal";
            // 
            // comboConcepto
            // 
            this.comboConcepto.Dock = DockStyle.Fill;
            this.comboConcepto.Label = "Concepto";
            this.comboConcepto.Name = "comboConcepto";
            // 
            // panelDias
            // 
            this.panelDias.Dock = DockStyle.Fill;
            this.panelDias.Name = "panelDias";
            for (int i = 0; i < 7; i++)
            {
                this.chkDias[i] = new CheckBox { AutoSize = true, Name = "chkDia" + (i + 1), Text = NombresDias[i] };
                this.panelDias.Controls.Add(this.chkDias[i]);
            }
            // 
            // txtObs
            // 
            this.txtObs.Dock = DockStyle.Fill;
            this.txtObs.Label = "Observaciones";
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            // 
            // DispoDetalles
            // 
            this.ClientSize = new System.Drawing.Size(560, 380);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.gnToolStrip1);
            this.Name = "DispoDetalles";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Disponibilidad";
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

/*
 * Student page for the Nova portal access: user, key, expiry date, last access and the web, phone
 * and tablet toggles. Setting Alumno runs Actualizar, which reads the student's Nova row and fills
 * the controls while _cargando is raised. The Cambio handler on every editable control sets
 * _cambios only outside that load. GrabaDatos writes the controls back into the same row only when
 * something changed and saves it through WSDal. The toolbar button opens NovaCfg for the current
 * student.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DatosCompartidos.Modelos;
using ObdeTro;
using RalriRia.Formularios;
using RalriRia.ShowControl;

namespace ValdaRio.Alumnos
{
    /// <summary>
    /// Fichas page of the student: the student's access to the Nova portal (user, key, expiry and the devices
    /// allowed), read with getDataSetNovaAlumno and saved back to the student's row through WSDal, with the
    /// student's Nova test settings (NovaCfg) one click away.
    /// </summary>
    public class FichaNova : GnControlBase, IPanelAlumno
    {
        private Alumno _alumno;
        private DataSet _ds;
        private bool _cargando;
        private bool _cambios;

        private TableLayoutPanel tableLayoutPanel1;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.GnToolStripButton toolStripConfiguracion;
        private RalriRia.TextBoxes.GnTextBox txtUsuario;
        private RalriRia.TextBoxes.GnTextBox txtClave;
        private RalriRia.DateTimePickers.GnDateTimePicker dtCaducidad;
        private RalriRia.TextBoxes.GnTextBox txtUltimoAcceso;
        private RalriRia.Botones.GnToggleButtonLabel chkWeb;
        private RalriRia.Botones.GnToggleButtonLabel chkSmartPhone;
        private RalriRia.Botones.GnToggleButtonLabel chkTablet;

        private bool IsDesignMode
        {
            // LicenseManager covers the designer while the control is being constructed, before
            // DesignMode turns true.
            get { return LicenseManager.UsageMode == LicenseUsageMode.Designtime || DesignMode; }
        }

        public FichaNova()
        {
            InitializeComponent();
        }

        public Alumno Alumno
        {
            get { return _alumno; }
            set
            {
                // In the designer the assigned student is ignored, so no service call is made.
                if (IsDesignMode) return;
                _alumno = value;
                Actualizar();
            }
        }

        public bool Cambios => _cambios;

        public void GuardaDatos()
        {
            // The success flag from GrabaDatos is dropped here; callers that need it call
            // GrabaDatos directly.
            GrabaDatos();
        }

        public void Actualizar()
        {
            // With no student or an unsaved one (Id 0), the controls keep their previous values
            // and _ds is not refreshed.
            if (_alumno == null || _alumno.Id == 0)
                return;
            _cargando = true;
            _ds = WSCliente.WS.Servicios.MyWSAlumnos.getDataSetNovaAlumno(_alumno.Id);
            // When the service returns no row, the fields show blank, the expiry shows today and
            // the toggles are off.
            DataRow r = _ds.Tables[0].Rows.Count > 0 ? _ds.Tables[0].Rows[0] : null;
            txtUsuario.Text = Texto(r, "AluNovaNombre");
            txtClave.Text = Texto(r, "AluNovaClave");
            txtUltimoAcceso.Text = Texto(r, "AluNovaUltimoAcceso");
            dtCaducidad.Value = r != null && r.Table.Columns.Contains("AluNovaCaducidad") && r["AluNovaCaducidad"] != DBNull.Value
                ? Convert.ToDateTime(r["AluNovaCaducidad"]) : Ahora.Today;
            chkWeb.Checked = Marca(r, "AluNovaWeb");
            chkSmartPhone.Checked = Marca(r, "AluNovaSmartPhone");
            chkTablet.Checked = Marca(r, "AluNovaTablet");
            // Cleared after the fill, because setting the controls raises their change events,
            // which _cargando already made Cambio ignore.
            _cambios = false;
            _cargando = false;
        }

        /// <summary>
        /// Writes the edited values into the student's row and saves it; false when there is nothing loaded
        /// or the save fails (the reason is shown).
        /// </summary>
        public bool GrabaDatos()
        {
            // No edits means success without a service call.
            if (!_cambios)
                return true;
            // If nothing is loaded or there is no row to write into, this returns false without a
            // message.
            if (_ds == null || _ds.Tables[0].Rows.Count == 0)
                return false;
            DataRow r = _ds.Tables[0].Rows[0];
            Asigna(r, "AluNovaNombre", txtUsuario.Text);
            Asigna(r, "AluNovaClave", txtClave.Text);
            Asigna(r, "AluNovaCaducidad", dtCaducidad.Value);
            Asigna(r, "AluNovaWeb", chkWeb.Checked);
            Asigna(r, "AluNovaSmartPhone", chkSmartPhone.Checked);
            Asigna(r, "AluNovaTablet", chkTablet.Checked);
            try
            {
                var dal = new WSDal("Alumnos");
                dal.setDataSet(_ds);
            }
            catch (Exception ex)
            {
                // _cambios stays true on failure, so a later GrabaDatos tries the save again.
                ShowWarning.Show("No se han podido guardar los datos de Nova: " + ex.Message);
                return false;
            }
            _cambios = false;
            return true;
        }

        private static string Texto(DataRow r, string campo)
        {
            return r != null && r.Table.Columns.Contains(campo) && r[campo] != DBNull.Value ? r[campo].ToString() : "";
        }

        private static bool Marca(DataRow r, string campo)
        {
            if (r == null || !r.Table.Columns.Contains(campo) || r[campo] == DBNull.Value)
                return false;
            string v = r[campo].ToString();
            // A boolean column reads as True or False and a text column as 1 or 0, so both forms
            // count as checked or unchecked; any other text, such as S, is false.
            return v == "1" || v.Equals("true", StringComparison.OrdinalIgnoreCase);
        }

        private static void Asigna(DataRow r, string campo, object valor)
        {
            if (!r.Table.Columns.Contains(campo))
                return;
            Type t = r.Table.Columns[campo].DataType;
            // Mirrors Marca: a toggle saved into a text column is written as 1 or 0.
            if (valor is bool b && t == typeof(string))
                valor = b ? "1" : "0";
            // Other values are converted to the column's own type, for example the expiry DateTime
            // into a DateTime column; columns the table lacks were skipped above.
            r[campo] = Convert.ChangeType(valor, t);
        }

        private void Cambio(object sender, EventArgs e)
        {
            // Ignores the events raised while Actualizar is filling the controls.
            if (!_cargando)
                _cambios = true;
        }

        private void toolStripConfiguracion_Click(object sender, EventArgs e)
        {
            if (_alumno == null) return;
            // The using block disposes the settings form once its dialog closes.
            using (var f = new NovaCfg(_alumno.Id))
            {
                f.ShowDialog(this);
            }
        }

        private static RalriRia.Botones.GnToggleButtonLabel Toggle(string nombre, string texto)
        {
            return new RalriRia.Botones.GnToggleButtonLabel
            {
                Dock = DockStyle.Fill,
                Label = texto,
                Name = nombre,
                TipoColorFondo = RalriRia.Clases.TipoColorFondo.Superior,
                UseGradient = false
            };
        }

        /// <summary>
        /// Lays out the fields in a two-column grid of four 56-pixel rows plus a filling row. The
        /// last-access box is read-only, has no Cambio handler and is never written back by
        /// GrabaDatos.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.toolStripConfiguracion = new RalriRia.ToolStripControls.GnToolStripButton();
            this.txtUsuario = new RalriRia.TextBoxes.GnTextBox();
            this.txtClave = new RalriRia.TextBoxes.GnTextBox();
            this.dtCaducidad = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.txtUltimoAcceso = new RalriRia.TextBoxes.GnTextBox();
            this.chkWeb = Toggle("chkWeb", "Acceso web");
            this.chkSmartPhone = Toggle("chkSmartPhone", "Acceso desde móvil");
            this.chkTablet = Toggle("chkTablet", "Acceso desde tableta");
            this.gnToolStrip1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripConfiguracion});
            this.gnToolStrip1.Name = "gnToolStrip1";
            // 
            // toolStripConfiguracion
            // 
            this.toolStripConfiguracion.Name = "toolStripConfiguracion";
            this.toolStripConfiguracion.Text = "Configuración de tests";
            this.toolStripConfiguracion.Click += new EventHandler(this.toolStripConfiguracion_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.txtUsuario, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtClave, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.dtCaducidad, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtUltimoAcceso, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkWeb, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.chkSmartPhone, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.chkTablet, 0, 3);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            for (int i = 0; i < 4; i++)
                this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 56F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            // 
            // txtUsuario
            // 
            this.txtUsuario.Dock = DockStyle.Fill;
            this.txtUsuario.Label = "Usuario";
            this.txtUsuario.Name = "txtUsuario";
            this.txtUsuario.TextChanged += new EventHandler(this.Cambio);
            // 
            // txtClave
            // 
            this.txtClave.Dock = DockStyle.Fill;
            this.txtClave.Label = "Clave";
            this.txtClave.Name = "txtClave";
            this.txtClave.TextChanged += new EventHandler(this.Cambio);
            // 
            // dtCaducidad
            // 
            this.dtCaducidad.Dock = DockStyle.Fill;
            this.dtCaducidad.Label = "Caducidad";
            this.dtCaducidad.Name = "dtCaducidad";
            this.dtCaducidad.ValueChanged += new EventHandler(this.Cambio);
            // 
            // txtUltimoAcceso
            // 
            this.txtUltimoAcceso.Dock = DockStyle.Fill;
            this.txtUltimoAcceso.Label = "Último acceso";
            this.txtUltimoAcceso.Name = "txtUltimoAcceso";
            this.txtUltimoAcceso.ReadOnly = true;
            this.chkWeb.CheckedChanged += new EventHandler(this.Cambio);
            this.chkSmartPhone.CheckedChanged += new EventHandler(this.Cambio);
            this.chkTablet.CheckedChanged += new EventHandler(this.Cambio);
            // 
            // FichaNova
            // 
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.gnToolStrip1);
            this.Name = "FichaNova";
            this.Size = new System.Drawing.Size(800, 500);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

/*
 * Creates or edits one exam record held in a one-row DataSet that the binding source bS shares
 * with every bound control. The caller sets Id, TMC and Jefatura and then calls CargarDatos, which
 * loads the row, fills defaults for a new exam, loads the type and group combos and fills the
 * teacher checklist for the chosen zone. On Aceptar the dates are cut to midnight, the student and
 * minute counts are parsed and the row is saved through WSDal together with the checked teacher
 * ids. With TMC 4 or more, one copy is saved for each of TMC 1, 2 and 3 instead.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using RalriRia.ToolStripControls;
using ObdeTro.Clases;
using ObdeTro.Controles.Formularios;
using System.Text.RegularExpressions;
using RalriRia.Temas;
using RalriRia;
using DatosCompartidos;
using static WSCliente.WS;
using System.ComponentModel;
using static WSCliente.WS.Servicios;

namespace ObdeTro.Examenes
{
    public class AltaExamenes : GnDetalles
    {
        /// <summary>
        /// For a new exam this is a positive value copied into ExaTMCId, where values below 4 save
        /// a single test and 4 or more save all three; 0 means editing, and CargarDatos then reads
        /// it from the row. With 1, no teacher is required and the teacher list and zone combo are
        /// hidden.
        /// </summary>
        public int TMC;
        /// <summary>
        /// Copied into ExaJptId only when CargarDatos prepares a new exam.
        /// </summary>
        public int Jefatura;
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private GBindingSource bS;
        private RalriRia.Labels.GnLabelH4 labelTMC;
        private RalriRia.TextBoxes.GnTextBox textBox16;
        private RalriRia.DateTimePickers.GnDateTimePickerNullable fechaExamen;
        private RalriRia.DateTimePickers.GnDateTimePickerNullable fechaPresentacion;
        private RalriRia.Listas.GnCheckedListBox checkedListProfesores;
        private GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir gnToolStripButtonImprimir1;
        private TableLayoutPanel tableLayoutPanel2;
        private RalriRia.Combos.GnComboBox comboGrupo;
        private RalriRia.Combos.GnComboBox ComboZona;
        private RalriRia.Combos.GnComboBox comboTipo;
        private TableLayoutPanel tableLayoutPanel3;
        private RalriRia.Combos.GnComboBox comboJefatura;
        private RalriRia.TextBoxes.GnTextBox txtAlumnos;
        private RalriRia.TextBoxes.GnTextBox txtMinutos;
        /// <summary>
        /// When true, the three-test save also passes each saved copy and the checked teachers to
        /// SetExamenExportar.
        /// </summary>
        public bool exportado;

        public AltaExamenes()
        {
            this.InitializeComponent();
            this.Tag = "FechasExamen";

            gnToolStripButtonImprimir1.AsignaProcedimientoImpresion(toolStripImprimir_Click);
            DataTable dtJefaturas = WSCombo.getDataTabla(WSComboTipo.Jefaturas, true,true);
            // If the jefaturas table fails validation the constructor stops here, leaving the zone
            // combo unloaded and the jefatura combo's enabled state unchanged.
            if (!Comprobaciones.ValidaJefaturas(dtJefaturas))
                return;
            Comun.CargaCombo(comboJefatura, dtJefaturas, "");

            DataTable dtZonas = WSCombo.getDataTabla(WSComboTipo.Zonas, true);
            Comun.CargaCombo(ComboZona, dtZonas, true);
            // Clears the first zone row's value to DBNull; CargaCheckPrf reads a DBNull
            // SelectedValue as zone 0.
            dtZonas.Rows[0][0] = DBNull.Value;
            comboJefatura.Enabled = Privilegios.GetPrivilegios(123);
        }

        private void toolStripImprimir_Click(object sender, EventArgs e)
        {
            ClsReportes rpt = new ClsReportes(sender);
            rpt.FechaExamen(Id, TMC);
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            string[] Seleccionables;
            Seleccionables = checkedListProfesores.GetCheckedIds();
            // A teacher is required for every kind except TMC 1, whose list is hidden.
            if (Seleccionables.Length == 0 && TMC != 1)
            {
                RalriRia.ShowControl.ShowWarning.Show("Es necesario tener al menos un profesor seleccionado");
                return;
            }
            if (!Comprobaciones.ValidarVacios(false, fechaExamen, fechaPresentacion))
            {
                return;
            }
            // Pushes pending edits from the bound controls into the row before it is read and
            // saved.
            bS.EndEdit();
            DataSet ds;
            ds = (DataSet)bS.DataSource;
            DataRow dr = ds.Tables[0].Rows[0];
            var Fecha = dr["ExaFecha"];

            // Keeps only the date part, so 14:30 on a given day is stored as 00:00 of that day;
            // DBNull values are left untouched.
            if (Fecha is DateTime)
            {
                var time = ((DateTime)Fecha);
                if (time.TimeOfDay != TimeSpan.Zero)
                {
                    dr["ExaFecha"] = time.Date;
                }
            }
            Fecha = dr["ExaFPresentacion"];
            if (Fecha is DateTime)
            {
                var time = ((DateTime)Fecha);
                if (time.TimeOfDay != TimeSpan.Zero)
                {
                    dr["ExaFPresentacion"] = time.Date;
                }
            }
            int nAlumnos, minutos;
            // These two boxes are not data-bound, so their text is copied here; empty or
            // unparsable text stores 0.
            dr["ExaNAlumnos"] = int.TryParse(txtAlumnos.Text, out nAlumnos) ? nAlumnos : 0;
            dr["ExaMinutos"] = int.TryParse(txtMinutos.Text, out minutos) ? minutos : 0;
            // ReturnIdentity makes setDataSet return the new record's id.
            WSDal midal = new WSDal("Examenes") { ReturnIdentity = true };
            // Type and group are checked only here, because the combined branch hides both combos
            // and fills them per test.
            if (TMC < 4)
            {
                if (!Comprobaciones.ValidarVacios(false, comboGrupo, comboTipo))
                {
                    return;
                }

                Id = midal.setDataSet(ds);
                // Writing the id back keeps the row and the printed report pointing at the saved
                // record.
                ds.Tables[0].Rows[0]["ExaId"] = Id;

                MyWSExamenes.SetDataSetExamenProfesores(Id, Seleccionables);
            }
            else
            {
                // Each test gets its own copy of the DataSet, so the ids set on one row never leak
                // into the next; the returned ids are not kept in Id.
                foreach (var tmc in new int[]{1,2,3})
                {
                    var dtmp = ds.Copy();
                    var row = dtmp.Tables[0].Rows[0];
                    row["ExaTMCId"] = tmc;
                    row["ExaETiId"] = MyWSExamenes.GetTipoExamenDefecto(tmc);
                    row["ExaEGrId"] = MyWSExamenes.GetGruposExamenDefecto(tmc);
                    var exid = midal.setDataSet(dtmp);

                    MyWSExamenes.SetDataSetExamenProfesores(exid, Seleccionables);
                    if (exportado)
                    {
                        MyWSExamenes.SetExamenExportar(dtmp, Seleccionables);
                    }
                }
            }

            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void AltaExamenes_VisibleChanged(object sender, EventArgs e)
        {
            // For a single test the label shows the TMC's display name; otherwise it names all
            // three tests and hides the per-test combos.
            DataSet ds = MyWSGeneral.getComboTMC();
            if (TMC < 4)
            {
                // The test's row is the one whose Value is TMC, wherever it stands in the table.
                labelTMC.Text = "Examen " + ds.Tables[0].Select("Value = " + TMC)[0]["Display"].ToString();
            }
            else
            {
                labelTMC.Text = "Las 3 pruebas: téorico, maniobra y circulación";
                comboTipo.Visible = false;
                comboGrupo.Visible = false;
            }
        }

        /// <summary>
        /// -1 means a zone change reloads teachers without asking; CargaCheckPrf sets it to the
        /// starting zone index when editing a saved exam.
        /// </summary>
        int ZonaAlInicio = -1;
        private void ComboZona_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(ZonaAlInicio >= 0)
            {
                if (ComboZona.SelectedIndex != ZonaAlInicio)
                {
                    if (RalriRia.ShowControl.ShowWarning.Show("Cambiar la zona geográfica implica cambiar los profesores.\n" +
                        "La selección actual de profesores cambiará perdiendo lo que no existan en la zona seleccionada\n¿Estás seguro de continuar?", true) != DialogResult.OK)
                    {
                        // Setting the index back re-enters this handler, but since it now equals
                        // ZonaAlInicio no prompt is shown and the teachers are just reloaded.
                        ComboZona.SelectedIndex = ZonaAlInicio;
                        return;
                    }
                    // After one confirmed change, later zone changes no longer prompt.
                    ZonaAlInicio = -1;
                }
            }
            CargaCheckPrf();
        }

        private void txtAlumnos_TextChanged(object sender, EventArgs e)
        {
            var textbox = (RalriRia.TextBoxes.GnTextBox)sender;
            // Drops the last character whenever any non-digit is present; text changes re-fire the
            // handler, so pasting "a12" goes to "a1", then "a", then "". Also handles txtMinutos.
            if (Regex.IsMatch(textbox.Text, "[^0-9]"))
            {
                textbox.Text = textbox.Text.Remove(textbox.Text.Length - 1);
            }
        }

        private void AltaExamenes_Load(object sender, EventArgs e)
        {
            CargaCheckPrf(true);
        }

        public void CargarDatos(bool exportarExamen = false)
        {
            DataSet ds = MyWSExamenes.GetDataSetExamenes(Id);
            // A positive TMC marks a new exam: the row gets the given kind and jefatura and
            // today's date in both date fields.
            if (TMC > 0)
            {
                ds.Tables[0].Rows[0]["ExaTMCId"] = TMC;
                ds.Tables[0].Rows[0]["ExaJptId"] = Jefatura;
                Text = "Alta examen";
                ds.Tables[0].Rows[0]["ExaFecha"] = Ahora.Today;
                ds.Tables[0].Rows[0]["ExaFPresentacion"] = Ahora.Today;
                tableLayoutPanel3.Visible = TMC >= 3;
            }
            else
            {
                TMC = (int)ds.Tables[0].Rows[0]["ExaTMCId"];
                Text = "Modificar examen";
            }
            bS.DataSource = ds;
            bS.DataMember = "Table";
            comboTipo.Enabled = (TMC > 0);
            comboGrupo.Enabled = (TMC > 0);
            if (TMC < 4)
            {
                Comun.CargaCombo(comboTipo, WSCliente.WS.Servicios.MyWSGeneral.getComboTipoExamenes(TMC).Tables[0]);
                Comun.CargaCombo(comboGrupo, WSCliente.WS.Servicios.MyWSGeneral.getComboGrupoExamenes(TMC).Tables[0]);
                // A new exam starts with the first item of each combo as its type and group.
                if (Id == 0)
                {
                    ds.Tables[0].Rows[0]["ExaETiId"] = (int)((DataRowView)comboTipo.Items[0])["Value"];
                    ds.Tables[0].Rows[0]["ExaEGrId"] = (int)((DataRowView)comboGrupo.Items[0])["Value"];
                }
            }
            checkedListProfesores.Visible = TMC != 1;
            ComboZona.Visible = TMC != 1;
            // The counts are shown only when the row already has an id.
            if (ds.Tables[0].Rows[0]["Exaid"] != DBNull.Value)
            {
                txtAlumnos.Text = ds.Tables[0].Rows[0]["ExaNAlumnos"].ToString();
                txtMinutos.Text = ds.Tables[0].Rows[0]["ExaMinutos"].ToString();
            }
            if(TMC != 1)
                CargaCheckPrf(true);

            int cap = ParametrosConfig.getIntConfig("CAP");
            tableLayoutPanel3.Visible = false;
            // The count panel is visible only when the CAP setting is positive and TMC is 3 or
            // more, whatever was set above.
            if (cap > 0 && TMC >= 3)
            {
                tableLayoutPanel3.Visible = true;
            }
        }
        private void CargaCheckPrf(bool PostProceso = false)
        {
            // This local Id is the zone id and shadows the exam's Id, which is read here as
            // this.Id.
            int Id = 0;
            if (ComboZona.SelectedValue != DBNull.Value)
            {
                Id = (int)ComboZona.SelectedValue;
            }
            checkedListProfesores.SetItems(WSCliente.WS.Servicios.MyWSGeneral.getDataSetProfesoresPermiso(string.Empty, Id, true).Tables[0]);
            // A new exam uses the overload taking true; a saved exam passes its stored teacher
            // list along with the zone's teachers.
            if (this.Id == 0)
            {
                checkedListProfesores.SetItems(WSCliente.WS.Servicios.MyWSGeneral.getDataSetProfesoresPermiso(string.Empty, Id, true).Tables[0], true);
            }
            else
            {
                checkedListProfesores.SetItems(WSCliente.WS.Servicios.MyWSGeneral.getDataSetProfesoresPermiso(string.Empty, Id, true).Tables[0], MyWSExamenes.getDataSetExamenProfesores(this.Id).Tables[0]);
            }
            // The zone handler is attached only here, after the first load, so the initial bind
            // and list fill do not trigger it or its prompt.
            if (PostProceso)
            {
                ComboZona.SelectedIndexChanged += ComboZona_SelectedIndexChanged;
                if (this.Id > 0)
                {
                    ZonaAlInicio = ComboZona.SelectedIndex;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and binds controls to bS columns ExaObs, ExaFecha, ExaFPresentacion,
        /// ExaJptId, ExaETiId, ExaEGrId and ExaZonId; the Alumnos and Minutos boxes have no binding
        /// and are copied by hand in CargarDatos and on Aceptar.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            tableLayoutPanel1 = new TableLayoutPanel();
            textBox16 = new RalriRia.TextBoxes.GnTextBox();
            bS = new GBindingSource(components);
            labelTMC = new RalriRia.Labels.GnLabelH4();
            checkedListProfesores = new RalriRia.Listas.GnCheckedListBox();
            fechaExamen = new RalriRia.DateTimePickers.GnDateTimePickerNullable();
            tableLayoutPanel2 = new TableLayoutPanel();
            comboJefatura = new RalriRia.Combos.GnComboBox(components);
            comboGrupo = new RalriRia.Combos.GnComboBox(components);
            ComboZona = new RalriRia.Combos.GnComboBox(components);
            comboTipo = new RalriRia.Combos.GnComboBox(components);
            tableLayoutPanel3 = new TableLayoutPanel();
            txtAlumnos = new RalriRia.TextBoxes.GnTextBox();
            txtMinutos = new RalriRia.TextBoxes.GnTextBox();
            fechaPresentacion = new RalriRia.DateTimePickers.GnDateTimePickerNullable();
            gnToolStrip1 = new GnToolStrip();
            gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            gnToolStripButtonImprimir1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir();
            tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)bS).BeginInit();
            tableLayoutPanel2.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            gnToolStrip1.SuspendLayout();
            SuspendLayout();
            // tableLayoutPanel1
            tableLayoutPanel1.BackColor = Color.Transparent;
            tableLayoutPanel1.ColumnCount = 4;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.Controls.Add(textBox16, 1, 7);
            tableLayoutPanel1.Controls.Add(labelTMC, 1, 1);
            tableLayoutPanel1.Controls.Add(checkedListProfesores, 2, 7);
            tableLayoutPanel1.Controls.Add(fechaExamen, 2, 2);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel2, 1, 3);
            tableLayoutPanel1.Controls.Add(tableLayoutPanel3, 1, 5);
            tableLayoutPanel1.Controls.Add(fechaPresentacion, 1, 2);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 55);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 9;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 54F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 12F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 51F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new Size(552, 369);
            tableLayoutPanel1.TabIndex = 0;
            // textBox16
            textBox16.AcceptsReturn = false;
            textBox16.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            textBox16.AutoCompleteMode = AutoCompleteMode.None;
            textBox16.AutoCompleteSource = AutoCompleteSource.None;
            textBox16.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Gris;
            textBox16.DataBindings.Add(new Binding("Text", bS, "ExaObs", true, DataSourceUpdateMode.OnPropertyChanged));
            textBox16.HideSelection = true;
            textBox16.Label = "Observaciones";
            textBox16.Lines = new string[0];
            textBox16.Location = new Point(23, 228);
            textBox16.MaxLength = 200;
            textBox16.Multiline = true;
            textBox16.Name = "textBox16";
            textBox16.PasswordChar = '\0';
            textBox16.PlaceHolderText = null;
            textBox16.ReadOnly = false;
            textBox16.Requerido = false;
            textBox16.ScrollBars = ScrollBars.None;
            textBox16.SelectionLength = 0;
            textBox16.SelectionStart = 0;
            textBox16.Size = new Size(250, 118);
            textBox16.SoloNumeros = false;
            textBox16.TabIndex = 4;
            textBox16.TamanoLetra = RalriRia.Temas.TamanoLetra.Default;
            textBox16.TextAlign = HorizontalAlignment.Left;
            // bS
            bS.PositionSource = GBindingSource.PosicionCampo.Ultimo;
            // labelTMC
            labelTMC.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            labelTMC.AutoSize = true;
            tableLayoutPanel1.SetColumnSpan(labelTMC, 2);
            labelTMC.Estado = RalriRia.Labels.EstadoLabel.Gris;
            labelTMC.Location = new Point(23, 20);
            labelTMC.Name = "labelTMC";
            labelTMC.Size = new Size(506, 28);
            labelTMC.TabIndex = 7;
            labelTMC.Text = "Si no conoce la fecha de examen, ponga la fecha de presentación en ambas";
            labelTMC.TextAlign = ContentAlignment.MiddleLeft;
            // checkedListProfesores
            checkedListProfesores.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            checkedListProfesores.AutoScroll = true;
            checkedListProfesores.BorderStyle = BorderStyle.FixedSingle;
            checkedListProfesores.Location = new Point(279, 228);
            checkedListProfesores.Margin = new Padding(3, 3, 3, 12);
            checkedListProfesores.Name = "checkedListProfesores";
            tableLayoutPanel1.SetRowSpan(checkedListProfesores, 2);
            checkedListProfesores.Size = new Size(250, 129);
            checkedListProfesores.TabIndex = 5;
            checkedListProfesores.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Control;
            checkedListProfesores.UseGradient = false;
            // fechaExamen
            fechaExamen.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            fechaExamen.DataBindings.Add(new Binding("Value", bS, "ExaFecha", true));
            fechaExamen.Label = "Fecha examen";
            fechaExamen.Location = new Point(280, 53);
            fechaExamen.MaxDate = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            fechaExamen.MinDate = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            fechaExamen.Name = "fechaExamen";
            fechaExamen.Requerido = false;
            fechaExamen.Size = new Size(248, 40);
            fechaExamen.TabIndex = 1;
            fechaExamen.Tag = "Fecha";
            fechaExamen.Value = new DateTime(2008, 7, 16, 0, 0, 0, 0);
            // tableLayoutPanel2
            tableLayoutPanel2.ColumnCount = 4;
            tableLayoutPanel1.SetColumnSpan(tableLayoutPanel2, 2);
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25.00062F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25.00063F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25.00063F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 24.99812F));
            tableLayoutPanel2.Controls.Add(comboJefatura, 0, 0);
            tableLayoutPanel2.Controls.Add(comboGrupo, 2, 0);
            tableLayoutPanel2.Controls.Add(ComboZona, 3, 0);
            tableLayoutPanel2.Controls.Add(comboTipo, 1, 0);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new Point(20, 98);
            tableLayoutPanel2.Margin = new Padding(0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 1;
            tableLayoutPanel1.SetRowSpan(tableLayoutPanel2, 2);
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 66F));
            tableLayoutPanel2.Size = new Size(512, 66);
            tableLayoutPanel2.TabIndex = 59;
            // comboJefatura
            comboJefatura.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            comboJefatura.DataBindings.Add(new Binding("SelectedValue", bS, "ExaJptId", true));
            comboJefatura.DrawMode = DrawMode.Normal;
            comboJefatura.DropDownHeight = 200;
            comboJefatura.DropDownWidth = 120;
            comboJefatura.DroppedDown = false;
            comboJefatura.FormattingEnabled = true;
            comboJefatura.Label = "Jefatura";
            comboJefatura.Location = new Point(4, 14);
            comboJefatura.MaxDropDownItems = 8;
            comboJefatura.MinimumSize = new Size(18, 18);
            comboJefatura.Name = "comboJefatura";
            comboJefatura.Padding = new Padding(2, 1, 2, 0);
            comboJefatura.Requerido = false;
            comboJefatura.SelectedIndex = -1;
            comboJefatura.SelectedItem = null;
            comboJefatura.Size = new Size(120, 37);
            comboJefatura.Sorted = false;
            comboJefatura.TabIndex = 2;
            comboJefatura.Tag = "Tipo";
            // comboGrupo
            comboGrupo.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            comboGrupo.DataBindings.Add(new Binding("SelectedValue", bS, "ExaEGrId", true));
            comboGrupo.DrawMode = DrawMode.Normal;
            comboGrupo.DropDownHeight = 200;
            comboGrupo.DropDownWidth = 120;
            comboGrupo.DroppedDown = false;
            comboGrupo.FormattingEnabled = true;
            comboGrupo.Label = "Grupo";
            comboGrupo.Location = new Point(260, 14);
            comboGrupo.MaxDropDownItems = 8;
            comboGrupo.MinimumSize = new Size(18, 18);
            comboGrupo.Name = "comboGrupo";
            comboGrupo.Padding = new Padding(2, 1, 2, 0);
            comboGrupo.Requerido = false;
            comboGrupo.SelectedIndex = -1;
            comboGrupo.SelectedItem = null;
            comboGrupo.Size = new Size(120, 37);
            comboGrupo.Sorted = false;
            comboGrupo.TabIndex = 3;
            comboGrupo.Tag = "Grupo";
            // ComboZona
            ComboZona.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            ComboZona.DataBindings.Add(new Binding("SelectedValue", bS, "ExaZonId", true));
            ComboZona.DrawMode = DrawMode.Normal;
            ComboZona.DropDownHeight = 200;
            ComboZona.DropDownWidth = 120;
            ComboZona.DroppedDown = false;
            ComboZona.FormattingEnabled = true;
            ComboZona.Label = "Zona geografica";
            ComboZona.Location = new Point(388, 14);
            ComboZona.MaxDropDownItems = 8;
            ComboZona.MinimumSize = new Size(18, 18);
            ComboZona.Name = "ComboZona";
            ComboZona.Padding = new Padding(2, 1, 2, 0);
            ComboZona.Requerido = false;
            ComboZona.SelectedIndex = -1;
            ComboZona.SelectedItem = null;
            ComboZona.Size = new Size(120, 37);
            ComboZona.Sorted = false;
            ComboZona.TabIndex = 2;
            ComboZona.Tag = "Tipo";
            // comboTipo
            comboTipo.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            comboTipo.DataBindings.Add(new Binding("SelectedValue", bS, "ExaETiId", true));
            comboTipo.DrawMode = DrawMode.Normal;
            comboTipo.DropDownHeight = 200;
            comboTipo.DropDownWidth = 120;
            comboTipo.DroppedDown = false;
            comboTipo.FormattingEnabled = true;
            comboTipo.Label = "Tipo";
            comboTipo.Location = new Point(132, 14);
            comboTipo.MaxDropDownItems = 8;
            comboTipo.MinimumSize = new Size(18, 18);
            comboTipo.Name = "comboTipo";
            comboTipo.Padding = new Padding(2, 1, 2, 0);
            comboTipo.Requerido = false;
            comboTipo.SelectedIndex = -1;
            comboTipo.SelectedItem = null;
            comboTipo.Size = new Size(120, 37);
            comboTipo.Sorted = false;
            comboTipo.TabIndex = 2;
            comboTipo.Tag = "Tipo";
            // tableLayoutPanel3
            tableLayoutPanel3.ColumnCount = 4;
            tableLayoutPanel1.SetColumnSpan(tableLayoutPanel3, 2);
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25.00062F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25.00063F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25.00063F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 24.99812F));
            tableLayoutPanel3.Controls.Add(txtAlumnos, 0, 0);
            tableLayoutPanel3.Controls.Add(txtMinutos, 1, 0);
            tableLayoutPanel3.Dock = DockStyle.Fill;
            tableLayoutPanel3.Location = new Point(20, 164);
            tableLayoutPanel3.Margin = new Padding(0);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 1;
            tableLayoutPanel1.SetRowSpan(tableLayoutPanel3, 2);
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 61F));
            tableLayoutPanel3.Size = new Size(512, 61);
            tableLayoutPanel3.TabIndex = 60;
            // txtAlumnos
            txtAlumnos.AcceptsReturn = false;
            txtAlumnos.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtAlumnos.AutoCompleteMode = AutoCompleteMode.None;
            txtAlumnos.AutoCompleteSource = AutoCompleteSource.None;
            txtAlumnos.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Gris;
            txtAlumnos.HideSelection = true;
            txtAlumnos.Label = "Alumnos";
            txtAlumnos.Lines = new string[] { "0" };
            txtAlumnos.Location = new Point(3, 11);
            txtAlumnos.MaxLength = 32767;
            txtAlumnos.Multiline = false;
            txtAlumnos.Name = "txtAlumnos";
            txtAlumnos.PasswordChar = '\0';
            txtAlumnos.PlaceHolderText = null;
            txtAlumnos.ReadOnly = false;
            txtAlumnos.Requerido = false;
            txtAlumnos.ScrollBars = ScrollBars.None;
            txtAlumnos.SelectionLength = 0;
            txtAlumnos.SelectionStart = 0;
            txtAlumnos.Size = new Size(122, 39);
            txtAlumnos.SoloNumeros = false;
            txtAlumnos.TabIndex = 1;
            txtAlumnos.TamanoLetra = RalriRia.Temas.TamanoLetra.Default;
            txtAlumnos.TextAlign = HorizontalAlignment.Left;
            txtAlumnos.TextChanged += txtAlumnos_TextChanged;
            // txtMinutos
            txtMinutos.AcceptsReturn = false;
            txtMinutos.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtMinutos.AutoCompleteMode = AutoCompleteMode.None;
            txtMinutos.AutoCompleteSource = AutoCompleteSource.None;
            txtMinutos.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Gris;
            txtMinutos.HideSelection = true;
            txtMinutos.Label = "Minutos";
            txtMinutos.Lines = new string[] { "0" };
            txtMinutos.Location = new Point(131, 11);
            txtMinutos.MaxLength = 32767;
            txtMinutos.Multiline = false;
            txtMinutos.Name = "txtMinutos";
            txtMinutos.PasswordChar = '\0';
            txtMinutos.PlaceHolderText = null;
            txtMinutos.ReadOnly = false;
            txtMinutos.Requerido = false;
            txtMinutos.ScrollBars = ScrollBars.None;
            txtMinutos.SelectionLength = 0;
            txtMinutos.SelectionStart = 0;
            txtMinutos.Size = new Size(122, 39);
            txtMinutos.SoloNumeros = false;
            txtMinutos.TabIndex = 2;
            txtMinutos.TamanoLetra = RalriRia.Temas.TamanoLetra.Default;
            txtMinutos.TextAlign = HorizontalAlignment.Left;
            txtMinutos.TextChanged += txtAlumnos_TextChanged;
            // fechaPresentacion
            fechaPresentacion.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            fechaPresentacion.DataBindings.Add(new Binding("Value", bS, "ExaFPresentacion", true));
            fechaPresentacion.Label = "Fecha presentación";
            fechaPresentacion.Location = new Point(24, 53);
            fechaPresentacion.MaxDate = new DateTime(9999, 12, 31, 23, 59, 59, 999);
            fechaPresentacion.MinDate = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            fechaPresentacion.Name = "fechaPresentacion";
            fechaPresentacion.Requerido = false;
            fechaPresentacion.Size = new Size(248, 40);
            fechaPresentacion.TabIndex = 0;
            fechaPresentacion.Tag = "Fecha presentación";
            fechaPresentacion.Value = new DateTime(2008, 7, 16, 0, 0, 0, 0);
            // gnToolStrip1
            gnToolStrip1.DropDownButtonWidth = 18;
            gnToolStrip1.Items.AddRange(new ToolStripItem[] { gnToolStripButtonAceptar1, gnToolStripButtonCancelar1, gnToolStripButtonImprimir1 });
            gnToolStrip1.Location = new Point(0, 0);
            gnToolStrip1.MargenDerecho = 10;
            gnToolStrip1.Name = "gnToolStrip1";
            gnToolStrip1.Size = new Size(815, 48);
            gnToolStrip1.TabIndex = 1;
            gnToolStrip1.Text = "gnToolStrip1";
            gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Color;
            // gnToolStripButtonAceptar1
            gnToolStripButtonAceptar1.AccId = 0;
            gnToolStripButtonAceptar1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonAceptar1.ForeColor = Color.Black;
            gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
            gnToolStripButtonAceptar1.Size = new Size(132, 52);
            gnToolStripButtonAceptar1.Click += toolStripAceptar_Click;
            // gnToolStripButtonCancelar1
            gnToolStripButtonCancelar1.AccId = 0;
            gnToolStripButtonCancelar1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonCancelar1.ForeColor = Color.Black;
            gnToolStripButtonCancelar1.Name = "gnToolStripButtonCancelar1";
            gnToolStripButtonCancelar1.Size = new Size(138, 52);
            gnToolStripButtonCancelar1.Click += toolStripCancelar_Click;
            // gnToolStripButtonImprimir1
            gnToolStripButtonImprimir1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonImprimir1.Margin = new Padding(1, 0, 10, 0);
            gnToolStripButtonImprimir1.MostarEmail = true;
            gnToolStripButtonImprimir1.MostarPreview = true;
            gnToolStripButtonImprimir1.MostrarDiseno = true;
            gnToolStripButtonImprimir1.MostrarPdf = true;
            gnToolStripButtonImprimir1.MostrarRTF = true;
            gnToolStripButtonImprimir1.MostrarXls = true;
            gnToolStripButtonImprimir1.Name = "gnToolStripButtonImprimir1";
            gnToolStripButtonImprimir1.Size = new Size(158, 55);
            // AltaExamenes
            AutoScaleDimensions = new SizeF(6F, 13F);
            ClientSize = new Size(552, 424);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(gnToolStrip1);
            Margin = new Padding(8, 11, 8, 11);
            MinimumSize = new Size(413, 314);
            Name = "AltaExamenes";
            Text = "Examenes";
            Load += AltaExamenes_Load;
            VisibleChanged += AltaExamenes_VisibleChanged;
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)bS).EndInit();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            gnToolStrip1.ResumeLayout(false);
            gnToolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}

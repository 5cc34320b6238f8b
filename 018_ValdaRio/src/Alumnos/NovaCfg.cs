/*
 * Edits one student's test settings in a dialog. On Load, CargarDatos queries group settings with
 * id 0 to learn which features are on globally (the AE fields). It then queries the student's own
 * rows and maps each code onto a toggle, where a stored -1 means "follow the global value" and
 * sets a matching Default flag. The help and random-test toggles route through checkboxClick,
 * which updates both the toggle and that flag. On accept, GuardarDatos writes the toggles back
 * into the student's DataTable and sends the whole DataSet, so CargarDatos must have run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using static WSCliente.WS.Servicios;

using RalriRia.Formularios;
using RalriRia.Paneles;
using RalriRia.Botones;
using RalriRia.Clases;
using RalriRia.Labels;

namespace ValdaRio.Alumnos
{
	public class NovaCfg : GnFormBase
	{
		/// <summary>
		/// Both queries in CargarDatos overwrite ds and TablaCfg, so after loading they hold the
		/// student's table, which is the one GuardarDatos edits and sends.
		/// </summary>
		DataSet ds = null;
		DataTable TablaCfg = null;
		int AluId;
		/// <summary>
		/// Each AE field holds the global setting from the id 0 query. Each matching Default field
		/// is true when the student's row held -1, meaning the student follows that global setting.
		/// </summary>
		bool AEAyudaVisibleAntesConfirm;
		bool AyudaVisibleAntesConfirmDefault;
		bool AEAyudaVisibleDespuesConfirm;
		bool AyudaVisibleDespuesConfirmDefault;
		bool AEAyudaAutoFallo;
		bool AyudaAutoFalloDefault;
		bool AETestRnd;
		bool TestRndDefault;
		/// <summary>
		/// Has no per-student row here; it only gates whether the difficulty group can be shown.
		/// </summary>
		bool AEDificultades;
		private GnToggleButtonLabel checkBoxRepTests;
		private System.ComponentModel.IContainer components;
		private ToolTip toolTip1;
		private GnToggleButtonLabel checkBoxAyudaVisibleAntesConfirm;
		private GnToggleButtonLabel checkBoxAyudaVisibleDespuesConfirm;
		private GnToggleButtonLabel checkBoxAyudaAutoFallo;
		private GnToggleButtonLabel checkBoxTestRnd;
		private GnToggleButtonLabel checkBoxDifND;
		private GnLabel labelRepTest;
		private NumericUpDown numericUpDownRepTest;
		private GnToggleButtonLabel checkBoxDifFacil;
		private GnToggleButtonLabel checkBoxDifMedia;
		private GnToggleButtonLabel checkBoxDifDificil;
		private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
		private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
		private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
		private RalriRia.Paneles.GnGroupBox gnGroupBox1;
		private GnGroupBox gnGroupBox2;
		private TableLayoutPanel tableLayoutPanel1;
		private TableLayoutPanel tableLayoutPanel2;
		private GnPanel gnPanel1;
		private GnPanel gnPanel2;
		private TableLayoutPanel tableLayoutPanel3;
		private GnPanel gnPanel3;
		private GnPanel gnPanel4;
		private GnPanel gnPanel5;
		private TableLayoutPanel tableLayoutPanel4;
		private GnPanel gnPanel6;
		private GnPanel gnPanel9;
		private GnPanel gnPanel8;
		private GnPanel gnPanel7;

		public NovaCfg(int Id) 
		{
			AluId = Id;
			InitializeComponent();
		}
		/// <summary>
		/// The data is saved before the dialog closes. The synchronizer is forced only when it
		/// reports being configured.
		/// </summary>
		private void toolStripAceptar_Click(object sender, System.EventArgs e)
		{
			GuardarDatos();
			this.DialogResult = DialogResult.OK;
			this.Close();
            if (DatosCompartidos.NucleoNovaSincronizador.Configurado)
            {
                DatosCompartidos.NucleoNovaSincronizador.GetInstancia().FuerzaSincronizado();
            }
        }
		private void toolStripCancelar_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}
		private void checkBoxTestRnd_CheckedChanged(object sender, EventArgs e)
		{
			ComprobarTestRnd();
		}
		private void ComprobarTestRnd()
		{
			// Example: the random-test toggle is checked but the global NDI value is 0, so the
			// whole difficulty group stays hidden.
			bool bVisible = (checkBoxTestRnd.Checked && AEDificultades);
			gnGroupBox2.Visible = bVisible;
			checkBoxDifND.Visible = bVisible;
			checkBoxDifFacil.Visible = bVisible;
			checkBoxDifMedia.Visible = bVisible;
			checkBoxDifDificil.Visible = bVisible;
		}
		private void CargarDatos()
		{
			// Consulta al servidor
			ds = MyWSUtilidades.getDataSetConfigGrupos(new string[] { "Nova", "NovaSoloGeneral" }, 0);
			TablaCfg = ds.Tables[0];
			foreach (DataRow dr in TablaCfg.Rows)
			{
				// A code missing from the global table leaves its AE flag false. For NYF only the
				// value 1 counts as on, while the other codes treat any non-zero value as on.
				if (dr["GCfId"].ToString() == "NAA")
					AEAyudaVisibleAntesConfirm = ((int)dr["CnfValor"] != 0);
				else if (dr["GCfId"].ToString() == "NAD")
					AEAyudaVisibleDespuesConfirm = ((int)dr["CnfValor"] != 0);
				else if (dr["GCfId"].ToString() == "NYF")
					AEAyudaAutoFallo = ((int)dr["CnfValor"] == 1);
				else if (dr["GCfId"].ToString() == "NAL")
					AETestRnd = ((int)dr["CnfValor"] != 0);
				else if (dr["GCfId"].ToString() == "NDI")
					AEDificultades = ((int)dr["CnfValor"] != 0);
			}

			// Consulta al servidor
			ds = MyWSUtilidades.getDataSetConfigGrupos(new string[] { "Nova", "NovaSoloAlu" }, AluId);
			TablaCfg = ds.Tables[0];
			foreach (DataRow dr in TablaCfg.Rows)
            {
                if (dr["GCfId"].ToString() == "NLI")
                {
                    // A value above 0 is the repetition limit and is copied into the numeric
                    // control, whose range is 1 to 10000. A value of 0 or less unchecks the toggle
                    // and hides the limit controls.
                    checkBoxRepTests.Checked = ((int)dr["CnfValor"] > 0);
                    if (checkBoxRepTests.Checked)
                    {
                        numericUpDownRepTest.Value = (int)dr["CnfValor"];
                    }
                    else
                    {
                        labelRepTest.Hide();
                        numericUpDownRepTest.Hide();
                    }
                }
                else if (dr["GCfId"].ToString() == "NAA")
                {
                    // Example: a value of -1 with global NAA on gives flag true and the toggle
                    // checked. A value of 0 gives flag false and the toggle unchecked. A value of
                    // 1 checks the toggle whatever the global value is.
                    AyudaVisibleAntesConfirmDefault = ((int)dr["CnfValor"] == -1);
					checkBoxAyudaVisibleAntesConfirm.Checked = ((int)dr["CnfValor"] == 1 || (AyudaVisibleAntesConfirmDefault && AEAyudaVisibleAntesConfirm));
                }
                else if (dr["GCfId"].ToString() == "NAD")
                {
                    AyudaVisibleDespuesConfirmDefault = ((int)dr["CnfValor"] == -1);
                    checkBoxAyudaVisibleDespuesConfirm.Checked = ((int)dr["CnfValor"] == 1 || (AyudaVisibleDespuesConfirmDefault && AEAyudaVisibleDespuesConfirm));
                }
                else if (dr["GCfId"].ToString() == "NYF")
                {
                    AyudaAutoFalloDefault = ((int)dr["CnfValor"] == -1);
                    checkBoxAyudaAutoFallo.Checked = ((int)dr["CnfValor"] == 1 || (AyudaAutoFalloDefault && AEAyudaAutoFallo));
                }
                else if (dr["GCfId"].ToString() == "NAL")
                {
                    TestRndDefault = ((int)dr["CnfValor"] == -1);
                    checkBoxTestRnd.Checked = ((int)dr["CnfValor"] == 1 || (TestRndDefault && AETestRnd));
                }
                else if (dr["GCfId"].ToString() == "ND0")
                {
                    checkBoxDifND.Checked = ((int)dr["CnfValor"] != 0);
                }
                else if (dr["GCfId"].ToString() == "ND1")
                {
					checkBoxDifFacil.Checked = ((int)dr["CnfValor"] != 0);
                }
				else if (dr["GCfId"].ToString() == "ND2")
				{
					checkBoxDifMedia.Checked = ((int)dr["CnfValor"] != 0);
				}
				else if (dr["GCfId"].ToString() == "ND3")
				{
					checkBoxDifDificil.Checked = ((int)dr["CnfValor"] != 0);
				}
				// This runs after every row, so the difficulty group's visibility reflects the NAL
				// state once the last row is read.
				ComprobarTestRnd();
			}
		}
		private void GuardarDatos()
		{
            // Only rows already present in the student table are written; no rows are added here.
            foreach (DataRow dr in TablaCfg.Rows)
            {
                if (dr["GCfId"].ToString() == "NLI")
                {
                    if (checkBoxRepTests.Checked)
                    {
                        dr["CnfValor"] = numericUpDownRepTest.Value;
                    }
                    else
                    {
                        dr["CnfValor"] = 0;
                    }
                }
                else if (dr["GCfId"].ToString() == "NAA")
                {
                    // While the flag is set, -1 is stored again so the student keeps following the
                    // global value; otherwise the toggle's state is stored.
                    if (AyudaVisibleAntesConfirmDefault)
                    {
                        dr["CnfValor"] = -1;
                    }
                    else
                    {
                        dr["CnfValor"] = checkBoxAyudaVisibleAntesConfirm.Checked;
                    }
                }
                else if (dr["GCfId"].ToString() == "NAD")
                {
                    if (AyudaVisibleDespuesConfirmDefault)
                    {
                        dr["CnfValor"] = -1;
                    }
                    else
                    {
                        dr["CnfValor"] = checkBoxAyudaVisibleDespuesConfirm.Checked;
                    }
                }
                else if (dr["GCfId"].ToString() == "NYF")
                {
                    if (AyudaAutoFalloDefault)
                    {
                        dr["CnfValor"] = -1;
                    }
                    else
                    {
                        dr["CnfValor"] = checkBoxAyudaAutoFallo.Checked;
                    }
                }
                else if (dr["GCfId"].ToString() == "NAL")
                {
                    if (TestRndDefault)
                    {
                        dr["CnfValor"] = -1;
                    }
                    else
                    {
                        dr["CnfValor"] = checkBoxTestRnd.Checked;
                    }
                }
                else if (dr["GCfId"].ToString() == "ND0")
                {
                    // The difficulty rows are overwritten only while checkBoxTestRnd is visible;
                    // otherwise they keep the values loaded from the server.
                    if (checkBoxTestRnd.Visible)
                    {
                        dr["CnfValor"] = checkBoxDifND.Checked;
                    }
                }
                else if (dr["GCfId"].ToString() == "ND1")
                {
                    if (checkBoxTestRnd.Visible)
                    {
                        dr["CnfValor"] = checkBoxDifFacil.Checked;
                    }
                }
                else if (dr["GCfId"].ToString() == "ND2")
                {
                    if (checkBoxTestRnd.Visible)
                    {
                        dr["CnfValor"] = checkBoxDifMedia.Checked;
                    }
                }
                else if (dr["GCfId"].ToString() == "ND3")
                {
                    if (checkBoxTestRnd.Visible)
                    {
                        dr["CnfValor"] = checkBoxDifDificil.Checked;
                    }
                }
            }
			// These columns are dropped before the DataSet is sent. If one is missing, the
			// exception skips the removals after it and is swallowed.
			try
			{
				TablaCfg.Columns.Remove(TablaCfg.Columns["GCfNombre"]);
				TablaCfg.Columns.Remove(TablaCfg.Columns["GCfMedida"]);
				TablaCfg.Columns.Remove(TablaCfg.Columns["GCfOrden"]);
            }
			catch
			{ }
			// Sends the DataSet holding the student's edited table, together with the student's
			// id.
			MyWSUtilidades.setDataSetConfig(ds, AluId);
		}
		private void checkBoxRepTests_Click(object sender, EventArgs e)
		{
			// Wired to CheckedChanged, so the label and the numeric control show only while the
			// limit toggle is on.
			labelRepTest.Visible = checkBoxRepTests.Checked;
			numericUpDownRepTest.Visible = labelRepTest.Visible;
		}
		/// <summary>
		/// Passes null to the yes/no/default dialog when the setting currently follows the default,
		/// otherwise the toggle's current state. The values are applied only when the dialog
		/// returns true. A null result sets the flag and shows the global value. Example: the
		/// global value is on and the user picks default, so the toggle is checked, the flag is
		/// true and -1 is saved.
		/// </summary>
		private void checkBoxClick(GnToggleButtonLabel checkBox, bool ValorDefault, ref bool EsValorDefault)
		{
			bool? ValorDef = null;
			if (!EsValorDefault)
			{
				ValorDef = checkBox.Checked;
			}
			if (FormDlgDefSN.DlgDefSN(checkBox.Label, ref ValorDef))
			{
				if (ValorDef == null)
				{
					EsValorDefault = true;
					checkBox.Checked = ValorDefault;
				}
				else
				{
					EsValorDefault = false;
					checkBox.Checked = (bool)ValorDef;
				}
			}
		}
		private void checkBoxAyudaVisibleAntesConfirm_Click(object sender, EventArgs e)
		{
			checkBoxClick(checkBoxAyudaVisibleAntesConfirm, AEAyudaVisibleAntesConfirm, ref AyudaVisibleAntesConfirmDefault); 
		}
		private void checkBoxAyudaVisibleDespuesConfirm_Click(object sender, EventArgs e)
		{
			checkBoxClick(checkBoxAyudaVisibleDespuesConfirm, AEAyudaVisibleDespuesConfirm, ref AyudaVisibleDespuesConfirmDefault);
		}
		private void checkBoxAyudaAutoFallo_Click(object sender, EventArgs e)
		{
			checkBoxClick(checkBoxAyudaAutoFallo, AEAyudaAutoFallo, ref AyudaAutoFalloDefault);
		}
		private void checkBoxTestRnd_Click(object sender, EventArgs e)
		{
			// checkBoxTestRnd has two CheckedChanged handlers. This one is subscribed first, then
			// checkBoxTestRnd_CheckedChanged refreshes the difficulty group.
			checkBoxClick(checkBoxTestRnd, AETestRnd, ref TestRndDefault);
		}

		private void NovaCfg_Load(object sender, EventArgs e)
		{
			// Loading happens here, after InitializeComponent has created every control that
			// CargarDatos fills.
			CargarDatos();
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
		/// Builds the layout: the limit toggle and the numeric control sit in the top row, the help
		/// group in the middle and the difficulty group at the bottom. It also wires the toolbar
		/// buttons and the toggles' CheckedChanged events to the handlers above.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.checkBoxRepTests = new RalriRia.Botones.GnToggleButtonLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.checkBoxAyudaVisibleAntesConfirm = new RalriRia.Botones.GnToggleButtonLabel();
            this.checkBoxAyudaVisibleDespuesConfirm = new RalriRia.Botones.GnToggleButtonLabel();
            this.checkBoxAyudaAutoFallo = new RalriRia.Botones.GnToggleButtonLabel();
            this.checkBoxTestRnd = new RalriRia.Botones.GnToggleButtonLabel();
            this.labelRepTest = new RalriRia.Labels.GnLabel();
            this.checkBoxDifND = new RalriRia.Botones.GnToggleButtonLabel();
            this.numericUpDownRepTest = new System.Windows.Forms.NumericUpDown();
            this.checkBoxDifFacil = new RalriRia.Botones.GnToggleButtonLabel();
            this.checkBoxDifMedia = new RalriRia.Botones.GnToggleButtonLabel();
            this.checkBoxDifDificil = new RalriRia.Botones.GnToggleButtonLabel();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.gnGroupBox1 = new RalriRia.Paneles.GnGroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.gnPanel2 = new RalriRia.Paneles.GnPanel();
            this.gnPanel3 = new RalriRia.Paneles.GnPanel();
            this.gnPanel4 = new RalriRia.Paneles.GnPanel();
            this.gnPanel5 = new RalriRia.Paneles.GnPanel();
            this.gnGroupBox2 = new RalriRia.Paneles.GnGroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.gnPanel9 = new RalriRia.Paneles.GnPanel();
            this.gnPanel8 = new RalriRia.Paneles.GnPanel();
            this.gnPanel7 = new RalriRia.Paneles.GnPanel();
            this.gnPanel6 = new RalriRia.Paneles.GnPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.gnPanel1 = new RalriRia.Paneles.GnPanel();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRepTest)).BeginInit();
            this.gnToolStrip1.SuspendLayout();
            this.gnGroupBox1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.gnPanel2.SuspendLayout();
            this.gnPanel3.SuspendLayout();
            this.gnPanel4.SuspendLayout();
            this.gnPanel5.SuspendLayout();
            this.gnGroupBox2.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.gnPanel9.SuspendLayout();
            this.gnPanel8.SuspendLayout();
            this.gnPanel7.SuspendLayout();
            this.gnPanel6.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.gnPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBoxRepTests
            // 
            this.checkBoxRepTests.Checked = false;
            this.checkBoxRepTests.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxRepTests.Label = "Limitar nº repeticiones test";
            this.checkBoxRepTests.Location = new System.Drawing.Point(0, 0);
            this.checkBoxRepTests.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxRepTests.Name = "checkBoxRepTests";
            this.checkBoxRepTests.Size = new System.Drawing.Size(228, 46);
            this.checkBoxRepTests.TabIndex = 20;
            this.checkBoxRepTests.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Claro;
            this.toolTip1.SetToolTip(this.checkBoxRepTests, "Limita el nº de veces que el alumno puede realizar un mismo test ");
            this.checkBoxRepTests.UseGradient = false;
            this.checkBoxRepTests.CheckedChanged += new System.EventHandler(this.checkBoxRepTests_Click);
            // 
            // checkBoxAyudaVisibleAntesConfirm
            // 
            this.checkBoxAyudaVisibleAntesConfirm.Checked = false;
            this.checkBoxAyudaVisibleAntesConfirm.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxAyudaVisibleAntesConfirm.Label = "Ayuda visible antes de confirmar la pregunta";
            this.checkBoxAyudaVisibleAntesConfirm.Location = new System.Drawing.Point(0, 0);
            this.checkBoxAyudaVisibleAntesConfirm.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxAyudaVisibleAntesConfirm.Name = "checkBoxAyudaVisibleAntesConfirm";
            this.checkBoxAyudaVisibleAntesConfirm.Size = new System.Drawing.Size(378, 43);
            this.checkBoxAyudaVisibleAntesConfirm.TabIndex = 25;
            this.checkBoxAyudaVisibleAntesConfirm.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Claro;
            this.toolTip1.SetToolTip(this.checkBoxAyudaVisibleAntesConfirm, "Muestra la ayuda antes de responder");
            this.checkBoxAyudaVisibleAntesConfirm.UseGradient = false;
            this.checkBoxAyudaVisibleAntesConfirm.CheckedChanged += new System.EventHandler(this.checkBoxAyudaVisibleAntesConfirm_Click);
            // 
            // checkBoxAyudaVisibleDespuesConfirm
            // 
            this.checkBoxAyudaVisibleDespuesConfirm.Checked = false;
            this.checkBoxAyudaVisibleDespuesConfirm.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxAyudaVisibleDespuesConfirm.Label = "Ayuda visible después de confirmar la pregunta";
            this.checkBoxAyudaVisibleDespuesConfirm.Location = new System.Drawing.Point(0, 0);
            this.checkBoxAyudaVisibleDespuesConfirm.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxAyudaVisibleDespuesConfirm.Name = "checkBoxAyudaVisibleDespuesConfirm";
            this.checkBoxAyudaVisibleDespuesConfirm.Size = new System.Drawing.Size(378, 43);
            this.checkBoxAyudaVisibleDespuesConfirm.TabIndex = 26;
            this.checkBoxAyudaVisibleDespuesConfirm.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Claro;
            this.toolTip1.SetToolTip(this.checkBoxAyudaVisibleDespuesConfirm, "Muestra la ayuda después de responder");
            this.checkBoxAyudaVisibleDespuesConfirm.UseGradient = false;
            this.checkBoxAyudaVisibleDespuesConfirm.CheckedChanged += new System.EventHandler(this.checkBoxAyudaVisibleDespuesConfirm_Click);
            // 
            // checkBoxAyudaAutoFallo
            // 
            this.checkBoxAyudaAutoFallo.Checked = false;
            this.checkBoxAyudaAutoFallo.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxAyudaAutoFallo.Label = "Ayuda automática al fallar";
            this.checkBoxAyudaAutoFallo.Location = new System.Drawing.Point(0, 0);
            this.checkBoxAyudaAutoFallo.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxAyudaAutoFallo.Name = "checkBoxAyudaAutoFallo";
            this.checkBoxAyudaAutoFallo.Size = new System.Drawing.Size(378, 43);
            this.checkBoxAyudaAutoFallo.TabIndex = 27;
            this.checkBoxAyudaAutoFallo.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Claro;
            this.toolTip1.SetToolTip(this.checkBoxAyudaAutoFallo, "Muestra la ayuda de forma automática si se falla");
            this.checkBoxAyudaAutoFallo.UseGradient = false;
            this.checkBoxAyudaAutoFallo.CheckedChanged += new System.EventHandler(this.checkBoxAyudaAutoFallo_Click);
            // 
            // checkBoxTestRnd
            // 
            this.checkBoxTestRnd.Checked = false;
            this.checkBoxTestRnd.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxTestRnd.Label = "Test de preguntas aleatorias";
            this.checkBoxTestRnd.Location = new System.Drawing.Point(0, 0);
            this.checkBoxTestRnd.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxTestRnd.Name = "checkBoxTestRnd";
            this.checkBoxTestRnd.Size = new System.Drawing.Size(378, 43);
            this.checkBoxTestRnd.TabIndex = 28;
            this.checkBoxTestRnd.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Claro;
            this.toolTip1.SetToolTip(this.checkBoxTestRnd, "Permite realizar test de preguntas aleatorias");
            this.checkBoxTestRnd.UseGradient = false;
            this.checkBoxTestRnd.CheckedChanged += new System.EventHandler(this.checkBoxTestRnd_Click);
            this.checkBoxTestRnd.CheckedChanged += new System.EventHandler(this.checkBoxTestRnd_CheckedChanged);
            // 
            // labelRepTest
            // 
            this.labelRepTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.labelRepTest.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.labelRepTest.Location = new System.Drawing.Point(2, 15);
            this.labelRepTest.Name = "labelRepTest";
            this.labelRepTest.Size = new System.Drawing.Size(165, 16);
            this.labelRepTest.TabIndex = 32;
            this.labelRepTest.Text = "Nº máximo repeticiones test";
            this.toolTip1.SetToolTip(this.labelRepTest, "Nº máximo de veces que se puede hacer un test");
            // 
            // checkBoxDifND
            // 
            this.checkBoxDifND.Checked = false;
            this.checkBoxDifND.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxDifND.Label = "No determinada";
            this.checkBoxDifND.Location = new System.Drawing.Point(0, 0);
            this.checkBoxDifND.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxDifND.Name = "checkBoxDifND";
            this.checkBoxDifND.Size = new System.Drawing.Size(378, 43);
            this.checkBoxDifND.TabIndex = 31;
            this.checkBoxDifND.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Claro;
            this.checkBoxDifND.UseGradient = false;
            // 
            // numericUpDownRepTest
            // 
            this.numericUpDownRepTest.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.numericUpDownRepTest.Location = new System.Drawing.Point(172, 12);
            this.numericUpDownRepTest.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownRepTest.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRepTest.Name = "numericUpDownRepTest";
            this.numericUpDownRepTest.Size = new System.Drawing.Size(48, 22);
            this.numericUpDownRepTest.TabIndex = 33;
            this.numericUpDownRepTest.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // checkBoxDifFacil
            // 
            this.checkBoxDifFacil.Checked = false;
            this.checkBoxDifFacil.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxDifFacil.Label = "Fácil";
            this.checkBoxDifFacil.Location = new System.Drawing.Point(0, 0);
            this.checkBoxDifFacil.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxDifFacil.Name = "checkBoxDifFacil";
            this.checkBoxDifFacil.Size = new System.Drawing.Size(305, 43);
            this.checkBoxDifFacil.TabIndex = 35;
            this.checkBoxDifFacil.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Claro;
            this.checkBoxDifFacil.UseGradient = false;
            // 
            // checkBoxDifMedia
            // 
            this.checkBoxDifMedia.Checked = false;
            this.checkBoxDifMedia.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxDifMedia.Label = "Media";
            this.checkBoxDifMedia.Location = new System.Drawing.Point(0, 0);
            this.checkBoxDifMedia.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxDifMedia.Name = "checkBoxDifMedia";
            this.checkBoxDifMedia.Size = new System.Drawing.Size(305, 43);
            this.checkBoxDifMedia.TabIndex = 36;
            this.checkBoxDifMedia.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Claro;
            this.checkBoxDifMedia.UseGradient = false;
            // 
            // checkBoxDifDificil
            // 
            this.checkBoxDifDificil.Checked = false;
            this.checkBoxDifDificil.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkBoxDifDificil.Label = "Difícil";
            this.checkBoxDifDificil.Location = new System.Drawing.Point(0, 0);
            this.checkBoxDifDificil.Margin = new System.Windows.Forms.Padding(4);
            this.checkBoxDifDificil.Name = "checkBoxDifDificil";
            this.checkBoxDifDificil.Size = new System.Drawing.Size(305, 45);
            this.checkBoxDifDificil.TabIndex = 37;
            this.checkBoxDifDificil.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Claro;
            this.checkBoxDifDificil.UseGradient = false;
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.gnToolStripButtonCancelar1});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            this.gnToolStrip1.TabIndex = 38;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.MenuPrincipal;
            // 
            // gnToolStripButtonAceptar1
            // 
            this.gnToolStripButtonAceptar1.AccId = 0;
            this.gnToolStripButtonAceptar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonAceptar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
            this.gnToolStripButtonAceptar1.Size = new System.Drawing.Size(132, 52);
            this.gnToolStripButtonAceptar1.Click += new System.EventHandler(this.toolStripAceptar_Click);
            // 
            // gnToolStripButtonCancelar1
            // 
            this.gnToolStripButtonCancelar1.AccId = 0;
            this.gnToolStripButtonCancelar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonCancelar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonCancelar1.Name = "gnToolStripButtonCancelar1";
            this.gnToolStripButtonCancelar1.Size = new System.Drawing.Size(138, 52);
            this.gnToolStripButtonCancelar1.Click += new System.EventHandler(this.toolStripCancelar_Click);
            // 
            // gnGroupBox1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gnGroupBox1, 2);
            this.gnGroupBox1.Controls.Add(this.tableLayoutPanel3);
            this.gnGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnGroupBox1.Location = new System.Drawing.Point(3, 55);
            this.gnGroupBox1.Name = "gnGroupBox1";
            this.gnGroupBox1.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.gnGroupBox1.Size = new System.Drawing.Size(458, 231);
            this.gnGroupBox1.TabIndex = 39;
            this.gnGroupBox1.TabStop = false;
            this.gnGroupBox1.Text = "Modo ayuda";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Controls.Add(this.gnPanel2, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.gnPanel3, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.gnPanel4, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.gnPanel5, 0, 3);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 25);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(452, 196);
            this.tableLayoutPanel3.TabIndex = 30;
            // 
            // gnPanel2
            // 
            this.gnPanel2.Controls.Add(this.checkBoxAyudaVisibleDespuesConfirm);
            this.gnPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnPanel2.Location = new System.Drawing.Point(3, 3);
            this.gnPanel2.Name = "gnPanel2";
            this.gnPanel2.Size = new System.Drawing.Size(446, 43);
            this.gnPanel2.TabIndex = 29;
            // 
            // gnPanel3
            // 
            this.gnPanel3.Controls.Add(this.checkBoxAyudaVisibleAntesConfirm);
            this.gnPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnPanel3.Location = new System.Drawing.Point(3, 52);
            this.gnPanel3.Name = "gnPanel3";
            this.gnPanel3.Size = new System.Drawing.Size(446, 43);
            this.gnPanel3.TabIndex = 30;
            // 
            // gnPanel4
            // 
            this.gnPanel4.Controls.Add(this.checkBoxAyudaAutoFallo);
            this.gnPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnPanel4.Location = new System.Drawing.Point(3, 101);
            this.gnPanel4.Name = "gnPanel4";
            this.gnPanel4.Size = new System.Drawing.Size(446, 43);
            this.gnPanel4.TabIndex = 31;
            // 
            // gnPanel5
            // 
            this.gnPanel5.Controls.Add(this.checkBoxTestRnd);
            this.gnPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnPanel5.Location = new System.Drawing.Point(3, 150);
            this.gnPanel5.Name = "gnPanel5";
            this.gnPanel5.Size = new System.Drawing.Size(446, 43);
            this.gnPanel5.TabIndex = 32;
            // 
            // gnGroupBox2
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gnGroupBox2, 2);
            this.gnGroupBox2.Controls.Add(this.tableLayoutPanel4);
            this.gnGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnGroupBox2.Location = new System.Drawing.Point(3, 292);
            this.gnGroupBox2.Name = "gnGroupBox2";
            this.gnGroupBox2.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.gnGroupBox2.Size = new System.Drawing.Size(458, 233);
            this.gnGroupBox2.TabIndex = 40;
            this.gnGroupBox2.TabStop = false;
            this.gnGroupBox2.Text = "Dificultades";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.gnPanel9, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.gnPanel8, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.gnPanel7, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.gnPanel6, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 25);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 4;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(452, 198);
            this.tableLayoutPanel4.TabIndex = 42;
            // 
            // gnPanel9
            // 
            this.gnPanel9.Controls.Add(this.checkBoxDifDificil);
            this.gnPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnPanel9.Location = new System.Drawing.Point(3, 150);
            this.gnPanel9.Name = "gnPanel9";
            this.gnPanel9.Size = new System.Drawing.Size(446, 45);
            this.gnPanel9.TabIndex = 3;
            // 
            // gnPanel8
            // 
            this.gnPanel8.Controls.Add(this.checkBoxDifMedia);
            this.gnPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnPanel8.Location = new System.Drawing.Point(3, 101);
            this.gnPanel8.Name = "gnPanel8";
            this.gnPanel8.Size = new System.Drawing.Size(446, 43);
            this.gnPanel8.TabIndex = 2;
            // 
            // gnPanel7
            // 
            this.gnPanel7.Controls.Add(this.checkBoxDifFacil);
            this.gnPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnPanel7.Location = new System.Drawing.Point(3, 52);
            this.gnPanel7.Name = "gnPanel7";
            this.gnPanel7.Size = new System.Drawing.Size(446, 43);
            this.gnPanel7.TabIndex = 1;
            // 
            // gnPanel6
            // 
            this.gnPanel6.Controls.Add(this.checkBoxDifND);
            this.gnPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnPanel6.Location = new System.Drawing.Point(3, 3);
            this.gnPanel6.Name = "gnPanel6";
            this.gnPanel6.Size = new System.Drawing.Size(446, 43);
            this.gnPanel6.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.gnGroupBox2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.gnGroupBox1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.gnPanel1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 55);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(464, 528);
            this.tableLayoutPanel1.TabIndex = 41;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.Controls.Add(this.labelRepTest, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.numericUpDownRepTest, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(235, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(226, 46);
            this.tableLayoutPanel2.TabIndex = 21;
            // 
            // gnPanel1
            // 
            this.gnPanel1.Controls.Add(this.checkBoxRepTests);
            this.gnPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnPanel1.Location = new System.Drawing.Point(3, 3);
            this.gnPanel1.Name = "gnPanel1";
            this.gnPanel1.Size = new System.Drawing.Size(226, 46);
            this.gnPanel1.TabIndex = 41;
            // 
            // NovaCfg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(464, 583);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.gnToolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "NovaCfg";
            this.Text = "Configuración tests del alumno";
            this.Load += new System.EventHandler(this.NovaCfg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRepTest)).EndInit();
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.gnGroupBox1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.gnPanel2.ResumeLayout(false);
            this.gnPanel3.ResumeLayout(false);
            this.gnPanel4.ResumeLayout(false);
            this.gnPanel5.ResumeLayout(false);
            this.gnGroupBox2.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.gnPanel9.ResumeLayout(false);
            this.gnPanel8.ResumeLayout(false);
            this.gnPanel7.ResumeLayout(false);
            this.gnPanel6.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.gnPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
	}
}

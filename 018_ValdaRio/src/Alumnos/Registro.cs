/*
 * A Windows Forms control that registers a student's payments through web service calls and can
 * print a receipt for each one. The parent sets Alumno first, and can lock the inputs to a
 * preselected total by calling SumaResumen (summary rows) or SumaNoSaldado (unsettled charges).
 * The main button checks the input, may show the change calculator, then calls RegistraPago once
 * per selected row or once for the chosen concept. It then clears both totals, reloads the parent,
 * which must be a FichaEconomica, and raises Cambio.
 */
#region

using DatosCompartidos.Modelos;
using ValdaRio.Properties;
using RalriRia;
using RalriRia.Clases;
using RalriRia.Formularios;
using RalriRia.ToolStripControls;
using ObdeTro;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using static WSCliente.WS.Servicios;
using ShowControl = RalriRia.ShowControl;

#endregion

namespace ValdaRio.Alumnos;

public class Registro : GnControlBase
{
    /// <summary>
    /// Rows are expected to carry "Pago" and "CajId" columns; toolStripConfigImp_Click reads them
    /// to find a sample receipt.
    /// </summary>
    public DataTable dtHistorial;
    public DataSet dsDetalle;
    private Alumno _alumno;
    /// <summary>
    /// A positive value means buttonImp_Click pays the selected rows of _dtNoSaldado instead of the
    /// typed concept; SumaNoSaldado sets both fields together.
    /// </summary>
    private decimal _NoSaldado;
    private DataTable _dtNoSaldado;
    /// <summary>
    /// Set together with _dtResumen by SumaResumen; when positive it takes precedence over
    /// _NoSaldado in buttonImp_Click.
    /// </summary>
    private decimal _suma;
    private DataTable _dtResumen;
    /// <summary>
    /// When true, RegistraPago prints a receipt after each payment; the two split-button menu items
    /// toggle it, and the initial true matches the button's initial text.
    /// </summary>
    private bool Recibo = true;
    private readonly static log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod()?.DeclaringType);

    private IContainer components;
    private TableLayoutPanel tableLayoutPanel4;
    private GnToolStripPequeno gnToolStrip1;
    public GnToolStripSplitButton buttonImp;
    protected GnToolStripMenuItem imprimirYAdquirirToolStripMenuItem;
    protected GnToolStripMenuItem adquirirToolStripMenuItem;
    private GnToolStripButton toolStripConcepto;
    private GnToolStripButton toolStripCancelar;
    public RalriRia.Combos.GnComboBox comboPago;
    public RalriRia.TextBoxes.GnTextBox textDes;
    public RalriRia.Combos.GnComboBox comboConceptos;
    public RalriRia.TextBoxes.GnTextBox textImporte;
    protected bool IsInDesignMode => DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime;
    public event EventHandler Cambio;
    public event EventHandler CancelaSuma;
    private readonly ObdeTro.Config.ConfigAlumnos Config = new();

    /// <summary>
    /// Assignments in design mode are dropped; CargaConceptos and RegistraPago read _alumno.Id, so
    /// this must be set before they run.
    /// </summary>
    public Alumno Alumno
    {
        get => _alumno;
        set
        {
            if (IsInDesignMode) return;

            if (!ReferenceEquals(_alumno, value))
                _alumno = value;
        }
    }

    private readonly Stopwatch sw = new();

    public Registro()
    {
        sw.Start();
        log.Debug("Registro: ****************************************************");

        InitializeComponent();

        log.Debug($"Registro: Fin constructor en {sw.ElapsedMilliseconds}");
    }

    /// <summary>
    /// The privilege checks run on a worker thread; the concept button is shown only when both 55
    /// and 111 are granted, and BeginInvoke moves the change back to the UI thread.
    /// </summary>
    protected override void OnHandleCreated(EventArgs e)
    {
        base.OnHandleCreated(e);

        Task.Run(() =>
        {

            var conceptoVisible =
                Privilegios.GetPrivilegios(55) &&
                Privilegios.GetPrivilegios(111);
            while (!IsHandleCreated)
                Thread.Sleep(100);

            BeginInvoke(() =>
            {
                toolStripConcepto.Visible = conceptoVisible;
            }
            );

        });
    }

    /// <summary>
    /// Scans from the last row backwards for the newest row with a non-null Pago. For example, with
    /// five rows where rows 1 and 3 have payments, iNum becomes 3. That row's CajId then opens the
    /// receipt report in configuration mode as a sample.
    /// </summary>
    private void toolStripConfigImp_Click(object sender, EventArgs e)
    {
        var dt = dtHistorial;
        var iNum = -1;
        for (var iRow = dt.Rows.Count - 1; iRow >= 0; iRow--)
            if (dt.Rows[iRow]["Pago"] != DBNull.Value)
            {
                iNum = iRow;
                break;
            }

        if (iNum < 0)
        {
            ShowControl.ShowWarning.Show("Es necesario algún pago para tener un ejemplo de impresión");
            return;
        }

        var iId = (int)dt.Rows[iNum]["CajId"];

        var reportes = new ClsReportes(null)
        {
            AccionReporte = ClsReportes.AccionesReporte.Configuraciones
        };
        reportes.ReciboPago(iId.ToString(), _alumno.Id);

        return;
    }

    private void toolStripConcepto_Click(object sender, EventArgs e)
    {
        // The dialog's Id is read before disposing it; a positive Id forces the concept cache to
        // reload so the new concept can be preselected.
        var f = new ValdaRio.Maestras.Autoescuelas.Conceptos();
        f.CargarDatos();
        f.ShowDialog(this);
        var id = f.Id;
        f.Close();
        f.Dispose();

        if (id > 0)
        {
            WSCombo.FuerzaRecarga = true;
            CargaConceptos(id.ToString());
            textImporte.Focus();
        }
    }

    /// <summary>
    /// Passing zero and null to both setters unlocks the concept combo and the amount box before
    /// listeners are told.
    /// </summary>
    private void toolStripCancelar_Click(object sender, EventArgs e)
    {
        SumaResumen(0, null);
        SumaNoSaldado(0, null);
        CancelaSuma?.Invoke(this, EventArgs.Empty);
    }

    private void imprimirYAdquirirToolStripMenuItem_Click(object sender, EventArgs e)
    {
        buttonImp.Text = imprimirYAdquirirToolStripMenuItem.Text;
        buttonImp.Svg = SvgFile.GetFrom("Impresion", Resources.Impresion);
        Recibo = true;
    }

    public void adquirirToolStripMenuItem_Click(object sender, EventArgs e)
    {
        buttonImp.Text = adquirirToolStripMenuItem.Text;
        buttonImp.Svg = SvgFile.GetFrom("Pago", Resources.Pago);
        Recibo = false;
    }

    public void buttonImp_Click(object sender, EventArgs e)
    {
        // The concept check is skipped while a total is active, because the setters leave the
        // combo on its placeholder at index 0.
        if ((int)comboConceptos.SelectedValue == 0 && _suma == 0 && _NoSaldado == 0)
        {
            ShowControl.ShowWarning.Show("Debe seleccionar un concepto");
            return;
        }

        if (string.IsNullOrEmpty(textImporte.Text) || textImporte.Text == "0")
        {
            ShowControl.ShowWarning.Show("Debe introducir un importe");
            return;
        }

        // The conversion uses the current culture. In the two total branches below, this amount
        // only passes validation and the change dialog; each row supplies its own amount.
        var importe = Convert.ToDecimal(textImporte.Text);
        if (importe <= 0)
        {
            ShowControl.ShowWarning.Show("Debe introducir un importe mayor de 0");
            return;
        }

        //mostramos el formulario
        var config = new ObdeTro.Config.ConfigAlumnos();
        if (config.ShowCalculoCambio)
        {
            var frm = new CalculaCambio(importe);
            var iRes = frm.ShowDialog(this);
            frm.Close();
            frm.Dispose();

            if (iRes != DialogResult.OK) return;
        }

        // Summary rows store Saldo as a negative balance, so a Saldo of -50 registers a payment of
        // 50.
        if (_suma > 0)
        {
            foreach (DataRow rw in _dtResumen.Rows)
                if ((bool)rw["Seleccionado"])
                    RegistraPago((int)rw["ConId"], (decimal)rw["Saldo"] * -1,
                        textDes.Text.Replace("Seleccione concepto", "Pago") + " " + (string)rw["Concepto"], 0);
        }
        else if (_NoSaldado > 0)
        {
            // First pass: selected charges that already have a CaRId are paid against it. Second
            // pass: charges without one first get a relation from SetCajasRel, and its id is
            // passed instead.
            foreach (DataRow rw in _dtNoSaldado.Rows)
                if ((bool)rw["Seleccionado"] && Comun.StrToInt(rw["CaRId"], 0) > 0)
                    RegistraPago((int)rw["CajConId"], (decimal)rw["Cargo"], textDes.Text.Replace("Seleccione concepto", "Pago") + " " + (string)rw["CajNombre"],
                        Comun.StrToInt(rw["CaRId"], 0));

            foreach (DataRow rw in _dtNoSaldado.Rows)
                if ((bool)rw["Seleccionado"] && Comun.StrToInt(rw["CaRId"], 0) == 0)
                {
                    var iRelId = MyWSAlumnos.SetCajasRel(_alumno.Id, (int)rw["CajId"], 0);
                    RegistraPago((int)rw["CajConId"], (decimal)rw["Cargo"],
                        textDes.Text.Replace("Seleccione concepto", "Pago") + " " + (string)rw["CajNombre"],
                        iRelId);
                }
        }
        else
        {
            RegistraPago((int)comboConceptos.SelectedValue, importe, textDes.Text, 0);
        }
        // Totals are cleared before the parent reloads, so the next payment starts from the
        // unlocked state.
        SumaResumen(0, null);
        SumaNoSaldado(0, null);

        ((FichaEconomica)this.Parent!).CargarDatos(false);
        Cambio?.Invoke(this, EventArgs.Empty);
    }

    private void Registro_VisibleChanged(object sender, EventArgs e)
    {
        buttonImp.Font = new Font(Font.Name, Font.Size + 1, FontStyle.Bold);
    }

    /// <summary>
    /// Index 0 is the "Seleccione concepto" placeholder, so its text is copied unchanged;
    /// buttonImp_Click replaces that placeholder with "Pago" in row descriptions.
    /// </summary>
    private void comboConceptos_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (comboConceptos.SelectedIndex > 0)
            textDes.Text = "Pago " + comboConceptos.Text;
        else
            textDes.Text = comboConceptos.Text;
    }

    /// <summary>
    /// Without privilege 111, only the student's tariff concepts are listed, and a student Id of 0
    /// returns with the combo left unchanged. An empty Defecto selects value 0; any other value
    /// preselects that concept.
    /// </summary>
    public void CargaConceptos(string Defecto)
    {
        DataTable dt;
        if (!Privilegios.GetPrivilegios(111))
        {
            if (_alumno.Id == 0)
                return;
            dt = MyWSGeneral.getComboConceptosPagosTarifa(_alumno.Id).Tables[0];
        }
        else
        {
            dt = WSCombo.getDataTablaConceptos(false, false, false);
        }

        if (Defecto == string.Empty)
            Comun.CargaCombo(comboConceptos, dt, "Seleccione concepto", 0);
        else
            Comun.CargaCombo(comboConceptos, dt, "Seleccione concepto", Defecto);
    }

    /// <summary>
    /// A positive total shows "Pago", locks the combo on its placeholder, and makes the amount box
    /// read-only and disabled while it shows the total; zero restores the typed-concept mode.
    /// </summary>
    public void SumaNoSaldado(decimal NoSaldado, DataTable dtNoSaldado)
    {
        _dtNoSaldado = dtNoSaldado;
        _NoSaldado = NoSaldado;
        toolStripCancelar.Visible = NoSaldado > 0;

        if (NoSaldado > 0)
            textDes.Text = "Pago";
        else
            comboConceptos_SelectedIndexChanged(null, null);

        comboConceptos.Enabled = NoSaldado <= 0;
        comboConceptos.SelectedIndex = 0;
        textImporte.ReadOnly = !(NoSaldado <= 0);
        textImporte.Enabled = NoSaldado <= 0;
        textImporte.Text = NoSaldado.ToString();
    }

    /// <summary>
    /// Same as SumaNoSaldado for summary rows, except the amount box is only made read-only, not
    /// disabled.
    /// </summary>
    public void SumaResumen(decimal Suma, DataTable dtResumen)
    {
        _dtResumen = dtResumen;
        _suma = Suma;
        toolStripCancelar.Visible = Suma > 0;

        if (Suma > 0)
            textDes.Text = "Pago";
        else
            comboConceptos_SelectedIndexChanged(null, null);

        comboConceptos.Enabled = Suma <= 0;
        comboConceptos.SelectedIndex = 0;
        textImporte.ReadOnly = !(Suma <= 0);
        textImporte.Text = Suma.ToString();
    }

    /// <summary>
    /// setCajaPago returns the new cash entry id; when Recibo is set, that id is expanded into the
    /// receipt id string that the report prints.
    /// </summary>
    private int RegistraPago(int ConId, decimal Importe, string Texto, int CaRId)
    {
        var CajId = MyWSAlumnos.setCajaPago(_alumno.Id, ConId, (int)comboPago.SelectedValue,
            Importe,
            Texto, CaRId);

        if (Recibo)
        {
            var sCajsId = MyWSAlumnos.getStringRecibosCajId(CajId);

            var reportes = new ClsReportes(null);
            reportes.ReciboPago(sCajsId, _alumno.Id);
        }

        return CajId;
    }

    private void Registro_Load(object sender, EventArgs e)
    {
        if (IsInDesignMode)
            return;

        // A configured default of 1 starts the control in register-only mode, without receipts.
        if (Config.DefectoEconomica == 1) adquirirToolStripMenuItem_Click(null, null);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null) components.Dispose();
        base.Dispose(disposing);
    }

    #region Código generado por el Diseñador de componentes

    /// <summary>
    /// The amount, concept, description and payment-method inputs sit in a one-row grid of four
    /// equal columns; the split button's main click registers the payment, and its menu items
    /// switch the printing mode.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        tableLayoutPanel4 = new TableLayoutPanel();
        comboPago = new RalriRia.Combos.GnComboBox(components);
        textDes = new RalriRia.TextBoxes.GnTextBox();
        comboConceptos = new RalriRia.Combos.GnComboBox(components);
        textImporte = new RalriRia.TextBoxes.GnTextBox();
        gnToolStrip1 = new GnToolStripPequeno();
        buttonImp = new GnToolStripSplitButton();
        imprimirYAdquirirToolStripMenuItem = new GnToolStripMenuItem();
        adquirirToolStripMenuItem = new GnToolStripMenuItem();
        toolStripConcepto = new GnToolStripButton();
        toolStripCancelar = new GnToolStripButton();
        tableLayoutPanel4.SuspendLayout();
        gnToolStrip1.SuspendLayout();
        SuspendLayout();
        // 
        // tableLayoutPanel4
        // 
        tableLayoutPanel4.ColumnCount = 4;
        tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
        tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
        tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
        tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
        tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        tableLayoutPanel4.Controls.Add(comboPago, 3, 0);
        tableLayoutPanel4.Controls.Add(textDes, 2, 0);
        tableLayoutPanel4.Controls.Add(comboConceptos, 1, 0);
        tableLayoutPanel4.Controls.Add(textImporte, 0, 0);
        tableLayoutPanel4.Dock = DockStyle.Fill;
        tableLayoutPanel4.Location = new Point(0, 39);
        tableLayoutPanel4.Margin = new Padding(0);
        tableLayoutPanel4.Name = "tableLayoutPanel4";
        tableLayoutPanel4.RowCount = 1;
        tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        tableLayoutPanel4.Size = new Size(1072, 75);
        tableLayoutPanel4.TabIndex = 26;
        // 
        // comboPago
        // 
        comboPago.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        comboPago.DrawMode = DrawMode.Normal;
        comboPago.DropDownHeight = 200;
        comboPago.DropDownWidth = 260;
        comboPago.DroppedDown = false;
        comboPago.FormattingEnabled = true;
        comboPago.Label = "Forma de pago";
        comboPago.Location = new Point(808, 18);
        comboPago.MaxDropDownItems = 8;
        comboPago.MinimumSize = new Size(18, 18);
        comboPago.Name = "comboPago";
        comboPago.Padding = new Padding(3, 1, 3, 0);
        comboPago.Requerido = false;
        comboPago.SelectedIndex = -1;
        comboPago.SelectedItem = null;
        comboPago.Size = new Size(260, 39);
        comboPago.Sorted = false;
        comboPago.TabIndex = 8;
        // 
        // textDes
        // 
        textDes.AcceptsReturn = false;
        textDes.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        textDes.AutoCompleteMode = AutoCompleteMode.None;
        textDes.AutoCompleteSource = AutoCompleteSource.None;
        textDes.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Ninguno;
        textDes.HideSelection = true;
        textDes.Label = "Descripción";
        textDes.Lines = [];
        textDes.Location = new Point(539, 18);
        textDes.MaxLength = 32767;
        textDes.Multiline = false;
        textDes.Name = "textDes";
        textDes.PasswordChar = '\0';
        textDes.PlaceHolderText = null;
        textDes.ReadOnly = false;
        textDes.Requerido = false;
        textDes.ScrollBars = ScrollBars.None;
        textDes.SelectionLength = 0;
        textDes.SelectionStart = 0;
        textDes.Size = new Size(262, 39);
        textDes.SoloNumeros = false;
        textDes.TabIndex = 7;
        textDes.TamanoLetra = RalriRia.Temas.TamanoLetra.Null;
        textDes.TextAlign = HorizontalAlignment.Left;
        // 
        // comboConceptos
        // 
        comboConceptos.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        comboConceptos.DrawMode = DrawMode.Normal;
        comboConceptos.DropDownHeight = 200;
        comboConceptos.DropDownWidth = 260;
        comboConceptos.DroppedDown = false;
        comboConceptos.FormattingEnabled = true;
        comboConceptos.Label = "Concepto";
        comboConceptos.Location = new Point(272, 18);
        comboConceptos.MaxDropDownItems = 8;
        comboConceptos.MinimumSize = new Size(18, 18);
        comboConceptos.Name = "comboConceptos";
        comboConceptos.Padding = new Padding(3, 1, 3, 0);
        comboConceptos.Requerido = false;
        comboConceptos.SelectedIndex = -1;
        comboConceptos.SelectedItem = null;
        comboConceptos.Size = new Size(260, 39);
        comboConceptos.Sorted = false;
        comboConceptos.TabIndex = 4;
        comboConceptos.SelectedIndexChanged += comboConceptos_SelectedIndexChanged;
        // 
        // textImporte
        // 
        textImporte.AcceptsReturn = false;
        textImporte.AccessibleRole = AccessibleRole.None;
        textImporte.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        textImporte.AutoCompleteMode = AutoCompleteMode.None;
        textImporte.AutoCompleteSource = AutoCompleteSource.None;
        textImporte.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Ninguno;
        textImporte.HideSelection = true;
        textImporte.Label = "Pago";
        textImporte.Lines = [ "0" ];
        textImporte.Location = new Point(3, 18);
        textImporte.MaxLength = 32767;
        textImporte.Multiline = false;
        textImporte.Name = "textImporte";
        textImporte.PasswordChar = '\0';
        textImporte.PlaceHolderText = null;
        textImporte.ReadOnly = false;
        textImporte.Requerido = false;
        textImporte.ScrollBars = ScrollBars.None;
        textImporte.SelectionLength = 0;
        textImporte.SelectionStart = 0;
        textImporte.Size = new Size(262, 39);
        textImporte.SoloNumeros = true;
        textImporte.TabIndex = 3;
        textImporte.TamanoLetra = RalriRia.Temas.TamanoLetra.Null;
        textImporte.TextAlign = HorizontalAlignment.Right;
        // 
        // gnToolStrip1
        // 
        gnToolStrip1.AutoSize = false;
        gnToolStrip1.BackColor = Color.Transparent;
        gnToolStrip1.BackgroundImageLayout = ImageLayout.Stretch;
        gnToolStrip1.DropDownButtonWidth = 18;
        gnToolStrip1.Items.AddRange(new ToolStripItem[] { buttonImp, toolStripConcepto, toolStripCancelar });
        gnToolStrip1.Location = new Point(0, 0);
        gnToolStrip1.MargenDerecho = 1;
        gnToolStrip1.Name = "gnToolStrip1";
        gnToolStrip1.Padding = new Padding(0, 0, 2, 0);
        gnToolStrip1.Size = new Size(815, 32);
        gnToolStrip1.TabIndex = 27;
        gnToolStrip1.Text = "gnToolStrip1";
        // 
        // buttonImp
        // 
        buttonImp.DropDownItems.AddRange(new ToolStripItem[] { imprimirYAdquirirToolStripMenuItem, adquirirToolStripMenuItem });
        buttonImp.Margin = new Padding(1, 0, 1, 0);
        buttonImp.Name = "buttonImp";
        buttonImp.Size = new Size(232, 39);
        buttonImp.Svg = SvgFile.GetFrom("Impresion", Properties.Resources.Impresion);
        buttonImp.Text = "Registrar pago e imprimir recibo";
        buttonImp.ButtonClick += buttonImp_Click;
        // 
        // imprimirYAdquirirToolStripMenuItem
        // 
        imprimirYAdquirirToolStripMenuItem.Alto = 48;
        imprimirYAdquirirToolStripMenuItem.ForeColor = Color.Black;
        imprimirYAdquirirToolStripMenuItem.MostrarCuadroIcono = true;
        imprimirYAdquirirToolStripMenuItem.Name = "imprimirYAdquirirToolStripMenuItem";
        imprimirYAdquirirToolStripMenuItem.Size = new Size(276, 54);
        imprimirYAdquirirToolStripMenuItem.Svg = SvgFile.GetFrom("Impresion", Resources.Impresion);
        imprimirYAdquirirToolStripMenuItem.Text = "Registrar pago e imprimir recibo";
        imprimirYAdquirirToolStripMenuItem.Click += imprimirYAdquirirToolStripMenuItem_Click;
        // 
        // adquirirToolStripMenuItem
        // 
        adquirirToolStripMenuItem.Alto = 48;
        adquirirToolStripMenuItem.BackgroundImageLayout = ImageLayout.None;
        adquirirToolStripMenuItem.ForeColor = Color.Black;
        adquirirToolStripMenuItem.MostrarCuadroIcono = true;
        adquirirToolStripMenuItem.Name = "adquirirToolStripMenuItem";
        adquirirToolStripMenuItem.Size = new Size(276, 54);
        adquirirToolStripMenuItem.Svg = SvgFile.GetFrom("Pago", Properties.Resources.Pago);
        adquirirToolStripMenuItem.Text = "Registra pago                         ";
        adquirirToolStripMenuItem.Click += adquirirToolStripMenuItem_Click;
        // 
        // toolStripConcepto
        // 
        toolStripConcepto.AccId = 0;
        toolStripConcepto.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
        toolStripConcepto.ForeColor = Color.Black;
        toolStripConcepto.Name = "toolStripConcepto";
        toolStripConcepto.Size = new Size(131, 36);
        toolStripConcepto.Svg = SvgFile.GetFrom("Nuevo", Properties.Resources.Nuevo);
        toolStripConcepto.Text = "Nuevo concepto";
        toolStripConcepto.Click += toolStripConcepto_Click;
        // 
        // toolStripCancelar
        // 
        toolStripCancelar.AccId = 0;
        toolStripCancelar.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
        toolStripCancelar.ForeColor = Color.Black;
        toolStripCancelar.Name = "toolStripCancelar";
        toolStripCancelar.Size = new Size(121, 36);
        toolStripCancelar.Svg = SvgFile.GetFrom("Cancelar", Resources.Cancelar);
        toolStripCancelar.Text = "Cancelar suma";
        toolStripCancelar.Visible = false;
        toolStripCancelar.Click += toolStripCancelar_Click;
        // 
        // Registro
        // 
        AutoScaleDimensions = new SizeF(6F, 13F);
        Controls.Add(tableLayoutPanel4);
        Controls.Add(gnToolStrip1);
        Margin = new Padding(5, 6, 5, 6);
        Name = "Registro";
        Size = new Size(1072, 114);
        Load += Registro_Load;
        VisibleChanged += Registro_VisibleChanged;
        tableLayoutPanel4.ResumeLayout(false);
        gnToolStrip1.ResumeLayout(false);
        gnToolStrip1.PerformLayout();
        ResumeLayout(false);
    }

    #endregion
}

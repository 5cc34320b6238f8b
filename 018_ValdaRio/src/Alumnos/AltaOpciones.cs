/*
 * Picks the tariff and tariff option that a student starts with, and previews the lines that
 * option brings for the student's permit along with their total. Changing the tariff reloads the
 * options, and changing the option reloads the lines and the total. The _cargando flag stops the
 * combos' change events from triggering reloads while a combo is being refilled. On Aceptar the
 * public Tarifa field is replaced by the chosen tariff, carrying the chosen option.
 */
namespace ValdaRio.Alumnos
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using DatosCompartidos.Modelos;
    using DatosCompartidos.Modelos.Enums;
    using ObdeTro;
    using RalriRia.Combos;
    using RalriRia.Formularios;
    using static WSCliente.WS.Servicios;

    /// <summary>
    /// Al dar de alta un alumno: tarifa y opción de tarifa con que entra, con las líneas que le
    /// corresponden por su permiso y el total con su descuento (%) y redondeo (Redondeos). Con OK,
    /// Tarifa lleva la tarifa (Id) y la opción (IdOpcion) elegidas.
    /// </summary>
    public class AltaOpciones : GnFormBase
    {
        public Tarifa Tarifa;
        private readonly string _permiso;
        private readonly int _dto;
        private readonly Redondeos _redondeo;
        /// <summary>
        /// True until the constructor finishes its first load, so the combo handlers do nothing
        /// during construction.
        /// </summary>
        private bool _cargando = true;

        private readonly GnComboBox comboTarifa = new GnComboBox { Label = "Tarifa", Dock = DockStyle.Top };
        private readonly GnComboBox comboOpcion = new GnComboBox { Label = "Opción", Dock = DockStyle.Top };
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
        private readonly RalriRia.Labels.GnLabelH4 labelTotal = new RalriRia.Labels.GnLabelH4 { Dock = DockStyle.Bottom };

        public AltaOpciones(Tarifa tarifa, string permiso, int dto, int redondeo)
        {
            // A null tariff becomes an empty one, so Tarifa.Id and Tarifa.IdOpcion can be read
            // below without null checks.
            Tarifa = tarifa ?? new Tarifa();
            _permiso = permiso;
            _dto = dto;
            _redondeo = (Redondeos)redondeo;

            var barra = new RalriRia.ToolStripControls.GnToolStrip();
            var aceptar = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            var cancelar = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            barra.Items.AddRange(new ToolStripItem[] { aceptar, cancelar });
            aceptar.Click += toolStripAceptar_Click;
            cancelar.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            // The Fill grid is added first so the docked label, combos and toolbar take their
            // edges before it gets the remaining space.
            Controls.Add(grid);
            Controls.Add(labelTotal);
            Controls.Add(comboOpcion);
            Controls.Add(comboTarifa);
            Controls.Add(barra);
            Text = "Tarifa del alumno";
            ClientSize = new System.Drawing.Size(640, 420);

            // Preselects the incoming tariff's id; the options combo then starts from its
            // IdOpcion, or from 0 when that is null.
            Comun.CargaCombo(comboTarifa, MyWSGeneral.getComboTarifas(true, false, false).Tables[0], "", Tarifa.Id.ToString());
            CargaOpciones();
            _cargando = false;
            comboTarifa.SelectedIndexChanged += (s, e) => { if (!_cargando) CargaOpciones(); };
            comboOpcion.SelectedIndexChanged += (s, e) => { if (!_cargando) CargaLineas(); };
        }

        /// <summary>
        /// Both ids read as 0 when the combo has no selection or its value is DBNull.
        /// </summary>
        private int IdTarifa => comboTarifa.SelectedValue == null || comboTarifa.SelectedValue == DBNull.Value ? 0 : Convert.ToInt32(comboTarifa.SelectedValue);
        private int IdOpcion => comboOpcion.SelectedValue == null || comboOpcion.SelectedValue == DBNull.Value ? 0 : Convert.ToInt32(comboOpcion.SelectedValue);

        private void CargaOpciones()
        {
            // Saves and restores the flag instead of clearing it, so a call from the constructor
            // leaves it true until the constructor sets it false.
            bool cargando = _cargando;
            _cargando = true;
            Comun.CargaCombo(comboOpcion, MyWSGeneral.getComboTarifasOpciones(_permiso, IdTarifa, true).Tables[0], "Sin opción", (Tarifa.IdOpcion ?? 0).ToString());
            _cargando = cargando;
            // Called directly because refilling the options combo above does not reach CargaLineas
            // through the guarded handler.
            CargaLineas();
        }

        /// <summary>
        /// Las líneas de la tarifa y opción para el permiso; el total aplica el descuento y el
        /// redondeo a euros enteros.
        /// </summary>
        private void CargaLineas()
        {
            DataTable lineas = MyWSAlumnos.getDataSetTarifasLineasDatos(IdTarifa, IdOpcion, _permiso, "").Tables[0];
            grid.DataSource = lineas;
            // Each line adds TaLImporte times TaLUnidades, with a DBNull amount counting as 0 and
            // a missing units column as 1; with no TaLImporte column the total is 0.
            decimal total = lineas.Columns.Contains("TaLImporte")
                ? lineas.AsEnumerable().Sum(r => (r["TaLImporte"] == DBNull.Value ? 0 : Convert.ToDecimal(r["TaLImporte"])) * (lineas.Columns.Contains("TaLUnidades") ? Comun.StrToInt(r["TaLUnidades"], 1) : 1))
                : 0;
            // _dto is a whole percentage. For example, three lines of 50.00 give 150, and a 15%
            // discount gives 127.5. AlAlza then shows 128.00, ALaBaja shows 127.00, and any other
            // rounding shows 127.50.
            total = total * (100 - _dto) / 100;
            if (_redondeo == Redondeos.AlAlza) total = Math.Ceiling(total);
            if (_redondeo == Redondeos.ALaBaja) total = Math.Floor(total);
            labelTotal.Text = "Total: " + total.ToString("N2");
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            // Keeps the incoming tariff object when GetTarifa returns null for the selected id;
            // either way the chosen option is written onto it.
            Tarifa = DatosCompartidos.Modelos.Tarifa.GetTarifa(IdTarifa) ?? Tarifa;
            Tarifa.IdOpcion = IdOpcion;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

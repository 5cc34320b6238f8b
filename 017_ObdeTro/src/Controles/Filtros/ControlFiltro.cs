/*
 * A one-row filter editor in which cboFiltros1 picks the field, cboOperadoresFiltro1 the operator,
 * and one or two value editors sit beside them, all writing into one ValorFiltro exposed as Value.
 * Picking a field runs setCamposValores, which swaps the controls in columns 1 to 3 by the field's
 * Tipo, and then raises CambioCampo. Picking an operator stores it and resizes the percent columns
 * to show or hide the second value editor.
 */
using DatosCompartidos.Modelos.Utilidades;
using RalriRia.Combos;
using RalriRia.DateTimePickers;
using RalriRia.TextBoxes;
using ObdeTro.Controles.Combos;
using ObdeTro.Extensiones;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace ObdeTro.Controles.Filtros
{
    public partial class ControlFiltro : UserControl
    {
        /// <summary>
        /// Created once and reused: switching field types moves these into and out of
        /// tableLayoutPanel1 without disposing them.
        /// </summary>
        private GnTextBox gnTextBox1 = new GnTextBox();
        private GnTextBox gnTextBox2 = new GnTextBox();
        private GnDateTimePicker gnDateTimePicker1 = new GnDateTimePicker();
        private GnDateTimePicker gnDateTimePicker2 = new GnDateTimePicker();
        private GnComboBox gnComboExamen = new GnComboBox();

        /// <summary>
        /// Target of both data bindings and every value handler; callers read it through Value.
        /// </summary>
        private ValorFiltro _valorFiltro = new ValorFiltro();

        public ValorFiltro Value { get { return _valorFiltro; } }

        public event EventHandler CambioCampo;

        /// <summary>
        /// Tipo of the field whose editors are on screen; it starts empty, so the first field with
        /// a Tipo builds them.
        /// </summary>
        private string _antTipo = "";

        public ControlFiltro()
        {
            InitializeComponent();
            // Binds each combo's Value to a ValorFiltro property; the onCambio handlers below also
            // assign the same properties directly.
            cboFiltros1.DataBindings.Add("Value", _valorFiltro, "IdFiltro");
            cboOperadoresFiltro1.DataBindings.Add("Value", _valorFiltro, "Operador");

            gnTextBox1.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            gnTextBox1.Visible = true;
            gnTextBox1.Label = "Valor 1";
            gnTextBox1.TextChanged += new EventHandler(GnTextBox1_TextChanged);

            gnTextBox2.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            gnTextBox2.Visible = true;
            gnTextBox2.Label = "Valor 2";
            gnTextBox2.TextChanged += new EventHandler(GnTextBox2_TextChanged);

            gnDateTimePicker1.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            gnDateTimePicker1.Visible = true;
            gnDateTimePicker1.Label = "Valor 1";
            gnDateTimePicker1.ValueChanged += new EventHandler(GnDateTimePicker1_ValueChanged);

            gnDateTimePicker2.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            gnDateTimePicker2.Visible = true;
            gnDateTimePicker2.Label = "Valor 2";
            gnDateTimePicker2.ValueChanged += new EventHandler(GnDateTimePicker2_ValueChanged);

            gnComboExamen.Anchor = (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            gnComboExamen.Visible = true;
            gnComboExamen.Label = "Valor 1";
            gnComboExamen.SelectedIndexChanged += new EventHandler(GnComboExamen_SelectedIndexChanged);
        }

        /// <summary>
        /// Text boxes and date pickers write the same Valor and Valor2, so whichever editor changed
        /// last sets them.
        /// </summary>
        private void GnTextBox2_TextChanged(object sender, EventArgs e)
        {
            _valorFiltro.Valor2 = gnTextBox2.Text;
        }

        private void GnTextBox1_TextChanged(object sender, EventArgs e)
        {
            _valorFiltro.Valor = gnTextBox1.Text;
        }

        private void GnComboExamen_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void GnDateTimePicker2_ValueChanged(object sender, EventArgs e)
        {
            _valorFiltro.Valor2 = gnDateTimePicker2.Value;
        }

        private void GnDateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            _valorFiltro.Valor = gnDateTimePicker1.Value;
        }

        private void cboOperadoresFiltro1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }



        private void cboOperadoresFiltro1_onCambio(object sender, EventArgs e)
        {
            DatosCompartidos.Modelos.Utilidades.Operador val = cboOperadoresFiltro1.Value;
            _valorFiltro.Operador = val;
            // An operator whose Description contains "{1}" gets four 25 percent columns, so the
            // second value editor shows. Any other operator gets 50 percent for column 2 and 0 for
            // column 3, which hides that editor.
            if (val.GetAttributeOfType<System.ComponentModel.DescriptionAttribute>().Description.Contains("{1}"))
            {
                tableLayoutPanel1.ColumnStyles[0].Width = 25;
                tableLayoutPanel1.ColumnStyles[1].Width = 25;
                tableLayoutPanel1.ColumnStyles[2].Width = 25;
                tableLayoutPanel1.ColumnStyles[3].Width = 25;
            }
            else
            {
                tableLayoutPanel1.ColumnStyles[0].Width = 25;
                tableLayoutPanel1.ColumnStyles[1].Width = 25;
                tableLayoutPanel1.ColumnStyles[2].Width = 50;
                tableLayoutPanel1.ColumnStyles[3].Width = 0;
            }
            // Reapplied on each operator change, limiting typed length in both text boxes
            // whichever field type is shown.
            gnTextBox1.MaxLength = 9;
            gnTextBox2.MaxLength = 9;
        }

        private void cboFiltros1_onCambio(object sender, EventArgs e)
        {
            _valorFiltro.IdFiltro = cboFiltros1.Value;
            setCamposValores();

            // Raised after the editors are rebuilt, so handlers see the new layout and IdFiltro.
            CambioCampo?.Invoke(this, EventArgs.Empty);
        }

        private void setCamposValores()
        {
            if (cboFiltros1.Filtro == null) { return; }

            // Editors are rebuilt only when the field type changes; a new field of the same type
            // keeps the present controls and their values.
            if (!_antTipo.Equals(cboFiltros1.Filtro?.Tipo))
            {
                _antTipo = cboFiltros1.Filtro.Tipo;

                // Clears columns 1 to 3, including the operator combo, so each case below re-adds
                // exactly what its type needs; a Tipo not listed leaves them empty.
                Control c = tableLayoutPanel1.GetControlFromPosition(1, 0);
                if (c != null) { tableLayoutPanel1.Controls.Remove(c); }

                c = tableLayoutPanel1.GetControlFromPosition(2, 0);
                if (c != null) { tableLayoutPanel1.Controls.Remove(c); }

                c = tableLayoutPanel1.GetControlFromPosition(3, 0);
                if (c != null) { tableLayoutPanel1.Controls.Remove(c); }

                switch (cboFiltros1.Filtro.Tipo)
                {
                    case "string":
                        tableLayoutPanel1.Controls.Add(cboOperadoresFiltro1, 1, 0);
                        tableLayoutPanel1.Controls.Add(gnTextBox1, 2, 0);
                        tableLayoutPanel1.Controls.Add(gnTextBox2, 3, 0);
                        break;
                    case "date":
                        tableLayoutPanel1.Controls.Add(cboOperadoresFiltro1, 1, 0);
                        tableLayoutPanel1.Controls.Add(gnDateTimePicker1, 2, 0);
                        tableLayoutPanel1.Controls.Add(gnDateTimePicker2, 3, 0);
                        break;
                    // Only gnComboExamen goes in column 1, so this type shows no operator combo
                    // and no second value.
                    case "estadoexamen":
                        tableLayoutPanel1.Controls.Add(gnComboExamen, 1, 0);
                        break;
                }
            }
        }
    }
}

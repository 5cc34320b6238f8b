/*
 * Shows a seven-row grid, one row per day count from 1 to 7, where the user ticks which of six
 * diary columns apply to that day. On load, TablaColumnas builds a DataTable from the stored
 * settings read through ConfigColumnasDiario.GetColumnasDiario. Aceptar writes every row back with
 * SetColumnasDiario and closes with OK. Cancelar closes with Cancel and writes nothing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RalriRia.Formularios;

namespace ValdaRio.Diario
{
    public partial class ConfigColumnas : GnFormBase
    {
        /// <summary>
        /// One settings reader/writer shared by the load path and the accept path.
        /// </summary>
        private ConfigColumnasDiario MyConfigGeneral;

        public ConfigColumnas()
        {
            InitializeComponent();

            MyConfigGeneral = new ConfigColumnasDiario();
        }

        private void ConfigColumnas_Load(object sender, EventArgs e)
        {
            dataGridColumnas.AutoGenerateColumns = false;
            dataGridColumnas.DataSource = TablaColumnas();
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            // Commits a checkbox that is still being edited, so its new value is in the row before
            // the rows are read.
            dataGridColumnas.EndEdit();
            ((DataTable)dataGridColumnas.DataSource).AcceptChanges();

            foreach (DataRow row in ((DataTable)dataGridColumnas.DataSource).Rows)
            {
                // The array order Concepto, Vehiculo, Observaciones, Permiso, NVale, Firma must
                // match the ConfigColumnasDiario.Columnas indices 0 to 5, because
                // GetColumnasDiario later reads entries by those indices; the grid's own column
                // order is different and plays no part here.
                MyConfigGeneral.SetColumnasDiario((int)row["Dia"], new bool[] { (bool)row["Concepto"],
                (bool)row["Vehiculo"],(bool)row["Observaciones"],(bool)row["Permiso"],(bool)row["NVale"],(bool)row["Firma"]});
            }
            base.DialogResult = DialogResult.OK;
            base.Close();
        }

        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        private DataTable TablaColumnas()
        {
            DataTable Columnas = new DataTable();
            Columnas.Columns.Add("Dias", typeof(string));
            // Dia holds the numeric key used for storage and has no grid column; Dias is only the
            // label that is shown.
            Columnas.Columns.Add("Dia", typeof(int));
            Columnas.Columns.Add("Concepto", typeof(bool));
            Columnas.Columns.Add("Vehiculo", typeof(bool));
            Columnas.Columns.Add("Observaciones", typeof(bool));
            Columnas.Columns.Add("Permiso", typeof(bool));
            Columnas.Columns.Add("NVale", typeof(bool));
            Columnas.Columns.Add("Firma", typeof(bool));

            Columnas.Rows.Add("1 Día", 1);
            Columnas.Rows.Add("2 Días", 2);
            Columnas.Rows.Add("3 Días", 3);
            Columnas.Rows.Add("4 Días", 4);
            Columnas.Rows.Add("5 Días", 5);
            Columnas.Rows.Add("6 Días", 6);
            Columnas.Rows.Add("7 Días", 7);

            foreach (DataRow row in Columnas.Rows)
            {
                var configDia = MyConfigGeneral.GetColumnasDiario((int)row["Dia"]);
                row["Concepto"] = configDia[(int)ConfigColumnasDiario.Columnas.Concepto];
                row["Vehiculo"] = configDia[(int)ConfigColumnasDiario.Columnas.Vehiculo];
                row["Observaciones"] = configDia[(int)ConfigColumnasDiario.Columnas.Observaciones];
                row["Permiso"] = configDia[(int)ConfigColumnasDiario.Columnas.Permiso];
                row["NVale"] = configDia[(int)ConfigColumnasDiario.Columnas.NVale];
                row["Firma"] = configDia[(int)ConfigColumnasDiario.Columnas.Firma];
            }

            return Columnas;
        }
    }
}

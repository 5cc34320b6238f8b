using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WSCliente;
using ObdeTro;

namespace ValdaRio.Facturas
{
    public partial class Experto : ObdeTro.Controles.Formularios.GnDetalles
    {
        /// <summary>
        /// Set by the caller before CargarDatos and used only when Id is 0; a SecId of 0 is stored
        /// as DBNull rather than 0.
        /// </summary>
        public int SecId;
        public int DoSId;

        /// <summary>
        /// Applied separately to each list's quoted key string and to its joined name string.
        /// </summary>
        const int _MAX_CARACTERES = 500;

        /// <summary>
        /// The lists are filled here, before CargarDatos runs, because the set helpers can only
        /// check items that already exist.
        /// </summary>
        public Experto()
        {
            InitializeComponent();
            checkedListConceptos.SetItems(WSCombo.getDataTablaConceptos(false, false, false), (System.Data.DataTable)null);
            checkedListTipo.SetItems(WSCombo.getDataTabla(WSComboTipo.ClientesTipo, true), (System.Data.DataTable)null);
            checkedListTarifas.SetItems(WSCombo.getDataTabla(WSComboTipo.ClientesTarifas, true), (System.Data.DataTable)null);
            checkedListPermiso.SetItems(WSCombo.getDataTabla(WSComboTipo.TrabajosPermisos, true), (System.Data.DataTable)null);
            checkedListGrupo.SetItems(WSCombo.getDataTabla(WSComboTipo.ClientesGrupos, true), (System.Data.DataTable)null);
        }

        public void CargarDatos()
        {
            var DS = WSCliente.WS.Servicios.MyWSConta.getDataSetFraExperto(Id);

            // The code assumes the service returns at least one row in the first table, for new
            // records too.
            var dr = DS.Tables[0].Rows[0];

            // For a new record, the defaults use empty key strings, which CargarDatos below reads
            // as "all" for every filter.
            if (Id == 0)
            {
                if (SecId == 0)
                    dr["FExSecId"] = DBNull.Value;
                else
                    dr["FExSecId"] = SecId;

                dr["FExDoSId"] = DoSId;
                dr["FExModificador"] = 0;
                dr["FExImporteMin"] = 0;
                dr["FExMetodo"] = "Unidades";
                dr["FExTarId"] = "";
                dr["FExConId"] = "";
                dr["FExTipId"] = "";
                dr["FExPerId"] = "";
                dr["FExGruId"] = "";
                dr["FExTarNombre"] = "";
                dr["FExConNombre"] = "";
                dr["FExTipNombre"] = "";
                dr["FExPerNombre"] = "";
                dr["FExGruNombre"] = "";
            }

            // An empty string makes the helper return false, which turns the toggle on and hides
            // the list. For "'3','7'", items 3 and 7 are checked, the toggle turns off and the
            // list is shown.
            checkBoxTarifas.Checked = !setCheckedListBoxNumeros(checkedListTarifas, (string)dr["FExTarId"]);
            checkedListTarifas.Visible = !checkBoxTarifas.Checked;

            checkBoxConceptos.Checked = !setCheckedListBoxNumeros(checkedListConceptos, (string)dr["FExConId"]);
            checkedListConceptos.Visible = !checkBoxConceptos.Checked;

            checkBoxTipo.Checked = !setCheckedListBoxNumeros(checkedListTipo, (string)dr["FExTipId"]);
            checkedListTipo.Visible = !checkBoxTipo.Checked;

            // Permissions go through the text-key helper, while the other four lists parse their
            // keys as integers.
            checkBoxPermiso.Checked = !setCheckedListBox(checkedListPermiso, (string)dr["FExPerId"]);
            checkedListPermiso.Visible = !checkBoxPermiso.Checked;

            checkBoxGrupo.Checked = !setCheckedListBoxNumeros(checkedListGrupo, (string)dr["FExGruId"]);
            checkedListGrupo.Visible = !checkBoxGrupo.Checked;

            // Binding comes after the default values are written, so the bound text boxes and
            // combo show them.
            bS.DataSource = DS;
            bS.DataMember = "Table";
        }

        public bool GrabarDatos()
        {
            // Pushes pending edits from the bound text boxes and combo into the row before the
            // DataSet is read.
            bS.EndEdit();
            var DS = (System.Data.DataSet)bS.DataSource;
            var dr = DS.Tables[0].Rows[0];

            // Validar antes de grabar
            if (!ValidarLongitudSeleccion(checkedListTarifas, checkBoxTarifas.Checked, "tarifas"))
                return false;
            // Each list is checked twice, first on keys and then on names. The first failure shows
            // a warning and returns false before any field is written, so the form stays open with
            // its selections.
            if (!ValidarLongitudDisplays(checkedListTarifas, checkBoxTarifas.Checked, "tarifas"))
                return false;

            if (!ValidarLongitudSeleccion(checkedListConceptos, checkBoxConceptos.Checked, "conceptos"))
                return false;
            if (!ValidarLongitudDisplays(checkedListConceptos, checkBoxConceptos.Checked, "conceptos"))
                return false;

            if (!ValidarLongitudSeleccion(checkedListTipo, checkBoxTipo.Checked, "tipos"))
                return false;
            if (!ValidarLongitudDisplays(checkedListTipo, checkBoxTipo.Checked, "tipos"))
                return false;

            if (!ValidarLongitudSeleccion(checkedListPermiso, checkBoxPermiso.Checked, "permisos"))
                return false;
            if (!ValidarLongitudDisplays(checkedListPermiso, checkBoxPermiso.Checked, "permisos"))
                return false;

            if (!ValidarLongitudSeleccion(checkedListGrupo, checkBoxGrupo.Checked, "grupos"))
                return false;
            if (!ValidarLongitudDisplays(checkedListGrupo, checkBoxGrupo.Checked, "grupos"))
                return false;

            // When a toggle is on, both its key field and its name field become "", the same value
            // CargarDatos reads as "all".
            dr["FExTarId"] = getCheckedListBoxValue(checkedListTarifas, checkBoxTarifas.Checked);
            dr["FExConId"] = getCheckedListBoxValue(checkedListConceptos, checkBoxConceptos.Checked);
            dr["FExTipId"] = getCheckedListBoxValue(checkedListTipo, checkBoxTipo.Checked);
            dr["FExPerId"] = getCheckedListBoxValue(checkedListPermiso, checkBoxPermiso.Checked);
            dr["FExGruId"] = getCheckedListBoxValue(checkedListGrupo, checkBoxGrupo.Checked);

            dr["FExTarNombre"] = getCheckedListBoxDisplay(checkedListTarifas, checkBoxTarifas.Checked);
            dr["FExConNombre"] = getCheckedListBoxDisplay(checkedListConceptos, checkBoxConceptos.Checked);
            dr["FExTipNombre"] = getCheckedListBoxDisplay(checkedListTipo, checkBoxTipo.Checked);
            dr["FExPerNombre"] = getCheckedListBoxDisplay(checkedListPermiso, checkBoxPermiso.Checked);
            dr["FExGruNombre"] = getCheckedListBoxDisplay(checkedListGrupo, checkBoxGrupo.Checked);

            WSDal DAL = new WSDal("FraExperto");
            DAL.setDataSet(DS);
            return true;
        }

        /// <summary>
        /// Reverses getCheckedListBoxValue: "'12','5'" splits into "'12'" and "'5'", the quotes are
        /// stripped, and items 12 and 5 are checked. Returns true for any non-empty input; a piece
        /// that is not an integer makes Convert.ToInt32 throw.
        /// </summary>
        bool setCheckedListBoxNumeros(RalriRia.Listas.GnCheckedListBox control, string Values)
        {
            if (string.IsNullOrEmpty(Values)) return false;

            string[] aValues = Values.Split(',');

            foreach (var Value in aValues)
            {
                int vId = Convert.ToInt32(Value.Replace("'", ""));
                control.SetItemChecked(vId, true);
            }
            return true;
        }

        /// <summary>
        /// Same contract as the numeric version, but the keys are matched as text.
        /// </summary>
        bool setCheckedListBox(RalriRia.Listas.GnCheckedListBox control, string Values)
        {
            if (string.IsNullOrEmpty(Values)) return false;

            string[] aValues = Values.Split(',');

            foreach (var Value in aValues)
            {
                // Unlike the numeric version, each comma-separated piece is passed as a string,
                // with its quotes stripped.
                control.SetItemChecked(Value.Replace("'", ""), true);
            }
            return true;
        }

        /// <summary>
        /// Produces quoted keys joined by commas. For checked ids 3 and 7 it returns "'3','7'", the
        /// format the set helpers parse on load.
        /// </summary>
        string getCheckedListBoxValue(RalriRia.Listas.GnCheckedListBox control, bool incluirTodos)
        {
            if (incluirTodos) return "";

            List<string> myList = control.GetCheckedsItems().Select(i => "'" + i.Id.ToString() + "'").ToList();

            return string.Join(",", myList);
        }

        /// <summary>
        /// Names are joined with ", " and are never parsed back.
        /// </summary>
        string getCheckedListBoxDisplay(RalriRia.Listas.GnCheckedListBox control, bool incluirTodos)
        {
            if (incluirTodos) return "";

            List<string> myList = control.GetCheckedsItems().Select(i => i.Nombre.ToString()).ToList();

            return string.Join(", ", myList);
        }

        /// <summary>
        /// Each one-digit id costs 3 characters plus one comma between ids. So 125 ids give
        /// 125*3+124 = 499 characters and pass, while 126 give 503 and fail. With the toggle on the
        /// value is "", which always passes.
        /// </summary>
        bool ValidarLongitudSeleccion(RalriRia.Listas.GnCheckedListBox clb, bool incluirTodos, string nombreCampo)
        {
            string valor = getCheckedListBoxValue(clb, incluirTodos);
            if (valor.Length > _MAX_CARACTERES)
            {
                RalriRia.ShowControl.ShowWarning.Show($"Has seleccionado demasiados {nombreCampo}. Por favor, reduce la selección (actual: {valor.Length} caracteres, máximo permitido: {_MAX_CARACTERES}).");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same limit as the key check, measured on the joined names.
        /// </summary>
        bool ValidarLongitudDisplays(RalriRia.Listas.GnCheckedListBox clb, bool incluirTodos, string nombreCampo)
        {
            string display = getCheckedListBoxDisplay(clb, incluirTodos);
            if (display.Length > _MAX_CARACTERES)
            {
                RalriRia.ShowControl.ShowWarning.Show(
                    $"Las descripciones seleccionadas de {nombreCampo} ocupan demasiados caracteres ({display.Length}). Máximo permitido: {_MAX_CARACTERES}.\nReduce la selección."
                );
                return false;
            }
            return true;
        }
        /// <summary>
        /// The form closes with OK only after a successful save; if validation fails, it stays
        /// open.
        /// </summary>
        void toolStripAceptar_Click(object sender, EventArgs e)
        {
            if (!GrabarDatos()) return;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Closes with Cancel without touching the row.
        /// </summary>
        void toolStripCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void checkBoxTarifas_CheckedChanged(object sender, EventArgs e)
        {
            checkedListTarifas.Visible = !checkBoxTarifas.Checked;
        }

        private void checkBoxConceptos_CheckedChanged(object sender, EventArgs e)
        {
            checkedListConceptos.Visible = !checkBoxConceptos.Checked;
        }

        private void checkBoxTipo_CheckedChanged(object sender, EventArgs e)
        {
            checkedListTipo.Visible = !checkBoxTipo.Checked;
        }

        private void checkBoxPermiso_CheckedChanged(object sender, EventArgs e)
        {
            checkedListPermiso.Visible = !checkBoxPermiso.Checked;
        }

        private void checkBoxGrupo_CheckedChanged(object sender, EventArgs e)
        {
            checkedListGrupo.Visible = !checkBoxGrupo.Checked;
        }
    }
}

/*
 * Builds a new cash count header and its per-payment-type lines, then hands them back to the
 * caller through the two binding sources. CargarDatos fills the section combo on first use,
 * decides whether a per-user combo applies, and binds the lines dataset from the web service to bS
 * and its totals table to the lower grid; it reads bSCab.DataSource, so that must already hold a
 * DataSet with a header row. Editing a line re-sums the totals. Accepting checks privileges for
 * the chosen count type, writes its type code and the last count date, recomputes Descuadre and
 * Salida per line and closes with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml.Schema;
using RalriRia;
using RalriRia.ShowControl;
using ObdeTro;
using ObdeTro.Controles.Formularios;
using WSCliente;

namespace ValdaRio.Caja
{
    public partial class InicioArqueo : GnDetalles
    {
        /// <summary>
        /// True when the user lacks the privilege to see count data; the lines group box is shown
        /// only in that case, so the amounts are entered without the system figures.
        /// </summary>
        private bool Ciego;
        /// <summary>
        /// Loaded once from resources and handed to every BCal cell in CellFormatting.
        /// </summary>
        private RalriRia.Clases.SvgFile _svgCalculadora = RalriRia.Clases.SvgFile.GetFrom("Calculadora_monedas",Properties.Resources.Calculadora_monedas);
        /// <summary>
        /// Last section loaded; starting at -1 means the first visible section change reloads the
        /// data.
        /// </summary>
        private int _idSeccion = -1;

        public InicioArqueo()
        {
            InitializeComponent();
            Comun.CambioTam(TamanoColumnas.Imagen, dataGridArqueo.Columns["BCal"]);
            Comun.CambioTam(TamanoColumnas.Imagen, dataGridArqueoTotal.Columns["BCalTotal"]);
            // Only users with the change-section privilege may pick another section.
            comboSec.Enabled = Privilegios.GetPrivilegios(FmPrivilegios.ArqueoCajasPermitidasCambiar);
            Ciego = !Privilegios.GetPrivilegios(FmPrivilegios.ArqueoCajaVerDatosArqueo);
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            dataGridArqueo.EndEdit();
            bSCab.EndEdit();
            // The header DataSet behind bSCab; its Tables[0].Rows[0] is the single header row
            // written below.
            var ds = (DataSet) bSCab.DataSource;
            ds.AcceptChanges();
            ds.Tables[0].Rows[0]["ArqPendiZ"] = false;
            if (comboUsu.SelectedValue != null) // Si no hay selección de usuario se pone el de la sesión
            {
                ds.Tables[0].Rows[0]["ArqAsigUsuId"] = comboUsu.SelectedValue;
            }

            if (radioButtonZ.Checked)
            {
                // Returning here leaves the form open, with ArqPendiZ and ArqAsigUsuId already
                // written to the header row.
                if (!Privilegios.ShowPrivilegios(FmPrivilegios.ArqueoDeCaja, new String[0]))
                {
                    return;
                }
                ds.Tables[0].Rows[0]["ArqTipo"] = "Z";
            }
            else if (radioButtonX.Checked)
            {
                ds.Tables[0].Rows[0]["ArqTipo"] = "X";
            }
            else // salida o entrada
            {
                // Both + and - counts are flagged pending before their own privilege checks run.
                ds.Tables[0].Rows[0]["ArqPendiZ"] = true; // arqueo de salida está siempre contempado como arqueo Erroneo
                if (radioButtonE.Checked)
                {
                    if (!Privilegios.ShowPrivilegios(FmPrivilegios.ArqueoDeEntrada, new String[0]))
                    {
                        return;
                    }
                    ds.Tables[0].Rows[0]["ArqTipo"] = "+";
                }
                else
                {
                    if (!Privilegios.ShowPrivilegios(FmPrivilegios.ArqueoDeSalida, new String[0]))
                    {
                        return;
                    }
                    ds.Tables[0].Rows[0]["ArqTipo"] = "-";
                }
            }
            ds.Tables[0].Rows[0]["SecNombre"] = comboSec.Text;
            // AsigUsuId is 0 when the user combo is hidden, so the query is then by section only.
            ds.Tables[0].Rows[0]["UltFecha"] = WS.Servicios.MyWSConta.getArqueoUltFecha((int)ds.Tables[0].Rows[0]["ArqSecId"],ds.Tables[0].Rows[0]["ArqTipo"].ToString(), Ahora.Now, AsigUsuId);
            if (ds.Tables[0].Rows[0]["UltFecha"] != DBNull.Value)
            {
                // Compares the last count's date part with today's local date; without the
                // repeat-day privilege the form closes with Cancel and nothing is recomputed.
                if (Convert.ToDateTime(ds.Tables[0].Rows[0]["UltFecha"]).Date == DateTime.Now.Date && !Privilegios.GetPrivilegios(FmPrivilegios.ArqueosDiaOtraVez))
                {
                    ShowWarning.Show("Ya se ha realizado un arqueo para esta fecha. No se pueden realizar más arqueos en este día");
                    DialogResult = DialogResult.Cancel;
                    Close();
                    return;
                }
                   
            }

            // From here ds is the lines DataSet: Tables[0] holds one row per payment type,
            // Tables[1].Rows[0] the totals row.
            ds = (DataSet)bS.DataSource;
            ds.Tables[1].Rows[0]["ArLDeclarado"] = 0m;
            ds.Tables[1].Rows[0]["Descuadre"] = 0m;
            // Each cast to decimal needs non-null values; e.g. lines declaring 100 and 25.50 leave
            // ArLDeclarado in the totals row at 125.50.
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++) // Actualizamos los valores descuadre y salida
            {
                ds.Tables[0].Rows[i]["Descuadre"] = Arqueo.calculoDescuadre(ds.Tables[0].Rows[i]);
                ds.Tables[0].Rows[i]["Salida"] = Arqueo.calculoSalida(ds.Tables[0].Rows[i]);
                ds.Tables[1].Rows[0]["ArLDeclarado"] = (decimal)ds.Tables[1].Rows[0]["ArLDeclarado"] + (decimal)ds.Tables[0].Rows[i]["ArLDeclarado"];
                ds.Tables[1].Rows[0]["Descuadre"] = (decimal)ds.Tables[1].Rows[0]["Descuadre"] + (decimal)ds.Tables[0].Rows[i]["Descuadre"];
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void Arqueo_VisibleChanged(object sender, EventArgs e)
        {
            // Replaces the designer's 150-pixel bottom row with the total grid's
            // ColumnHeadersHeight plus 5, enough for its single row since its headers are hidden.
            tableLayoutPanel3.RowStyles[1].Height = this.dataGridArqueoTotal.ColumnHeadersHeight + 5;
        }

        /// <summary>
        /// CargaDatos List en la tabla
        /// </summary>
        public void CargarDatos()
        {
            dataGridArqueoTotal.AutoGenerateColumns = false;

            // An empty section combo marks the first load; the combo is filled and the session
            // section preselected.
            if (comboSec.Items.Count == 0) // primera vez que entramos
            {
                groupBoxArqueo.Visible = Ciego;
                var dt= WSCombo.getDataTabla(WSComboTipo.WSC_SeccionesNoSQL, true, false);
                Comun.CargaCombo(comboSec, dt, "", AuthHeader.Seccion);
            }

            CargaUsuarios();
            // Must follow CargaUsuarios, because AsigUsuId reads the user combo's visibility and
            // selection that it sets.
            var ds = WS.Servicios.MyWSConta.getDataSetArqueo(Id, (int)comboSec.SelectedValue,AsigUsuId);
            bS.DataSource = ds;
            bS.DataMember = "Table";
            dataGridArqueoTotal.DataSource = ds.Tables[1];

            ds = ((DataSet) bSCab.DataSource);
            // A null section means a new header, so it takes the session user, the current time
            // and the session section, parsed with 0 as fallback.
            if (ds.Tables[0].Rows[0]["ArqSecId"] == DBNull.Value)
            {
                ds.Tables[0].Rows[0]["UsuNombre"] = AuthHeader.Username;
                ds.Tables[0].Rows[0]["ArqUsuId"] = AuthHeader.UserId;
                ds.Tables[0].Rows[0]["ArqFecha"] = Ahora.Now;
                ds.Tables[0].Rows[0]["ArqSecId"] = Comun.StrToInt(AuthHeader.Seccion, 0);
            }
           
        }

        private int AsigUsuId
        {
            // The cast needs a selected value whenever the combo is visible.
            get { return comboUsu.Visible ? (int) comboUsu.SelectedValue : 0; }
        }


        private void CargaUsuarios()
        {
            // The section setting SecArqueoPorUsuario decides whether counts are assigned per
            // user.
            comboUsu.Visible = Comun.BoolBBDD(WS.Servicios.MyWSSecciones.getObjectSecciones((int) comboSec.SelectedValue, "SecArqueoPorUsuario"));
            if (comboUsu.Visible)
            {
                var dt = WSCombo.getDataTabla(WSComboTipo.WSC_UsuariosCerrados, true, false);
                Comun.CargaCombo(comboUsu, dt, "", AuthHeader.UserId.ToString());
                // The user can only be changed for + and - counts.
                comboUsu.Enabled = radioButtonE.Checked || radioButtonS.Checked;
            }
        }

        private void dataGridArqueo_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks carry index -1 and are ignored.
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
            {
                return;
            }
            if (dataGridArqueo.Columns[e.ColumnIndex].Name == "BCal") // si pulsamos el botón de la calculadora mostramos la forma de sacar la cantidad de monedas según el tipo
            {
                var ds = (DataSet) bS.DataSource;
                if (ds == null)
                {
                    return;
                }

                var frmMon = new Monedas();
                if (frmMon.ShowDialog(this) == DialogResult.OK)
                {
                    // The grid row index is used directly as the Tables[0] row index.
                    ds.Tables[0].Rows[e.RowIndex]["ArLDeclarado"] = frmMon.Total;
                }
                frmMon.Close();
                frmMon.Dispose();
            }
        }

        private void dataGridArqueo_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            var dtg = (DataGridView) sender;
            // The column header text names the failing column in the warning.
            var cName = dtg.Columns[e.ColumnIndex].HeaderText;
            ShowWarning.Show("Columna '{0}'\n{1}",new[]{cName,e.Exception.Message});
        }

        private void timerFecha_Tick(object sender, EventArgs e)
        {
            // Refreshes the shown date on each tick, every 10 seconds as set in the designer.
            textBoxFecha.Text = Ahora.Now.ToString("dd/MM/yyyy HH:mm");
        }

        private void comboSec_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips changes made while hidden, such as the combo filling during load, and
            // reselections of the same section.
            if (!Visible || (_idSeccion == Convert.ToInt32(comboSec.SelectedValue)))
            {
                return;
            }
            _idSeccion = Convert.ToInt32(comboSec.SelectedValue);
            CargarDatos();
            groupBox2.Focus();
        }

        private void dataGridArqueo_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            var ds = (DataSet) bS.DataSource;
            if (ds == null)
            {
                return;
            }

            // Same summation as on accept, but Descuadre is taken as stored rather than
            // recomputed.
            ds.Tables[1].Rows[0]["ArLDeclarado"] = 0m;
            ds.Tables[1].Rows[0]["Descuadre"] = 0m;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                ds.Tables[1].Rows[0]["ArLDeclarado"] = (decimal)ds.Tables[1].Rows[0]["ArLDeclarado"] + (decimal)ds.Tables[0].Rows[i]["ArLDeclarado"];
                ds.Tables[1].Rows[0]["Descuadre"] = (decimal)ds.Tables[1].Rows[0]["Descuadre"] + (decimal)ds.Tables[0].Rows[i]["Descuadre"];
            }
        }

        private void radioButtonZ_Click(object sender, EventArgs e)
        {
            // Shared by all four type buttons: visibility follows Ciego, then + and - counts
            // always hide the lines.
            groupBoxArqueo.Visible = Ciego;
            if (radioButtonE.Checked || radioButtonS.Checked) // Entrada - Salida
            {             
                groupBoxArqueo.Visible = false;
            }
            CargaUsuarios();
        }

        private void dataGridArqueo_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // Every data row's BCal cell shows the calculator image instead of a bound value.
                if(e.ColumnIndex == dataGridArqueo.Columns["BCal"].Index)
                    e.Value = _svgCalculadora;
            }
        }
    }
}

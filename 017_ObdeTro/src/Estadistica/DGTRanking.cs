/*
 * Builds a ranking screen: on Load, web-service calls fill the province, permission and test-type
 * combos and set defaults, and pressing the list button runs Generar. Generar fetches a DataSet
 * with tables Variables, Media and Datos, adds a filter text, a legend and a Dif_Media column,
 * binds Media and Datos to the two grids and highlights a row through Buscar. The Iniciando flag
 * keeps Generar idle until Load has finished, and ds holds the last generated DataSet that
 * printing turns into a report.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Comun = ObdeTro.Comun;

namespace ObdeTro.Estadistica
{
    public partial class DGTRanking : RalriRia.Formularios.GnFormBase
    {
        /// <summary>
        /// Set only by Generar; the print handler passes it to the report.
        /// </summary>
        private DataSet ds;

        public bool SoloCartas = true;

        /// <summary>
        /// Filled in Load from the first row of the current section's data and used to preselect
        /// the province combo.
        /// </summary>
        public string DefectoProvincia = "";

        /// <summary>
        /// Section code with dashes and spaces removed, e.g. "12-34 5" becomes "12345"; Generar
        /// looks for it in ranking column 1 when the search box is empty.
        /// </summary>
        public string DefectoCodigo = "";

        /// <summary>
        /// Stays true until Load has filled every combo, so Generar does nothing before then.
        /// </summary>
        private bool Iniciando = true;

        public DGTRanking()
        {
            InitializeComponent();

            // Load later replaces this with one month back, so this value only holds until the
            // form loads.
            dtpDesde.Text = DateTime.Now.AddYears(-1).ToShortDateString();

            gnToolStripButtonAceptar1.Click += (o, e) => { this.Close(); };

            this.gnToolStripButtonImprimir1.AsignaProcedimientoImpresion(this.toolStripImprimir_Click);

            // Index 0 is "Media aptos"; Generar sends this index to the service and only adds the
            // minimum-convocados note for it.
            this.comboRanking.SelectedIndex = 0;
        }

        private void DGTRanking_Load(object sender, EventArgs e)
        {
            // Reads Rows[0] without a count check, so the service must return at least one section
            // row.
            DataTable dtSecciones = WSCliente.WS.Servicios.MyWSSecciones.getDataSetSecciones(Convert.ToInt32(WSCliente.AuthHeader.Seccion)).Tables[0];
            DefectoProvincia = dtSecciones.Rows[0]["ProNombre"].ToString();
            DefectoCodigo = dtSecciones.Rows[0]["SecNAuto"].ToString().Replace("-", "").Replace(" ", "");

            DataTable dt = WSCliente.WS.Servicios.MyWSGeneral.getComboProvinciasEstadisticaAptos().Tables[0];
            Comun.CargaCombo(comboProvincia, dt, true);
            Comun.SelecionaCombo(comboProvincia, DefectoProvincia);

            dt = WSCliente.WS.Servicios.MyWSGeneral.getComboPermisosEstadisticaAptos().Tables[0];
            Comun.CargaCombo(comboPermiso, dt, false);
            Comun.SelecionaCombo(comboPermiso, "B");

            dt = WSCliente.WS.Servicios.MyWSGeneral.getComboTiposEstadisticaAptos().Tables[0];
            Comun.CargaCombo(comboTipo, dt, false);
            comboTipo.SelectedIndex = 0;

            // The default range runs from one month ago to now.
            dtpDesde.Value = DateTime.Now.AddMonths(-1);
            dtpHasta.Value = Ahora.Now;

            Iniciando = false;
        }

        private void toolStripImprimir_Click(object sender, EventArgs e)
        {
            new ClsReportes(sender).RankingDGT(ds);
        }

        private void GraficatoolStripButton_Click(object sender, EventArgs e)
        {
            Generar();
        }

        private void textBoxAE_TextChanged(object sender, EventArgs e)
        {
            Buscar(2, textBoxAE.Text);
        }

        private  void dataGridMedia_SelectionChanged(object sender, EventArgs e)
        {
            // Clears any selection so the averages grid never shows a highlighted row.
            if (dataGridMedia.SelectedRows.Count > 0)
                dataGridMedia.SelectedRows[0].Selected = false;
        }

        private void Generar()
        {
            if (Iniciando)
                return;

            // When the selected test type value is 2, the permission filter is sent as an empty
            // string.
            ds = WSCliente.WS.Servicios.MyWSUtilidades.getDataSetRanking(
                 Convert.ToDateTime(dtpDesde.Value), Convert.ToDateTime(dtpHasta.Value), comboProvincia.Text,
                (int)comboTipo.SelectedValue == 2 ? "" : comboPermiso.Text, (int)comboTipo.SelectedValue, comboRanking.SelectedIndex);

            string Filtro = "";
            Filtro += "Ranking: " + comboRanking.Text;
            Filtro += ", Tipo prueba: " + comboTipo.Text;
            Filtro += ", Permiso: " + comboPermiso.Text;
            Filtro += ", Provincia: " + comboProvincia.Text;
            // The column is added to the freshly fetched DataSet, and the report reads the filter
            // text from row 0.
            ds.Tables["Variables"].Columns.Add("Filtro");
            ds.Tables["Variables"].Rows[0]["Filtro"] = Filtro;

            dataGridMedia.AutoGenerateColumns = true;
            dataGridMedia.DataSource = ds;
            dataGridMedia.DataMember = "Media";

            gnGroupBox1.Text = "";
            int MinConvocados = (int)ds.Tables["Variables"].Rows[0]["MinConvocados"];
            decimal media_aptos_net = 0;
            // A null national average counts as 0, so Dif_Media then equals each row's own
            // Media_Aptos.
            if (ds.Tables["Media"].Rows[0]["Media_Aptos"] != System.DBNull.Value)
                media_aptos_net = (decimal)ds.Tables["Media"].Rows[0]["Media_Aptos"];
            
            if (this.comboRanking.SelectedIndex == 0)
                gnGroupBox1.Text += "Para aparecer en esta lista es necesario haber convocado " + MinConvocados.ToString() + " alumnos o más.";
            
            gnGroupBox1.Text += " Fuente: Gobierno de España (http://transparencia.gob.es/)";
            ds.Tables["Variables"].Columns.Add("Leyenda");
            ds.Tables["Variables"].Rows[0]["Leyenda"] = gnGroupBox1.Text;

            // Columns.Add with only a name creates a string column, so each difference is stored
            // as text, e.g. 0.62 - 0.55 gives "0.07"; the sign check below relies on that text.
            // SetOrdinal(4) puts it at grid column 4.
            ds.Tables["Datos"].Columns.Add("Dif_Media");
            ds.Tables["Datos"].Columns["Dif_Media"].SetOrdinal(4);
            foreach (DataRow dr in ds.Tables["Datos"].Rows)
            {
                dr["Dif_Media"] = (decimal)dr["Media_Aptos"]-media_aptos_net;
            }

            // Pinta la tabla
            dataGridRanking.AutoGenerateColumns = true;
            // Widths, alignment and headers are set only on the first bind, so later runs don't
            // keep halving or doubling the same columns.
            bool NuevoDataSource = (dataGridRanking.DataSource == null);
            dataGridRanking.DataSource = ds;
            dataGridRanking.DataMember = "Datos";

            if (NuevoDataSource)
            {
                // Halves columns 0 and 1 and doubles column 2, e.g. 100 px becomes 50 and 200.
                dataGridRanking.Columns[0].Width = dataGridRanking.Columns[0].Width / 2;
                dataGridRanking.Columns[1].Width = dataGridRanking.Columns[1].Width / 2;
                dataGridRanking.Columns[2].Width = dataGridRanking.Columns[2].Width*2;

                dataGridRanking.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dataGridRanking.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dataGridRanking.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dataGridRanking.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dataGridRanking.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                foreach (DataGridViewColumn dc in dataGridRanking.Columns)
                {
                    // Turns field names such as "Media_Aptos" into "Media Aptos".
                    dc.HeaderText = dc.HeaderText.Replace("_"," ");
                }

                foreach (DataGridViewColumn dc in dataGridMedia.Columns)
                {
                    dc.HeaderText = dc.HeaderText.Replace("_", " ");
                }
            }

            string AutoescuelaFiltro = "";
            string LocalidadFiltro = "";
            // When a row repeats the previous row's column 3 value, it gets column 0 of the first
            // row in that run; a new value starts a new run.
            foreach (DataGridViewRow dr in dataGridRanking.Rows)
            {
                if (dr.Cells[3].Value.ToString() != AutoescuelaFiltro)
                {
                    AutoescuelaFiltro = dr.Cells[3].Value.ToString();
                    LocalidadFiltro = dr.Cells[0].Value.ToString();
                }
                else
                {
                    dr.Cells[0].Value = LocalidadFiltro;
                }

                // Zero or positive differences show green, negative ones salmon.
                if (!dr.Cells[4].Value.ToString().StartsWith("-"))
                    dr.Cells[4].Style.BackColor = System.Drawing.Color.LightGreen;
                else
                    dr.Cells[4].Style.BackColor = System.Drawing.Color.LightSalmon;
            }

            // With an empty search box the row matching the section code is chosen; otherwise the
            // typed name is searched in column 2.
            if (textBoxAE.Text == string.Empty)
                Buscar(1, DefectoCodigo);
            else
                Buscar(2, textBoxAE.Text);
                
            dataGridRanking.Focus();
        }

        /// <summary>
        /// Makes two passes: first an exact, trimmed, case-insensitive match, then the first prefix
        /// match, selecting that row and moving the current cell to its column 0. If no cell is
        /// empty, an empty Texto selects the first row in the prefix pass.
        /// </summary>
        private void Buscar(int Columna, string Texto)
        {
            for (int i = 0; i < dataGridRanking.Rows.Count; i++)
            {
                if (dataGridRanking.Rows[i].Cells[Columna].Value.ToString().ToLower() == Texto.Trim().ToLower())
                {
                    dataGridRanking.Rows[i].Selected = true;
                    dataGridRanking.CurrentCell = dataGridRanking[0, i];
                    return;
                }
            }

            for (int i = 0; i < dataGridRanking.Rows.Count; i++)
            {
                if (dataGridRanking.Rows[i].Cells[Columna].Value.ToString().ToLower().StartsWith(Texto.Trim().ToLower()))
                {
                    dataGridRanking.Rows[i].Selected = true;
                    dataGridRanking.CurrentCell = dataGridRanking[0, i];
                    break;
                }
            }
        }

    }
}

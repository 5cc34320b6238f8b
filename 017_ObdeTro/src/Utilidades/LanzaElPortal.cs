/*
 * Loads one student data set from a web service into the binding source and fills the permission,
 * tariff and licence-group combos. Changing permission or tariff reloads the tariff-option combo,
 * and picking a licence group reloads the licence combo. Accept first writes the radio choice into
 * the data and hands the data set to WSDal. For the portal option it then checks the chosen
 * licence, and finally starts a process on the address AuthNova builds.
 */
using RalriRia.ShowControl;
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;


namespace ObdeTro.Utilidades
{
    public partial class LanzaElPortal : RalriRia.Formularios.GnFormBase
    {
        /// <summary>
        /// The permission and tariff last used to load comboTarifaOpcion, so the service is only
        /// called again when that pair changes.
        /// </summary>
        private string TarifaOpcionPermiso;
        private int TarifaOpcionTarifa;

        public LanzaElPortal()
        {
            InitializeComponent();

            toolStripCancelar.Click += (a, b) => Close();
            #region Carga DataSource
            DataSet ds=WSCliente.WS.Servicios.MyWSAlumnos.getDataSetAlumnoNova();
            bS.DataSource = ds;
            bS.DataMember = "Table";
            #endregion
            Comun.CargaCombo(comboPermiso, WSCombo.getDataTabla(WSComboTipo.Permisos, true, false), "", -1);
            Comun.CargaCombo(comboTarifa, WSCombo.getDataTabla(WSComboTipo.Tarifas, true, false, true, 0), "", -1);
            // Runs once before the handlers are attached; if either combo's value is null or
            // DBNull, nothing loads.
            comboTarifa_SelectedIndexChanged(null, null);
            comboPermiso.SelectedIndexChanged += comboTarifa_SelectedIndexChanged;
            comboTarifa.SelectedIndexChanged += comboTarifa_SelectedIndexChanged;
        }

        private void LanzaElPortal_Load(object sender, EventArgs e)
        {
            Comun.CargaCombo(comboLicenciaLanrizo, WSCliente.WS.Servicios.MyWSGeneral.getComboLicenciasLanrizoGrupos(true).Tables[0], "", -1);
            // Selecting the first group raises SelectedIndexChanged, which loads
            // comboLicenciaLanrizo2. An empty list would throw here.
            comboLicenciaLanrizo.SelectedIndex = 0;
        }
        private void comboTarifa_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboPermiso.SelectedValue != null && comboPermiso.SelectedValue != DBNull.Value &&
                comboTarifa.SelectedValue != null && comboTarifa.SelectedValue != DBNull.Value)
            {

                // Example: with "A" and 3 cached, reselecting the same pair skips the call, while
                // changing the tariff to 4 reloads the options; the cast needs an int
                // SelectedValue.
                if (TarifaOpcionPermiso != comboPermiso.SelectedValue.ToString() || 
                    TarifaOpcionTarifa != (int)comboTarifa.SelectedValue)
                {
                    TarifaOpcionPermiso = comboPermiso.SelectedValue.ToString();
                    TarifaOpcionTarifa = (int)comboTarifa.SelectedValue;
                    Comun.CargaCombo(comboTarifaOpcion, WSCliente.WS.Servicios.MyWSGeneral.getComboTarifasOpciones(
                        TarifaOpcionPermiso, TarifaOpcionTarifa, true).Tables[0], "", -1);

                }
            }
        }
  
        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            bS.EndEdit();
            DataSet ds = (DataSet)bS.DataSource;

            // Adds the column when the service's table lacks it, so the assignment below can set
            // it; the table needs at least one row.
            if (!ds.Tables[0].Columns.Contains("AluNovaLANRIZO"))
            {
                ds.Tables[0].Columns.Add("AluNovaLANRIZO", typeof(bool));
            }
            ds.Tables[0].Rows[0]["AluNovaLANRIZO"] = radioLANRIZO.Checked;
            WSDal wsDal = new WSDal("Alumnos");
            wsDal.setDataSet(ds);


            AuthNova authNova = new AuthNova();
            authNova.ModoInvisible = true;
            authNova.AluId = -1;
            // Nova sends only this part, while the portal option also appends the chosen licence.
            string codigo = "MenuLanrizo=MenuLanrizo";
            if (radioLANRIZO.Checked)
            {
                codigo += "&LicenciaLanrizo=" + comboLicenciaLanrizo2.SelectedValue?.ToString();
                // If the check fails, the method returns with the form still open and no process
                // started, though the data set was already passed to WSDal.
                if (!WSCliente.WS.Servicios.MyWSGeneral.LicenciaLanrizoParaLanzar((int)comboLicenciaLanrizo2.SelectedValue))
                {
                    ShowWarning.Show("Tienes que tener registrado este tipo de licencia en al menos un alumno para poder acceder.\nPonte en contacto con Sellebex");
                    return;
                }
            }

            Process.Start(authNova.AuthUrl(codigo));

            // Reached only after the process starts, so callers see OK only after a launch.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Enables both licence combos, which only the portal option uses.
        /// </summary>
        private void radioLANRIZO_Click(object sender, EventArgs e)
        {
            comboLicenciaLanrizo.Enabled = true;
            comboLicenciaLanrizo2.Enabled = true;

        }

        private void radioNova_Click(object sender, EventArgs e)
        {
            comboLicenciaLanrizo.Enabled = false;
            comboLicenciaLanrizo2.Enabled = false;
        }

        /// <summary>
        /// Reloads the licences for the chosen group and selects the first, which fails if the
        /// group has none.
        /// </summary>
        private void comboLicenciaLanrizo_SelectedIndexChanged(object sender, EventArgs e)
        {
            Comun.CargaCombo(comboLicenciaLanrizo2,
                WSCliente.WS.Servicios.MyWSGeneral.getComboLicenciasLanrizo(true, comboLicenciaLanrizo.SelectedValue.ToString()).Tables[0], "", -1);
            comboLicenciaLanrizo2.SelectedIndex = 0;
        }
    }
}

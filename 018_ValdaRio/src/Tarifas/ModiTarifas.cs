/*
 * Edits one tariff line, or creates one when TaLId is 0, in a modal dialog. The constructor stores
 * the ids, builds the controls, fills the three combos from web services and then calls
 * CargarDatos. CargarDatos loads the line's DataSet, sets defaults for a new line, and binds it to
 * bS, which feeds the designer-bound controls. Accept checks the bound rows and saves them through
 * WSDal. When the central database application is active and the line has a TaLIdOrigen, it also
 * sends the amount to the central price service.
 */
using DatosCompartidos;
using RalriRia.ShowControl;
using ObdeTro;
using System;
using System.Data;
using System.Windows.Forms;
using WSCliente;

namespace ValdaRio.Tarifas
{
    public partial class ModiTarifas : RalriRia.Formularios.GnFormBase
    {
        public int TarId;
        public int TaLId;
        public int TaOId;
        public string PerId="";
        private string AnteriorConcepto = "";

        public ModiTarifas(int TaLId,int TarId,string PerId,int TaOId)
        {
            this.PerId = PerId;
            this.TaLId = TaLId;
            this.TarId = TarId;
            this.TaOId = TaOId;

            // The combo fields are created here, so they can only be filled after this call.
            InitializeComponent();

            Comun.CargaCombo(comboOpcion, WS.Servicios.MyWSGeneral.getComboTarifasOpciones(PerId,0,false).Tables[0],"",-1);


            Comun.CargaCombo(comboCargo, WS.Servicios.MyWSGeneral.getComboCargos().Tables[0], "", -1);
            
            Comun.CargaCombo(comboConcepto, WSCombo.getDataTablaConceptos(false,false,false,false), "", -1);

            
            CargarDatos();

        }

        public void CargarDatos()
        {
            // A new line is requested with id 0, and the code then writes to Rows[0], so the
            // service must return a blank row in that case.
            var ds=WS.Servicios.MyWSAlumnos.getDataSetTarifasLineas(0, TaLId,"",0);
            if (TaLId == 0)
            {
                ds.Tables[0].Rows[0]["TaLUnidades"] = 1;
                ds.Tables[0].Rows[0]["TaLImporte"] = 0;

                // A TaOId of 0 or less leaves the option empty (DBNull) rather than storing a zero
                // id.
                if (TaOId > 0)
                { ds.Tables[0].Rows[0]["TaLTaOId"] = TaOId; }
                else
                { ds.Tables[0].Rows[0]["TaLTaOId"] = DBNull.Value; }

                ds.Tables[0].Rows[0]["TaLTarId"] = TarId;
                ds.Tables[0].Rows[0]["TaLPerId"] = PerId;
            }

            // A line with an origin id has every bound field locked except Importe, so only its
            // price can be changed here.
            if (ds.Tables[0].Columns.Contains("TaLIdOrigen") && ds.Tables[0].Rows[0]["TaLIdOrigen"] != DBNull.Value)
            {
                comboCargo.Enabled = false;
                comboOpcion.Enabled = false;
                textUni.Enabled = false;
                comboConcepto.Enabled = false;
                textDescripcion.Enabled = false;
            }

            // Defaults are written before binding so the controls show them. AnteriorConcepto is
            // read after binding so it holds the loaded concept's text.
            bS.DataSource = ds;
            bS.DataMember = "Table";
            this.AnteriorConcepto = comboConcepto.Text;
        }

        // Métodos
        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            bS.EndEdit();
            var ds = (DataSet)bS.DataSource;

            // The first missing field shows a warning and returns, so nothing is saved and the
            // dialog stays open.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                if (dr["TalCarId"] == DBNull.Value)
                {
                    ShowWarning.Show("Es obligatorio rellenar el cargo");
                    return;
                }
                if (dr["TalConId"] == DBNull.Value)
                {
                    ShowWarning.Show("Es obligatorio rellenar el concepto");
                    return;
                }
                if (dr["TalNombre"] == DBNull.Value || dr["TalNombre"].ToString().Trim() == string.Empty)
                {
                    ShowWarning.Show("Es obligatorio rellenar la descripción");
                    return;
                }
                // Units must be above zero, so values such as 0 or -2 are rejected.
                if (Comun.StrToInt(dr["TaLUnidades"],0) <= 0)
                {
                    ShowWarning.Show("Es obligatorio que las unidades sean mayor de 0");
                    return;
                }
            }
            
            // setDataSet saves the line before the central price is sent, so a failed central
            // call leaves the line already saved.
            var dal=new WSDal("TarifasLineas");
            dal.NumeroIds=2;
            dal.InicioInsercion=1;
            dal.setDataSet(ds);

            if (AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.BaseDatosCentral))
            {
                if (ds.Tables[0].Columns.Contains("TaLIdOrigen")
                    && ds.Tables[0].Rows[0]["TaLIdOrigen"] != DBNull.Value)
                {
                    ValdaRio.ElneRen.ElneRenSoapClient clienteElneRen = new ValdaRio.ElneRen.ElneRenSoapClient();

                    ValdaRio.ElneRen.TarifaPrecio tprecio = clienteElneRen.getTarifaPrecio(Sollelin.Auth.getAuth(), WS.Servicios.BBDD,
                        Convert.ToInt32(ds.Tables[0].Rows[0]["TaLIdOrigen"]));

                    // If the central service has no price for the origin line, a new record is
                    // built with the local database, the amount and the origin id. Otherwise only
                    // the price is overwritten.
                    if (tprecio == null)
                    {
                        tprecio = new ValdaRio.ElneRen.TarifaPrecio();
                        tprecio.TPrAutBBDD = WS.Servicios.BBDD;
                        tprecio.TPrPrecio = Convert.ToDecimal(ds.Tables[0].Rows[0]["TaLImporte"]);
                        tprecio.TPrTLiId= Convert.ToInt32(ds.Tables[0].Rows[0]["TaLIdOrigen"]);
                    }
                    else
                    {
                        tprecio.TPrPrecio = Convert.ToDecimal(ds.Tables[0].Rows[0]["TaLImporte"]);
                    }

                    clienteElneRen.setTarifaPrecio(Sollelin.Auth.getAuth(), WS.Servicios.BBDD, tprecio);

                    clienteElneRen.Close();
                }
            }
            // OK is set only after a successful save, so callers can use it as the signal to
            // reload.
            DialogResult = DialogResult.OK;
            this.Close();
        }


        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            // Nothing is saved, so edits made in the bound DataSet are dropped with the form.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void comboConcepto_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The description follows the concept until the user writes their own. For example,
            // with a previous concept of "Clase" and a description of "Clase", choosing "Examen"
            // changes the description to "Examen", but a description of "Clase extra" is kept.
            if (textDescripcion.Text.Trim() == string.Empty || textDescripcion.Text == this.AnteriorConcepto)
            {
                textDescripcion.Text = comboConcepto.Text;
            }
            this.AnteriorConcepto = comboConcepto.Text;
        }
    }
}

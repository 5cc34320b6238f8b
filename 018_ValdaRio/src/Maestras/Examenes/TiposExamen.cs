using ObdeTro.Clases;
using System;
using System.Data;
using System.Windows.Forms;
using static WSCliente.WS.Servicios;

namespace ValdaRio.Maestras.Examenes
{
    public partial class TiposExamen : ObdeTro.Controles.Formularios.GnDetalles
    {
        public int TMC;
        private string Prefijo;
        private string Tabla;

        public TiposExamen()
        {
            InitializeComponent();

            Prefijo = "ETi";
            Tabla = "ExamenTipo";
            Tag = "TiposExamen";
            // Column names are Prefijo plus the field, e.g. "ETiNombre".
            textBox1.DataBindings.Add(new Binding("Text", bS, Prefijo + "Nombre", true));            
            checkBox1.DataBindings.Add(new Binding("Checked", bS, Prefijo + "Activo", true));
            cboTasas1.DataBindings.Add(new Binding("Value", bS, Prefijo + "Tasa", true));
            cboTipoAlumno1.DataBindings.Add(new Binding("Value", bS, Prefijo + "TipId", true));
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            if (!Comprobaciones.ValidarVacios(false, textBox1))
            { return; }
            // EndEdit commits pending control edits to the row before the DataSet is sent.
            bS.EndEdit();

            DataSet ds = (DataSet)bS.DataSource;
            var dal = new ObdeTro.WSDal(Tabla);
            // Asks the save to return the identity, so a new record's id lands in Id.
            dal.ReturnIdentity = true;
            Id = dal.setDataSet(ds);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        public void CargarDatos()
        {            
            DataSet ds = MyWSExamenes.GetDataSetExamenTipo(Id);

            if (TMC>0)
            {
                // A positive TMC set by the caller overrides the stored category; otherwise the
                // row's own value is copied back into TMC for the header.
                ds.Tables[0].Rows[0][Prefijo + "TMCId"] = TMC;
            }
            else
            {
                TMC = (int)ds.Tables[0].Rows[0][Prefijo + "TMCId"];
            }


            // The table is named before the data is given: Mono gives a bound control the DataSet's own list item while
            // DataMember is still empty, and CboTasas.Value casts what it gets to string.
            bS.DataMember = "Table";
            bS.DataSource = ds;
            // Id 0 means a new record: it starts active and not default.
            if (Id == 0)
            {
                ds.Tables[0].Rows[0][Prefijo + "Activo"] = true;
                ds.Tables[0].Rows[0][Prefijo + "Defecto"] = false;
            }
                       
        }

        private void AltaExamenes_VisibleChanged(object sender, EventArgs e)
        {
            DataSet tmcs = WSCliente.WS.Servicios.MyWSGeneral.getComboTMC();
            // The category is the combo row whose Value is TMC, wherever it stands in the table. A
            // TMC with no row (0 before one is set) shows the form's text alone.
            DataRow[] tmc = tmcs.Tables[0].Select("Value = " + TMC);
            labelTMC.Text = this.Text + (tmc.Length > 0 ? " " + tmc[0]["Display"].ToString() : "");
        }
    }
}

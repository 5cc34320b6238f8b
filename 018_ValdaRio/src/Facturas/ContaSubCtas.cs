using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using RalriRia;
using static WSCliente.WS;
using Newtonsoft.Json;
using RestSharp;
using ObdeTro;
using RalriRia.Clases;
using ShowControl = RalriRia.ShowControl;

namespace ValdaRio.Facturas
{
    public partial class ContaSubCtas : RalriRia.Formularios.GnFormBase
    {
        /// <summary>
        /// Current category, shared by loading, saving and the regenerate action; on the first load
        /// it still holds the enum's default value.
        /// </summary>
        private TipoCuenta _prefijo;


        public ContaSubCtas()
        {
            InitializeComponent();
        }

        private void ContaSubCtas_Load(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            string tabla = "";
            string objeto = this._prefijo.ToString();

            if (objeto == "Alu")
            {
                tabla = "Alumnos";
            }
            if (objeto == "Age")
            {
                tabla = "Agenda";
            }
            // Suppliers are saved to the same Agenda table and Age object as clients, matching
            // `CargarDatos` binding them to `AgeConta`.
            if (objeto == "Pro")
            {
                tabla = "Agenda";
                objeto = "Age";
            }
            if (objeto == "Con")
            {
                tabla = "Conceptos";
            }
            if (objeto == "Iva")
            {
                tabla = "TipoIva";
            }
            // A prefix whose text is "Iva2" is saved like "Iva" into `TipoIva`.
            if (objeto == "Iva2")
            {
                objeto = "Iva";
                tabla = "TipoIva";
            }

            // The grid edits on enter, so the cell being typed in must be committed to the DataSet
            // before it is read, or its last value would be left out.
            this.dataGridSubCtas.EndEdit();


            WSDal dal = new WSDal(tabla, objeto);
            dal.ComprubaAccion = false;
            dal.ReturnIdentity = false;
            dal.BorrarCampos = true;

            DataSet data = (DataSet)this.bS.DataSource;

            data.AcceptChanges();

            dal.setDataSet(data);


            DialogResult = DialogResult.OK;

             this.Close();
        }

        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Each side option follows the same pattern: set the category, then reload so the grid's
        /// columns and rows match it.
        /// </summary>
        private void gnColumnaOpcion3_Click(object sender, EventArgs e)
        {
            this._prefijo = TipoCuenta.Alu;
            CargarDatos();
        }

        private void gnColumnaOpcion4_Click(object sender, EventArgs e)
        {
            this._prefijo = TipoCuenta.Age;
            CargarDatos();
        }

        private void gnColumnaOpcion5_Click(object sender, EventArgs e)
        {
            this._prefijo = TipoCuenta.Pro;
            CargarDatos();
        }

        private void gnColumnaOpcion6_Click(object sender, EventArgs e)
        {
            this._prefijo = TipoCuenta.Con;
            CargarDatos();
        }

        private void gnColumnaOpcion7_Click(object sender, EventArgs e)
        {
            this._prefijo = TipoCuenta.Iva;
            CargarDatos();
        }

        private void gnToolStripButtonConfigTodo_Click(object sender, EventArgs e)
        {
            // Nothing runs unless the user confirms with OK, since regenerating discards manually
            // set subaccounts.
            if (ShowControl.ShowWarning.Show("Este proceso volverá a configurar todas las subcuentas y eliminará las que hayas configurado manualmente. ¿Deseas continuar?", true) == DialogResult.OK)
            {
                gnPanel1.ShowLoading(true);

                // The service call runs off the UI thread, so every control update is marshalled
                // back with `BeginInvoke`, and only while the form still exists and has a window
                // handle.
                System.Threading.Tasks.Task.Run(() =>
                {
                    try
                    {
                        Servicios.MyWSConta.SetSubCta(this._prefijo.ToString(), true);
                        if (!this.IsDisposed && this.IsHandleCreated)
                        {
                            // The reload is queued before the `finally` block's call that hides
                            // the loading indicator, so it runs first on the UI thread.
                            BeginInvoke(new Action(() => CargarDatos()));
                        }
                    }
                    catch
                    {
                        throw;
                    }
                    finally
                    {
                        // Runs even when `SetSubCta` throws, so the loading indicator is hidden on
                        // failure too.
                        if (!this.IsDisposed && this.IsHandleCreated)
                        {
                            BeginInvoke(new Action(() =>
                            {


                                gnPanel1.ShowLoading(false);
                            }));
                        }
                    }

                });

            }
           

        }

        /// <summary>
        /// Reloads the rows for `_prefijo` and rebinds the grid; it is called on Load, on every
        /// option click and after regenerating.
        /// </summary>
        private void CargarDatos()
        {
            DataSet data = Servicios.MyWSConta.getDataSetSubCta(this._prefijo.ToString());
            // Suppliers load with the "Pro" prefix but bind to the same "AgeConta" column as
            // clients. _prefijo itself stays Pro; the save maps it to Age.
            TipoCuenta columna = this._prefijo == TipoCuenta.Pro ? TipoCuenta.Age : this._prefijo;

            // The field name is built from the category, for example Alu gives `AluConta` and Pro
            // gives `AgeConta`.
            this.SubCta.DataPropertyName = columna.ToString() + "Conta";

            // VAT and concepts have two subaccounts each, so both columns get fixed field names
            // and the second column is shown.
            if (this._prefijo == TipoCuenta.Iva)
            {
                this.SubCta.DataPropertyName = "IvaConta";
                this.SubCta2.DataPropertyName = "IvaConta2";
                this.SubCta.HeaderText = "Repercutido";
                this.SubCta2.HeaderText = "Soportado";
                this.SubCta2.Visible = true;
            }
            if (this._prefijo == TipoCuenta.Con)
            {
                this.SubCta.DataPropertyName = "ConConta";
                this.SubCta2.DataPropertyName = "ConConta2";
                this.SubCta.HeaderText = "Ingresos";
                this.SubCta2.HeaderText = "Gastos";
                this.SubCta2.Visible = true;
            }

            // The grid is bound to the table named "Table" inside the returned DataSet.
            this.bS.DataSource = data;
            this.bS.DataMember = "Table";
        }

       
    }
}

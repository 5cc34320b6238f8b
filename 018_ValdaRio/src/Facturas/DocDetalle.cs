/*
 * Shows one sales or purchase invoice in a form. The form either loads a stored invoice
 * (CargarDatos) or builds a new one from selected cash entries (NuevoDoc), then lets the user
 * save, print, annul, rectify, delete or resend it to the tax agency. The invoice is held in
 * _factura, a Factura model exchanged as JSON with MyWSConta, and bS, bSIva and bSTotal bind its
 * Detalle, Bases and header so the grids and fields show it. Button visibility is decided in turn
 * by CargarDatos, the DocTipo setter and DocDetalle_Shown, which runs on Shown and again after
 * Modificar. _envioHacienda is assigned only in DocDetalle_Shown, so every handler that uses it
 * needs the form to have been shown first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DatosCompartidos;
using DatosCompartidos.Modelos;
using RalriRia.Clases;
using RalriRia.Labels;
using RalriRia.Paneles;
using RalriRia.ShowControl;
using ObdeTro;
using ObdeTro.Config;
using ObdeTro.Controles.Formularios;
using ObdeTro.Facturacion;
using Newtonsoft.Json;
using WSCliente;
using AuthHeader = WSCliente.AuthHeader;
using static WSCliente.WS.Servicios;
using WSCliente.WSAlumnos;
using Convert = System.Convert;

namespace ValdaRio.Facturas
{
    public partial class DocDetalle : GnDetalles
    {
        public DocDetalle()
        {
            InitializeComponent();
            // The line toolbar stays enabled here, but its row is collapsed a few steps later, so
            // it is not visible.
            toolStripNuevo2.Enabled = true;

            toolStripFra.Enabled = true;

            // The resend button starts hidden; CargarDatos shows it only under the Tbai flag, and
            // only for invoices that have not been sent or need correcting.
            toolStripZuzendu.Visible = false;
            // This is only a starting value; DocDetalle_Shown decides Anular's visibility again
            // from Editable and Anulada.
            gnToolStripSplitButtonAnular.Visible = true;
            // The print button calls toolStripImprimir_Click, which prints whatever _factura holds
            // at that moment.
            gnToolStripButtonImprimir1.AsignaProcedimientoImpresion(toolStripImprimir_Click);
            
            dataGridLineas.AutoGenerateColumns = false;

            // Row 0 of tableLayoutPanel4 holds toolStripFra; a height of 0 hides it even though
            // the designer gives that row 50.
            tableLayoutPanel4.RowStyles[0].Height = 0;

            // GrabarDatos reads ImprimirFactura from this config to decide whether to ask about
            // printing.
            _config = new ConfigContabilidad();

        }

        /// <summary>
        /// Click handler shared by both Rectificar menu items; the item's Tag picks the kind of
        /// rectifying invoice. In both branches this form copies the DocRectificativa dialog's
        /// DialogResult and closes, so the caller sees the child's outcome.
        /// </summary>
        private void rectificarFactura(object sender, EventArgs e)
        {
            string mensajeError = "";

            if (ShowWarning.Show("¿Estás seguro de querer rectificar esta factura?", true) == DialogResult.OK)
            {
                // Returns with no message when sending is not possible; _envioHacienda must
                // already be set by DocDetalle_Shown.
                if (!_envioHacienda.CheckEnvio())
                {
                    return;
                }

                var item=(RalriRia.ToolStripControls.GnToolStripMenuItem)sender;
                // Compared against the exact accented Tag string set in the designer; any other
                // Tag falls to the differences branch.
                if (item.Tag.Equals("sustitución"))
                {
                    var f=new DocRectificativa(TipoFacturaRectificativa.Sustitucion, _factura, null);
                    f.FacturacionPorCargos = FacturacionPorCargos;
                    f.ShowDialog();
                    DialogResult = f.DialogResult;
                    Close();
                    return;
                }
                else
                {
                    // datosRectificacion is loaded by CargarDatos only for invoices already marked
                    // Rectificada; otherwise it is passed as null.
                    var f2=new DocRectificativa(TipoFacturaRectificativa.Diferencia, _factura,this.datosRectificacion);
                    f2.FacturacionPorCargos = FacturacionPorCargos;
                    f2.Id = this.Id;
                    f2.ShowDialog();

                    DialogResult = f2.DialogResult;
                    Close();
                }
            }
        }

        /// <summary>
        /// Click handler of toolStripZuzendu. It first picks the action from the agency state:
        /// Aceptado_con_errores sends as Crear, Sin_correlacion as MODIFICAR, and any other state
        /// leaves Accion unchanged.
        /// </summary>
        private void subsanarFactura(object sender, EventArgs e)
        {


            switch (_factura.EstadoHacienda)
            {
                case DatosCompartidos.Modelos.Factura.RespuestaEnvioFactura.Aceptado_con_errores:
                    _factura.Accion = DatosCompartidos.Modelos.Factura.AccionEnum.Crear;
                    break;
                case DatosCompartidos.Modelos.Factura.RespuestaEnvioFactura.Sin_correlacion:
                    _factura.Accion = DatosCompartidos.Modelos.Factura.AccionEnum.MODIFICAR;
                    break;
            }


            // For an unsent invoice, or one with no correlation, the customer header is rebuilt
            // from the agenda before sending. GetValueOrDefault turns missing ids into 0.
            if (!_factura.EnviadoHacienda || (_factura.EnviadoHacienda && _factura.EstadoHacienda==DatosCompartidos.Modelos.Factura.RespuestaEnvioFactura.Sin_correlacion))
            {
                DataSet ds = WS.Servicios.MyWSUtilidades.getDataSetAgenda(_factura.IdAge.GetValueOrDefault(), _factura.IdAlu.GetValueOrDefault());
                CabeceraFra(ds);
            }

            if (!_envioHacienda.CheckEnvio())
            {
                return;
            }

            // The form closes only on a plain Aceptado; any other response leaves it open so the
            // user can see the result and try again.
            var respuesta = _envioHacienda.EnviaFactura(_factura);

            if (respuesta == DatosCompartidos.Modelos.Factura.RespuestaEnvioFactura.Aceptado)
            {
                Close();
            }
        }

        private void toolStripImprimir_Click(object sender, EventArgs e)
        {
            ObdeTro.Facturacion.Facturacion.ImprimeFactura(sender, _factura);
        }


        /// <summary>
        /// Filled with the agenda DNI at the end of NuevoDoc.
        /// </summary>
        public string _AluNif = "";
        private readonly ConfigContabilidad _config;
        /// <summary>
        /// Makes the first DocTipo assignment apply all its side effects even when the value equals
        /// the default Ventas.
        /// </summary>
        private bool _docTipoEstablecido = false;
        private DatosCompartidos.Modelos.Factura.ModoFacturaEnum _docTipo = DatosCompartidos.Modelos.Factura.ModoFacturaEnum.Ventas;
        /// <summary>
        /// Besides storing the mode, the setter shows the supplier number field only for Compras,
        /// sets the window title and narrows ComboSerie and textNum by privilege. Each Enabled
        /// value is ANDed with its current state, so here it can only be switched off. These values
        /// hold until DocDetalle_Shown reassigns Enabled from Editable.
        /// </summary>
        public DatosCompartidos.Modelos.Factura.ModoFacturaEnum DocTipo
        {
            get { return _docTipo; }
            set
            {
                if (_docTipo != value || !_docTipoEstablecido) 
                {
                    _docTipoEstablecido = true;
                    _docTipo = value;
                    textSuNum.Visible = _docTipo == DatosCompartidos.Modelos.Factura.ModoFacturaEnum.Compras;

                    if (_docTipo == DatosCompartidos.Modelos.Factura.ModoFacturaEnum.Ventas)
                    {
                        this.Text = @"Factura de venta";
                    }
                    else
                    {
                        this.Text = @"Factura de compra";
                    }

                    if (_docTipo == DatosCompartidos.Modelos.Factura.ModoFacturaEnum.Ventas)
                    {
                        // Users who may change sales numbers keep the series combo as it is. Other
                        // users need the general sales privilege to keep it enabled.
                        if (!Privilegios.GetPrivilegios((int)PrivilegiosSeccion.Facturas_ModificarNumVentas))
                        {
                            ComboSerie.Enabled = ComboSerie.Enabled && Privilegios.GetPrivilegios((int)PrivilegiosSeccion.Facturas_Venta);
                        }

                        textNum.Enabled = textNum.Enabled && Privilegios.GetPrivilegios((int)PrivilegiosSeccion.Facturas_ModificarNumVentas);
                    }
                    else
                    {
                        if (!Privilegios.GetPrivilegios((int)PrivilegiosSeccion.Facturas_ModificarNumCompras))
                        {
                            ComboSerie.Enabled = ComboSerie.Enabled && Privilegios.GetPrivilegios((int)PrivilegiosSeccion.Facturas_Compra);
                        }

                        textNum.Enabled = textNum.Enabled && Privilegios.GetPrivilegios((int)PrivilegiosSeccion.Facturas_ModificarNumCompras);
                    }

                    // Keeps the series list in the combo matched to sales or purchases.
                    ComboSerie.ModoFactura = _docTipo;
                }
            }
        }
        /// <summary>
        /// DocId, DoSId and Num are refreshed from the copy returned by the service after each
        /// save; checkNumeroFactura also parses the typed number into Num.
        /// </summary>
        public int DocId = 0;
        public int DoSId = 0;
        private bool Anulada = false;
        private bool Rectificada = false;
        public int Num = 0;
        /// <summary>
        /// Recorded by the Modificar handler so that checkNumeroFactura accepts an edited invoice
        /// keeping its own number.
        /// </summary>
        private int _numeroAntesDeModificar = 0;
        /// <summary>
        /// Date of the last invoice in the chosen series, set by CargaMaxDocCab; compruebaFecha
        /// rejects new sales invoices dated before it.
        /// </summary>
        private DateTime FechaUltFra = new DateTime(1990, 1, 1);
        public bool Nueva = false;
        /// <summary>
        /// Drives the editable or read-only layout applied in DocDetalle_Shown and gates line
        /// editing in dataGridLineas_CellClick.
        /// </summary>
        public bool Editable = false;
        /// <summary>
        /// Set by GrabarDatos when printing was chosen; EnviaFacturaHacienda then prints after the
        /// agency accepts.
        /// </summary>
        private bool imprimir = false;
        /// <summary>
        /// Cash rows taken into a new invoice by NuevoDoc; calculaDeposito walks them to total
        /// earlier payments.
        /// </summary>
        private List<DataRow> dsApuntesCajaFacturar = new List<DataRow>();

        /// <summary>
        /// Indica si la facturación es usando importes de cargo en lugar de importes de pago.
        /// <br/>
        /// * Debe ser usado junto con la propiedad FunListado.TipoVistaEnum.FacturacionCargos en el método 'AbrirConFuncionalidadYFiltrados'.
        ///   Además, la tabla base de la que parte los datos en el objeto 'FunListado' debe ser el modelo DatosCompartidos.Modelos.AlumnoApunteContable.
        /// </summary>
        public bool FacturacionPorCargos = false;

        private ObdeTro.Facturacion.EnvioHacienda _envioHacienda;
        private DatosCompartidos.Modelos.Factura _factura;
        /// <summary>
        /// Loaded in CargarDatos only for rectified invoices, and later handed to the differences
        /// rectification.
        /// </summary>
        private WSCliente.WSConta.DatosRectificacion datosRectificacion;

        /// <summary>
        /// Does nothing when Id is 0. Otherwise it fetches the invoice JSON, binds the three
        /// sources and fills the header text. It then adjusts buttons in successive blocks, where
        /// later blocks override earlier ones: for example, the last block shows Borrar and hides
        /// Anular whenever none of the GestionNet, Tbai or Verifactu flags is active.
        /// </summary>
        public void CargarDatos()
        {
            if (Id == 0)
            {
                return;
            }

            gnToolStripButtonImprimir1.Enabled = Id > 0;

            // Replaces any earlier _factura, so the bindings that follow must be set again against
            // the new object.
            _factura = JsonConvert.DeserializeObject<DatosCompartidos.Modelos.Factura>(MyWSConta.getJsonFacturaById(Id));

            bS.DataSource = _factura.Detalle;
            bSIva.DataSource = _factura.Bases;
            bSTotal.DataSource = _factura;

            // Cleared first because PintaDatosCabecera and the Observaciones step only append
            // text.
            gnTextBoxCabecera.Text = "";
            PintaDatosCabecera();

            // Under these application flags the date is locked and changes go through
            // rectification instead of Modificar.
            if (DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.GestionNet) ||
                DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.Tbai) ||
                DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.Verifactu))
            {
                Fecha.Enabled = false;
                gnToolStripRectificar.Visible = true;
                gnToolStripButtonModificar1.Visible = false;
            }

            if (_factura.Anulada)
            {
                lblAnulada.Visible = true;
                gnToolStripButtonModificar1.Visible = false;
                gnToolStripSplitButtonAnular.Visible = false;
                gnToolStripRectificar.Visible = false;
                Anulada = true;
            }

            if (_factura.Rectificada)
            {
                lblAnulada.Visible = true;
                lblAnulada.Text = "Rectificada";
                // Partial rectifications (tipo "RP") whose rectified total is still below the
                // invoice total show the amount rectified so far. For example, totalRectificado
                // 30.456 against Total 100 shows "Rectificados 30.46€".
                datosRectificacion = MyWSConta.esRectificada(_factura.Id);
                if (datosRectificacion != null && datosRectificacion.tipo == "RP")
                {
                    if (datosRectificacion.totalRectificado < _factura.Total)
                    {
                        gnToolStripSplitButtonAnular.Visible = false;
                        gnToolStripRectificar.Visible = false;
                        lblAnulada.Text = "Rectificados " + Math.Round(datosRectificacion.totalRectificado, 2) + "€";
                        Anulada = false;
                    }
                    else
                    {
                        gnToolStripButtonModificar1.Visible = false;
                        gnToolStripRectificar.Visible = false;
                        gnToolStripSplitButtonAnular.Visible = false;
                        Rectificada = true;
                    }
                }
                else
                {
                    gnToolStripButtonModificar1.Visible = false;
                    gnToolStripRectificar.Visible = false;
                    gnToolStripSplitButtonAnular.Visible = false;
                    Rectificada = true;
                }

                Anulada = true;
            }

            if (!string.IsNullOrEmpty(_factura.Observaciones))
            {
                gnTextBoxCabecera.Text += _factura.Observaciones;
            }

            if (!string.IsNullOrEmpty(_factura.Errores))
            {
                gnAvisos.Text = _factura.Errores;
                gnAvisos.Visible = true;
            }

            // Under Tbai the resend button says "Enviar" for an unsent invoice and "Subsanar
            // envío" for Aceptado_con_errores or Sin_correlacion. Any other state hides it.
            if (DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.Tbai))
            {
                toolStripZuzendu.Visible = true;
                if (!_factura.EnviadoHacienda)
                {
                    toolStripZuzendu.Text = "Enviar";
                }
                else if (_factura.EstadoHacienda == DatosCompartidos.Modelos.Factura.RespuestaEnvioFactura.Aceptado_con_errores ||
                         _factura.EstadoHacienda == DatosCompartidos.Modelos.Factura.RespuestaEnvioFactura.Sin_correlacion)
                {
                    toolStripZuzendu.Text = "Subsanar envío";
                }
                else
                {
                    toolStripZuzendu.Visible = false;
                }
            }

            if (!DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.Tbai) &&
                !DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.GestionNet) &&
                !DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.Verifactu))
            {
                gnToolStripSplitBorrar.Visible = true;
                gnToolStripSplitButtonAnular.Visible = false;
            }
        }

        /// <summary>
        /// Fills the information list with the last date, the last number and the next number of
        /// the selected series. It runs only while Id is not positive and a series is selected.
        /// </summary>
        public void CargaMaxDocCab()
        {
            if (Id > 0)
            {
                return;
            }


            if (ComboSerie.SelectedItem==null)
            {
                return;
            }

            
            // The Tag caches the series already loaded, so reselecting the same series does not
            // call the service again. It is stored only for non-purchase invoices, so purchases
            // reload on every change.
            if (this.listBoxFraAnterior.Tag != null && (int)this.listBoxFraAnterior.Tag == ComboSerie.Value)
                return;

            this.listBoxFraAnterior.Items.Clear();

            // The result is read by position: [0] is the last date or null, [1] is the last number
            // and [2] is the next number.
            var lLista = MyWSConta.getObjectsMaxDocCab(this.ComboSerie.Value);

            if (lLista[0] != null)
            {
                FechaUltFra = (DateTime)lLista[0];
                listBoxFraAnterior.Visible = true;
            }
            else
            {
                // With no previous invoice the list is hidden and FechaUltFra becomes MinValue, so
                // compruebaFecha never finds a date earlier than it.
                listBoxFraAnterior.Visible = false;
                FechaUltFra = DateTime.MinValue;
            }
            this.listBoxFraAnterior.Items.Add("Ultima Fecha : " + FechaUltFra.ToShortDateString());
            this.listBoxFraAnterior.Items.Add("Ultimo NºFra : " + lLista[1]);
            this.listBoxFraAnterior.Items.Add("Próximo NºFra : " + lLista[2]);
            if (this.DocTipo != DatosCompartidos.Modelos.Factura.ModoFacturaEnum.Compras)
            {
                this.listBoxFraAnterior.Tag = this.ComboSerie.Value;
            }

        }

        public void CalculaTotal()
        {
        }

        /// <summary>
        /// Copies the first agenda row into the invoice's customer fields and does nothing for a
        /// null or empty DataSet. The second address line is "CodPos Localidad, Pueblo", plus "
        /// (ProNombre)" when Pueblo is not empty. The contact joins both phones and the email with
        /// spaces, so blank values leave extra spaces.
        /// </summary>
        public void CabeceraFra(DataSet ds)
        {
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                return;
            }
            DataRow dr = ds.Tables[0].Rows[0];
            
            _factura.NombreCliente = dr["AgeNombre"].ToString();
            _factura.DniCliente = dr["AgeDni"].ToString();
            _factura.DireccionCliente = dr["AgeDomicilio"] + ", " + dr["AgeNDomicilio"];
            _factura.Direccion2Cliente = dr["AgeCodPos"] + " " + dr["AgeLocalidad"] + ", " +  dr["AgePueblo"];
            if (!String.IsNullOrEmpty(dr["AgePueblo"].ToString()))
            {
                _factura.Direccion2Cliente += " (" + dr["ProNombre"] + ")";
            }
            
            _factura.ContactoCliente = dr["AgeTelefono1"] + " " + dr["AgeTelefono2"] + " " + dr["AgeEmail"];
            
        }

        /// <summary>
        /// Acts only under the Tbai flag: it disables Aceptar when sending is not possible and
        /// relabels it for the current destination. It reads the singleton through GetInstance
        /// because NuevoDoc calls it while _envioHacienda is still unset.
        /// </summary>
        private void SetBotonAceptar()
        {
            if (DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.Tbai))
            {
                if (!ObdeTro.Facturacion.EnvioHacienda.GetInstance().CheckEnvio())
                {
                    gnToolStripButtonAceptar.Enabled = false;
                }

                if (ObdeTro.Facturacion.EnvioHacienda.GetInstance().Destino is Tbai)
                {
                    gnToolStripButtonAceptar.Svg = SvgFile.GetFrom("TBAI", Properties.Resources.TBAI);
                    gnToolStripButtonAceptar.Text = "Facturar con TicketBAI";
                }
                else if (ObdeTro.Facturacion.EnvioHacienda.GetInstance().Destino is Verifactu)
                {
                    gnToolStripButtonAceptar.Svg =
                        SvgFile.GetFrom("Verifactu", Properties.Resources.Verifactu);
                    gnToolStripButtonAceptar.Text = "Facturar con Verifactu";
                }

            }
        }

        /// <summary>
        /// Builds a new, unsaved invoice from the selected rows of dsCaj. DocTipo must be set
        /// before the call, because it decides which series of the active section is used. When
        /// only AluId is given, the billing agenda id is looked up from the student.
        /// </summary>
        public void NuevoDoc(DataSet dsCaj, int AluId, int AgeId, DatosCompartidos.Modelos.Factura.CargoPagoEnum CargoPago)
        {
            SetBotonAceptar();

            _factura = new DatosCompartidos.Modelos.Factura();
            _factura.CargoPago = CargoPago;

            if (AluId>0)
            {
                _factura.IdAlu = AluId;
            }

            if (AgeId>0)
            {
                _factura.IdAge = AgeId;
            }

            if (AluId>0 && AgeId==0)
            {
                AgeId = MyWSUtilidades.getIntDatosFacturacion(AluId);
                if (AgeId>0)
                {
                    _factura.IdAge = AgeId;
                }
            }
            
            DataSet dsAgenda= MyWSUtilidades.getDataSetAgenda(AgeId, AluId);

            CabeceraFra(dsAgenda);
            

            if (DocTipo==DatosCompartidos.Modelos.Factura.ModoFacturaEnum.Ventas)
            {
                _factura.IdSerie = DatosCompartidos.Aplicacion.SeccionActiva.IdSerieFacturaVenta;
            }
            else
            {
                _factura.IdSerie = DatosCompartidos.Aplicacion.SeccionActiva.IdSerieFacturaCompra;
            }

            // The binding is removed so that [AUTO] is not overwritten by the empty Numero of the
            // new invoice.
            // Under Mono a binding taken off the control still writes it when its source changes, and reads it back when
            // the control validates (so [AUTO] fails as a number and the window can't close), unless it stops both first.
            textNum.DataBindings["Text"].ControlUpdateMode = ControlUpdateMode.Never;
            textNum.DataBindings["Text"].DataSourceUpdateMode = DataSourceUpdateMode.Never;
            textNum.DataBindings.Clear();
            textNum.Text = "[AUTO]";
            _factura.Modo = DocTipo;

            // dsCaj's first table must contain the Caj columns read below; the Boolean casts fail
            // on DBNull values.
            foreach (DataRow drCaj in dsCaj.Tables[0].Rows)
            {

                if ((Boolean)drCaj["Seleccionado"])
                {
                    int idIva;
                    var importe = Convert.ToDecimal(drCaj["CajCargo"]);
                    dsApuntesCajaFacturar.Add(drCaj);

                    if ((Boolean)drCaj["TieneIva"])
                    {
                        idIva = Convert.ToInt32(drCaj["CajIvaId"]);
                    }
                    else
                    {
                        idIva = 0;
                    }

                    if ((decimal)drCaj["CajCargo"]<0)
                    {
                        importe = Convert.ToDecimal(drCaj["CajCargo"])*(-1);   //estaba en negativo
                    }
                    
                    decimal? descuento=null;
                    if (drCaj["CajDto"]!=DBNull.Value)
                    {
                        descuento=Convert.ToDecimal(drCaj["CajDto"]);
                    }
                    // Selected rows with the same concept, amount, VAT id, description and
                    // discount, and with a matching price when CajImporte is present, merge into
                    // one line. For example, two rows of concept 5, CajCargo -20 and CajNumero 1
                    // give one line with Importe 20, Unidades 2 and both CajIds in IdsCaja.
                    var linea=_factura.Detalle.FirstOrDefault(l=>l.IdConcepto==(int)drCaj["CajConId"] &&
                                                                      l.Importe==importe &&
                                                                      l.Iva==idIva &&
                                                                      l.Descripcion==(string)drCaj["CajNombre"] &&
                                                                      l.Descuento==descuento &&
                                                                 (  drCaj["CajImporte"]==DBNull.Value || l.Precio==Convert.ToDecimal( drCaj["CajImporte"])));

                    if (linea== null)
                    {
                        linea =new LineaFactura();
                        linea.IdConcepto = (int) drCaj["CajConId"];
                        linea.Descripcion = (string)drCaj["CajNombre"];
                        
                        linea.Importe = importe;
                        linea.Descuento = descuento;
                        linea.Iva = idIva;

                        if (drCaj["CajImporte"] != DBNull.Value)
                        {
                            linea.Precio = Convert.ToDecimal(drCaj["CajImporte"]);
                        }

                        // Unidades starts from LineaFactura's own initial value, and the row's
                        // CajNumero is added to it.
                        linea.Unidades = linea.Unidades + (int)drCaj["CajNumero"];
                        
                        linea.IdCaja =Convert.ToInt32(drCaj["CajId"]);
                        _factura.Detalle.Add(linea);
                    }
                    else
                    {
                        linea.Unidades = linea.Unidades + (int)drCaj["CajNumero"];
                        // IdCaja keeps only the latest merged row's id; IdsCaja below collects
                        // every id.
                        linea.IdCaja = Convert.ToInt32(drCaj["CajId"]);
                    }

                    linea.IdsCaja.Add(Convert.ToInt32(drCaj["CajId"]));

                }
            }
            // Bound only after every line is built, so the grids show the complete invoice.
            bS.DataSource = _factura.Detalle;

            bSIva.DataSource = _factura.Bases;
            bSTotal.DataSource = _factura;

            gnTextBoxCabecera.Text = "";

            PintaDatosCabecera();

            

            if (dsAgenda != null && dsAgenda.Tables.Count > 0 && dsAgenda.Tables[0].Rows.Count > 0)
            {
                _AluNif = dsAgenda.Tables[0].Rows[0]["AgeDni"].ToString();
            }

            CalculaTotal();
        }

        /// <summary>
        /// Appends DNI, name and both address lines, each followed by a newline. Callers clear the
        /// text box first.
        /// </summary>
        private void PintaDatosCabecera()
        {
            gnTextBoxCabecera.Text += _factura.DniCliente + Environment.NewLine;
            gnTextBoxCabecera.Text += _factura.NombreCliente + Environment.NewLine;
            gnTextBoxCabecera.Text += _factura.DireccionCliente + Environment.NewLine;
            gnTextBoxCabecera.Text += _factura.Direccion2Cliente + Environment.NewLine;
        }

        /// <summary>
        /// Runs on Shown, and again from the Modificar handler with null arguments to switch to
        /// edit mode. The header fields follow Editable. The lines grid stays read-only, so
        /// descriptions change only through the ImgEdita dialog.
        /// </summary>
        private void DocDetalle_Shown(object sender, EventArgs e)
        {
            _envioHacienda=ObdeTro.Facturacion.EnvioHacienda.GetInstance();

            Fecha.Enabled = Editable && !DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.GestionNet) &&
                            !DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.Verifactu);

            textNum.Enabled = Editable;
            ComboSerie.Enabled = Editable;
            textSuNum.Enabled = Editable;

            Fecha.Enabled = Editable;

            dataGridLineas.ReadOnly = true;

            // In the agency-linked applications Modificar is never offered, and Anular appears
            // only for a read-only invoice that is not annulled. Elsewhere Modificar appears only
            // while the invoice is read-only.
            if (DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.GestionNet) ||
                DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.Verifactu) ||
                DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.Tbai))
            {
                gnToolStripButtonModificar1.Visible = false;
                gnToolStripSplitButtonAnular.Visible = !Editable && !Anulada;
            }
            else
            {
                gnToolStripButtonModificar1.Visible = !Editable;
                gnToolStripSplitButtonAnular.Visible = false;
            }


            gnToolStripButtonCancelar1.Visible = Editable;

            // Under Verifactu the Rectificar visibility chosen by CargarDatos is left unchanged.
            if (!DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.Verifactu))
            {
                gnToolStripRectificar.Visible = DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.GestionNet) && !Editable && !Rectificada;
            }

            ImgEdita.Visible = Editable;
            // Printing is disabled while editing; GrabarDatos handles printing for saved edits.
            gnToolStripButtonImprimir1.Enabled = !Editable;



        }

        /// <summary>
        /// Clears any selection at once, so the VAT summary grid never shows a highlighted row.
        /// </summary>
        private void dataGridIva_SelectionChanged(object sender, EventArgs e)
        {
            if (dataGridIva.SelectedRows.Count > 0)
                dataGridIva.SelectedRows[0].Selected = false;
        }

        /// <summary>
        /// The list is for information only; resetting the index discards every click.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ((ListBox)(sender)).SelectedIndex = -1;
        }

        /// <summary>
        /// For sales invoices the user must confirm responsibility for number and date sequencing
        /// and must hold ModificarNumVentas; for purchases only ModificarNumCompras is checked.
        /// </summary>
        private void gnToolStripButtonModificar1_Click(object sender, EventArgs e)
        {
            if (DocTipo == DatosCompartidos.Modelos.Factura.ModoFacturaEnum.Ventas)
            {
                if (ShowWarning.Show("Tenga en cuenta que al modificar una factura de venta usted es el responsable de la correlación entre números y fecha que exige la Aeat en las facturas de venta" +
                     "\n" + "¿Desea continuar igualmente?", true) != DialogResult.OK)
                {
                    return;
                }

                

                if (!Privilegios.ShowPrivilegios((int)PrivilegiosSeccion.Facturas_ModificarNumVentas))
                {
                    return;
                }
            }
            else
            {
                if (!Privilegios.ShowPrivilegios((int)PrivilegiosSeccion.Facturas_ModificarNumCompras))
                {
                    return;
                }
            }

            // textNum must hold a plain integer here; Convert.ToInt32 throws on any other text.
            _numeroAntesDeModificar = Convert.ToInt32(textNum.Text);
            Editable = true;
            DocDetalle_Shown(null, null);
        }

        /// <summary>
        /// A read-only form simply closes. Otherwise sending must be possible, and a zero total is
        /// refused unless the FaS setting is on. After a successful save the invoice is sent and
        /// the form closes.
        /// </summary>
        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            if (Editable == false)
            {
                Close();
                return;
            }

            if (!_envioHacienda.CheckEnvio())
            {
                return;
            }

            if (_factura.TotalPagar==0 && !ParametrosConfig.getBoolConfig("FaS"))
            {
                ShowWarning.Show("No se puede crear una factura con importe 0");
                return;
            }

            if (!AdvertenciaHacienda())
            {
                return;   
            }

            if (GrabarDatos())
            {
                // GrabarDatos has already replaced _factura with the service's copy, so this type
                // is set on the object being sent, not on the one already saved.
                _factura.TipoFactura=DatosCompartidos.Modelos.Factura.TipoFacturaEnum.N;
                EnviaFacturaHacienda();
                Close();
            }
        }

        private void gnToolStripButtonFacturaTBAI_Click(object sender, EventArgs e)
        {
            if (!_envioHacienda.CheckEnvio())
            {
                return;
            }

            if (_factura.TotalPagar == 0 && !ParametrosConfig.getBoolConfig("FaS"))
            {
                ShowWarning.Show("No se puede crear una factura con importe 0");
                return;
            }

            if (!AdvertenciaHacienda())
            {
                return;
            }

            if (GrabarDatos())
            {
                _envioHacienda.EnviaFactura(_factura);
                Close();
            }

        }

        private bool AdvertenciaHacienda()
        {
            // Once the current clock passes a fixed cutoff the check always passes; the VAT id
            // checks below run only before it.
            if (DateTime.Now > new DateTime(2012, 12, 13))
            {
                return true;
            }

            DataSet dsPrincipal = (DataSet)bS.DataSource;

            if (Fecha.Value>=new DateTime(2012, 9, 1))
            {
                foreach (DataRow row in dsPrincipal.Tables["Iva"].Rows)
                {
                    if ((Int32)row["IvaID"] == 18 || (Int32)row["IvaID"] == 8) //botamos el error de 2012 al entrar en vigor el IVA subido.
                    {
                        return ShowWarning.Show(
                            @"La factura que esta realizando no es correcta para Hacienda, ¿Desea continuar igualmente?",
                            true) == DialogResult.OK;
                    }
                }

            }
            else
            {
                foreach (DataRow row in dsPrincipal.Tables["Iva"].Rows)
                {
                    if ((Int32)row["IvaID"] == 21 || (Int32)row["IvaID"] == 10) //Y botamos error antes del 2012 al entrar en vigor el IVA reducido.
                    {
                        return ShowWarning.Show(
                            @"La factura que esta realizando no es correcta para Hacienda, ¿Desea continuar igualmente?",
                            true) == DialogResult.OK;
                    }
                }
            }

            return true;
        }

        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The number and date checks run first, and either can cancel the save. EndEdit pushes
        /// pending grid and field edits into _factura before it is serialized.
        /// </summary>
        public bool GrabarDatos()
        {

            if (!checkNumeroFactura())
            {
                return false;
            }

            if (!compruebaFecha())
            {
                return false;
            }

            bS.EndEdit();
            bSTotal.EndEdit();
            // With no Hacienda configured the id is stored as 0.
            _factura.IdHacienda = _envioHacienda.Hacienda?.Id ?? 0;
            _factura.Deposito = calculaDeposito();
            _factura.Fecha = _factura.Fecha.Date; //quitamos la hora para no almacenar la fecha actual en los casos que se cambie de mes y no haya cambvado el día
            
            var guardado = MyWSConta.guardaFactura(JsonConvert.SerializeObject(_factura));
            // The service's copy replaces _factura, so server-assigned values such as Id and
            // Numero are used from here on.
            _factura = JsonConvert.DeserializeObject<DatosCompartidos.Modelos.Factura>(guardado);
            DocId = _factura.Id;
            DoSId = _factura.IdSerie;
            Num = _factura.Numero.GetValueOrDefault();
            imprimir = false;
            try
            {
                if (Id == 0 || Editable==true)
                {
                    // && binds tighter than ||, so printing happens when ImprimirFactura is 0 and
                    // the user agrees, or when it is 1. Any other value never prints.
                    if (_config.ImprimirFactura == 0 && ShowWarning.Show("¿Deseas imprimir?", true) == DialogResult.OK || _config.ImprimirFactura == 1)
                    {
                        // Under Tbai nothing is printed here; the imprimir flag makes
                        // EnviaFacturaHacienda print after the agency accepts.
                        if (!AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.Tbai))
                        {
                            ObdeTro.Facturacion.Facturacion.ImprimeFactura(gnToolStripButtonImprimir1, _factura);
                        }

                        imprimir = true;
                    }
                }
            }
            catch { }

            return true;
        }

        /// <summary>
        /// Only new sales invoices whose Num is still 0 are checked. A date before FechaUltFra is
        /// refused, the same date passes silently, and a later date needs confirmation.
        /// </summary>
        private bool compruebaFecha()
        {
            DateTime fecha = _factura.Fecha;
            if (Id!=0 || Num!=0 || DocTipo!=DatosCompartidos.Modelos.Factura.ModoFacturaEnum.Ventas)
            {
                return true;
            }

            if (fecha<FechaUltFra)
            {
                ShowWarning.Show("La fecha de factura no puede ser inferior a la fecha de la última factura");
                return false;
            }
            if (fecha>FechaUltFra)
            {
                if (ShowWarning.Show("Tenga en cuenta que ya no se podrá facturar con fecha inferior al {0}" +
                     "\n" + "¿Desea continuar igualmente?", true,
                    fecha.ToShortDateString()) != DialogResult.OK)
                {
                    return false;
                }

                // A later date that is also in the future needs FechaFuturaVentas; a later date up
                // to today needs FechasAnterioresVentas. Holding ModificarNumVentas skips both
                // prompts.
                if (fecha>Ahora.Today)
                {
                    if (!Privilegios.GetPrivilegios((int)PrivilegiosSeccion.Facturas_ModificarNumVentas) &&
                        !Privilegios.ShowPrivilegios((int)PrivilegiosSeccion.Facturas_FechaFuturaVentas))
                    {
                        return false;
                    }
                }
                else
                {
                    if (!Privilegios.GetPrivilegios((int)PrivilegiosSeccion.Facturas_ModificarNumVentas) &&
                        !Privilegios.ShowPrivilegios((int)PrivilegiosSeccion.Facturas_FechasAnterioresVentas))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// "[AUTO]" passes without touching _factura.Numero. Any other text is parsed into Num, and
        /// a failed parse warns and stops the save.
        /// </summary>
        private bool checkNumeroFactura()
        {
            if (textNum.Text.Equals("[AUTO]"))
            {
                return true;
            }

            if (!Int32.TryParse(textNum.Text, out Num))
            {
                ShowWarning.Show("El número de factura no es válido. Asegúrate de que solo contiene números o es [AUTO]");
                return false;
            }

            if (Id == 0 && Num != 0 && DocTipo == DatosCompartidos.Modelos.Factura.ModoFacturaEnum.Ventas)
            {
                if (ShowWarning.Show(
                        "Tenga en cuenta que al poner manualmente un número de factura de venta usted es el responsable de la correlación entre números y fecha que exige la Aeat en las facturas de venta" +
                        "\n" + "¿Desea continuar igualmente?", true) != DialogResult.OK)
                {
                    return false;
                }
            }


            // A result of 0 or less counts as a duplicate unless the number is the one the invoice
            // had before Modificar. A nonzero result replaces the typed number. For example,
            // keeping 15 while editing invoice 15, with a result of 0, passes and stores Numero
            // 15.
            var numOriginal = MyWSConta.ValidarNumeroFra(ComboSerie.Value, Num, 0);
            if (numOriginal<=0 && Num!=_numeroAntesDeModificar)
            {
                ShowWarning.Show("El número de factura ya existe en esta serie");
                return false;
            }
            if (numOriginal!=0)
            {
                _factura.Numero = numOriginal;
            }
            else
            {
                
                _factura.Numero = Num;
            }

            
            return true;
        }

        /// <summary>
        /// Adds the CajPago of every payment related to each invoiced cash row when that payment's
        /// CajFAlta date is not today. For example, 50 paid yesterday plus 30 paid today gives 50.
        /// Payments with no CajPago add nothing, and CajFAlta must have a value.
        /// </summary>
        private Decimal calculaDeposito()
        {
            decimal decDeposito = 0;

            if (dsApuntesCajaFacturar.Count > 0)
            {
                foreach (DataRow drCaja in dsApuntesCajaFacturar)
                {
                    List<ApunteCaja> lPagosRelacionados = WS.Servicios.MyWSAlumnos.getPagosRelacionados(Convert.ToInt32(drCaja["CajId"])).ToList();
                    
                    foreach (ApunteCaja drPago in lPagosRelacionados)
                    {
                        if (drPago.CajFAlta.Value.Date != DateTime.Now.Date)
                        {
                            if (!drPago.CajPago.HasValue)
                                decDeposito += 0;
                            else
                                decDeposito += drPago.CajPago.Value;
                        }
                    }
                }

            }
            return decDeposito;
        }

        /// <summary>
        /// Only in edit mode, a click on the ImgEdita column opens DocComentario on that line's
        /// description. The CurrentRow index is used as the index into _factura.Detalle.
        /// </summary>
        private void dataGridLineas_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!Editable)
            {
                return;
            }

            if (e.RowIndex >= 0 && e.ColumnIndex == ImgEdita.Index)
            {
                DocComentario f = new DocComentario();
                f.Comentario = _factura.Detalle[dataGridLineas.CurrentRow.Index].Descripcion;

                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    // Under Tbai, texts over 250 characters are refused and the description is
                    // left unchanged. In other cases the text is cut to 500 characters.
                    if (DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(ApAutoescuela.Tbai) && f.Comentario.Length>250)
                    {
                        ShowWarning.Show("TBAI solo admite concatenaciones de conceptos y descripción de hasta 250 caracteres");
                        return;
                    }

                    _factura.Detalle[dataGridLineas.CurrentRow.Index].Descripcion = ObdeTro.Comun.MaxLength(f.Comentario, 500);
                    dataGridLineas.Refresh();
                }
                f.Close();
                f.Dispose();
            }
        }

        private void InsertaAbonoCargo(DataRow rowCabecera, DataRow rowLinea, int DocId, int DoLCajId = 0)
        {
            decimal importe = Convert.ToDecimal(rowLinea["DoLImporte"]);
            if (importe == 0)
            {
                return;
            }

            ApunteCaja apunte = new ApunteCaja();
            apunte.CajAluId = rowCabecera.Field<int?>("DoCAluId");
            apunte.CajFAlta = DateTime.Now;
            apunte.CajAgeId = rowCabecera.Field<int?>("DoCAgeId");
            apunte.CajConId = rowLinea.Field<int>("DoLConId");
            if (FacturacionPorCargos)
            {
                apunte.CajCargo = importe;
            }
            else
            {
                apunte.CajPago = importe * Convert.ToInt32(rowLinea["DoLUnidades"]);
            }
            apunte.CajNumero = Convert.ToInt32(rowLinea["DoLUnidades"]);
            apunte.CajNombre = "Anulación " + rowLinea["DoLNombre"];
            apunte.CajDocId = DocId;
            apunte.CajCajIdAbono = DoLCajId;
            apunte.CajUsuId = AuthHeader.UserId;
            apunte.CajSecId = Convert.ToInt32(AuthHeader.Seccion);
            apunte.CajActivo = true;

            int idApunte;
            if (FacturacionPorCargos)
            {
                idApunte = MyWSAlumnos.setCajaCargoFechaModel(apunte);
            }
            else
            {
                idApunte = MyWSAlumnos.setCajaPagoFechaModel(apunte);
            }

            if (rowCabecera["DoCAluId"] != DBNull.Value)
            {
                int aluId = Convert.ToInt32(rowCabecera["DoCAluId"]);
                if (DoLCajId > 0)
                {
                    RelApunteCaja relacion = MyWSAlumnos.getCajaRel(DoLCajId);
                    if (relacion != null)
                    {
                        MyWSAlumnos.SetCajasRel(aluId, idApunte, relacion.CaRId);
                    }
                }
            }
        }

        /// <summary>
        /// Adds the Base of every DoL row whose DoLIva is present and not negative.
        /// </summary>
        public decimal calculaTotalFactura(DataSet ds)
        {
            decimal total = 0;
            foreach (DataRow dr in ds.Tables["DoL"].Rows)
            {
                if (dr["DoLIva"] != DBNull.Value && Convert.ToInt32(dr["DoLIva"]) >= 0)
                {
                    total += Convert.ToDecimal(dr["Base"]);
                }
            }

            return total;
        }

        /// <summary>
        /// Sends the saved invoice, and prints the agency version when the user chose printing and
        /// the result is Aceptado or Aceptado_con_errores. Errors are shown as a message, and the
        /// caller still closes the form.
        /// </summary>
        private void EnviaFacturaHacienda()
        {
            try
            {
                var resultadoEnvio = _envioHacienda.EnviaFactura(_factura);

                if (resultadoEnvio == DatosCompartidos.Modelos.Factura.RespuestaEnvioFactura.Aceptado ||
                    resultadoEnvio == DatosCompartidos.Modelos.Factura.RespuestaEnvioFactura.Aceptado_con_errores)
                {
                    if (imprimir)
                    {
                        _envioHacienda.ImprimirFactura(null, _factura);
                    }
                }
            }
            catch (Exception e)
            {
                ShowWarning.Show(e.Message);
            }
        }

        /// <summary>
        /// After confirmation, sending must be possible, an annulment series must exist, and the
        /// invoice must not contain consumed class vouchers. The service then returns the credit
        /// invoice, and that invoice, not this one, is sent to the agency. The form stays open,
        /// with the label shown and the annul and rectify buttons hidden.
        /// </summary>
        private void gnToolStripSplitButtonAnular_ButtonClick(object sender, EventArgs e)
        {
            if (ShowWarning.Show("¿Estás seguro de querer anular esta factura? Se generará otra factura de abono con importe negativo en la serie de anulaciones", true) == DialogResult.OK)
            {
                if (!_envioHacienda.CheckEnvio())
                {
                    return;
                }

                DataRow serie = null;

                var dsDocSeries = MyWSGeneral.getComboDocSeriesTipoFactura(true, 1, "AN");
                var dtDoSerie = dsDocSeries.Tables[0];
                if (dtDoSerie.Rows.Count == 0)
                {
                    ShowWarning.Show("No se ha especificado serie para la facturas de anulación de esta sección");
                    return;
                }
                serie = dtDoSerie.Rows[0];

                int serieId = Convert.ToInt32(serie.Field<int>("Value"));

                if (MyWSConta.facturaValesConsumidos(Id))
                {
                    ShowWarning.Show(
                        "Esta factura contiene vales de clases ya consumidos, no es posible anular la factura");
                    return;
                }


                var objetoSerializado = JsonConvert.SerializeObject(this._factura);
                var objetoAnulado= MyWSConta.anulaFactura(objetoSerializado);
                var facturaAnulada = JsonConvert.DeserializeObject<DatosCompartidos.Modelos.Factura>(objetoAnulado);


                lblAnulada.Visible = true;

                gnToolStripSplitButtonAnular.Visible = false;
                gnToolStripRectificar.Visible = false;

                _envioHacienda.EnviaFactura(facturaAnulada);

            }
        }

        /// <summary>
        /// Refreshes the last-invoice information for the new series and copies the series into
        /// _factura, which must already exist.
        /// </summary>
        private void ComboSerie_onCambio(object sender, EventArgs e)
        {
            CargaMaxDocCab();
            _factura.IdSerie=ComboSerie.Value;
        }

        private void dataGridLineas_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // ImgEdita has no DataPropertyName, so every row's edit icon is supplied here from
                // the cached SVG.
                if (e.ColumnIndex == dataGridLineas.Columns[nameof(ImgEdita)].Index )
                {
                    e.Value = _svgEditar;
                }
            }
        }

        /// <summary>
        /// Loaded once per form and shared by every row of the lines grid.
        /// </summary>
        private readonly SvgFile _svgEditar = SvgFile.GetFrom("Modificar", Properties.Resources.Modificar);

        /// <summary>
        /// Ignored when no invoice is loaded or its Id is 0. Otherwise the service deletes it, the
        /// user is told which number is now free, and the form closes.
        /// </summary>
        private void gnToolStripSplitBorrar_Click(object sender, EventArgs e)
        {
            if (_factura == null || _factura.Id == 0)
            {
                return;
            }

            MyWSConta.borraFactura(JsonConvert.SerializeObject(this._factura));
            ShowWarning.Show("Factura borrada correctamente." + Environment.NewLine + string.Format("El número {0} ha quedado libre, puede modificar la numeración desde 'Series de facturación'", _factura.Numero), false);
            this.Close();
        }
    }
}

/*
 * Builds a corrective invoice from an existing one and submits it. The constructor stores the
 * original and its earlier rectifications, then calls CargarDatos. CargarDatos folds those
 * rectifications into the original's lines, works on a copy in _factura and binds that copy to the
 * line, VAT and total grids. Adding, modifying or deleting a line changes _factura.Detalle and
 * calls CalculaTotal, which shows the new total minus _totalOriginal. Accept runs GrabarDatos,
 * which checks for changes and an active series, sends _factura as JSON to RectificaFactura, and
 * passes the returned invoices to EnvioHacienda.
 */
using DatosCompartidos;
using DatosCompartidos.Modelos;
using RalriRia.ShowControl;
using ObdeTro;
using ObdeTro.Facturacion;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static WSCliente.WS.Servicios;
using WSCliente.WSConta;
using Factura = DatosCompartidos.Modelos.Factura;
using LineaFactura = DatosCompartidos.Modelos.LineaFactura;

namespace ValdaRio.Facturas
{
    public partial class DocRectificativa : ObdeTro.Controles.Formularios.GnDetalles
    {
        /// <summary>
        /// Icon returned by dataGridLineas_CellFormatting for every cell of the ImgEdita column.
        /// </summary>
        private readonly RalriRia.Clases.SvgFile _svgEditar = RalriRia.Clases.SvgFile.GetFrom("Modificar", ValdaRio.Properties.Resources.Modificar);
        /// <summary>
        /// Read in DocDetalle_Shown to enable the date picker and to show the Cancel button and the
        /// edit-icon column.
        /// </summary>
        public bool Editable = true;
        public bool FacturacionPorCargos;
        public int DocTipo = 1;
        private Factura _facturaOriginal;
        private Factura _factura;
        private List<CargoFactura> _cargos = new List<CargoFactura>();
        private DatosCompartidos.Modelos.SerieFactura _serieAbonoRect;
        private DatosCompartidos.Modelos.SerieFactura _serieCargoRect;
        private DatosCompartidos.Modelos.SerieFactura _seriRectParcial;
        private DateTime FechaUltFra = new DateTime(1990, 01, 01);
        private TipoFacturaRectificativa TipoRectificativa;
        private readonly EnvioHacienda _envioHacienda;
        private DatosRectificacion _datosRectificacion;
        /// <summary>
        /// Baseline for the difference shown in txtImporteRect; descuentaRectificado sets it again
        /// after folding in earlier rectifications.
        /// </summary>
        private decimal _totalOriginal = 0;
        /// <summary>
        /// _datosRectificacion and _envioHacienda must be assigned before CargarDatos runs, because
        /// descuentaRectificado reads the former. For Sustitucion the difference box is hidden;
        /// otherwise it and the three line buttons are shown or enabled.
        /// </summary>
        public DocRectificativa(TipoFacturaRectificativa tipo, Factura facturaOriginal, DatosRectificacion datosRectificacion)
        {
            _facturaOriginal = facturaOriginal;
            InitializeComponent();
            TipoRectificativa = tipo;
            if (tipo == TipoFacturaRectificativa.Sustitucion)
            {
                txtImporteRect.Visible = false;
            }
            else
            {
                txtImporteRect.Visible = true;
                toolStripButton1.Enabled = true;
                toolStripButton2.Enabled = true;
                toolStripBaja2.Enabled = true;
            }
            _datosRectificacion = datosRectificacion;
            dataGridLineas.AutoGenerateColumns = false;
            _envioHacienda = EnvioHacienda.GetInstance();
            _totalOriginal = _facturaOriginal.Total;
            CargarDatos();
        }
        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            if (GrabarDatos())
            {
                Close();
            }
        }

        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }

        public bool GrabarDatos()
        {
            // Commits any pending grid edit to the bound objects so the totals and comparisons
            // below see it.
            bS.EndEdit();
            bSTotal.EndEdit();
            // Sum of Total over lines with Iva >= 0, the same figure CalculaTotal uses.
            decimal totalFactura = calculaTotalFactura();
            if (_datosRectificacion != null)
            {
                // A negative total is rejected only when earlier rectifications were supplied.
                if (totalFactura < 0)
                {
                    ShowWarning.Show("No se puede rectificar por diferencia esta factura con un importe superior a " + Math.Round(_facturaOriginal.Total, 2, MidpointRounding.ToEven), Array.Empty<string>());
                    return false;
                }
            }
            bool algunCambio = false;
            // In Diferencia mode a change means one of these: a different line count, a line whose
            // Id is not in the original, or a line whose Unidades or Total differ. Sustitucion
            // always counts as a change.
            if (TipoRectificativa == TipoFacturaRectificativa.Diferencia)
            {
                if (_facturaOriginal.Detalle.Count != _factura.Detalle.Count)
                {
                    algunCambio = true;
                }
                else
                {
                    foreach (LineaFactura linea in _factura.Detalle)
                    {
                        LineaFactura item = _facturaOriginal.Detalle.FirstOrDefault(r => r.Id == linea.Id);
                        if (item == null)
                        {
                            algunCambio = true;
                        }
                        else
                        {
                            if (item.Unidades != linea.Unidades || item.Total != linea.Total)
                            {
                                algunCambio = true;
                            }
                        }
                    }
                }
            }
            else
            {
                algunCambio = true;
            }

            if (!algunCambio)
            {
                ShowWarning.Show("No se han hecho cambios en la factura. No se generará ninguna factura rectificativa", Array.Empty<string>());
                return false;
            }
            if (TipoRectificativa == TipoFacturaRectificativa.Sustitucion)
            {
                // Both an active Normal AR series and an active Normal CR series in the active
                // section are required; the series themselves are not sent.
                _serieAbonoRect = Caches.GetSeriesFactura(false).FirstOrDefault(s =>
                    s.TipoFactura == Factura.TipoFacturaEnum.AR && s.Modo == Factura.ModoFacturaEnum.Normal && s.Seccion == Aplicacion.SeccionActiva.Id && s.Activo);
                _serieCargoRect = Caches.GetSeriesFactura(false).FirstOrDefault(s => s.TipoFactura == Factura.TipoFacturaEnum.CR && s.Modo == Factura.ModoFacturaEnum.Normal && s.Seccion == Aplicacion.SeccionActiva.Id && s.Activo);
                if (_serieAbonoRect == null || _serieCargoRect == null)
                {
                    ShowWarning.Show("No se han especificado series para las facturas de abonos y/o cargos de rectificativas", Array.Empty<string>());
                    return false;
                }
                // The invoice travels to the service as JSON, and the reply is deserialized as a
                // list of invoices.
                string datosFactura = JsonConvert.SerializeObject(_factura);
                datosFactura = MyWSConta.RectificaFactura(TipoRectificacion.Sustitucion, datosFactura);
                List<Factura> facturasRectificativas = JsonConvert.DeserializeObject<List<Factura>>(datosFactura);
                _envioHacienda.EnviaFacturas(facturasRectificativas, false);
                // Reports success only when the service returned exactly two invoices; they are
                // sent to EnvioHacienda before this check.
                return facturasRectificativas.Count == 2;
            }
            else
            {
                // Diferencia mode needs an active Normal RP series in the active section.
                _seriRectParcial = Caches.GetSeriesFactura(false).FirstOrDefault(s => s.TipoFactura == Factura.TipoFacturaEnum.RP && s.Modo == Factura.ModoFacturaEnum.Normal && s.Seccion == Aplicacion.SeccionActiva.Id && s.Activo);
                if (_seriRectParcial == null)
                {
                    ShowWarning.Show("No se ha indicado ninguna serie para rectificados parciales.", Array.Empty<string>());
                    return false;
                }
                string datosFactura = JsonConvert.SerializeObject(_factura);
                datosFactura = MyWSConta.RectificaFactura(TipoRectificacion.Diferencia, datosFactura);
                Factura facturaR = JsonConvert.DeserializeObject<Factura>(datosFactura);
                _envioHacienda.EnviaFactura(facturaR);
                // Success means the returned invoice came back with a non-blank SerieNumero.
                return string.IsNullOrWhiteSpace(facturaR.SerieNumero) == false;
            }
        }
        /// <summary>
        /// Applies each earlier rectification line to the first original line with the same
        /// concept. Lines whose concept is absent are ignored. Returns without touching _factura
        /// when no rectification data exists.
        /// </summary>
        private void descuentaRectificado()
        {
            if (_datosRectificacion == null)
                return;
            foreach (var rectificativa in _datosRectificacion.facturasRectificativas)
            {
                foreach(var linea in rectificativa.lineas)
                {
                    var lineasConcepto = _facturaOriginal.Detalle.Where(l => l.IdConcepto == linea.DoLConId);
                    if (lineasConcepto.Count() > 0)
                    {
                        // Taken only when both units and price differ. Example: original 5 units
                        // at 10, rectification 2 units at 8. The new base is 16 and the old base
                        // is 50, so the sum is 66. Units become 5 - 2 = 3 and the price becomes 66
                        // / 3 = 22.
                        if (lineasConcepto.ElementAt(0).Unidades != linea.DoLUnidades && lineasConcepto.ElementAt(0).Importe != linea.DoLImporte)
                        {
                            decimal nuevoTotalBase = linea.DoLUnidades.Value * linea.DoLImporte.Value;
                            decimal baseTotalOriginal = lineasConcepto.ElementAt(0).Importe * lineasConcepto.ElementAt(0).Unidades;
                            decimal baseTotalFinal = nuevoTotalBase + baseTotalOriginal;
                            lineasConcepto.ElementAt(0).Unidades = lineasConcepto.ElementAt(0).Unidades - (linea.DoLUnidades ?? 0);
                            lineasConcepto.ElementAt(0).Importe = baseTotalFinal / Convert.ToInt32(lineasConcepto.ElementAt(0).Unidades);
                        }
                        else
                        {
                            // If only the units differ, the rectification units are added; if only
                            // the price differs, the prices are added. If neither differs, nothing
                            // changes.
                            if (lineasConcepto.ElementAt(0).Unidades != linea.DoLUnidades)
                            {
                                lineasConcepto.ElementAt(0).Unidades = (lineasConcepto.ElementAt(0).Unidades + linea.DoLUnidades) ?? 0;
                            }
                            else if (lineasConcepto.ElementAt(0).Importe != linea.DoLImporte)
                            {
                                lineasConcepto.ElementAt(0).Importe = (lineasConcepto.ElementAt(0).Importe + linea.DoLImporte) ?? 0;
                            }
                        }
                    }
                }
            }
            // Re-reads the original total after the adjustments and makes a working copy so
            // CalculaTotal has a _factura to sum.
            _totalOriginal = _facturaOriginal.Total;
            _factura = _facturaOriginal.Copy();
            CalculaTotal();
        }
        private void CargarDatos()
        {
            if (TipoRectificativa == TipoFacturaRectificativa.Diferencia)
            {
                this.Text = "Factura rectificativa por diferencia";
            }
            else
            {
                this.Text = "Factura rectificativa por sustitución";
            }
            descuentaRectificado();
            // Works on a copy, so line edits never alter _facturaOriginal, which GrabarDatos
            // compares against.
            _factura = _facturaOriginal.Copy();

            if (TipoRectificativa == TipoFacturaRectificativa.Sustitucion)
            {
                // When the invoice has a student but no agenda id, the billing agenda id is looked
                // up. With neither id, both values default to 0.
                int idAge = _factura.IdAge.GetValueOrDefault();
                if (_factura.IdAlu != null && _factura.IdAge == null)
                {
                    idAge = MyWSUtilidades.getIntDatosFacturacion(_factura.IdAlu.Value);
                }
                DataSet dsDatosAgenda = MyWSUtilidades.getDataSetAgenda(idAge, _factura.IdAlu.GetValueOrDefault());
                CabeceraFra(dsDatosAgenda);
            }
            // Links the new document to the invoice it corrects.
            _factura.IdRectificada = _facturaOriginal.Id;
            // Binds lines, VAT bases and the header to the three binding sources; the designer
            // binds Fecha to bSTotal.
            bS.DataSource = _factura.Detalle;
            bSIva.DataSource = _factura.Bases;
            bSTotal.DataSource = _factura;
            listBox1.Items.Clear();

            // Shows the client header lines, taken after CabeceraFra(DataSet) may have refreshed
            // them.
            listBox1.Items.AddRange(CabeceraFra());
            // An annulled original cannot be rectified from here, so Accept is hidden.
            if (_facturaOriginal.Anulada)
                gnToolStripButtonAceptar1.Visible = false;
            if (!string.IsNullOrEmpty(_facturaOriginal.Observaciones))
                listBox1.Items.Add(_facturaOriginal.Observaciones);
        }
        private void CalculaTotal()
        {
            // Example: new lines total 80.00 against an original of 100.00 gives "-20.00".
            // Banker's rounding turns 2.345 into 2.34.
            txtImporteRect.Text = Math.Round(calculaTotalFactura() - _totalOriginal, 2, MidpointRounding.ToEven).ToString();
        }

        public decimal calculaTotalFactura()
        {
            return _factura.Detalle.Where(l => l.Iva >= 0).Sum(l => l.Total);
        }
        private string[] CabeceraFra()
        {
            return new[]{_factura.NombreCliente, _factura.DniCliente, _factura.DireccionCliente, _factura.Direccion2Cliente, _factura.ContactoCliente};
        }
        private void DocDetalle_VisibleChanged(object sender, EventArgs e)
        {
            // Sizes the VAT grid row for 3 extra rows plus one per VAT base of the original. The
            // row below gets a fixed height, both adjusted for font scaling.
            int numeroLineasBase = 3 + _facturaOriginal.Bases.Count;
            tableLayoutPanel4.RowStyles[2].Height = 8 + (dataGridIva.RowTemplate.Height * numeroLineasBase) + Comun.CambioTamFuente(8);
            tableLayoutPanel4.RowStyles[3].Height = Comun.CambioTamFuente(8) + 14 + 8;
        }
        private void DocDetalle_Shown(object sender, EventArgs e)
        {
            // With that application flag active, the date picker stays disabled as set in the
            // designer.
            if (!AplicacionesAutoescuela.ApAutoescuela(DatosCompartidos.ApAutoescuela.xmpp))
                Fecha.Enabled = Editable;

            // The lines grid is read-only here, so cells cannot be typed into; lines are edited
            // only through the toolbar dialogs and the description icon.
            dataGridLineas.ReadOnly = true;
            gnToolStripButtonCancelar1.Visible = Editable;
            ImgEdita.Visible = Editable;
        }

        private void dataGridIva_SelectionChanged(object sender, EventArgs e)
        {
            // Clears any selection so the read-only VAT grid never shows a highlighted row.
            if (dataGridIva.SelectedRows.Count > 0)
                dataGridIva.SelectedRows[0].Selected = false;
        }

        /// <summary>
        /// Shared by both list boxes, which only display text; setting -1 again does not raise the
        /// event a second time.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ((ListBox)sender).SelectedIndex = -1;
        }

        private void dataGridLineas_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only a click on the edit-icon column of a data row opens the description editor.
            if (e.RowIndex >= 0 && e.ColumnIndex == ImgEdita.Index)
            {
                LineaFactura linea = dataGridLineas.Rows[e.RowIndex].DataBoundItem as LineaFactura;
                DocComentario dc = new DocComentario();
                dc.Comentario = linea.Descripcion;
                if (dc.ShowDialog(this) == DialogResult.OK)
                {
                    // Under TBAI, a description over 250 characters is rejected and the line keeps
                    // its old text.
                    if (AplicacionesAutoescuela.ApAutoescuela(DatosCompartidos.ApAutoescuela.TBAI))
                    {//TBAI solo admite concatenaciones de conceptos y descripción de hasta 250 caracteres
                        if (dc.Comentario.Length > 250)
                        {
                            ShowWarning.Show("TBAI solo admite concatenaciones de conceptos y descripción de hasta 250 caracteres", Array.Empty<string>());
                            return;
                        }
                    }
                    // The description is cut to 500 characters, then the grid is refreshed from
                    // the list.
                    linea.Descripcion = Comun.MaxLength(dc.Comentario, 500);
                    bS.ResetBindings(false);
                }
                dc.Dispose();
            }
        }

        private void dataGridLineas_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            LineaFactura nuevaLinea = new LineaFactura();
            // The dialog fills nuevaLinea directly, and the line is added only on OK. The total is
            // recalculated even on cancel, which changes nothing.
            EditLineaRect el = new EditLineaRect(_factura.IdAlu.GetValueOrDefault(), nuevaLinea);
            el.ShowDialog();
            if (el.DialogResult == DialogResult.OK)
            {
                _factura.Detalle.Add(nuevaLinea);
                bS.ResetBindings(false);
            }
            CalculaTotal();
        }

        private void dataGridLineas_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Lines with zero units are drawn struck through; the edit icon is supplied as the
            // cell value.
            var item = dataGridLineas.Rows[e.RowIndex].DataBoundItem as LineaFactura;
            if (item.Unidades == 0)
                dataGridLineas.Rows[e.RowIndex].DefaultCellStyle.Font = new Font(dataGridLineas.Font, FontStyle.Strikeout);
            else
                dataGridLineas.Rows[e.RowIndex].DefaultCellStyle.Font = new Font(dataGridLineas.Font, FontStyle.Regular);
            if (e.RowIndex >= 0 && e.ColumnIndex == dataGridLineas.Columns["ImgEdita"].Index)
            {
                e.Value = _svgEditar;
            }
        }

        private void toolStripBaja2_Click(object sender, EventArgs e)
        {
            if (dataGridLineas.SelectedRows.Count == 0)
                return;
            LineaFactura item = dataGridLineas.SelectedRows[0].DataBoundItem as LineaFactura;
            if (item == null)
                return;
            // At least one line must remain, so deleting the last line is refused before asking
            // for confirmation.
            if (_factura.Detalle.Count <= 1)
            {
                ShowWarning.Show("No es posible borrar todas las líneas de una factura rectificativa. Agregue una línea antes si desea borrarla", Array.Empty<string>());
                return;
            }

            if (ShowWarning.Show("Se va a eliminar esta línea. ¿Estás seguro?", true, Array.Empty<string>()) == DialogResult.OK)
            {
                _factura.Detalle.Remove(item);
                bS.ResetBindings(false);
            }
            CalculaTotal();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (dataGridLineas.SelectedRows.Count == 0)
                return;
            LineaFactura item = dataGridLineas.SelectedRows[0].DataBoundItem as LineaFactura;
            if (item == null)
                return;
            // The dialog edits a copy, so cancelling leaves the bound line untouched. On OK only
            // Unidades and Importe are copied back.
            EditLineaRect el = new EditLineaRect(_factura.IdAlu.GetValueOrDefault(), item.Copy());
            el.ShowDialog();
            if (el.DialogResult == DialogResult.OK)
            {
                item.Unidades = el.Linea.Unidades;
                item.Importe = el.Linea.Importe;
                bS.ResetBindings(false);
                CalculaTotal();
            }
        }

        /// <summary>
        /// Overwrites the client header fields from the first row of the first table. A null or
        /// empty result leaves the copied header as it was.
        /// </summary>
        private void CabeceraFra(DataSet ds)
        {
            //Obtenemos los datos de facturación de la agenda
            //Cabecera
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                return;
            DataRow dr = ds.Tables[0].Rows[0];
            _factura.NombreCliente = dr["AgeNombre"].ToString();
            _factura.DniCliente = dr["AgeDni"].ToString();
            // Street and number are joined with ", ". The second address line is postcode, town
            // and, in brackets, the province.
            _factura.DireccionCliente = dr["AgeDomicilio"].ToString() + ", " + dr["AgeNDomicilio"].ToString();
            _factura.Direccion2Cliente = dr["AgeCodPos"].ToString() + " " + dr["AgeLocalidad"].ToString() + " (" + dr["ProNombre"].ToString() + ")";
            // Both phones and the email are joined with single spaces; empty values leave extra
            // spaces.
            _factura.ContactoCliente = dr["AgeTelefono1"].ToString() + " " + dr["AgeTelefono2"].ToString() + " " + dr["AgeEmail"].ToString();
        }
    }
}

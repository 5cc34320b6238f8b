/*
 * Builds invoice reports from document data fetched through the accounting web service and sends
 * them to the report engine. ImprimeFactura handles a single invoice. ImprimeFacturas and
 * ExportaFacturas first merge several documents with getDataSetFacturas, then show the result on
 * screen or export it as PDF. Each path passes the same set of tables, a logo and a QR image to
 * ClsReportes. A NullReferenceException raised while the report is built becomes a warning message
 * instead of propagating.
 */
using DatosCompartidos;
using DatosCompartidos.Modelos;
using RalriRia.ShowControl;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

namespace ObdeTro.Facturacion
{
    public static class Facturacion
    {
        public static void ImprimeFactura(object sender, Factura factura)
        {
            // Single-row table with one "ident" column. The row is added empty up front so the
            // report always gets one IdentQr row, even when no destination fills it in.
            DataTable identQr = new DataTable("IdentQR");
            identQr.Columns.Add("ident");
            DataRow rowIdent = identQr.NewRow();
            identQr.Rows.Add(rowIdent);
            
            DataSet dsDoc = WSCliente.WS.Servicios.MyWSConta.getDataSetDoc(factura.Id);
            // Two paths. With IdHacienda set, the report name comes from factura.Modo and the
            // identifier and QR come from the destination. Without it, the report name comes from
            // the DocTipo of the first Doc row.
            if (factura.IdHacienda != null)
            {
                // On this branch a missing dataset shows a warning; on the other branch it returns
                // silently.
                if (dsDoc == null)
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                // CheckEnvio runs before Destino is read. If Destino is still null, the report
                // gets a blank 128x128 bitmap and an empty ident cell.
                EnvioHacienda.GetInstance().CheckEnvio();
                Bitmap qr = new Bitmap(128, 128);
                if(EnvioHacienda.GetInstance().Destino != null)
                {
                    rowIdent["ident"] = EnvioHacienda.GetInstance().Destino.GetIdent(factura);
                    qr = EnvioHacienda.GetInstance().Destino.GetQR(factura);
                }
                // The report name is "Do" plus the numeric Modo, so a Modo value of 3 selects
                // "Do3". The Doc table feeds both DocCab and DocTotal. BorraFotos runs before the
                // images are added.
                new ClsReportes(sender).SetReporte("Do" + ((int)factura.Modo).ToString())
              .AgregaTabla("DocCab", dsDoc.Tables["Doc"])
              .AgregaTabla("DocTotal", dsDoc.Tables["Doc"])
              .AgregaTabla("DocLin", dsDoc.Tables["DoL"])
              .AgregaTabla("DocIva", dsDoc.Tables["Iva"])
              .AgregaTabla("Cliente", dsDoc.Tables["Age"])
              .AgregaTabla("IdentQr", identQr)
              .BorraFotos()
              .AgregaImagen("QR", qr)
              .AgregaImagen("Logo", CacheImagenes.CargaImagen(factura.IdSerie, "DoS"))
              .Accion();
                // Only this branch calls SetDocCabImprimido; the non-IdHacienda path does not.
                WSCliente.WS.Servicios.MyWSConta.SetDocCabImprimido(factura.Id, true);
                return;
            }
            else
            if (dsDoc == null)
                return;

            try
            {
                // The report name and logo series come from the first Doc row; a DocTipo of 1
                // gives "Do1".
                new ClsReportes(sender).SetReporte("Do" + ((int)dsDoc.Tables["Doc"].Rows[0]["DocTipo"]).ToString())
                .AgregaTabla("DocCab", dsDoc.Tables["Doc"])
                .AgregaTabla("DocTotal", dsDoc.Tables["Doc"])
                .AgregaTabla("DocLin", dsDoc.Tables["DoL"])
                .AgregaTabla("DocIva", dsDoc.Tables["Iva"])
                .AgregaTabla("Cliente", dsDoc.Tables["Age"])
                .AgregaTabla("IdentQr", identQr)
                .BorraFotos()
                .AgregaImagen("Logo", CacheImagenes.CargaImagen((int)dsDoc.Tables["Doc"].Rows[0]["DoSId"], "DoS"))
                .AgregaImagen("QR", new System.Drawing.Bitmap(512, 512))
                .Accion();
            }
            catch (Exception ex){
                // Only an exact NullReferenceException is turned into a warning; any other
                // exception is rethrown to the caller.
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                { 
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                    throw ex;
            }
        }

        /// <summary>
        /// The merged documents render with the report type and logo of the first document, and the
        /// result is shown on screen.
        /// </summary>
        public static void ImprimeFacturas(List<int> DocIds)
        {
            System.Data.DataSet dsDoc = getDataSetFacturas(DocIds);

            try
            {
                new ClsReportes(null).SetReporte("Do" + ((int)dsDoc.Tables["Doc"].Rows[0]["DocTipo"]).ToString())
                .AgregaTabla("DocCab", dsDoc.Tables["Doc"])
                .AgregaTabla("DocTotal", dsDoc.Tables["Doc"])
                .AgregaTabla("DocLin", dsDoc.Tables["DoL"])
                .AgregaTabla("DocIva", dsDoc.Tables["Iva"])
                .AgregaTabla("Cliente", dsDoc.Tables["Age"])
                .BorraFotos()
                .AgregaImagen("Logo", CacheImagenes.CargaImagen((int)dsDoc.Tables["Doc"].Rows[0]["DoSId"], "DoS"))
                .AgregaImagen("QR", new System.Drawing.Bitmap(512, 512))
                .Accion(false, ClsReportes.AccionesReporte.Show);
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                    throw ex;
            }
        }

        /// <summary>
        /// Same merge and report setup as ImprimeFacturas, but the result is exported as PDF.
        /// </summary>
        public static void ExportaFacturas(List<int> DocIds)
        {
            System.Data.DataSet dsDoc = getDataSetFacturas(DocIds);

            try
            {
                new ClsReportes(null).SetReporte("Do" + ((int)dsDoc.Tables["Doc"].Rows[0]["DocTipo"]).ToString())
                .AgregaTabla("DocCab", dsDoc.Tables["Doc"])
                .AgregaTabla("DocTotal", dsDoc.Tables["Doc"])
                .AgregaTabla("DocLin", dsDoc.Tables["DoL"])
                .AgregaTabla("DocIva", dsDoc.Tables["Iva"])
                .AgregaTabla("Cliente", dsDoc.Tables["Age"])
                .BorraFotos()
                .AgregaImagen("Logo", CacheImagenes.CargaImagen((int)dsDoc.Tables["Doc"].Rows[0]["DoSId"], "DoS"))
                .AgregaImagen("QR", new System.Drawing.Bitmap(512, 512))
                .Accion(false, ClsReportes.AccionesReporte.Pdf);
            }
            catch (Exception ex)
            {
                if (ex.GetType() == Type.GetType("System.NullReferenceException"))
                {
                    ShowWarning.Show("No es posible generar el reporte");
                    return;
                }
                else
                    throw ex;
            }
        }

        /// <summary>
        /// An empty list returns null. The caller then dereferences it inside its try, which raises
        /// a NullReferenceException and shows the warning.
        /// </summary>
        static DataSet getDataSetFacturas(List<int> DocIds)
        {
            System.Data.DataSet dsDoc = null;
            foreach (int iDoc_id in DocIds)
            {
                DataSet ds = WSCliente.WS.Servicios.MyWSConta.getDataSetDoc(iDoc_id);
                if (dsDoc == null)
                {
                    // The first document's tables are copied with their schema and rows, giving
                    // the later documents a structure to append to.
                    dsDoc = new DataSet();
                    for (int indTabla = 0; indTabla < ds.Tables.Count; indTabla++)
                        dsDoc.Tables.Add(ds.Tables[indTabla].Copy());
                }
                else
                {
                    // Later documents are matched by table index, not by name, so every dataset
                    // must list its tables in the same order.
                    for (int indTabla = 0; indTabla < ds.Tables.Count; indTabla++)
                    { 
                        // ItemArray copies the values, because a DataRow cannot be added to a
                        // second table directly.
                        foreach (DataRow row in ds.Tables[indTabla].Rows)
                            dsDoc.Tables[indTabla].Rows.Add(row.ItemArray);
                    }


                }
            }
            return dsDoc;
        }
    }
}

// Stand-in for the server's day of an instructor (Diario.getDataSetDiario): one row per active hour of
// the instructor's timetable (Horarios), with the lesson booked at that hour that day (Clases) and the
// student's and vehicle's names beside it; an hour with no lesson has an empty ClaId. ConteptoCambiable:
// whether the lesson's concept may still change (no voucher or charge behind it).
using System;
using System.Data;
using System.Globalization;
using System.Linq;

namespace WsStandIn
{
    public partial class Reglas
    {
        private object Diario(Peticion p)
        {
            int prfId = p.Entero(0);
            DateTime fecha = DateTime.Parse(p.Texto(1), CultureInfo.InvariantCulture).Date;

            DataTable dia = new DataTable("Table");
            foreach (DataColumn c in Almacen.Tabla("Clases").Columns) dia.Columns.Add(c.ColumnName, c.DataType);
            dia.Columns.Add("AluNombre", typeof(string));
            dia.Columns.Add("AluNombreTlf", typeof(string));
            dia.Columns.Add("AluPermiso", typeof(string));
            dia.Columns.Add("AluEmail", typeof(string));
            dia.Columns.Add("AluTelefono1", typeof(string));
            dia.Columns.Add("Vehiculo", typeof(string));
            dia.Columns.Add("NVale", typeof(string));
            dia.Columns.Add("creado", typeof(string));
            dia.Columns.Add("ConteptoCambiable", typeof(bool));

            var horas = Almacen.Filas(Almacen.Tabla("Horarios"), "HorPrfId", prfId.ToString())
                .Where(h => h["HorActivo"] is bool && (bool)h["HorActivo"])
                .OrderBy(h => h["HorOrden"] == DBNull.Value ? int.MaxValue : Convert.ToInt32(h["HorOrden"]));
            foreach (DataRow hora in horas)
            {
                string hh = Respuesta.Escalar(hora["HorHora"]);
                DataRow fila = dia.NewRow();
                fila["ClaHora"] = hh;
                fila["ClaFecha"] = fecha;
                fila["ClaPrfId"] = prfId;
                fila["ConteptoCambiable"] = true;
                DataRow clase = Almacen.Filas(Almacen.Tabla("Clases"), "ClaPrfId", prfId.ToString())
                    .FirstOrDefault(c => c["ClaFecha"] is DateTime && ((DateTime)c["ClaFecha"]).Date == fecha && Respuesta.Escalar(c["ClaHora"]) == hh);
                if (clase != null)
                {
                    foreach (DataColumn c in clase.Table.Columns) fila[c.ColumnName] = clase[c];
                    // A lesson paid by a voucher or a charge keeps its concept.
                    fila["ConteptoCambiable"] = clase["ClaVLIId"] == DBNull.Value && clase["ClaCajId"] == DBNull.Value;
                    DataRow alumno = clase["ClaAluId"] == DBNull.Value ? null : Almacen.PorClave(Almacen.Tabla("Alumnos"), Respuesta.Escalar(clase["ClaAluId"])).FirstOrDefault();
                    if (alumno != null)
                    {
                        fila["AluNombre"] = AluNombreCompleto(alumno);
                        fila["AluNombreTlf"] = (Respuesta.Escalar(alumno["AluNombre"]) + " " + Respuesta.Escalar(alumno["AluApellido1"]) + " " + Respuesta.Escalar(alumno["AluTelefono1"])).Trim();
                        fila["AluPermiso"] = alumno["AluPermiso"];
                        fila["AluEmail"] = alumno["AluEMail"];
                        fila["AluTelefono1"] = alumno["AluTelefono1"];
                    }
                    // The voucher's number as entered (section/number).
                    DataRow linea = clase["ClaVLIId"] == DBNull.Value ? null : Almacen.PorClave(Almacen.Tabla("ValesLineas"), Respuesta.Escalar(clase["ClaVLIId"])).FirstOrDefault();
                    string seccion = Almacen.PorClave(Almacen.Tabla("Caja"), Respuesta.Escalar(clase["ClaCajId"])).Select(c => Respuesta.Escalar(c["CajSecId"])).FirstOrDefault();
                    if (linea != null) fila["NVale"] = (string.IsNullOrEmpty(seccion) ? "1" : seccion) + "/" + Respuesta.Escalar(linea["VLiNumero"]);
                    DataRow vehiculo = clase["ClaVehId"] == DBNull.Value ? null : Almacen.PorClave(Almacen.Tabla("Vehiculos"), Respuesta.Escalar(clase["ClaVehId"])).FirstOrDefault();
                    if (vehiculo != null)
                        fila["Vehiculo"] = (Respuesta.Escalar(vehiculo["VehMarca"]) + " " + Respuesta.Escalar(vehiculo["VehMatricula"])).Trim();
                }
                dia.Rows.Add(fila);
            }
            return Almacen.Empaqueta(dia);
        }
    }
}

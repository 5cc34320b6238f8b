/*
 * Models an invoice as header fields plus a list of lines, read from JSON under the Doc* names or
 * from a header DataRow and its line rows. Amounts are worked out on each read from the lines and
 * the IVA rates held by Caches. Lines whose Iva id is negative count as pass-through amounts
 * (suplidos) and stay out of base and tax. The recipient's name and id number are fetched lazily
 * through the web-service client and kept in private fields. GetDataSet turns the invoice into
 * Doc, DoL and Iva tables, and Copy builds a new unsent invoice from an existing one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using DatosCompartidos.Modelos;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace DatosCompartidos.Modelos
{
    public class Factura
    {
        [JsonProperty("DocId")]
        public int Id { get; set; }
        [JsonProperty("DocAluId")]
        public int? IdAlu { get; set; }
        [JsonProperty("DocAgeId")]
        public int? IdAge { get; set; }
        [JsonProperty("DocDosId")]
        public int IdSerie { get; set; }
        [JsonProperty("DocNum")]
        public int? Numero { get; set; }
        /// <summary>
        /// Defaults to today's local date with no time part, for invoices created in code.
        /// </summary>
        [JsonProperty("DocFecha")]
        public DateTime Fecha { get; set; } = DateTime.Now.Date;
        [JsonProperty("DocTipo")]
        public ModoFacturaEnum Modo { get; set; } = ModoFacturaEnum.Venta;
        [JsonProperty("DocSuNum")]
        public string SuNum { get; set; }
        [JsonProperty("DocUsuId")]
        public int IdUsu { get; set; }
        /// <summary>
        /// JSON reads and writes the member name, for example "AR", rather than its number.
        /// </summary>
        [JsonProperty("DocTipoFac")]
        [JsonConverter(typeof(StringEnumConverter))]
        public TipoFacturaEnum TipoFactura { get; set; }
        [JsonProperty("DocDocIdRect")]
        public int? IdRectificada { get; set; }
        [JsonProperty("DocObserva")]
        public string Observaciones { get; set; }
        [JsonProperty("DocAnulada")]
        public bool Anulada { get; set; }
        [JsonProperty("DocRectificada")]
        public bool Rectificada { get; set; }
        [JsonProperty("DocDeposito")]
        public decimal Deposito { get; set; }
        [JsonProperty("DocImprimido")]
        public bool Imprimido { get; set; }
        [JsonProperty("DocEnviado")]
        public bool Enviado { get; set; }
        [JsonProperty("DocErrores")]
        public string Errores { get; set; }
        [JsonProperty("DocEnviadoTBAI")]
        public bool EnviadoHacienda { get; set; }
        /// <summary>
        /// Has no string converter, so JSON carries the numeric state, and the DataRow constructor
        /// casts the stored integer the same way.
        /// </summary>
        [JsonProperty("DocEstadoTBAI")]
        public RespuestaEnvioFactura EstadoHacienda { get; set; }
        [JsonProperty("DocDocIdAnterior")]
        public int? IdAnterior { get; set; }
        [JsonProperty("DocCliDni")]
        public string DniCliente { get; set; }
        [JsonProperty("DocCliNombre")]
        public string NombreCliente { get; set; }
        [JsonProperty("DocCliDomicilio")]
        public string DireccionCliente { get; set; }
        [JsonProperty("DocCliDomicilio2")]
        public string Direccion2Cliente { get; set; }
        [JsonProperty("DocCliContacto")]
        public string ContactoCliente { get; set; }
        [JsonProperty("DocCargoPago")]
        public CargoPagoEnum CargoPago { get; set; }
        [JsonProperty("DocTbuId")]
        public int? IdHacienda { get; set; }

        /// <summary>
        /// Has no JsonProperty, so it travels in JSON under its own name and is left out of the Doc
        /// table built by GetDataSet.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public AccionEnum? Accion { get; set; }

        /// <summary>
        /// Also carries a JsonProperty, so GetDataSet adds a lineas column to the Doc table holding
        /// this list object itself, besides the separate DoL table.
        /// </summary>
        [JsonProperty("lineas")]

        public List<LineaFactura> Detalle { get; set; } = new List<LineaFactura>();

        /// <summary>
        /// Filled on first use by NombreDestinatario or CifDestinatario, then reused for the life
        /// of this object.
        /// </summary>
        private Alumno alumno;

        /// <summary>
        /// Raw agenda row for the IdAge contact, fetched and kept the same way as alumno.
        /// </summary>
        private DataRow representante;

        public Factura()
        {
        }

        /// <summary>
        /// Maps a header row and its line rows, checking DBNull before each optional column.
        /// DocDosId, DocFecha, DocTipo and DocUsuId are converted without checks and must hold
        /// values, and DocDocIdAnterior must exist as a column.
        /// </summary>
        public Factura(DataRow cabecera, DataRowCollection lineas)
        {
            if (cabecera["DocId"] != DBNull.Value)
            {
                Id = Convert.ToInt32(cabecera["DocId"]);
            }
            if (cabecera["DocAluId"] != DBNull.Value)
            {
                IdAlu = Convert.ToInt32(cabecera["DocAluId"]);
            }
            if (cabecera["DocAgeId"] != DBNull.Value)
            {
                IdAge = Convert.ToInt32(cabecera["DocAgeId"]);

            }
            IdSerie = Convert.ToInt32(cabecera["DocDosId"]);
            if (cabecera["DocNum"] != DBNull.Value)
            {
                Numero = Convert.ToInt32(cabecera["DocNum"]);
            }
            Fecha = Convert.ToDateTime(cabecera["DocFecha"]);
            Modo = (ModoFacturaEnum)Convert.ToInt32(cabecera["DocTipo"]);
            if (cabecera["DocSuNum"] != DBNull.Value)
            {
                SuNum = cabecera["DocSuNum"].ToString();
            }
            IdUsu = Convert.ToInt32(cabecera["DocUsuId"]);
            if (cabecera["DocTipoFac"] != DBNull.Value)
            {
                // Enum.Parse takes the stored text, so the column must hold a member name such as
                // N or AR, or a numeric string; any other text throws.
                TipoFactura = (TipoFacturaEnum)Enum.Parse(typeof(TipoFacturaEnum), cabecera["DocTipoFac"].ToString());
            }
            if (cabecera["DocDocIdRect"] != DBNull.Value)
            {
                IdRectificada = Convert.ToInt32(cabecera["DocDocIdRect"]);
            }
            // A DBNull observation becomes an empty string rather than null.
            Observaciones = cabecera["DocObserva"].ToString();
            if (cabecera["DocAnulada"] != DBNull.Value)
            {
                Anulada = Convert.ToBoolean(cabecera["DocAnulada"]);
            }
            if (cabecera["DocRectificada"] != DBNull.Value)
            {
                Rectificada = Convert.ToBoolean(cabecera["DocRectificada"]);
            }
            if (cabecera["DocDeposito"] != DBNull.Value)
            {
                Deposito = Convert.ToDecimal(cabecera["DocDeposito"]);
            }
            if (cabecera["DocImprimido"] != DBNull.Value)
            {
                Imprimido = Convert.ToBoolean(cabecera["DocImprimido"]);
            }
            // These four columns are checked for existence first, so rows from queries without
            // them still load and the properties keep their defaults.
            if (cabecera.Table.Columns.Contains("DocEnviado") && cabecera["DocEnviado"] != DBNull.Value)
            {
                Enviado = Convert.ToBoolean(cabecera["DocEnviado"]);
            }
            if (cabecera.Table.Columns.Contains("DocEnviadoTBAI") && cabecera["DocEnviadoTBAI"] != DBNull.Value)
            {
                EnviadoHacienda = Convert.ToBoolean(cabecera["DocEnviadoTBAI"]);
            }
            if (cabecera.Table.Columns.Contains("DocEstadoTBAI") && cabecera["DocEstadoTBAI"] != DBNull.Value)
            {
                EstadoHacienda = (RespuestaEnvioFactura)Convert.ToInt32(cabecera["DocEstadoTBAI"]);
            }
            if (cabecera.Table.Columns.Contains("DocErrores") && cabecera["DocErrores"] != DBNull.Value)
            {
                Errores = cabecera["DocErrores"].ToString();
            }
            if( cabecera["DocDocIdAnterior"] !=DBNull.Value)
            {
                IdAnterior = Convert.ToInt32(cabecera["DocDocIdAnterior"]);
            }

            // Each line row becomes a LineaFactura in row order; that constructor sets the columns
            // it needs.
            foreach (DataRow row in lineas)
            {
                Detalle.Add(new LineaFactura(row));
            }
        }

        /// <summary>
        /// Uses the contact (IdAge) over the student (IdAlu) when both are set. The first read
        /// triggers a web-service call and later reads use the stored record; with neither id set
        /// it throws.
        /// </summary>
        [JsonIgnore]
        public string NombreDestinatario
        {
            get
            {
                if (IdAge != null)
                {
                    if (representante == null)
                    {
                        getRepresentante((int)IdAge);

                    }
                    return representante["AgeNombre"].ToString();
                }
                else if (IdAlu != null)
                {
                    if (alumno == null)
                    {
                        getAlumno((int)IdAlu);
                    }
                    return alumno.NombreCompleto;
                }
                else
                {
                    throw new Exception("La factura no tiene ni representante ni alumno asignado");
                }
            }
        }

        /// <summary>
        /// Same choice and caching as NombreDestinatario, returning the AgeDni column or the
        /// student's Dni.
        /// </summary>
        [JsonIgnore]
        public string CifDestinatario
        {
            get
            {
                if (IdAge != null)
                {
                    if (representante == null)
                    {
                        getRepresentante((int)IdAge);

                    }
                    return representante["AgeDni"].ToString();
                }
                else if (IdAlu != null)
                {
                    if (alumno == null)
                    {
                        getAlumno((int)IdAlu);
                    }
                    return alumno.Dni;
                }
                else
                {
                    throw new Exception("La factura no tiene ni representante ni alumno asignado");
                }
            }
        }



        /// <summary>
        /// Builds the student from the first row of the first returned table, so an empty result
        /// throws when Rows[0] is read. The lookup uses IdAlu, which is the value callers pass as
        /// id.
        /// </summary>
        private void getAlumno(int id)
        {
            DataSet ds = WSCliente.WS.Servicios.MyWSAlumnos.getDataSetAlumnos((int)IdAlu);
            alumno = new Alumno(ds.Tables[0].Rows[0]);
        }

        /// <summary>
        /// Keeps the first row of the first table returned for IdAge; an empty result throws.
        /// </summary>
        private void getRepresentante(int id)
        {
            representante = WSCliente.WS.Servicios.MyWSUtilidades.getDataSetAgenda((int)IdAge, 0).Tables[0].Rows[0];
        }

        /// <summary>
        /// Backs the VAT out of each line's gross amount: 2 units at 12.10 with a 21% rate give
        /// 24.20 / 1.21 = 20.00. Lines whose IVA id is negative add nothing. Each line's Iva must
        /// match a cached IVA, or the lookup gives null and reading iva.Id throws.
        /// </summary>
        [JsonIgnore]
        public decimal TotalBaseImponible
        {
            get
            {
                decimal tot = 0;
                foreach (var linea in Detalle)
                {
                    var iva = Caches.GetIvas().FirstOrDefault(i => i.Id == linea.Iva);
                    if (iva.Id >= 0)
                    {
                        tot += linea.Importe * linea.Unidades / (1 + iva.Valor / 100);
                    }
                }
                return tot;
            }
        }



        [JsonIgnore]
        public decimal TotalCuota
        {
            get
            {
                decimal tot = 0;
                foreach (var linea in Detalle)
                {
                    var iva = Caches.GetIvas().FirstOrDefault(i => i.Id == linea.Iva);
                    if (iva.Id >= 0)
                    {
                        // Tax is gross minus base: with the same line, 24.20 - 20.00 = 4.20.
                        tot += linea.Importe * linea.Unidades - (linea.Importe * linea.Unidades / (1 + iva.Valor / 100));
                    }
                }
                return tot;
            }
        }

        /// <summary>
        /// Sums the gross line totals for negative IVA ids, the pass-through amounts that carry no
        /// tax.
        /// </summary>
        [JsonIgnore]
        public decimal TotalSuplidos
        {
            get
            {
                return Detalle.Where(l => l.Iva < 0).Sum(l => (l.Total));
            }
        }

        /// <summary>
        /// Gross total, tax included, of taxed lines only, so TotalBaseImponible + TotalCuota
        /// equals this value. Example: lines of 24.20 and 6.05 give 30.25.
        /// </summary>
        [JsonIgnore]
        public decimal Total
        {
            get
            {
                return Detalle.Where(l => l.Iva >= 0).Sum(l => (l.Total));
            }
        }

        /// <summary>
        /// Adds the pass-through amounts to the taxed total: 30.25 plus 30.00 of suplidos gives
        /// 60.25.
        /// </summary>
        [JsonIgnore]
        public decimal TotalPagar
        {
            get
            {
                return Total + TotalSuplidos;
            }
        }

        /// <summary>
        /// Looked up in the cached series on every read; null when IdSerie matches none.
        /// </summary>
        [JsonIgnore]
        public SerieFactura Serie
        {

            get
            {
                return Caches.GetSeriesFactura().FirstOrDefault(s => s.Id == IdSerie);
            }
        }

        /// <summary>
        /// Builds a DataSet with three tables: Doc with one row of header values, DoL with one row
        /// per line, and Iva with one row per group from Bases. Each table takes as columns the
        /// properties marked with JsonProperty, named by that JSON name, so the tables use the same
        /// names as the JSON.
        /// </summary>
        public DataSet GetDataSet()
        {
            DataSet set = new DataSet();

            DataTable dt = new DataTable();
            PropertyInfo[] props = typeof(Factura).GetProperties();
            List<object> vls = new List<object>();

            foreach (PropertyInfo prop in props)
            {
                JsonPropertyAttribute pr = prop.GetCustomAttribute<JsonPropertyAttribute>();
                if (pr != null)
                {
                    Type dtype = prop.PropertyType;
                    // DataColumn does not accept Nullable types, so int? and similar map to their
                    // underlying type.
                    if (Nullable.GetUnderlyingType(dtype) != null)
                        dtype = Nullable.GetUnderlyingType(dtype);
                    dt.Columns.Add(pr.PropertyName, dtype);
                    vls.Add(prop.GetValue(this));
                }
            }

            // Values were collected in the same order as the columns were added, and
            // Rows.Add(object[]) relies on that order.
            dt.Rows.Add(vls.ToArray());

            dt.TableName = "Doc";

            set.Tables.Add(dt);

            var dt2 = new DataTable();
            dt2.TableName = "DoL";
            // Maps each line property name to its column name so every line can be read by
            // reflection below.
            Dictionary<String, String> colsD = new Dictionary<string, string>();

            foreach (PropertyInfo prop in typeof(LineaFactura).GetProperties())
            {
                JsonPropertyAttribute pr = prop.GetCustomAttribute<JsonPropertyAttribute>();
                if (pr != null)
                {
                    dt2.Columns.Add(pr.PropertyName, Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType);
                    colsD.Add(prop.Name, pr.PropertyName);
                }
            }

            foreach (var linea in Detalle)
            {
                DataRow row = dt2.NewRow();
                foreach (var kvp in colsD)
                {
                    // Null values, such as an empty Descuento, are stored as DBNull.Value.
                    row[kvp.Value] = linea.GetType().GetProperty(kvp.Key).GetValue(linea, null) ?? DBNull.Value;
                }
                dt2.Rows.Add(row);
            }

            set.Tables.Add(dt2);

            var dt3 = new DataTable();
            dt3.TableName = "Iva";

            // BaseImponible's computed cuota, Total and TotalPagar also carry JsonProperty, so
            // they become columns here holding their values at export time, even though JSON skips
            // them.
            PropertyInfo[] bases = typeof(BaseImponible).GetProperties();
            List<PropertyInfo> colsI = new List<PropertyInfo>();

            foreach (PropertyInfo prop in bases)
            {
                JsonPropertyAttribute pr = prop.GetCustomAttribute<JsonPropertyAttribute>();
                if (pr != null)
                {
                    dt3.Columns.Add(pr.PropertyName, prop.PropertyType);
                    colsI.Add(prop);
                }
            }

            // Bases is rebuilt from the lines on this read, and each row's values follow the
            // column order in colsI.
            foreach (var baseImponible in Bases)
            {
                dt3.Rows.Add(colsI.Select(p => p.GetValue(baseImponible)).ToArray());
            }

            set.Tables.Add(dt3);

            return set;
        }

        /// <summary>
        /// Starts a new invoice from this one: send flags are cleared and EstadoHacienda is set to
        /// Pendiente. Id, Numero, SuNum, TipoFactura, IdRectificada, Observaciones and the other
        /// unlisted fields keep their defaults. Lines are copied one by one, so editing the copy's
        /// lines leaves the originals untouched.
        /// </summary>
        public Factura Copy()
        {
            return new Factura
            {
                Accion = this.Accion,
                Anulada = this.Anulada,
                ContactoCliente = this.ContactoCliente,
                Deposito = this.Deposito,
                Direccion2Cliente = this.Direccion2Cliente,
                DireccionCliente = this.DireccionCliente,
                DniCliente = this.DniCliente,
                Enviado = false,
                EnviadoHacienda = false,
                EstadoHacienda = RespuestaEnvioFactura.Pendiente,
                Fecha = this.Fecha,
                IdAge = this.IdAge,
                IdAlu = this.IdAlu,
                IdSerie = this.IdSerie,
                Modo = this.Modo,
                NombreCliente = this.NombreCliente,
                Detalle = this.Detalle.Select(d => d.Copy()).ToList(),
            };
        }
        /// <summary>
        /// Groups lines by IVA id in first-seen order, building a new list on every read. Taxed
        /// lines add their computed Base, while lines with a negative id add Importe * Unidades to
        /// Suplidos instead. Example: 2 × 12.10 and 1 × 6.05 at 21% give one group with Base 25.00
        /// (Cuota 5.25), and a 30.00 line with a negative id gives a group with Base 0 and Suplidos
        /// 30.00.
        /// </summary>
        [JsonIgnore]
        public List<BaseImponible> Bases
        {
            get
            {
                var res = new List<BaseImponible>();
                foreach (var linea in Detalle)
                {
                    BaseImponible b = res.FirstOrDefault(x => x.IdIva == linea.Iva);
                    if (b == null)
                    {
                        // The line's id, negative ids included, must exist in the cached IVA list,
                        // or iva is null and this line throws.
                        var iva = Caches.GetIvas().FirstOrDefault(i => i.Id == linea.Iva);
                        b = new BaseImponible { IdIva = iva.Id, ValorIva = iva.Valor, Nombre = iva.Nombre, Orden = iva.Orden };
                        res.Add(b);
                    }
                    if (b.IdIva >= 0)
                    {
                        b.Base += linea.Base;
                    }
                    else
                    {
                        b.Suplidos += linea.Importe * linea.Unidades;
                    }
                }
                return res;
            }

        }

        /// <summary>
        /// Returns the series name followed by the number, left-padded with zeros to the length set
        /// under config key DFA when that value is positive. Example: series A, number 7 and length
        /// 5 give A00007, and a length of 0 gives A7. A null Numero leaves just the name.
        /// </summary>
        [JsonIgnore]
        public String SerieNumero
        {
            get
            {
                int len = ParametrosConfig.getIntConfig("DFA");
                if (len > 0)
                {
                    return Serie?.Nombre + Numero?.ToString().PadLeft(len, '0');
                }
                return Serie?.Nombre + Numero;
            }
        }
        /// <summary>
        /// Accion carries a StringEnumConverter, so JSON holds these member names exactly as
        /// written, mixed casing included.
        /// </summary>
        public enum AccionEnum
        {
            Crear,
            SUBSANAR,
            MODIFICAR,
            Anular,
            Sustituir,
        }
        /// <summary>
        /// The named states take 0 to 8, with 6 being Sin_correlacion. Every name after the comment
        /// except Sin_correlacion is an alias that reuses one of those values, so a screen spelling
        /// parsed into this enum gives the same number. Because several names share a value,
        /// turning a value back into text may yield any of them.
        /// </summary>
        public enum RespuestaEnvioFactura
        {
            Pendiente = 0,
            Aceptada = 1,
            Rechazada = 3,
            AceptadaConErrores = 2,
            ErrorEnGeneracion = 4,
            ConAvisoConexion = 5,
            ErrorConexion = 7,
            ErrorParcial = 8,
            // Grafías de las pantallas (TicketBAI y Verifactu)
            NoEnviado = Pendiente,
            Aceptado = Aceptada,
            Correcto = Aceptada,
            EnviadoCorrectamente = Aceptada,
            Con = Aceptada,
            Aceptado_con_errores = AceptadaConErrores,
            ConErrores = AceptadaConErrores,
            EnviadoConIncidencias = AceptadaConErrores,
            ConAvisoValidacion = AceptadaConErrores,
            EnvioIncorrecto = Rechazada,
            Error = ErrorEnGeneracion,
            ErrorInterno = ErrorEnGeneracion,
            Sin_correlacion = 6
        }

        /// <summary>
        /// Ventas, Ingreso, Normal and Details are aliases of Venta (1), and Compras and Gasto are
        /// aliases of Compra (2).
        /// </summary>
        public enum ModoFacturaEnum
        {
            Venta =1,
            Compra=2,
            // Grafías de las pantallas
            Ventas = Venta,
            Ingreso = Venta,
            Normal = Venta,
            Details = Venta,
            Compras = Compra,
            Gasto = Compra,
        }

        /// <summary>
        /// The Description attributes hold readable labels, while JSON and the DataRow constructor
        /// use the short member names.
        /// </summary>
        public enum TipoFacturaEnum
        {
            [Description("Normal")]
            N,            
            [Description("Anulacion")]
            AN,
            [Description("Cargo rectificativa")]
            CR, 
            [Description("Abono rectificativa")]
            AR, 
            [Description("Rectificación parcial")]
            RP,
            [Description("Retorno")]
            Retorno,
            [Description("Devolución de portes u otras")]
            DevolucionPortesOtras
        }
        /// <summary>
        /// No converter is attached, so JSON carries Cargo as 0 and Pago as 1.
        /// </summary>
        public enum CargoPagoEnum
        {
            Cargo,
            Pago
        }
    }

}

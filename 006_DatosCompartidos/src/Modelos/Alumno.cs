/*
 * Describes a student record in two shapes: an object built from a DataRow and a JSON object whose
 * property names follow the Alu* column names. The DataRow constructor copies a fixed set of
 * required columns, then only those optional columns the table actually has, and keeps the row for
 * callers through Row. Tarifa, Permiso and TipoAlumno are looked up on each read through their
 * model classes, and Descripcion builds a one-line summary from them. Copy clones every writable
 * property except Id, and NumeroAlumnoConverter maps the "[AUTO]" placeholder number to and from
 * Int32.MinValue in JSON.
 */
using Newtonsoft.Json;
using System;
using System.CodeDom;
using System.Data;
using System.Linq;
using System.Reflection;
using WSCliente;

namespace DatosCompartidos.Modelos
{
    public class Alumno
    {
        /// <summary>
        /// The source row is kept only for the Row getter. It stays null for objects built by the
        /// parameterless constructor, by Copy or by JSON deserialization.
        /// </summary>
        DataRow row;
        [JsonProperty("AluId")]
        public int Id { get; set; }
        [JsonProperty("AluDni")]
        public string Dni { get; set; }
        [JsonProperty("AluFDni")]
        public DateTime? FechaDni { get; set; } = null;
        [JsonProperty("AluNombre")]
        public string Nombre { get; set; }
        [JsonProperty("AluApellido1")]
        public string Apellido1 { get; set; }
        [JsonProperty("AluApellido2")]
        public string Apellido2 { get; set; }
        [JsonProperty("AluCodPais")]
        public string CodPaisNacimiento { get; set; } = "ESP";
        [JsonProperty("AluCodNacional")]
        public string CodNacional { get; set; } = "ESP";        
        [JsonProperty("AluSexo")]
        public string Sexo { get; set; }
        [JsonProperty("AluLugarNaci")]
        public string LugarNacimiento { get; set; }
        [JsonProperty("AluNacionalidad")]
        public string Nacionalidad { get; set; }
        [JsonProperty("AluFNaci")]
        public DateTime FechaNacimiento { get; set; }
        [JsonProperty("AluIdiId")]
        public string Idioma { get; set; }
        [JsonProperty("AluSecId")]
        public int Seccion { get; set; }
        [JsonProperty("AluTipId")]
        public int IdTipoAlumno { get; set; }
        /// <summary>
        /// "[AUTO]" is the default placeholder. The converter writes it as Int32.MinValue, and
        /// reading that integer back gives "[AUTO]" again.
        /// </summary>
        [JsonProperty("AluNAlumno"), JsonConverter(typeof(NumeroAlumnoConverter))]
        public string Numero { get; set; } = "[AUTO]";
        [JsonIgnore]
        public int? IdGrupoAlumno { get; set; }
        [JsonProperty("AluPermiso")]
        public string IdPermiso { get; set; }
        [JsonProperty("AluPoseePermiso")]
        public string PoseePermiso { get; set; }
        [JsonProperty("AluPoseeFecha")]
        public DateTime? PoseePermisoFecha { get; set; } = null;
        [JsonProperty("AluPoseeExpedido")]
        public string PoseePermisoExpedido { get; set; }
        [JsonProperty("AluTelefono1")]
        public string Telefono1 { get; set; } = "";
        [JsonProperty("AluTelefono2")]
        public string Telefono2 { get; set; } = "";
        [JsonProperty("AluDto")]
        public decimal Descuento { get; set; }
        [JsonProperty("AluRedondeo")]
        public int Redondeo { get; set; } = 2;
        [JsonProperty("AluTarId")]
        public int IdTarifa { get; set; }
        /// <summary>
        /// This property has no JsonIgnore, so Json.NET reads the getter when serializing and
        /// Tarifa.GetTarifa runs for each Alumno written.
        /// </summary>
        public Tarifa Tarifa { get { return Tarifa.GetTarifa(IdTarifa); } }
        [JsonProperty("AluTaoId")]
        public int? IdOpcionTarifa { get; set; }
        /// <summary>
        /// Like Tarifa, this getter is read during serialization and calls Permiso.GetPermiso each
        /// time.
        /// </summary>
        public Permiso Permiso { get { return Permiso.GetPermiso(IdPermiso); } }
        [JsonProperty("AluObs")]
        public string Observaciones { get; set; }
        [JsonProperty("AluComercial")]
        public bool? InfoComercial { get; set; } = false;
        [JsonProperty("AluTViId")]
        public string IdTipoVia { get; set; }
        [JsonProperty("AluDomicilio")]
        public string Domicilio { get; set; }
        [JsonProperty("AluNDomicilio")]
        public string NumeroDomicilio { get; set; }
        [JsonProperty("AluPortal")]
        public string Portal { get; set; }
        [JsonProperty("AluKm")]
        public string Kilometro { get; set; }
        [JsonProperty("AluHm")]
        public string Hectometro { get; set; }
        [JsonProperty("AluBloque")]
        public string Bloque { get; set; }
        [JsonProperty("AluPiso")]
        public string Planta { get; set; }
        [JsonProperty("AluEscalera")]
        public string Escalera { get; set; }
        [JsonProperty("AluLetra")]
        public string Puerta { get; set; }
        [JsonProperty("AluCodPos")]
        public string CodigoPostal { get; set; }
        [JsonProperty("AluLocalidad")]
        public string Municipio { get; set; }
        [JsonProperty("AluPueblo")]
        public string Poblacion { get; set; }
        [JsonProperty("AluProId")]
        public int? CodigoProvincia { get; set; }
        [JsonProperty("AluEMail")]
        public string Email { get; set; }
        [JsonProperty("AluNRecMedi")]
        public string CentroReconocimento { get; set; }
        [JsonProperty("AluCaduRMedi")]
        public DateTime? CaducidadReconocimiento { get; set; } = null;
        /// <summary>
        /// Initializers run per instance, so FechaAlta is the moment of construction and
        /// IdUsuarioAlta below is AuthHeader.UserId at that moment. The DataRow constructor may
        /// overwrite IdUsuarioAlta from AluUsuId.
        /// </summary>
        [JsonProperty("AluFAlta")]
        public DateTime FechaAlta { get; set; } = DateTime.Now;
        [JsonProperty("AluFContrato")]
        public DateTime? FechaContrato { get; set; } = null;
        [JsonProperty("AluFObtencion")]
        public DateTime? FechaObtencion { get; set; } = null;
        [JsonProperty("AluFBaja")]
        public DateTime? FechaBaja { get; set; }
        [JsonProperty("AluMotBaja")]
        public string MotivoBaja { get; set; }
        [JsonProperty("AluEstudios")]
        public string Estudios { get; set; }
        [JsonProperty("AluGruId")]
        public int? IdComoNosConocio { get; set; }
        [JsonIgnore]
        public string NombreCompleto { get { return String.Join( " ",new string[] { Nombre, Apellido1, Apellido2 }); } }
        [JsonProperty("AluRestriciones")]
        public string Restricciones { get; set; }        
        [JsonProperty("AluExcepciones")]
        public string Excepciones { get; set; }
        [JsonIgnore]
        public TipoAlumno TipoAlumno { get { return TipoAlumno.GetTipoAlumno(IdTipoAlumno); } }
        [JsonProperty("AluFComercial")]
        public DateTime? FechaComercial { get; set; }
        [JsonProperty("AluFOpt")]
        public DateTime? FechaOpt { get; set; }
        [JsonProperty("AluCambioAuto")]
        public bool CambioAutomatico { get; set; }
        [JsonProperty("AluLibElect")]
        public bool? LibroElectronico { get; set; } = false;
        [JsonProperty("AluUsuIdAlta")]
        public int IdUsuarioAlta { get; set; } = AuthHeader.UserId;
        [JsonProperty("AluActivo")]
        public bool Activo { get; set; } = true;
        [JsonProperty("AluLOPD")]
        public bool LOPD { get; set; }
        [JsonProperty("AluNovaLANRIZO")]
        public bool LANRIZO { get; set; }
        [JsonProperty("AluNovaTest")]
        public bool NovaTest { get; set; }
        [JsonProperty("AluNovaWeb")]
        public bool NovaWeb { get; set; }
        [JsonProperty("AluWeb")]
        public bool Web { get; set; }
        [JsonProperty("AluNovaLicencia")]
        public string NovaLicencia { get; set; }
        [JsonProperty("AluNovaNombre")]
        public string NovaNombre { get; set; }
        [JsonProperty("AluAutOrigen")]
        public int? AutIdOrigen { get; set; } = null;
        [JsonProperty("AluSecOrigen")]
        public int? SecOrigen { get; set; } = null;
        [JsonProperty("AluIdOrigen")]
        public int? AluIdOrigen { get; set; }
        [JsonProperty("AluNovaClave")]
        public string ClaveNova { get; set; }
        [JsonProperty("AluRepresentante")]
        public int? IdRepresentante { get; set; }
        [JsonProperty("AluDatosFactura")]
        public int? IdDatosFactura { get; set; }
        [JsonProperty("AluConvPendiente")]
        public bool ConvocatoriaPendiente { get; set; } = false;
        [JsonProperty("AluNovaId")]
        public Guid NovaId { get; set; }        
        [JsonIgnore]
        public string Descripcion { get { return string.Format("{0}{1} / {2} [{3}] {4}    OBS: {5}", this.TipoAlumno?.Nombre.Substring(0,1) ?? "", this.Seccion , this.Numero, this.Permiso?.Nombre ?? "", NombreCompleto, Observaciones); } }
        [JsonIgnore]
        public DataRow Row { get { return row; } }
        public Alumno()
        {
        }
        /// <summary>
        /// Nine columns are read without a Contains check: AluId, AluSecId, AluTipId, AluNAlumno,
        /// AluNombre, AluApellido1, AluApellido2, AluPermiso and AluTarId. A table lacking any of
        /// them makes the indexer throw. For these columns, DBNull numbers are skipped and DBNull
        /// text becomes an empty string.
        /// </summary>
        public Alumno(DataRow row) 
        {
            this.row = row;
            if (row["AluId"] != DBNull.Value)
                Id = Convert.ToInt32(row["AluId"]);
            if (row["AluSecId"] != DBNull.Value)
                Seccion = Convert.ToInt32(row["AluSecId"]);
            if (row["AluTipId"] != DBNull.Value)
                IdTipoAlumno = Convert.ToInt32(row["AluTipId"]);
            // A DBNull number leaves the "[AUTO]" default in place.
            if (row["AluNAlumno"] != DBNull.Value)
                Numero = row["AluNAlumno"].ToString();                                    
            Nombre = row["AluNombre"].ToString();
            Apellido1 = row["AluApellido1"].ToString();
            Apellido2 = row["AluApellido2"].ToString();

            IdPermiso = row["AluPermiso"].ToString();

            if (row["AluTarId"] != DBNull.Value)
                IdTarifa = Convert.ToInt32(row["AluTarId"]);

            // The remaining columns are optional. Each is copied only when the table has it and,
            // except for AluSexo, only when it is not DBNull. Absent ones keep their initializer
            // values.
            if (row.Table.Columns.Contains("AluDni") && row["AluDni"] != DBNull.Value)
                Dni = row["AluDni"].ToString();

            if (row.Table.Columns.Contains("AluAutOrigen") && row["AluAutOrigen"] != DBNull.Value)
                AutIdOrigen = Convert.ToInt32(row["AluAutOrigen"]);
            // AluSexo has no DBNull check, so a null value becomes an empty string rather than
            // null.
            if (row.Table.Columns.Contains("AluSexo"))
                Sexo = row["AluSexo"].ToString();
            if (row.Table.Columns.Contains("AluRestricciones") && row["AluRestricciones"] != DBNull.Value)
                Restricciones = row["AluRestricciones"].ToString();
            if (row.Table.Columns.Contains("AluIdiId") && row["AluIdiId"] != DBNull.Value)
                Idioma = row["AluIdiId"].ToString();


            if (row.Table.Columns.Contains("AluLugarNaci") && row["AluLugarNaci"] != DBNull.Value)
                LugarNacimiento = row["AluLugarNaci"].ToString();
            if (row.Table.Columns.Contains("AluNacionalidad") && row["AluNacionalidad"] != DBNull.Value)
                Nacionalidad = row["AluNacionalidad"].ToString();
            
            if (row.Table.Columns.Contains("AluEMail") && row["AluEMail"] != DBNull.Value)
                Email = row["AluEMail"].ToString();

            if (row.Table.Columns.Contains("AluDomicilio") && row["AluDomicilio"] != DBNull.Value)
                Domicilio = row["AluDomicilio"].ToString();
            if (row.Table.Columns.Contains("AluNDomicilio") && row["AluNDomicilio"] != DBNull.Value)
                NumeroDomicilio = row["AluNDomicilio"].ToString();

            // When present, AluUsuId replaces the AuthHeader.UserId default set at construction.
            if (row.Table.Columns.Contains("AluUsuId") && row["AluUsuId"] != DBNull.Value)
                IdUsuarioAlta = Convert.ToInt32(row["AluUsuId"]);

            if (row.Table.Columns.Contains("AluRepresentante") && row["AluRepresentante"] != DBNull.Value)
                IdRepresentante = Convert.ToInt32(row["AluRepresentante"]);

            if (row.Table.Columns.Contains("AluDatosFactura") && row["AluDatosFactura"] != DBNull.Value)
                IdDatosFactura = Convert.ToInt32(row["AluDatosFactura"]);

            if (row.Table.Columns.Contains("AluObs") && row["AluObs"] != DBNull.Value)
                Observaciones = row["AluObs"].ToString();
            
            // This is a direct cast, so the column must hold a Guid value or InvalidCastException
            // is thrown.
            if (row.Table.Columns.Contains("AluNovaId") && row["AluNovaId"] != DBNull.Value)
                NovaId = (Guid)row["AluNovaId"];                                
        }
        /// <summary>
        /// Uses reflection to copy every public property that has a setter, except Id, so the copy
        /// keeps Id 0. Getter-only properties such as Tarifa, Descripcion and Row are skipped,
        /// which leaves the copy's row null. Reference values are shared, not cloned.
        /// </summary>
        public static Alumno Copy(Alumno alumnoOrigen)
        {
            Alumno rtn = new Alumno();
            foreach (PropertyInfo item in typeof(Alumno).GetProperties())
            {
                if (!item.Name.Equals("Id") && item.CanWrite)
                    item.SetValue(rtn, item.GetValue(alumnoOrigen));
            }
            return rtn;
        }
    }
    /// <summary>
    /// Keeps Numero a string in code while the JSON side carries an integer whenever the value is
    /// numeric.
    /// </summary>
    public class NumeroAlumnoConverter : JsonConverter<string>
    {
        public override string ReadJson(JsonReader reader, Type objectType, string existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            // Integer tokens arrive as long, and Convert.ToInt32 throws OverflowException for
            // values outside the int range. Example: 125 gives "125", and -2147483648 gives
            // "[AUTO]".
            if (reader.TokenType == JsonToken.Integer)
            {
                int intValue = Convert.ToInt32(reader.Value);
                return intValue == Int32.MinValue ? "[AUTO]" : intValue.ToString();
            }
            if (reader.TokenType == JsonToken.String)
            {
                return (string)reader.Value;
            }
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }
            // Any other token, such as a float or a boolean, ends deserialization with an
            // exception.
            throw new JsonSerializationException($"Valor inesperado para StringToIntConverter: {reader.Value}");
        }
        public override void WriteJson(JsonWriter writer, string value, JsonSerializer serializer)
        {
            // Example: "[AUTO]" writes -2147483648, "0125" parses and writes 125 (losing the
            // leading zero), and "A12" is written as a string.
            if (value == "[AUTO]")
                writer.WriteValue(Int32.MinValue);
            else
            {
                int intvalue;
                if (Int32.TryParse(value, out intvalue))
                {
                    writer.WriteValue(intvalue);
                }
                else
                    writer.WriteValue(value);
            }
        }
    }
}

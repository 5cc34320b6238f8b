namespace Replicacion
{
    using System;
    using System.Numerics;
    using System.Threading.Tasks;

    /// <summary>
    /// Clase de utilidades.
    /// </summary>
    public class Util
    {
        /// <summary>
        /// Obtiene la hora actual teniendo en cuenta la zona horaria.
        /// </summary>
        /// <param name="idZonaHoraria">Identificador de la zona horaria</param>
        /// <returns>fecha y hora actual en la zona horaria indicada</returns>
        public static DateTime Ahora(string idZonaHoraria)
        {
            // DateTime.Now is local time; the conversion throws if the zone id is not known on
            // this machine.
            return TimeZoneInfo.ConvertTimeBySystemTimeZoneId(DateTime.Now, idZonaHoraria);
        }

        private static readonly string[] Description = new string[] { "Bytes", "KB", "MB", "GB", "TB", "PB", "EB", "ZB", "YB" };

        /// <summary>
        /// Convierte el tamaño en bytes en una cadena con el tamaño en KB, MB, etc
        /// </summary>
        public static string ConvertBytes(long bytes)
        {
            int order = 0;
            BigInteger K = 1024;

            // Grows the unit while the value exceeds the next power of 1024, so exactly 1024 stays
            // "1.024,00 Bytes"-style at order 0 only if equal; e.g. 1536 gives order 1 and "1.50
            // KB". Zero and negative values never enter the loop and print in Bytes.
            while (bytes > (long)BigInteger.Pow(K, order + 1))
                order++;

            // Description must keep one entry per power of 1024 from 0 to 8; a long cannot exceed
            // 1024^7, so the loop never indexes past the array.
            return string.Format("{0:N2} {1}", bytes / (double)BigInteger.Pow(K, order), Description[order]);
        }

        /// <summary>
        /// Guarda un error en la tabla LogErrores de la BBDD Novanet, utilizado para registrar los errores de actualizacion de manuales digitales en emisora
        /// </summary>
        /// <param name="e">Excepción generada</param>
        /// <param name="BBDD">Nombre de la base de datos</param>
        /// <param name="deviceId">Identificador del dispositivo</param>
        /// <param name="SO">Sistema operativo del equipo</param>
        public static async Task LogErroresNovaNet(Exception e, string BBDD, string deviceId, int? SO = null)
        {
            // Every failure, including a null exception argument or an unreachable server, is
            // swallowed so that logging can never raise an error back to the caller.
            try
            {
                using (var conn = new Microsoft.Data.SqlClient.SqlConnection(Configuration.ConnectionStrGalibo))
                {
                    // Abrimos la conexion
                    await conn.OpenAsync();

                    // Cambiamos a la BBDD indicada
                    conn.ChangeDatabase("NovaNet");

                    // Preparamos la query
                    var query = new System.Text.StringBuilder();
                    query.AppendLine("INSERT INTO dbo.LogErrores");
                    query.AppendLine("(LErId, LErBBDD, LErDisId, LErDisSO, LErMessage, LErSource, LErStackTrace)");
                    query.AppendLine("VALUES");
                    query.AppendLine("(@LErId, @LErBBDD, @LErDisId, @LErDisSO, @LErMessage, @LErSource, @LErStackTrace)");

                    // Preparamos el comando con la query y la conexion
                    using (var cmd = new Microsoft.Data.SqlClient.SqlCommand(query.ToString(), conn))
                    {
                        // Rellenamos los parámetros de la query
                        cmd.Parameters.AddWithValue("@LErId", Guid.NewGuid());

                        // Empty strings are stored as NULL, the same as null, so the table never
                        // holds empty text for these columns.
                        if (string.IsNullOrEmpty(BBDD))
                        {
                            cmd.Parameters.AddWithValue("@LErBBDD", DBNull.Value);
                        }
                        else
                        {
                            cmd.Parameters.AddWithValue("@LErBBDD", BBDD);
                        }

                        if (string.IsNullOrEmpty(deviceId))
                        {
                            cmd.Parameters.AddWithValue("@LErDisId", DBNull.Value);
                        }
                        else
                        {
                            cmd.Parameters.AddWithValue("@LErDisId", deviceId);
                        }

                        if (!SO.HasValue)
                        {
                            cmd.Parameters.AddWithValue("@LErDisSO", DBNull.Value);
                        }
                        else
                        {
                            cmd.Parameters.AddWithValue("@LErDisSO", SO);
                        }

                        if (string.IsNullOrEmpty(e.Message))
                        {
                            cmd.Parameters.AddWithValue("@LErMessage", DBNull.Value);
                        }
                        else
                        {
                            // Message and source are cut to 1024 characters and the stack trace to
                            // 4000, presumably to fit the column sizes; longer text is truncated,
                            // not rejected.
                            cmd.Parameters.AddWithValue("@LErMessage", MaxLength(e.Message, 1024));
                        }

                        if (string.IsNullOrEmpty(e.Source))
                        {
                            cmd.Parameters.AddWithValue("@LErSource", DBNull.Value);
                        }
                        else
                        {
                            cmd.Parameters.AddWithValue("@LErSource", MaxLength(e.Source, 1024));
                        }

                        if (string.IsNullOrEmpty(e.StackTrace))
                        {
                            cmd.Parameters.AddWithValue("@LErStackTrace", DBNull.Value);
                        }
                        else
                        {
                            // Bare "\n" line breaks are expanded to Environment.NewLine before
                            // truncation, so the 4000-character limit counts the expanded text.
                            cmd.Parameters.AddWithValue("@LErStackTrace", MaxLength(e.StackTrace.Replace("\n", Environment.NewLine), 4000));
                        }

                        // Ejecutamos la query
                        await cmd.ExecuteNonQueryAsync();
                    }
                }
            }
            catch
            {
                // Si hay error no hacemos nada
            }
        }

        /// <summary>
        /// Obtiene la cadena de texto truncada a la longitud indicada
        /// </summary>
        /// <param name="Intro">Cadena</param>
        /// <param name="Maximo">Longitud máxima</param>
        public static string MaxLength(object Intro, int Maximo)
        {
            // Primero convertimos a cadena por si no es una cadena
            var valor = Intro.ToString();

            // Ajustamos hasta la longitud máxima
            if (valor.Length > Maximo)
                valor = valor.Substring(0, Maximo);

            // Intro must not be null, because ToString is called on it unconditionally.
            return valor;
        }

        /// <summary>
        /// Textos "s" si la cantidad es distinto de uno
        /// </summary>
        /// <param name="cantidad">Cantidad</param>
        public static string TextoSingularPlural(int cantidad)
        {
            // Zero counts as plural, giving "0 segundos".
            if (cantidad == 1)
                return "";
            return "s";
        }

        /// <summary>
        /// Texto singular/plural si la cantidad es distinto de uno
        /// </summary>
        /// <param name="cantidad">Cantidad</param>
        /// <param name="singular">Texto en singular</param>
        /// <param name="plural">Texto en plural</param>
        public static string TextoSingularPlural(int cantidad, string singular, string plural)
        {
            // Uses the absolute value so -1 also reads as singular, unlike the one-argument
            // overload, which compares with 1 directly.
            if (Math.Abs(cantidad) == 1)
                return singular;
            return plural;
        }

        /// <summary>
        /// Obtiene el texto de un timepo transcurrido con el siguiente formato
        /// N segundos, N minutos, N horas, N días
        /// Se omitirán los tramos vacíos.
        /// </summary>
        /// <param name="tiempo"></param>
        /// <returns></returns>
        public static string TiempoTranscurrido(TimeSpan tiempo)
        {
            // N segundos, N minutos, N horas, N días
            var texto = "";
            var ultimoTramo = true;

            // Sections are added from smallest to largest and each new one is prepended, so the
            // first join uses " y " and later joins use ", ": seconds, then "2 minutos y 5
            // segundos", then "1 hora, 2 minutos y 5 segundos".
            void AddTramo(string tramo)
            {
                if (string.IsNullOrEmpty(texto))
                {
                    texto = tramo;
                }
                else if (ultimoTramo)
                {
                    ultimoTramo = false;
                    texto = string.Concat(tramo, " y ", texto);
                }
                else
                {
                    texto = string.Concat(tramo, ", ", texto);
                }
            };

            // Only the component parts are shown, so milliseconds are dropped and a span under one
            // second, or a negative span, falls through to "0 segundos".
            if (tiempo.Seconds > 0)
                AddTramo(string.Format("{0} segundo{1}", tiempo.Seconds, TextoSingularPlural(tiempo.Seconds)));

            if (tiempo.Minutes > 0)
                AddTramo(string.Format("{0} minuto{1}", tiempo.Minutes, TextoSingularPlural(tiempo.Minutes)));

            if (tiempo.Hours > 0)
                AddTramo(string.Format("{0} hora{1}", tiempo.Hours, TextoSingularPlural(tiempo.Hours)));

            if (tiempo.Days > 0)
                AddTramo(string.Format("{0} día{1}", tiempo.Days, TextoSingularPlural(tiempo.Days)));

            if (string.IsNullOrEmpty(texto))
                return "0 segundos";
            return texto;
        }

    }
}

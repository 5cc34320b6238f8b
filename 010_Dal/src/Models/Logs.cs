/*
 * Plain data model with settable auto-properties and no behaviour.
 */
namespace Dal.Models
{
    public class Logs
    {
        /// <summary>
        /// The default! initialiser only silences nullable warnings: the strings still start as
        /// null, the numbers as zero and Trans as false.
        /// </summary>
        public int Id { get; set; } = default!;
        /// <summary>
        /// Fecha is kept as a string, so no date parsing or validation happens here.
        /// </summary>
        public string Fecha { get; set; } = default!;
        public int Usuario { get; set; } = default!;
        public string Accion { get; set; } = default!;
        public string Tabla { get; set; } = default!;
        public string Campos { get; set; } = default!;
        public string Condicion { get; set; } = default!;
        public string Maquina { get; set; } = default!;
        public bool Trans { get; set; } = default!;
        public string Seccion { get; set; } = default!;
        public long Time { get; set; } = default!;
        public string BBDD { get; set; } = default!;
        public int NivelDebug { get; set; } = default!;

    }

}

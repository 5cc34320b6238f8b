namespace DatosCompartidos.Modelos.VersionModel
{
    /// <summary>
    /// Versión publicada, su fichero y la lista de cambios.
    /// </summary>
    public class VersionModel
    {
        public string Version { get; set; }
        public string Fichero { get; set; }
        public string Changelog { get; set; }
    }

    /// <summary>
    /// Respuesta del servidor de actualizaciones.
    /// </summary>
    public class VersionResponse
    {
        public string Version { get; set; }
        public string Fichero { get; set; }
        public string Changelog { get; set; }
    }
}

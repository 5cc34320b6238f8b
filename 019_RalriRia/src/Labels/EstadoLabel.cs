namespace RalriRia.Labels
{
    /// <summary>
    /// Estado del label
    /// </summary>
    public enum EstadoLabel
    {
        /// <summary>
        /// Normal
        /// </summary>
        Normal,
        /// <summary>
        /// OK
        /// </summary>
        Ok,
        /// <summary>
        /// Aviso
        /// </summary>
        Warning,
        /// <summary>
        /// Error
        /// </summary>
        Fail,
        Indeterminate = Normal,
        EstadoNormal = Normal,
        SinId = Normal,
        SinDefinir = Normal,
        TextoNormal = Normal,
        Principal = Normal,
        Mensaje = Normal,
        Inicial = Normal,
        Información = Normal,
        Gris = Normal,
        Activo = Ok,
        Positivo = Ok,
        Aviso = Warning,
        enUso = Warning,
        Error = Fail
    }
}

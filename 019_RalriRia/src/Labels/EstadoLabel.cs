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
        Fail
    }
}

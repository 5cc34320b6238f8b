namespace RalriRia.Clases
{
    /// <summary>
    /// Interfaz de control requerido
    /// </summary>
    public interface IRequerido
    {
        /// <summary>
        /// Label
        /// </summary>
        string Label { get; set; }
        /// <summary>
        /// Validación
        /// </summary>
        bool EsValido { get; }
    }
}

namespace RalriRia.ToolStripControls
{
    /// <summary>
    /// Tipo de barra
    /// </summary>
    public enum TipoBarra
    {
        /// <summary>
        /// Estandard de los botones
        /// </summary>
        Estandard,
        /// <summary>
        /// Ancho fijo
        /// </summary>
        Ancha
    }
}

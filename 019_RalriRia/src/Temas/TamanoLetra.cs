namespace RalriRia.Temas
{
    /// <summary>
    /// Tamaño del texto
    /// </summary>
    public enum TamanoLetra
    {
        /// <summary>
        /// Teamaño normal
        /// </summary>
        Normal = -1,
        /// <summary>
        /// Tamaño H1
        /// </summary>
        H1 = 12,
        /// <summary>
        /// Tamaño H2
        /// </summary>
        H2 = 6,
        /// <summary>
        /// Teamaño H3
        /// </summary>
        H3 = 4,
        /// <summary>
        /// Teamaño H4
        /// </summary>
        H4 = 0
    }

}

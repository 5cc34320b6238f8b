namespace RalriRia.Temas
{
    /// <summary>
    /// Tamaño del texto
    /// </summary>
    public enum TamanosLetra
    {
        /// <summary>
        ///Teamaño pequeño
        /// </summary>
        Pequeña = 8,
        /// <summary>
        /// Teamaño mediano
        /// </summary>
        Mediana = 9,
        /// <summary>
        /// Tamaño grande
        /// </summary>
        Grande = 10,
        /// <summary>
        /// tamaño enorme
        /// </summary>
        Enorme = 11

    }

}

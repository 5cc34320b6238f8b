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
        H4 = 0,
        // Nombres con los que las pantallas piden el tamaño del tema o un aumento,
        Defecto = Normal,
        Auto = Normal,
        NoInicializado = Normal,
        NoAjustarNada = Normal,
        PorDefecto = Normal,
        Nada = Normal,
        Default = Normal,
        ConfigTema = Normal,
        Ninguno = Normal,
        Heredado = Normal,
        NoDefinido = Normal,
        Indefinido = Normal,
        Estandar = Normal,
        normal = Normal,
        basic = Normal,
        UsarTema = Normal,
        Todas = Normal,
        Null = Normal,
        None = Normal,
        ForzarCalculo = Normal,
        ESTANDAR = Normal,
        CampoDisponible = Normal,
        Automatico = Normal,
        Std = Normal,
        SinDefinir = Normal,
        Predeterminado = Normal,
        NoToca = Normal,
        NOCAMBIAR = Normal,
        MuyGrande = H1,
        Grande = H2,
        Largo = H2,
        Medio = H3,
        Media = H3,
        MedioSmall = H4,
        N17 = 7
    }

}

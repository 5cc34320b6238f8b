namespace RalriRia.Clases
{
    /// <summary>
    /// Primary or secondary background colour kind.
    /// </summary>
    public enum TipoColorFondo
    {
        Primario,
        Secundario
    }
}

namespace DatosCompartidos.Modelos.Enums
{
    /// <summary>
    /// Filtro de las búsquedas por activo: 0 todos, 1 activos, 2 de baja (como lo espera el servidor).
    /// Los nombres repetidos son las grafías que usan las pantallas.
    /// </summary>
    public enum TipoActivo
    {
        Todos = 0,
        Activo = 1,
        Baja = 2,
        TODOS = Todos,
        ACTIVO = Activo,
        Activos = Activo,
        DEBAJA = Baja,
        DeBaja = Baja
    }
}

namespace Replicacion
{
    /// <summary>
    /// Define la prioridad de replicación de una tabla
    /// </summary>
    public enum PrioridadReplicacionTabla
    {
        /// <summary>
        /// Se replica antes que todas o cuando haya replicaciones en marcha de esta misma prioridad
        /// </summary>
        Alta = 0,
        /// <summary>
        /// prioridad por defecto
        /// </summary>
        Normal = 1,
        /// <summary>
        /// Se replica después del resto de replicaciones
        /// </summary>
        Baja = 2
    }
}

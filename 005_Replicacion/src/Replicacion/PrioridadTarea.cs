namespace Replicacion
{
    /// <summary>
    /// Prioridades de tareas del replicador
    /// </summary>
    public enum PrioridadTarea
    {
        /// <summary>
        /// Prioridad alta
        /// </summary>
        Alta = 0,
        /// <summary>
        /// Prioridad media
        /// </summary>
        Media = 1,
        /// <summary>
        /// Prioridad baja
        /// </summary>
        Baja = 2
    }
}

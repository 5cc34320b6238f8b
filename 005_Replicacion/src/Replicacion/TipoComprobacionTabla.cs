namespace Replicacion
{
    /// <summary>
    /// Tipo de comprobación que se hace de la tabla para ver si hay que replicar
    /// </summary>
    public enum TipoComprobacionTabla
    {
        /// <summary>
        /// Se comprueba la tabla de log ReplicacionLog y el campo TReploFecha
        /// </summary>
        Automatico,
        /// <summary>
        /// Se comprueba la tabla de log ReplicacionNotificaciones
        /// </summary>
        Notificacion
    }
}

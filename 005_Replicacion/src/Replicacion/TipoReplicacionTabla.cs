namespace Replicacion
{
    /// <summary>
    /// Tipos de replicación de tabla
    /// </summary>
    public enum TipoReplicacionTabla
    {
        /// <summary>
        /// No se replica
        /// </summary>
        Ninguna = 0,
        /// <summary>
        /// Forma normal de replicación de tabla
        /// </summary>
        Normal = 1,
        /// <summary>
        /// Cuando se hace una actualización de tabla remota se busca primero la fila local para autoincrementar el número hexadecimal
        /// </summary>
        UpdateInverso = 2
    }
}

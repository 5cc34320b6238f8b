namespace Replicacion
{
    /// <summary>
    /// Tipo de operación en el registro de operaciones
    /// </summary>
    public enum OperacionTabla
    {
        /// <summary>
        /// Insertar fila
        /// </summary>
        Insert,
        /// <summary>
        /// Borrar fila
        /// </summary>
        Delete,
        /// <summary>
        /// Actualizar fila
        /// </summary>
        Update
    }
}

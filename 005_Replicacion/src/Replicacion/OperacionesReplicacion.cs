namespace Replicacion
{
    using System;

    /// <summary>
    /// Operaciones de replicación posibles en una tabla
    /// </summary>
    [Flags()]
    public enum OperacionesReplicacion
    {
        /// <summary>
        /// No se admite ninguna operación
        /// </summary>
        Ninguna = 0,
        /// <summary>
        /// Sólo se permiten inserciones
        /// </summary>
        Insert = 1,
        /// <summary>
        /// Sólo se admite borrado
        /// </summary>
        Delete = 2,
        /// <summary>
        /// Sólo se admiten actuaizaciones
        /// </summary>
        Update = 4,
        /// <summary>
        /// Inserts, Deletes y Updates
        /// </summary>
        Todas = Insert | Delete | Update
    }
}

namespace Replicacion
{
    using System.Threading.Tasks;

    /// <summary>
    /// Define el interface de tareas de replicación que deberá implementar el servidor
    /// </summary>
    public interface ITareasReplicacion
    {
        /// <summary>
        /// Método que se invoca cuando se actualiza alguna información de esta tabla
        /// en el servidor y hay que notificar a los clientes que estén replicando
        /// </summary>
        /// <param name="tabla">Nombre de la tabla</param>
        /// <param name="grupo">Grupo de replicación</param>
        Task TablaModificada(string tabla, string grupo);

        /// <summary>
        /// Comprueba que se han modificado tablas para replicar
        /// </summary>
        /// <param name="inicial">true si es una comprobación realizada justo al arrancar la aplicación</param>
        /// <param name="replica">datos de la réplica del cliente</param>
        /// <param name="tipoComprobacion">Tipo de comprobación para saber si las tablas se deben replicar</param>
        /// <param name="comprobacion">fecha desde la que se quieren comprobar si hay replicaciones. Maş allá de una hora no se hacen comprobaciones.</param>
        Task ComprobarTablasModificadas(bool inicial, Replica replica, TipoComprobacionTabla tipoComprobacion, System.DateTime comprobacion);
    }
}

namespace WCFServiceEditorContenidos
{
    using System;
    using System.ServiceModel;
    using System.Threading.Tasks;

    /// <summary>
    /// Define el interface para el servicio de replicación de tablas
    /// </summary>
    [ServiceContract(Namespace = "http://sellebex.com/ServiceEditorContenidos")]
    public interface IServiceEditorContenidos
    {
        /// <summary>
        /// Se llama a este método cuando el editor de videos empieza a guardar contenidos
        /// </summary>
        /// <param name="clave">Clave de replicación trasparente</param>
        /// <param name="tipoContenido">Tipo de contenido que se quiere cambiar</param>
        /// <param name="claveContenido">Identificador del contenido (que no está replicado, por ejemplo, el código de tienda)</param>
        /// <param name="modoSimulacion">indica si se puede o no hacer una simulación sin que realmente se hagan cambios</param>
        [OperationContract]
        Task<string> Iniciar(
            string clave, 
            string tipoContenido, 
            string claveContenido, 
            bool modoSimulacion);

        /// <summary>
        /// Se llama a este método cuando el editor de videos acaba de guardar contenidos
        /// </summary>
        /// <param name="clave">Clave de replicación trasparente</param>
        /// <param name="ClaveContenido">Clave del contenido</param>
        [OperationContract]
        Task Finalizar(
            string clave, 
            string ClaveContenido);

        /// <summary>
        /// Se llama a este método cuando el editor de videos acaba de de replicar con una confirmación de que estaba todoo bien
        /// </summary>
        /// <param name="clave">Clave de replicación trasparente</param>
        /// <param name="tipoContenido">Tipo de contenido que se ha intentado cambiar y que ha generado una excepción en el servidor</param>
        /// <param name="ClaveContenido">Identificador del contenido (que no está replicado, por ejemplo, el código de tienda)</param>
        [OperationContract]
        Task Cancelar(
            string clave, 
            string tipoContenido,
            string ClaveContenido);

        /// <summary>
        /// Obtiene información sobre una tabla definida en la BBDD para replicar
        /// </summary>
        /// <param name="nombreTabla">Nombre de la tabla</param>
        [OperationContract]
        Task<string> GetInfoTabla(string nombreTabla);

        /// <summary>
        /// Obtiene las operaciones de una tabla Insert, Update o Delete
        /// </summary>
        /// <param name="data">En formato JSON: ClaveRegistroTrasparente, Origen, TablaNombre</param>
        [OperationContract]
        Task<byte[]> GetOperacionesTabla([FromBody] string data);

        /// <summary>
        /// Obtiene las operaciones de una tabla Insert/Update o Delete dependiendo de los parámetros
        /// </summary>
        /// <param name="data">Parámetros</param>
        [OperationContract]
        Task<byte[]> GetOperacionesTablaGZip(byte[] data);

        /// <summary>
        /// Realiza la eliminación de cierto número de registros de la tabla
        /// </summary>
        /// <param name="maxRegistrosLote">Número máximo de registros a eliminar</param>
        [OperationContract]
        Task EliminarRegistros(
            int maxRegistrosLote);

        /// <summary>
        /// Recibe el contenido de una tabla en forma de array de bytes
        /// </summary>
        /// <param name="data">Datos de la tabla serializada en un lote</param>
        /// <param name="operacion">Tipo de operación a realizar con los datos recibidos 0=Insert, 1=Delete, 2=Update</param>
        /// <param name="primerRegistro">Primer registro del lote en el caso de ser una replicación muy grande y estar temnida en varios lotes. Asi los componentes de arriba pueden mostrar progreso</param>
        /// <param name="maxRegistrosLote">Número máximo de registros por lote</param>
        [OperationContract]
        Task EnviarContenidosTabla(
            byte[] data,
            byte operacion,
            int primerRegistro,
            int maxRegistrosLote);

        /// <summary>
        /// Recibe el contenido de una tabla en forma de cadena de texto
        /// </summary>
        /// <param name="data">Datos de la tabla serializada en un lote</param>
        /// <param name="operacion">Tipo de operación a realizar con los datos recibidos 0=Insert, 1=Delete, 2=Update</param>
        /// <param name="primerRegistro">Primer registro del lote en el caso de ser una replicación muy grande y estar temnida en varios lotes. Asi los componentes de arriba pueden mostrar progreso</param>
        /// <param name="maxRegistrosLote">Número máximo de registros por lote</param>
        [OperationContract]
        Task EnviarContenidosTablaV2(
            [FromBody] string data,
            byte operacion,
            int primerRegistro,
            int maxRegistrosLote);

        /// <summary>
        /// Recupera las filas anteriores que se han borrado o modificado en una instrucción SQL en forma de filas serializadas en formato binario
        /// </summary>
        /// <param name="operacion">Tipo de operación a obtener 0=Insert (siempre vacío), 1=Delete, 2=Update</param>
        /// <param name="lote">número de lote a recuperar</param>
        [OperationContract]
        Task<byte[]> RecibirContenidosTabla(byte operacion, int lote);

        /// <summary>
        /// Indica si el motor de replicación está ocupado
        /// Este método no está asíncrono porque se usa para ver si el programa de llamada a este servicio
        /// está también ocupado.
        /// </summary>
        [OperationContract]
        bool Ocupado();

        /// <summary>
        /// Indica si el motor de replicación está ocupado
        /// </summary>
        [OperationContract]
        Task<bool> ReplicadorOcupado(
            string tipoContenido,
            string claveContenido);

        /// <summary>
        /// Prepara la réplica de una tabla definida en el servidor utilizando la configuración proporcionada
        /// </summary>
        /// <param name="cfg">Información de configuración para preparar la replicación</param>
        /// <returns>Devuelve vacío si se prepara correctamente y en caso de error un texto describiendo el error</returns>
        [OperationContract]
        Task<string> PrepararReplicacionTabla(
            byte[] cfg);

        /// <summary>
        /// Prepara la réplica de una tabla definida en el servidor utilizando la configuración proporcionada
        /// </summary>
        /// <param name="cfg">Información de configuración para preparar la replicación</param>
        /// <returns>Devuelve vacío si se prepara correctamente y en caso de error un texto describiendo el error</returns>
        [OperationContract]
        Task<string> PrepararReplicacionTablaV2(
            [FromBody] string cfg);

        /// <summary>
        /// Guarda el valor de una versión de contenidos en la BBDD del servidor
        /// </summary>
        /// <param name="version">versión enviada desde el cliente</param>
        [OperationContract]
        Task SetVersionContenidos(string version);

        /// <summary>
        /// Vacía una tabla de contenidos
        /// </summary>
        [OperationContract]
        Task<int> VaciarTabla();

        /// <summary>
        /// Indica si hay un mantenimiento programado
        /// </summary>
        [OperationContract]
        Task<bool> GetMantenimientoProgramado();

        /// <summary>
        /// Borra en el servidor la tabla DIRMANUAL del manual indicado
        /// </summary>
        /// <param name="clave">Clave de transporte de la aplicación</param>
        /// <param name="idManual">Manual a eliminar DIRMANUAL</param>
        [OperationContract]
        Task DelDirManual(string clave, Guid idManual);

        /// <summary>
        /// Comprueba si hay un manual dado de alta en la tabla DIRMANUAL. Sólo se eliminan manuales de licencias si se elimina de esta tabla en el servidor.
        /// </summary>
        /// <param name="idManual">Identificador del manual</param>
        [OperationContract]
        Task<bool> GetManualDigitalPublicado(Guid idManual);

        /// <summary>
        /// Actualiza la tabla DIRMANUAL
        /// </summary>
        /// <param name="clave">Clave de transporte de la aplicación</param>
        /// <param name="idManual">indentificador del manual</param>
        /// <param name="nombre">Nombre del manual</param>
        /// <param name="idIdioma">Identificador del idioma</param>
        /// <param name="orden">Campo de ordenación de la lista de manuales</param>
        [OperationContract]
        Task PublicarManualDigital(string clave, Guid idManual, string nombre, int idIdioma, int orden);

        /// <summary>
        /// Elimina un manual digital
        /// </summary>
        /// <param name="clave">Clave de transporte de la aplicación</param>
        /// <param name="idManual">manual a eliminar</param>
        /// <param name="eliminarEnLicencias">true si se quiere borrar el contenido de los manuales en la tabla MANUAL, false si los manuales están copiados en ContenidoLicencias y se tienen q aplicar los cambios con ReplicacionNotificaciones</param>
        [OperationContract]
        Task DelManualDigital(string clave, Guid idManual, bool eliminarEnLicencias);

        /// <summary>
        /// Sube un fichero del servicio web de multimedia
        /// </summary>
        /// <param name="clave">Clave de transporte de la aplicación</param>
        /// <param name="idManual">manual</param>
        /// <param name="thumbnail">true si es el manual del manual</param>
        /// <param name="nombreFichero">nombre del fichero bien con la extensión del idioma</param>
        /// <param name="fichero">contenido del fichero</param>
        [OperationContract]
        Task UploadFicheroManual(string clave, Guid idManual, bool thumbnail, string nombreFichero, byte[] fichero);

        /// <summary>
        /// Obtiene el nombre del grupo de replicación indicado en el fichero de configuración
        /// </summary>
        [OperationContract]
        Task<string> GetNombreGrupo();


    } // End Interface
} // End Namespace

/*
 * Declares the disposable data-access contract that a database layer implements. Statements can be
 * passed inline as SQL plus a params array of values, or staged on the instance first. AddSql
 * stores a statement for the parameterless SqlExecNonQuery, SqlSelectDS, SqlSelectDT and
 * SqlOneField overloads, and AddParam builds the field/value collection read by the
 * table-name-only insert and update overloads. The staged SQL, parameter collection and pending
 * script are per-instance state, so ClearSql, ClearParam and ClearScript decide what the next call
 * sees. ProgresoEventHandler reports progress as a position, a total and a text.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Dal
{
    /// <summary>
    /// Interface Comandos Acceso a datos
    /// </summary>
    public interface IDbAccess : IDisposable
    {
        #region Propiedades
        /// <summary>
        /// Obtiene o pone los segundos que transcurrirán hasta que se produzca un error en la ejecución del comando. 
        /// Este tiempo de espera se aplica a todos los métodos Execute* realizados por el objeto DbAccess.
        /// </summary>
        /// <value>El tiempo en segundos. El tiempo estándar es 30 segundos.</value>
        /// <example>Assert.Equal(30, acceso.sqlTimeOut);</example>
        int sqlTimeOut { get; set; }

        /// <summary>
        /// si pones a True, elimina la restriccion de las tablas que comienzan por sys, 
        /// solo en el gestor de SQLSERVER
        /// en el SSDT ponemos la variable enviroment a LOCAL, 
        /// en la aplicación de gestion la ponemos LOCAL y al mandar informar
        /// de errores desde uno de estos proyectos lo ponemos a BAR
        /// </summary>
        bool SystemAccess { get; set; }

        /// <summary>
        /// Si ponemos esta opción, se encarga de hacer el trim automático en todos los campos 
        /// de las tablas que se operen
        /// </summary>
        bool AutoTrim { get; set; }

        #endregion

        #region Metodos - Conexión
        /// <summary>
        /// Conectar a la base de datos
        /// </summary>
        /// <param name="IsTransactionSupported">True=Activar el uso de transacciones</param>
        /// <returns>True=Operacion correcta, False=Error al intentar conectar</returns>
        bool Connect(bool IsTransactionSupported);

        /// <summary>
        /// Cierra la conexión con la base de datos.
        /// </summary>
        void CloseDb();

        /// <summary>
        /// Devuelve la fecha + hora actual de la base de datos
        /// </summary>
        /// <returns>Fecha y Hora</returns>
        DateTime GetDbCurrentTime();

        /// <summary>
        /// Ejecuta una consulta SQL sin resultados (INSERT, UPDATE o DELETE) 
        /// y retorna el número de filas afectadas.
        /// </summary>
        /// <param name="stSql">Crear Consulta SQL</param>
        /// <param name="valores">Parámetros para la consulta</param>
        /// <returns>Número de filas afectadas, reflejada entero</returns>
        int SqlExecNonQuery(string stSql, params object[] valores);

        /// <summary>
        /// Ejecuta un comando SQL sin resultados que se ha cargado en la función AddSql() 
        /// y retorna el número de filas afectadas.
        /// </summary>
        /// <returns>Número de filas afectadas, reflejada entero</returns> 
        int SqlExecNonQuery();

        /// <summary>
        /// Ejecuta una consulta SQL sin resultados ( Delete ) y retorna el número de filas afectadas.
        /// </summary> 
        /// <param name="tbName">Nombre de la tabla</param>
        /// <returns>Número de filas afectadas, reflejada entero</returns> 
        int SqlDelete(string tbName);

        /// <summary>
        /// Ejecuta una consulta SQL sin resultados ( Delete ) y retorna el número de filas afectadas.
        /// </summary>
        /// <param name="tbName">Nombre de la tabla</param>
        /// <param name="tbWhere">Sentencia Where</param>
        /// <returns>Número de filas afectadas, reflejada entero</returns>
        int SqlDelete(string tbName, string tbWhere);

        /// <summary>
        /// Devuelve un DataSet con el resultado de la consulta SQL 
        /// </summary>
        /// <param name="stSql">Consulta SQL</param>
        /// <param name="values">Parámetros para la consulta</param>
        /// <returns>Un dataset que contiene los datos correspondientes a la consulta</returns>
        DataSet SqlSelectDS(string stSql, params object[] values);

        /// <summary>
        /// Devuelve un DataTable con el resultado de la consulta SQL 
        /// </summary>
        /// <param name="stSql">Consulta SQL</param>
        /// <param name="values">Parámetros para la consulta</param>
        /// <returns> DataTable de los datos correspondientes a la consulta</returns>
        DataTable SqlSelectDT(string stSql, params object[] values);

        /// <summary>
        /// Devuelve un DataSet con el resultado de la consulta almacendo SQL 
        /// Que se ha cargado en la función AddSql()
        /// </summary>
        /// <returns>Un dataset que contiene los datos correspondientes a la consulta</returns>
        DataSet SqlSelectDS();

        /// <summary>
        /// Devuelve un DataTable con el resultado de la consulta almacendo SQL 
        /// Que se ha cargado en la función AddSql()
        /// </summary>
        /// <returns>Un DataTable que contiene los datos correspondientes a la consulta</returns>
        DataTable SqlSelectDT();

        /// <summary>
        /// Ejecuta la primera columna, de la primera fila del resultado de la consulta SQL
        /// </summary>
        /// <param name="stSql">Sentencia SQL</param>
        /// <param name="values">Parámetros para la consulta</param>
        /// <returns>primera columna, de la primera fila del resultado de la consulta SQL</returns>
        object SqlOneField(string stSql, params object[] values);

        /// <summary>
        /// Ejecuta la primera columna, de la primera fila del resultado de la consulta SQL Almacenada
        /// </summary>
        /// <returns>primera columna, de la primera fila del resultado de la consulta almacendo en AddSql()</returns>
        object SqlOneField();

        /// <summary>
        /// Revisar la existencia de una tabla en la base de datos
        /// </summary>
        /// <param name="Table">Nombre de la tabla</param>
        /// <returns>Verdadero o Falso</returns>
        bool ExistTable(string Table);

        /// <summary>
        /// Revisar la existencia de un campo dentro de una tabla en la base de datos
        /// </summary>
        /// <param name="Table">Tabla</param>
        /// <param name="FieldName">Campo</param>
        /// <returns>True o False</returns>
        bool ExistField(string Table, string FieldName);

        #endregion

        #region Parametros
        /// <summary>
        /// Agrega un elemento al final de los parámetros de la colección. Ojo si es el primer parámetro la agregación será automática
        /// en caso de varios parámetros poner ClearParam() en cada procedimiento nuevo ejemplo: 
        /// ACCESO.SqlExecNonQuery("INSERT Country (country) values (" + spParam + ")"); ACCESO.ClearParam()
        /// </summary>
        /// <param name="spParamValue">Parámetros para la consulta</param>
        void AddParam(object spParamValue);

        /// <summary>
        ///  Agrega un elemento al final de los parámetros de la colección. Ojo si es el primer parámetro la agregación será automática
        ///  en caso de varios parámetros poner ClearParam() en cada procedimiento nuevo ejemplo: 
        ///  ACCESO.SqlExecNonQuery("INSERT Country (country) values (" + spParam + ")"); ACCESO.ClearParam()
        /// </summary>
        /// <param name="spParamName">Nombre del Atributo</param>
        /// <param name="spParamValue">Parámetros para la consulta</param>
        void AddParam(string spParamName, object spParamValue);

        /// <summary>
        /// Almacena una consulta y parámetros de consulta para su ejecución.
        /// </summary>
        /// <param name="Sql">Sentencia SQL</param>
        /// <param name="values">Parámetros para la consulta</param>
        void AddSql(string Sql, params object[] values);

        /// <summary>
        /// Limpia la consulta almacenada
        /// </summary>
        void ClearSql();

        /// <summary>
        /// Limpia los Parametros
        /// </summary>
        void ClearParam();

        /// <summary>
        /// Busca un elemento en la colección de parámetros.
        /// </summary>
        /// <param name="spParamName">nombre del atributo</param>
        /// <returns>Verdadero o Falso</returns>
        bool ExistParam(string spParamName);

        /// <summary>
        /// Modifica un elemento en la colección de parámetros.
        /// </summary>
        /// <param name="spParamName">Nombre del atributo</param>
        /// <param name="spParamValue">Valor</param>
        void ModifyParam(string spParamName, object spParamValue);

        /// <summary>
        /// Pasar una lista a un String
        /// </summary>
        /// <param name="LString">Lista de String a concatenar</param>
        /// <returns></returns>
        string ListToString(List<string> LString);

        /// <summary>
        /// Pasar una lista a un String
        /// </summary>
        /// <param name="LString">Lista de String a concatenar</param>
        /// <param name="Separador">Separador a usar ejemplo: " <![CDATA[ <br> ]]> "</param>
        /// <returns></returns>
        string ListToString(List<string> LString, string Separador);
        #endregion

        #region Script
        /// <summary>
        /// Añadir un comando de inserción a la lista de script pendiente
        /// </summary>
        void AddScript();

        /// <summary>
        /// Obtengo un String del comando Insert desde los parametros y sentencias SQL
        /// </summary>
        /// <returns>String de la sentencia y parametros</returns>
        string GetScriptInsert(string Table);

        /// <summary>
        /// Borrar el script pendiente
        /// </summary>
        void ClearScript();

        /// <summary>
        /// Preguntar si hay comandos pendiente de ejecución
        /// </summary>
        /// <returns></returns>
        bool ScriptPending();
        #endregion

        #region Comandos - INSERT/UPDATE/DELETE/SELECT

        /// <summary>
        /// Inserta un registro en la tabla indicada, devuelve la PK en caso de ser Autoincremental
        /// Los campos y valores se recogen antes con AddParam();
        /// </summary>
        /// <param name="tbName">Nombre de la tabla</param>
        /// <returns>Devuelve la PK en caso de ser Autoincremental</returns>
        int SqlInsert(string tbName);

        /// <summary>
        /// Unlike the list-based overloads it takes no fields or values. Like SqlInsert(tbName), it
        /// relies on the parameter collection already built on the instance and adds only the
        /// ReturnIdentity choice.
        /// </summary>
        int SqlInsert(string tbName, bool ReturnIdentity);
        /// <summary>
        /// Inserta un registro en la tabla indicada, devuelve la PK en caso de ser Autoincremental
        /// </summary>
        /// <param name="tbName">Nombre de la tabla</param>
        /// <param name="tbFields">Sentencia de campos</param>
        /// <param name="tbValues">Valores de los campos</param>
        /// <returns>Devuelve la PK en caso de ser Autoincremental </returns>
        int SqlInsert(string tbName, List<string> tbFields, List<object> tbValues);

        /// <summary>
        /// Inserta un registro en la tabla indicada, devuelve la PK en caso de ser Autoincremental
        /// </summary>
        /// <param name="tbName">Nombre de la tabla</param>
        /// <param name="tbFields">Sentencia de campos</param>
        /// <param name="tbValues">Valores de los campos</param>
        /// <param name="ReturnIdentity">Devuelve la PK en caso de ser Autoincremental</param>
        /// <returns>Retorna las filas en caso de recibir true en el ReturnIdentity caso contrario retorna
        /// la PK autoincremental de la tabla</returns>
        int SqlInsert(string tbName, List<string> tbFields, List<object> tbValues, bool ReturnIdentity);

        /// <summary>
        /// Actualizar filas en la tabla que se indique.
        /// </summary>
        /// <param name="tbName">Nombre de la tabla</param>
        /// <returns>Número de filas afectadas</returns>
        int SqlUpdate(string tbName);

        /// <summary>
        /// Actualizar filas en la tabla que se indique.
        /// </summary>
        /// <param name="tbName">Nombre de la tabla</param>
        /// <param name="tbWhere">Sentencia Where</param>
        /// <returns>Número de filas afectadas</returns>
        int SqlUpdate(string tbName, string tbWhere);

        /// <summary>
        /// Actualizar filas en la tabla que se indique.
        /// </summary>
        /// <param name="tbName">Nombre de la tabla</param>
        /// <param name="tbFields">Sentencia de campos</param>
        /// <param name="tbValues">Valores de los campos</param>
        /// <param name="tbWhere">Sentencia Where</param>
        /// <returns>Número de filas afectadas</returns>
        int SqlUpdate(string tbName, List<string> tbFields, List<object> tbValues, string tbWhere);

        /// <summary>
        /// Actualizar filas en la tabla local que se indique. Si no encuentra la fila a actualizar la inserta
        /// </summary>
        /// <param name="tbName">Nombre de la tabla</param>
        /// <param name="tbWhere">Sentencia Where</param>
        /// <returns>Número de filas afectadas</returns>
        int SqlUpdateInsert(string tbName, string tbWhere);

        /// <summary>
        /// Actualizar filas en la tabla que se indique. Si no encuentra la fila a actualizar la inserta
        /// </summary>
        /// <param name="tbName">Nombre de la tabla</param>
        /// <param name="tbFields">Sentencia de campos</param>
        /// <param name="tbValues">Valores de los campos</param>
        /// <param name="tbWhere">Sentencia Where</param>
        /// <returns>Número de filas afectadas</returns>
        int SqlUpdateInsert(string tbName, List<string> tbFields, List<object> tbValues, string tbWhere);

        #endregion

        #region Encriptacion
        /// <summary>
        /// Manejar un DataSet con los ids provisionales añadiendo ComandoInsertBBDD_x
        /// cuando los datos insertados son de la application local
        /// </summary>
        /// <param name="ds">DataSet que usaremos en la Custodia, Entrada</param>
        /// <param name="Tabla">Parametrizamos la clave primaria en cada tabla</param>
        /// <param name="NumeroIds">Numero de Id que vamos a actualizar</param>
        /// <param name="ComprubaAccion">Activar para que en el campo "_ACCION" se compruebe la acción INSERT
        /// si no esta seleccionado se insertan todos los registros independientemente del valor en _ACCION</param>
        /// <param name="InicioInsercion">Numero del dataRow donde vamos a comenzar a insertar</param>
        /// <returns>Numeros de filas afectadas</returns>
        int DataSetManager(DataSet ds, string Tabla, int NumeroIds, bool ComprubaAccion, int InicioInsercion);

        /// <summary>
        /// Convierte en hash un DataRow
        /// </summary>
        /// <param name="dr">DataRow a convertir en hash</param>
        /// <returns>String Hash del registro</returns>
        string HashDataRow(DataRow dr);

        /// <summary>
        /// Genera un código Hash de un Array de Byte
        /// </summary>
        /// <param name="Valor"></param>
        /// <returns></returns>
        string GetMD5(List<byte[]> Valor);

        /// <summary>
        /// Convierte un Objeto en un Array de Byte
        /// </summary>
        /// <param name="_Object"></param>
        /// <returns></returns>
        byte[] ObjectToByteArray(Object _Object);

        /// <summary>
        /// Organizar el SQL para que ponga los "" o  ''
        /// </summary>
        /// <param name="args"></param>
        void FormatSql(params object[] args);
        #endregion

    }

    /// <summary>
    /// Evento de la progressbar del WebMethods
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="n"></param>
    /// <param name="Count"></param>
    /// <param name="Falta"></param>
    public delegate void ProgresoEventHandler(object sender, int n, int Count, string Falta);
}

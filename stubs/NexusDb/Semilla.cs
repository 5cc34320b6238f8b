// Stand-in for the NexusDB engine that holds Nova's local database: the tables the sync service reads
// and writes, and what a new database starts with. Nova has not been paired yet (AE.GestionNet empty);
// three students, and test results that Nova marked as pending (Sincronizado not null).
using System.Collections.Generic;

namespace NexusDb
{
    /// <summary>
    /// Yields, in the order they must run, the statements that build a new local database: eleven
    /// create-table statements, then the inserts, since each insert needs its table to exist first.
    /// The inserts add one AE row, three Alumnos rows, and result rows for the first two students
    /// only; the third student has null UltimoAcceso and Sincronizado.
    /// </summary>
    public static class Semilla
    {
        public const string Alumno1 = "5b0f7a52-3f4c-4a8e-9d0e-1f2a3b4c5d01";
        public const string Alumno2 = "5b0f7a52-3f4c-4a8e-9d0e-1f2a3b4c5d02";
        public const string Alumno3 = "5b0f7a52-3f4c-4a8e-9d0e-1f2a3b4c5d03";
        public const string Test1 = "8c1d2e3f-0a1b-4c2d-8e3f-a0b1c2d3e401";
        public const string Test2 = "8c1d2e3f-0a1b-4c2d-8e3f-a0b1c2d3e402";
        public const string Area1 = "9d2e3f40-1b2c-4d3e-9f40-b1c2d3e4f501";
        public const string Pregunta1 = "ae3f4051-2c3d-4e4f-a051-c2d3e4f50601";
        public const string Pregunta2 = "ae3f4051-2c3d-4e4f-a051-c2d3e4f50602";

        public static IEnumerable<string> Sentencias()
        {
            yield return "create table AE (GestionNet TEXT, Datos BLOB, Sincronizado TIMESTAMP, VersionBBDD TIMESTAMP)";
            yield return "create table Alumnos (idAlumno GUID primary key, Nombre TEXT, DNI TEXT, Clave TEXT, Password TEXT, " +
                "FechaAlta DATE, FechaBaja DATE, UltimoAcceso TIMESTAMP, Datos BLOB, Sincronizado TIMESTAMP)";
            yield return "create table AlumnosResAreas (idAlumno GUID, idArea GUID, Aciertos INTEGER, Fallos INTEGER, " +
                "SinContestar INTEGER, Sincronizado TIMESTAMP, primary key (idAlumno, idArea))";
            yield return "create table AlumnosResPrueba (idAlumno GUID, idPrueba INTEGER, Ejercicio INTEGER, Semana INTEGER, " +
                "Hechos INTEGER, Aptos INTEGER, Aleatorios INTEGER, Sincronizado TIMESTAMP, primary key (idAlumno, idPrueba, Ejercicio, Semana))";
            yield return "create table AlumnosResTest (idAlumno GUID, idTest GUID, Repeticiones INTEGER, Fecha DATE, Apto BOOLEAN, " +
                "Aciertos INTEGER, Fallos INTEGER, SinContestar INTEGER, Tiempo INTEGER, Datos BLOB, Sincronizado TIMESTAMP, primary key (idAlumno, idTest))";
            yield return "create table AlumnosResPreg (idAlumno GUID, idPregunta GUID, Fecha DATE, Repeticiones INTEGER, " +
                "Acertada BOOLEAN, Sincronizado TIMESTAMP, primary key (idAlumno, idPregunta))";
            yield return "create table AlumnosIdiomas (idAlumno GUID, idIdioma INTEGER)";
            yield return "create table AlumnosPruebas (idAlumno GUID, idPrueba INTEGER)";
            yield return "create table AlumnosFamilias (idAlumno GUID, idFamilia INTEGER)";
            yield return "create table AlumnosColecciones (idAlumno GUID, idColeccion GUID)";
            yield return "create table SincronizadoPendiente (idSincronizado GUID primary key, VersionBBDD TIMESTAMP, SqlPendiente BLOB)";

            yield return "insert into AE (GestionNet, Datos, Sincronizado, VersionBBDD) values ('', null, null, TIMESTAMP'2024-01-01 00:00:00')";
            yield return "insert into Alumnos values (GUID'{" + Alumno1 + "}', 'Lucía Martín Gil', '11111111H', 'lucia', '1234', " +
                "DATE'2024-09-02', null, TIMESTAMP'2024-10-01 18:30:00', null, TIMESTAMP'2024-10-01 18:30:00')";
            yield return "insert into Alumnos values (GUID'{" + Alumno2 + "}', 'Pablo Ruiz Sanz', '22222222J', 'pablo', '5678', " +
                "DATE'2024-09-05', null, TIMESTAMP'2024-10-02 17:00:00', null, TIMESTAMP'2024-10-02 17:00:00')";
            yield return "insert into Alumnos values (GUID'{" + Alumno3 + "}', 'Ana López Vela', '33333333P', 'ana', '9012', " +
                "DATE'2024-09-09', null, null, null, null)";
            yield return "insert into AlumnosResTest values (GUID'{" + Alumno1 + "}', GUID'{" + Test1 + "}', 1, DATE'2024-10-01', True, " +
                "28, 2, 0, 1320, x'3c52657370756573746173202f3e', TIMESTAMP'2024-10-01 18:30:00')";
            yield return "insert into AlumnosResTest values (GUID'{" + Alumno1 + "}', GUID'{" + Test2 + "}', 2, DATE'2024-10-01', False, " +
                "24, 5, 1, 1500, null, TIMESTAMP'2024-10-01 18:55:00')";
            yield return "insert into AlumnosResTest values (GUID'{" + Alumno2 + "}', GUID'{" + Test1 + "}', 1, DATE'2024-10-02', True, " +
                "29, 1, 0, 1100, null, TIMESTAMP'2024-10-02 17:00:00')";
            yield return "insert into AlumnosResAreas values (GUID'{" + Alumno1 + "}', GUID'{" + Area1 + "}', 52, 7, 1, TIMESTAMP'2024-10-01 18:55:00')";
            yield return "insert into AlumnosResPrueba values (GUID'{" + Alumno1 + "}', 3, 1, 40, 2, 1, 0, TIMESTAMP'2024-10-01 18:55:00')";
            yield return "insert into AlumnosResPreg values (GUID'{" + Alumno1 + "}', GUID'{" + Pregunta1 + "}', DATE'2024-10-01', 2, True, TIMESTAMP'2024-10-01 18:55:00')";
            yield return "insert into AlumnosResPreg values (GUID'{" + Alumno2 + "}', GUID'{" + Pregunta2 + "}', DATE'2024-10-02', 1, False, TIMESTAMP'2024-10-02 17:00:00')";
        }
    }
}

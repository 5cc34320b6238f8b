namespace DatosCompartidos.Modelos
{
    /// <summary>
    /// Página de la ficha de alumnos que se abre al mostrar un alumno.
    /// </summary>
    public enum PaginaAlumnos
    {
        Busqueda,
        Clases,
        Disponibilidad,
        FichaEconomica,
        DatosPersonales,
        Representante,
        DatosFacturacion,
        Profesores,
        Otros,
        Cursos,
        Documentos,
        Facturas,
        Cartas,
        Exámenes,
        Caducidades,
        Fichas,
        Saldos,
        Historial,
        TabMasDatos,
        Identificacion,
        HorasTeorico,
        Modificar,
        Examenes = Exámenes
    }
}

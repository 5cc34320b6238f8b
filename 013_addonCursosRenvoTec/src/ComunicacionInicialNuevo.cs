using ObdeTro;
using WSCliente.WSCursosRenvoTec;

namespace addonCursosRenvoTec
{
    /// <summary>
    /// Alta de un curso RenvoTec: la comunicación inicial de un curso aún sin guardar (CurId 0), que se crea al aceptar.
    /// </summary>
    public class ComunicacionInicialNuevo : ComunicacionInicial
    {
        public ComunicacionInicialNuevo()
            : base(new CursoRenvoTec
            {
                FechaInicio = Ahora.Today,
                FechaFin = Ahora.Today,
                Activo = true,
                TipoCurso = (int)Controles.TipoCurso.Parcial,
                Estado = Controles.EstadoCurso.Preparando.ToString(),
                Alumnos = new CursoAlumno[0],
                Profesores = new CursoProfesor[0],
                ClasesRenvoTec = new ClaseCursoRenvoTec[0]
            })
        {
            Text = "Nuevo curso RenvoTec";
            CargarDatos();
        }
    }
}

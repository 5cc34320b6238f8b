/*
 * Extends the web service's course-student record with three time strings and builds one by
 * copying each public property of an existing record through reflection.
 */
namespace addonCursosRenvoTec
{
    public class AsistenciaClaseRenvoTec : WSCliente.WSCursosRenvoTec.CursoAlumno
    {
        public string Hora { get; set; }
        public string HoraEntrada { get; set; }
        public string HoraSalida { get; set; }

        public static AsistenciaClaseRenvoTec GetAsistencia(WSCliente.WSCursosRenvoTec.CursoAlumno curso)
        {
            AsistenciaClaseRenvoTec r = new AsistenciaClaseRenvoTec();
            // Only properties of the base type are copied, so Hora, HoraEntrada and HoraSalida
            // stay null on the returned object.
            foreach (var _p in typeof(WSCliente.WSCursosRenvoTec.CursoAlumno).GetProperties())
            {
                _p.SetValue(r, _p.GetValue(curso));
            }
            return r;
        }
    }
}

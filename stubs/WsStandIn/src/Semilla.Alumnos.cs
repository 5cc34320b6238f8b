// Stand-in for the program's remote server: the students' seed rows (road types, the student type's default rate, the exam sittings' waits).
using System.Data;
using System.Linq;

namespace WsStandIn
{
    public static partial class Semilla
    {
        static partial void SiembraAlumnos(Almacen a)
        {
            // A new student takes the rate of its type (TipoAlumno.IdTarifa).
            foreach (DataRow tipo in a.Tabla("TipoAlumnos").Rows.Cast<DataRow>()) tipo["TipTarId"] = 1;
            // The economic file offers the payment methods that are not a web point of sale ((bool)PagTPVWeb).
            foreach (DataRow pago in a.Tabla("Pagos").Rows.Cast<DataRow>().ToList()) Almacen.Asigna(pago, "PagTPVWeb", false, typeof(bool));
            a.Agrega("TipoVia", "TViId", "CL", "TViNombre", "Calle", "TViIne", "CL", "TViActivo", true, "TViDefecto", true);
            a.Agrega("TipoVia", "TViId", "AV", "TViNombre", "Avenida", "TViIne", "AV", "TViActivo", true, "TViDefecto", false);
            // Before each sitting of each kind of exam (1 theory, 2 manoeuvres, 3 traffic): days to wait and compulsory classes.
            for (int tmc = 1; tmc <= 3; tmc++)
            {
                a.Agrega("ExamenRestricciones", "ExRId", 2 * tmc - 1, "ExRTMCId", tmc, "ExRConvocatoria", 0, "ExRDias", 0, "ExRClases", 0);
                a.Agrega("ExamenRestricciones", "ExRId", 2 * tmc, "ExRTMCId", tmc, "ExRConvocatoria", 2, "ExRDias", 10, "ExRClases", 0);
            }
            a.Agrega("TipoVia", "TViId", "PZ", "TViNombre", "Plaza", "TViIne", "PZ", "TViActivo", true, "TViDefecto", false);
            // The student's personal data that must be filled (the control that holds each); no screen edits them.
            a.Agrega("DatosPersonalesObligatorios", "DaPeObId", 1, "DaPeObCampo", "textNombre", "DaPeObDescripcion", "Nombre", "DaPeObObligatorio", true);
            a.Agrega("DatosPersonalesObligatorios", "DaPeObId", 2, "DaPeObCampo", "textApellido1", "DaPeObDescripcion", "Primer apellido", "DaPeObObligatorio", true);
        }
    }
}

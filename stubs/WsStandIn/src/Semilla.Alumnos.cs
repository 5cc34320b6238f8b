// Stand-in for the program's remote server: the students' seed rows (road types; the student type's default rate).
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
            a.Agrega("TipoVia", "TViId", "CL", "TViNombre", "Calle", "TViIne", "CL", "TViActivo", true, "TViDefecto", true);
            a.Agrega("TipoVia", "TViId", "AV", "TViNombre", "Avenida", "TViIne", "AV", "TViActivo", true, "TViDefecto", false);
            a.Agrega("TipoVia", "TViId", "PZ", "TViNombre", "Plaza", "TViIne", "PZ", "TViActivo", true, "TViDefecto", false);
        }
    }
}

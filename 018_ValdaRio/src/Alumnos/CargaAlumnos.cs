/*
 * Holds the current student search in static state shared by all callers: BuscarAlumnos stores the
 * filters and replaces dsBusquedaAlumnos with the first page from the web service, and
 * CargarMasAlumnos fetches later pages with the same filters and merges them into that data set.
 * HayMasDatos tells callers whether another page may exist; CargarMasAlumnos needs BuscarAlumnos
 * to have run first, since it reads the stored filters.
 */
using System.Data;
using DatosCompartidos.Modelos;
using WSCliente;

namespace ValdaRio.Alumnos
{
    public class CargaAlumnos
    {
        public static DataSet dsBusquedaAlumnos = new DataSet();
        public static int AlumnoSeleccionadoId { get => alumnoSeleccionadoId; set => alumnoSeleccionadoId = value; }

        public static FiltrosAlumnos Filtros { get => _filtrosAlumnos; set => _filtrosAlumnos = value; }
        public static Alumno AlumnoSeleccionado { get=>_alumnoSeleccionado; set=> _alumnoSeleccionado=value; }
        /// <summary>
        /// Before any search these return 1 and 100, and setting them does nothing.
        /// </summary>
        public static int CurrentPage { get => _filtrosAlumnos?.CurrentPage ?? 1; set { if (_filtrosAlumnos != null) _filtrosAlumnos.CurrentPage = value; } }
        public static int PageSize { get => _filtrosAlumnos?.PageSize ?? PAGE_SIZE; set { if (_filtrosAlumnos != null) _filtrosAlumnos.PageSize = value; } }
        public static bool HayMasDatos => _hayMasDatos;

        private const int PAGE_SIZE = 100;
        private static int alumnoSeleccionadoId = -1;
        private static FiltrosAlumnos _filtrosAlumnos;
        private static bool _hayMasDatos = false;
        private static Alumno _alumnoSeleccionado;
        public static void BuscarAlumnos(FiltrosAlumnos filtrosAlumnos)
        {
            filtrosAlumnos.PageSize = PAGE_SIZE;
            _filtrosAlumnos = filtrosAlumnos;
            dsBusquedaAlumnos = WSCliente.WS.Servicios.MyWSAlumnos.getPaginatedAlumnos(_filtrosAlumnos.Nombre, _filtrosAlumnos.TextApellido1, _filtrosAlumnos.TextApellido2, _filtrosAlumnos.TextTelefono, _filtrosAlumnos.TextDni, _filtrosAlumnos.Tipo, _filtrosAlumnos.Seccion, _filtrosAlumnos.ComboPermiso,
                                                                                  _filtrosAlumnos.Tarifa, _filtrosAlumnos.Activo, _filtrosAlumnos.TextBoxObs, _filtrosAlumnos.Novas, _filtrosAlumnos.TextBoxNova, _filtrosAlumnos.CurrentPage, _filtrosAlumnos.PageSize);
            // A full page means more rows may follow; if the last page holds exactly 100 rows this
            // is true, and the next call returns none and clears it.
            _hayMasDatos = dsBusquedaAlumnos.Tables[0].Rows.Count == PAGE_SIZE;
        }

        public static DataSet CargarMasAlumnos(int pageNumber)
        {
            _filtrosAlumnos.CurrentPage = pageNumber;
            _filtrosAlumnos.PageSize = PAGE_SIZE;
            DataSet dsNuevos = WSCliente.WS.Servicios.MyWSAlumnos.getPaginatedAlumnos(_filtrosAlumnos.Nombre, _filtrosAlumnos.TextApellido1, _filtrosAlumnos.TextApellido2, _filtrosAlumnos.TextTelefono, _filtrosAlumnos.TextDni, _filtrosAlumnos.Tipo, _filtrosAlumnos.Seccion, _filtrosAlumnos.ComboPermiso,
                                                                                  _filtrosAlumnos.Tarifa, _filtrosAlumnos.Activo, _filtrosAlumnos.TextBoxObs, _filtrosAlumnos.Novas, _filtrosAlumnos.TextBoxNova, _filtrosAlumnos.CurrentPage, _filtrosAlumnos.PageSize);
            if (dsNuevos.Tables[0].Rows.Count > 0)
            {
                // Merge adds the new rows to the shared table; if the table has a primary key,
                // rows with a matching key are updated instead of added.
                dsBusquedaAlumnos.Tables[0].Merge(dsNuevos.Tables[0]);
            }
            _hayMasDatos = dsNuevos.Tables[0].Rows.Count == PAGE_SIZE;
            // Only the new page is returned; the accumulated rows stay in dsBusquedaAlumnos.
            return dsNuevos;
        }
    }
}

// Stand-in for the program's remote server: the exams' and the diary's seed rows.
using System.Linq;

namespace WsStandIn
{
    public static partial class Semilla
    {
        static partial void SiembraExamenesDiario(Almacen a)
        {
            // The section's official centre number (letters, digits) and its number within the centre, as the DGT's AUES files name it.
            var seccion = Almacen.PorClave(a.Tabla("Secciones"), SecId.ToString()).First();
            seccion["SecNAuto"] = "M-0012";
            seccion["Seccion"] = 1;
            // The three tests (ExaTMCId) and the kinds of a candidate's file (ExATExp).
            string[] pruebas = { "Teórico", "Maniobra", "Circulación" };
            for (int n = 0; n < pruebas.Length; n++) a.Agrega("ExamenTMC", "TMCId", n + 1, "TMCNombre", pruebas[n], "TMCActivo", true);
            a.Agrega("TipoExpedientes", "TExId", "N", "TExNombre", "Nuevo expediente", "TExActivo", true);
            a.Agrega("TipoExpedientes", "TExId", "R", "TExNombre", "Repetición", "TExActivo", true);
            a.Agrega("TipoExpedientes", "TExId", "P", "TExNombre", "Pendiente", "TExActivo", true);
            // The kinds of charge of an exam call a rate line can make (TaLCarId): per test, on a pending file, on a new file's first exam, the DGT fee.
            for (int n = 0; n < pruebas.Length; n++) a.Agrega("Cargos", "CarId", "Ex" + (n + 1), "CarNombre", "Examen " + pruebas[n].ToLower(), "CarOrden", 11 + n);
            a.Agrega("Cargos", "CarId", "CPe", "CarNombre", "Convocatoria pendiente", "CarOrden", 14);
            a.Agrega("Cargos", "CarId", "PEx", "CarNombre", "Primer examen", "CarOrden", 15);
            a.Agrega("Cargos", "CarId", "Tas", "CarNombre", "Tasa de examen", "CarOrden", 16);
            // The DGT's fee list for the self-assessment: a heading (no price) per group, then its fees.
            a.Agrega("TasasPrecios", "TPrId", "2", "TPrGrupo", 2, "TPrNombre", "Grupo II. Permisos de conducción");
            a.Agrega("TasasPrecios", "TPrId", "2.1", "TPrGrupo", 2, "TPrNombre", "Pruebas de aptitud para la obtención del permiso", "TPrPrecio", 94.05m);
            a.Agrega("TasasPrecios", "TPrId", "4", "TPrGrupo", 4, "TPrNombre", "Grupo IV. Otras tarifas");
            a.Agrega("TasasPrecios", "TPrId", "4.1", "TPrGrupo", 4, "TPrNombre", "Traslado de expediente", "TPrPrecio", 8.67m);
            // The candidates' sort of each test on the settings screen's Exámenes tab (a list of sorts; its last one lets them be moved up and down).
            string[] orden = { "OrT", "OrM", "OrC" };
            for (int n = 0; n < orden.Length; n++)
            {
                var ajuste = Almacen.PorClave(a.Tabla("Configuracion"), orden[n]).First();
                ajuste["GCfGrupo"] = "General"; ajuste["GCfTipo"] = "Exámenes"; ajuste["GCfMedida"] = "ComboOrden";
                ajuste["GCfNombre"] = "Orden de convocados: " + pruebas[n].ToLower(); ajuste["GCfOrden"] = 20 + n;
            }
        }
    }
}

// Stand-in for the program's remote server: the seeded report settings, one row per report id the program prints
// (RepDefecto: its template Frx\<RepId>General.frx, shipped with the program; the device and printer settings stay
// empty, so the program's own defaults apply).
namespace WsStandIn
{
    public static partial class Semilla
    {
        static readonly string[,] ReportesIds =
        {
            { "Rnk", "Ranking DGT" }, { "Est", "Estadísticas" }, { "DS1", "Listado de facturas de venta" },
            { "DS2", "Listado de facturas de compra" }, { "DS3", "Listado de facturas" }, { "Liv", "Libro de IVA" },
            { "Caj", "Movimientos de caja" }, { "CjA", "Movimientos de caja agrupados" }, { "Rec", "Recibo" },
            { "Liq", "Autoliquidación de tasas" }, { "Ars", "Arqueos" }, { "Arq", "Arqueo de caja" },
            { "Val", "Vale de clases" }, { "HVa", "Reimpresiones de vales" }, { "Car", "Carta" },
            { "Sol", "Solicitud de examen" }, { "REx", "Resultado de examen" }, { "LTe", "Listado de examen teórico" },
            { "LPa", "Listado de examen práctico" }, { "PrC", "Programación de cursos" }, { "Los", "Conexiones de usuarios" },
            { "Sms", "Mensajes SMS" }, { "Ces", "Cesiones de privilegios" }, { "Chs", "Chats" }, { "Msg", "Mensajería" },
            { "AlC", "Accesos de alumnos" }, { "RCi", "Resumen de citación" }, { "VPe", "Vales pendientes" },
            { "HDi", "Histórico del diario" }, { "HDA", "Histórico del diario agrupado" }, { "FEs", "Fechas de exámenes" },
            { "FEx", "Fecha de examen" }, { "Sec", "Datos de la sección" }, { "Seg", "Seguimientos" }, { "SgD", "Seguimiento" },
            { "LSo", "Listado de solicitudes" }, { "Ses", "Secciones" }, { "Prf", "Ficha de profesor" }, { "Prs", "Profesores" },
            { "Veh", "Ficha de vehículo" }, { "Ves", "Listado de vehículos" }, { "Age", "Ficha de agenda" }, { "Ags", "Agenda" },
            { "Usu", "Ficha de usuario" }, { "Uss", "Usuarios" }, { "TCo", "Conceptos" }, { "TNu", "Numeraciones" },
            { "TPe", "Permisos" }, { "TTi", "Tipos de alumno" }, { "Cad", "Caducidades" }, { "TTE", "Tipos de examen" },
            { "TGE", "Grupos de examen" }, { "TTs", "Tarifas" }, { "TTa", "Tarifa" }, { "Pre", "Presupuesto" },
            { "PrH", "Presupuestos" }, { "Di7", "Diario de varios días" }, { "Dia", "Diario" }, { "Tas", "Tasas" },
            { "Inf", "Informes" }, { "Clc", "Clases de cursos" }, { "FAs", "Alumnos" }, { "FA0", "Clases del alumno" },
            { "FA1", "Disponibilidad del alumno" }, { "FA2", "Ficha económica" }, { "FA3", "Ficha del alumno" },
            { "FA4", "Facturas del alumno" }, { "FA6", "Exámenes del alumno" }, { "FA8", "Portal del alumno" },
            { "Do1", "Factura" }, { "Do2", "Factura de compra" }, { "RENVOTEC", "Comunicación inicial de curso" },
            { "PXA", "Asistencia a clases" }, { "AgF", "Ficha de datos de facturación" }, { "AgC", "Ficha de cliente" }
        };

        static partial void SiembraReportes(Almacen a)
        {
            for (int n = 0; n < ReportesIds.GetLength(0); n++)
            {
                a.Agrega("Reportes", "RepId", ReportesIds[n, 0], "RepNombre", ReportesIds[n, 1], "RepDefecto", ReportesIds[n, 0] + "General");
            }
        }
    }
}

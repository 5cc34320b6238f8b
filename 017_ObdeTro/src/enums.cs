/*
 * Enums shared by the MDI. Many members are aliases, so different names map to the same integer
 * and cannot be told apart once stored.
 */
using System.Windows.Forms;

namespace ObdeTro
{
    #region Enums del MDI
    public enum WSComboTipo {
        CapTipo, Permisos,TipoAlumnos,Tarifas,
        Secciones,GrpSecciones,GrpConceptos,Usuarios,
        Vehiculos,Pagos,Profesores,Grupos,DocSeries,DocSeriesCompra,
        TipoIva,Zonas,Jefaturas,LiveStreamClases,Tiempo,
        Idiomas,TipoVia,TipoExpedientes,Conceptos,GrpContables,SeccionActual,VersionesContaplus,
        /// <summary>
        /// Aliases reuse earlier values: FormaPago, MetodosPago and tablaPagos all equal Pagos (9),
        /// so a switch cannot have separate cases for them.
        /// </summary>
        Seccion = Secciones, Usuario = Usuarios, Jefatura = Jefaturas, VersionContaplus = VersionesContaplus,
        TipoViaAlumn = TipoVia, VehiculosCombo = Vehiculos, FormaPago = Pagos, MetodosPago = Pagos, tablaPagos = Pagos,
        SeriesFacturas = DocSeries, SeriesFacturasProveedor = DocSeriesCompra, ClientesTarifas = Tarifas,
        ClientesGrupos = Grupos, ClientesTipo = TipoAlumnos, TrabajosPermisos = Permisos,
        /// <summary>
        /// Numbering restarts at 100 and counts upward (WSC_UsuariosCerrados 101, ConsultasUsuario
        /// 102), which keeps these members apart from the implicit range above, ending at
        /// VersionesContaplus 25.
        /// </summary>
        WSC_SeccionesNoSQL = 100, WSC_UsuariosCerrados, ConsultasUsuario, ProfesoresAUES, TiempoViario, Idiomas2l,
        OrganizadoreSeccionWO, TasTipo, TipoEntidadAsiento, FacturasConceptosListado, FacturasGrConceptosListado,
        SeccionesPago, CURTICLASES
    };

    /// <summary>
    /// GestionCfgTpvAutoescuela is an alias of ConfigurarTPV, and both are 146.
    /// </summary>
    public enum ePrivilegios
    {   ConfigurarTPV = 146, GestionCfgTpvAutoescuela = ConfigurarTPV, }
    #endregion
}

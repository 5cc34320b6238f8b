using System.Windows.Forms;

namespace ObdeTro
{
    #region Enums del MDI
    public enum WSComboTipo {
        CapTipo, Permisos,TipoAlumnos,Tarifas,
        Secciones,GrpSecciones,GrpConceptos,Usuarios,
        Vehiculos,Pagos,Profesores,Grupos,DocSeries,DocSeriesCompra,
        TipoIva,Zonas,Jefaturas,LiveStreamClases,Tiempo,
        Idiomas,TipoVia,TipoExpedientes,Conceptos,GrpContables,SeccionActual,VersionesContaplus
    };

    public enum ePrivilegios
    {   ConfigurarTPV = 146, }
    #endregion
}

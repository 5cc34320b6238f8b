/*
 * Supplies the panel with one shared log4net logger named after its type.
 */
namespace ValdaRio.Alumnos
{
    public partial class PanelDatosAlumno : RalriRia.Formularios.GnControlBase, IPanelAlumno
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(PanelDatosAlumno));
    }
}

/*
 * Contract for a panel with a changes flag, a save call and a refresh call.
 */
using System.Windows.Forms;

namespace ValdaRio.Alumnos
{
    public interface IPanelAlumno
    {
        bool Cambios { get; }
        void GuardaDatos();
        void Actualizar();
    }
}

/*
 * Contract for configuration panels: a pending-changes flag and a save method.
 */
using System.Windows.Forms;

namespace ValdaRio.Configuraciones
{
    public interface IPanelConfiguracion
    {
        bool Cambios { get; }
        void Guardar();
    }
}

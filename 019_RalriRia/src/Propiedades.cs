using System.Drawing;

namespace RalriRia
{
    /// <summary>
    /// Propiedades
    /// </summary>
    public static class Propiedades
    {
        /// <summary>
        /// Fuente
        /// </summary>
        public static Font Fuente;
    }
}

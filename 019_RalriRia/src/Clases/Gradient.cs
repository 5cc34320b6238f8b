using System.ComponentModel;
using System.Drawing;

namespace RalriRia.Clases
{
    /// <summary>
    /// Par de colores de un fondo: con los dos iguales el fondo es liso, con dos distintos es un degradado.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class Gradient
    {
        public Color BeginColor { get; set; }
        public Color EndColor { get; set; }

        public override string ToString()
        {
            return BeginColor.Name + "; " + EndColor.Name;
        }
    }
}

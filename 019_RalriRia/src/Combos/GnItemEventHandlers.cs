using System.Windows.Forms;

namespace RalriRia.Combos
{
    /// <summary>
    /// Dibujo de un elemento del combo
    /// </summary>
    public delegate void GnDrawItemEventHandler(object sender, DrawItemEventArgs e);

    /// <summary>
    /// Medida de un elemento del combo
    /// </summary>
    public delegate void GnMeasureItemEventHandler(object sender, MeasureItemEventArgs e);
}

/*
 * Plain data holder for one widget: a type name plus grid column, row, and column and row sizes.
 */
using RalriRia.Clases;
using Newtonsoft.Json;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RalriRia.Clases
{
    public class GnWidgetConfiguration
    {
        public string WidgetType { get; set; }
        public int Column { get; set; }
        public int Row { get; set; }
        public int ColumnSize { get; set; }
        public int RowSize { get; set; }
    }
}

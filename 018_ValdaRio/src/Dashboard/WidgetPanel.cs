/*
 * A 25-by-25 grid layout panel whose cells all get the same share of its width and height; the
 * constructor builds the grid, and Dispose releases the component container created in
 * InitializeComponent.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace ValdaRio.Dashboard
{
    public class WidgetPanel : TableLayoutPanel
    {
        #region Constructor

        public WidgetPanel()
        {
            // Inicializamos el componente.
            InitializeComponent();

            // Establecemos el número de columnas.
            ColumnCount = 25;

            for (var i = 0; i < 25; i++)
            {
                // There are 25 columns at 4 percent each, which adds up to 100 percent, so every
                // column gets one 25th of the width; the rows below are split the same way.
                ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 4f));
            }

            // Establecemos el número de filas.
            RowCount = 25;

            for (var i = 0; i < 25; i++)
            {
                RowStyles.Add(new RowStyle(SizeType.Percent, 4f));
            }
        }

        #endregion

        #region Private Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }

        #endregion

        #region Private Declarations

        private IContainer components;

        #endregion
    }
}

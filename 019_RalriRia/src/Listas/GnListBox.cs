/*
 * Wraps the standard ListBox so its font and colors always come from the current theme: the
 * constructor applies them and reapplies them on each ThemeChanged. The color and font properties
 * are hidden and have non-public setters, so designer or caller values cannot override them. It
 * also works around a Mono data-binding exception for lists with SelectionMode.None.
 */
using RalriRia.Clases;
using RalriRia.Temas;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace RalriRia.Listas
{
    public class GnListBox : ListBox
    {
        #region "Constructor"
        public GnListBox()
        {
            setTheme();
            Theme.ThemeChanged += Theme_ThemeChanged;
        }
        ~GnListBox()
        {
            Theme.ThemeChanged -= Theme_ThemeChanged;
        }

        /// <summary>
        /// Removing the handler on disposal stops theme changes from reaching a disposed list.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Theme.ThemeChanged -= Theme_ThemeChanged;
            base.Dispose(disposing);
        }


        #endregion

        #region "Propiedades"

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Color BackColor { get => base.BackColor; protected set => base.BackColor = value; }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Color ForeColor { get => base.ForeColor; protected set => base.ForeColor = value; }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new Font Font { get => base.Font; protected set => base.Font = value; }

        #endregion

        #region "Mono"

        /// <summary>
        /// Mono's ListBox selects the first item when the data source changes, and that throws with
        /// SelectionMode.None (.NET skips the selection). The list is bound with One and None is put
        /// back afterwards, which clears the selection again.
        /// </summary>
        protected override void OnDataSourceChanged(System.EventArgs e)
        {
            // Any mode other than None binds normally.
            if (SelectionMode != SelectionMode.None)
            {
                base.OnDataSourceChanged(e);
                return;
            }
            SelectionMode = SelectionMode.One;
            try
            {
                base.OnDataSourceChanged(e);
            }
            finally
            {
                // Restored in finally, so the list returns to None even when binding throws.
                SelectionMode = SelectionMode.None;
            }
        }
        #endregion

        #region "EventosExternos"

        private void Theme_ThemeChanged(object sender, Tema e)
        {
            setTheme();
        }
        #endregion

        /// <summary>
        /// The background uses only the first color of the primary background.
        /// </summary>
        void setTheme()
        {
            Font = Theme.GetWindowFont();
            BackColor = Theme.Tema.PrimaryBackgroundColor.BeginColor;
            ForeColor = Theme.Tema.GnTextBoxForeColor;
            this.Invalidate();
        }

    }
}

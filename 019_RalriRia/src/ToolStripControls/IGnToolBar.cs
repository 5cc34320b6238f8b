/*
 * Declares a readable and writable right margin and drop-down button width for toolbars.
 */
namespace RalriRia.ToolStripControls
{
    internal interface IGnToolBar
    {
        int MargenDerecho
        {
            get;
            set;
        }

        int DropDownButtonWidth
        {
            get;
            set;
        }
    }
}

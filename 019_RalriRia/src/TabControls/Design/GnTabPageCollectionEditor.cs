/*
 * Collection editor for tab pages. It makes GnTabPage the only item type the property grid can add
 * and creates each item with its parameterless constructor.
 */
using System;
using System.ComponentModel.Design;
using System.Windows.Forms.Design;
using System.Windows.Forms;

namespace RalriRia.TabControls.Design
{
    public class GnTabPageCollectionEditor : CollectionEditor
    {
        public GnTabPageCollectionEditor(Type type)
            : base(type)
        {
        }

        protected override Type CreateCollectionItemType()
        {
            return typeof(GnTabPage);
        }

        protected override Type[] CreateNewItemTypes()
        {

            return new Type[] { typeof(GnTabPage) };
        }

        protected override object CreateInstance(Type itemType)
        {

            // Activator needs a public parameterless constructor, which GnTabPage has.
            return Activator.CreateInstance(itemType);
        }
    }
}

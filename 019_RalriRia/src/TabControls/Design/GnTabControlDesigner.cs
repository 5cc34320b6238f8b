/*
 * Design-time designer for GnTabControl. It offers an "Add Tab" verb that creates GnTabPage
 * components through the designer host, seeds each newly dropped control with two pages, turns
 * left clicks on tab headers into selection changes, and forwards drag-and-drop to the selected
 * page so dropped controls land inside it.
 */
using System;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;

namespace RalriRia.TabControls.Design
{
    public class GnTabControlDesigner : ParentControlDesigner
    {
        private const int WM_LBUTTONDOWN = 0x0201;

        DesignerVerbCollection fVerbs;
        public override DesignerVerbCollection Verbs {
            get {
                // The verb collection is built on first request and reused afterwards.
                if (fVerbs == null)
                    fVerbs = new DesignerVerbCollection(new DesignerVerb[] { new DesignerVerb("Add Tab", OnAdd) });
                return fVerbs;
            }
        }
        private void OnAdd(object sender, EventArgs e) {
            IDesignerHost host = (IDesignerHost)GetService(typeof(IDesignerHost));
            // Without a designer host, no page is added.
            if (host == null) {
                return;
            }
            TabControls.GnTabPage page = (TabControls.GnTabPage)host.CreateComponent(typeof(TabControls.GnTabPage));
            // The number is the page count before adding plus one: with two pages the new one is
            // named "Nueva Pestaña 3", and its text copies the name.
            page.Name = "Nueva Pestaña " + (((TabControls.GnTabControl)Component).TabPages.Count + 1);
            page.Text = page.Name;
            ((TabControls.GnTabControl)Component).TabPages.Add(page);
            PropertyDescriptor prop = TypeDescriptor.GetProperties(Component)["TabPages"];
            // Notifies the designer that TabPages changed, so the added page is recorded.
            RaiseComponentChanged(prop, null, null);
            ((TabControls.GnTabControl)Component).Invalidate();
        }
        public override void InitializeNewComponent(IDictionary defaultValues) {
            base.InitializeNewComponent(defaultValues);
            //Initially adds two pages on first rendering
            for (int i = 0; i < 2; i++) {
                // On an empty control this yields "Nueva Pestaña 1" and "Nueva Pestaña 2".
                OnAdd(this, EventArgs.Empty);
            }
        }

        protected override void WndProc(ref Message m) {
            // The base designer handles the message first; the selection logic runs after it.
            base.WndProc(ref m);
            if (m.Msg == WM_LBUTTONDOWN) {
                TabControls.GnTabControl tabControl = ((TabControls.GnTabControl)Component);
                int i;
                int lparam = m.LParam.ToInt32();
                // LParam packs X in the low 16 bits and Y in the high bits: 0x00140030 gives X=48,
                // Y=20.
                Point point = new Point(lparam & 65535, lparam >> 16);
                Control ctrlHwnd = Control.FromHandle(m.HWnd);
                // For a window not wrapped by a Control, clicks left of x=18 step back one tab,
                // never below 0, and any other click steps forward one.
                if (ctrlHwnd == null) {
                    if (point.X < 18) {
                        if (tabControl.SelectedIndex > 0) {
                            tabControl.SelectedIndex--;
                        }
                    }
                    else {
                        tabControl.SelectedIndex++;
                    }
                    return;
                }
                for (i = 0; i < tabControl.TabCount; i++) {
                    // The first tab whose header rectangle holds the point is selected and the
                    // change is announced; a click on no header changes nothing.
                    if (tabControl.GetTabRect(i).Contains(point)) {
                        tabControl.SelectedIndex = i;
                        PropertyDescriptor prop = TypeDescriptor.GetProperties(Component)["SelectedIndex"];
                        RaiseComponentChanged(prop, null, null);
                        return;
                    }
                }
            }
        }


        // Event handling is forwarded to the selected TabPage
        protected override void OnDragDrop(DragEventArgs de) {
            ((IDropTarget)((TabControls.GnTabControl)Component).SelectedTab).OnDragDrop(de);
        }
        protected override void OnDragEnter(DragEventArgs de) {
            ((IDropTarget)((TabControls.GnTabControl)Component).SelectedTab).OnDragEnter(de);
        }
        protected override void OnDragLeave(EventArgs e) {
            ((IDropTarget)((TabControls.GnTabControl)Component).SelectedTab).OnDragLeave(e);
        }
        protected override void OnDragOver(DragEventArgs de) {
            ((IDropTarget)((TabControls.GnTabControl)Component).SelectedTab).OnDragOver(de);
        }

    }
}

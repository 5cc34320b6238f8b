using System.Drawing;
using System.Windows.Forms;
using RalriRia.ToolStripControls.ToolStripButtonsPequenos;

namespace ValdaRio.Dashboard
{
    public partial class DashboardPanel
    {
        private System.ComponentModel.IContainer components;
        private SplitContainer splitContainer1;
        private ListBox listWidgets;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            splitContainer1 = new SplitContainer();
            listWidgets = new ListBox();
            gridWidgets = new WidgetPanel();
            gnToolStripButtonPequenoModificar1 = new GnToolStripButtonPequenoModificar();
            ((System.ComponentModel.ISupportInitialize)splitContainer1).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            SuspendLayout();
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Location = new Point(0, 0);
            splitContainer1.Margin = new Padding(4);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Panel1.Controls.Add(listWidgets);
            splitContainer1.Panel2.Controls.Add(gridWidgets);
            splitContainer1.Panel2MinSize = 100;
            splitContainer1.Size = new Size(1009, 599);
            splitContainer1.SplitterDistance = 90;
            splitContainer1.SplitterWidth = 5;
            splitContainer1.TabIndex = 0;
            // 
            // listWidgets
            // 
            listWidgets.AllowDrop = true;
            listWidgets.Dock = DockStyle.Fill;
            listWidgets.Font = new Font("Calibri", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            listWidgets.FormattingEnabled = true;
            listWidgets.ItemHeight = 19;
            listWidgets.Location = new Point(0, 0);
            listWidgets.Margin = new Padding(4);
            listWidgets.Name = "listWidgets";
            listWidgets.Size = new Size(90, 599);
            listWidgets.Sorted = true;
            listWidgets.TabIndex = 0;
            listWidgets.MouseDown += listWidgets_MouseDown;
            // 
            // gridWidgets
            // 
            gridWidgets.AllowDrop = true;
            gridWidgets.ColumnCount = 25;
            gridWidgets.Dock = DockStyle.Fill;
            gridWidgets.Location = new Point(0, 0);
            gridWidgets.Margin = new Padding(4);
            gridWidgets.Name = "gridWidgets";
            gridWidgets.Padding = new Padding(20, 1, 1, 1);
            gridWidgets.RowCount = 25;
            gridWidgets.Size = new Size(914, 599);
            gridWidgets.TabIndex = 0;
            gridWidgets.DragDrop += gridWidgets_DragDrop;
            gridWidgets.DragEnter += gridWidgets_DragEnter;
            gridWidgets.DragOver += gridWidgets_DragOver;
            gridWidgets.Paint += gridWidgets_Paint;
            // 
            // gnToolStripButtonPequenoModificar1
            // 
            gnToolStripButtonPequenoModificar1.AccId = 0;
            gnToolStripButtonPequenoModificar1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButtonPequenoModificar1.ForeColor = Color.Black;
            gnToolStripButtonPequenoModificar1.Name = "gnToolStripButtonPequenoModificar1";
            gnToolStripButtonPequenoModificar1.Size = new Size(23, 23);
            // 
            // DashboardPanel
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(splitContainer1);
            Margin = new Padding(20);
            Name = "DashboardPanel";
            Size = new Size(1009, 599);
            Load += Dashboard_Load;
            Leave += Dashboard_Leave;
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitContainer1).EndInit();
            splitContainer1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}

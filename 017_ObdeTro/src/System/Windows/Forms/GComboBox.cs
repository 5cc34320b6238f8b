/*
 * A combo box that, each time its list drops down, filters a DataTable source that has an Activo
 * column to active rows plus the row of the current selection, so an inactive value already chosen
 * still shows. The filtering runs in the DropDown handler that InitializeComponent attaches.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using RestSharp;
using System.Drawing;
using System.Data;
using System.ComponentModel;
using System.Data.SqlClient;
 
namespace System.Windows.Forms
{
    public class GComboBox : RalriRia.Combos.GnComboBox
    {
        private System.ComponentModel.IContainer components;

        public GComboBox()
        {
            InitializeComponent();
        }

        void GComboBox_DroppedDown(object sender, EventArgs e)
        {
            if (DataSource == null)
                return;

            // Only a DataTable source is handled; any other non-null source makes this cast throw.
            DataTable table = (DataTable)DataSource;
            string filter = ""; 
            if (table.Columns.IndexOf("Activo") > -1)
            {
                string newFilter = "Activo = 1";
                if (SelectedValue != null && SelectedValue != DBNull.Value)
                    newFilter += " or Value = '" + SelectedValue.ToString().Replace("'", "''") + "'";

                if (newFilter != filter)
                {
                    // Setting RowFilter can change the selection, so the selected value is kept as
                    // text and set back afterwards.
                    string selValue = null;
                    if (SelectedValue != null && SelectedValue != DBNull.Value)
                        selValue = SelectedValue.ToString();

                    table.DefaultView.RowFilter = newFilter;
                    filter = newFilter;

                    if (selValue != null)
                        SelectedValue = selValue;
                }
            }
        }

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
            this.SuspendLayout();
            this.Size = new System.Drawing.Size(308, 21);
            this.DropDown += new EventHandler(GComboBox_DroppedDown);
            this.ResumeLayout(false);
        }
  
    }


}

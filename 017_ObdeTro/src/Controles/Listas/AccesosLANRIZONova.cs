using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;




namespace ObdeTro.Controles.Listas
{
    public class AccesosLANRIZONova : UserControl, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raised after a tick changes Accesos, with PropertyChangedEventArgs naming "Accesos".
        /// </summary>
        public event EventHandler AccesosChanged;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListView listViewNovas;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ImageList imageList1;


        #region "Propiedades"

        private string _accesos;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true, BindingDirection.TwoWay)]
        [Browsable(true)]
        public string Accesos
        {
            get { return _accesos; }
            set
            {
                if (_accesos != value)
                {
                    _accesos = value;
                    // The value is kept even when the list is not synced. A later set with the
                    // same value will not resync, because the equality check returns first.
                    if (IsDesignMode)
                    {
                        return;
                    }
                    setFiltroNova();
                }
            }
        }
        #endregion


        public AccesosLANRIZONova()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True in the designer and also whenever the client is not authenticated.
        /// </summary>
        private bool IsDesignMode
        {
            get
            {
                return (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                    || DesignMode || !WSCliente.AuthHeader.Autentificado;
            }
        }

        private void setFiltroNova()
        {
            // Each item's Tag is matched against the comma-separated list. Items are checked or
            // unchecked here so the ticks match the current value.
            string[] nova = (_accesos ?? String.Empty).Split(',');
            foreach (ListViewItem x in listViewNovas.Items)
            {
                if (x.Tag != null)
                {
                    x.Checked = nova.Contains(x.Tag);
                }
            }
        }

        private string getFiltroNovas()
        {
            string nova = "";
            foreach (ListViewItem x in listViewNovas.Items)
            {
                if (x != null) if (x.Checked)
                        if (x.Tag != null)
                            if (x.Tag.ToString() != String.Empty)
                            {
                                Comun.Concadena(ref nova, x.Tag.ToString(), ",");
                            }
            }
            //Si no hay ninguna seleccion se añade todas
            if (nova == String.Empty)
            {
                if (listViewNovas.Items[0].Checked)
                {
                    nova = "*";
                }
            }
            return nova;
        }
        private void listViewNovas_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (IsDesignMode)
            {
                return;
            }

            if (listViewNovas.Items.Count == 0)
            {
                return;
            }

            // The handler is detached while it changes other items so those changes do not
            // re-enter it. The finally block reattaches it even if a change throws.
            listViewNovas.ItemChecked -= listViewNovas_ItemChecked;
            try
            {
                //El Todo
                if (e.Item.Index == 0 && e.Item.Checked == true)
                {
                    for (int i = 1; i < listViewNovas.Items.Count; i++)
                    {
                        if (listViewNovas.Items[i] != null)
                        {
                            listViewNovas.Items[i].Checked = false;
                        }
                    }
                }

                //El Todo
                if (e.Item.Index > 0 && e.Item.Checked == true)
                {
                    if (listViewNovas.Items[0] != null)
                    {
                        listViewNovas.Items[0].Checked = false;
                    }
                }
            }
            finally
            {
                listViewNovas.ItemChecked += listViewNovas_ItemChecked;
            }
            

            // The field is written directly, so the setter's resync is skipped.
            _accesos = getFiltroNovas();
            AccesosChanged?.Invoke(this, new PropertyChangedEventArgs("Accesos"));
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("Todo", 4);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("El portal del alumno", 0);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("Nova SmartPhone", 3);
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("Nova Web", 2);
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem("Nova Aula", 1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccesosLANRIZONova));
            this.listViewNovas = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // listViewNovas
            // 
            this.listViewNovas.CheckBoxes = true;
            this.listViewNovas.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.listViewNovas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewNovas.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewNovas.HideSelection = false;
            listViewItem1.Checked = true;
            listViewItem1.StateImageIndex = 1;
            listViewItem1.Tag = "*";
            listViewItem2.StateImageIndex = 0;
            listViewItem2.Tag = "AluNovaLanrizo";
            listViewItem3.StateImageIndex = 0;
            listViewItem3.Tag = "AluNovaSmartPhone";
            listViewItem4.StateImageIndex = 0;
            listViewItem4.Tag = "AluNovaWeb";
            listViewItem5.StateImageIndex = 0;
            listViewItem5.Tag = "AluNovaTest";
            this.listViewNovas.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5});
            this.listViewNovas.LargeImageList = this.imageList1;
            this.listViewNovas.Location = new System.Drawing.Point(0, 0);
            this.listViewNovas.Margin = new System.Windows.Forms.Padding(2, 1, 2, 1);
            this.listViewNovas.Name = "listViewNovas";
            this.listViewNovas.Size = new System.Drawing.Size(150, 150);
            this.listViewNovas.SmallImageList = this.imageList1;
            this.listViewNovas.TabIndex = 25;
            this.listViewNovas.UseCompatibleStateImageBehavior = false;
            this.listViewNovas.View = System.Windows.Forms.View.Details;
            this.listViewNovas.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listViewNovas_ItemChecked);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 180;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "LANRIZO_16x16.png");
            this.imageList1.Images.SetKeyName(1, "IcoNova-16.png");
            this.imageList1.Images.SetKeyName(2, "IcoNovaWeb-16.png");
            this.imageList1.Images.SetKeyName(3, "NovaSmartphone16.png");
            this.imageList1.Images.SetKeyName(4, "Vacio.PNG");
            // 
            // AccesosLANRIZONova
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listViewNovas);
            this.Name = "AccesosLANRIZONova";
            this.ResumeLayout(false);

        }
    }
}

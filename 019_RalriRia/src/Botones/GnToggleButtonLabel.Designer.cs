using RalriRia.Formularios;
using RalriRia.Labels;
using RalriRia.Paneles;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RalriRia.Botones
{
    /// <summary>
    /// Toggle button con etiqueta
    /// </summary>
    public class GnToggleButtonLabel : GnControlBase, INotifyPropertyChanged
    {
        #region Events

        private System.ComponentModel.IContainer components = null;

        private RalriRia.Botones.GnToggleButton GnToggleButton1;
        private RalriRia.Labels.GnLabelH4 gnLabelH41;
        private RalriRia.Paneles.GnPanel gnPanel1;

        /// <summary>
        /// Checked changed
        /// </summary>
        public event EventHandler CheckedChanged;

        /// <summary>
        /// Check state changed
        /// </summary>
        public event EventHandler CheckStateChanged;

        /// <summary>
        /// Property changed
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Propiedades
        public string Label
        {
            get { return gnLabelH41.Text; }
            set { gnLabelH41.Text = value; }
        }

        /// <summary>
        /// State Current State true or false
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true, BindingDirection.TwoWay)]
        [Browsable(true)]
        public bool Checked
        {
            get { return GnToggleButton1.Checked; }
            set { GnToggleButton1.Checked = value; }
        }

        #region Hidden Properties

        /// <summary>
        /// AutoSize hided to design view cause painting errors
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new bool AutoSize
        {
            get
            { return base.AutoSize; }
            private set
            {
                base.AutoSize = value;
            }
        }

        #endregion


        #endregion

        public GnToggleButtonLabel()
        {
            InitializeComponent();
        }

        #region Eventos Externos

        private void GnToggleButtonLabel1_OnCheckedChanged(object sender, EventArgs e)
        {
            if (CheckedChanged != null)
                CheckedChanged(this, new PropertyChangedEventArgs("Checked"));
        }

        private void GnToggleButtonLabel1_OnCheckStateChanged(object sender, EventArgs e)
        {
            CheckStateChanged?.Invoke(sender, EventArgs.Empty);
        }

        #endregion

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (GnToggleButton1 == null || gnLabelH41 == null)
                return;
                GnToggleButton1.Left = Width - GnToggleButton1.Width - 1;
                GnToggleButton1.Top = Height / 2 - GnToggleButton1.Height / 2;
                gnLabelH41.Width = GnToggleButton1.Left;
                gnLabelH41.Height = Height;
                gnLabelH41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            Invalidate();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            // Mono's auto scaling scales the children this control had just placed for its new size and lays it out
            // with no "Bounds" after (the switch went past its box), so under Mono each layout places them.
            if (e.AffectedProperty == "Font" || e.AffectedProperty == "Bounds" || Type.GetType("Mono.Runtime") != null)
                OnResize(EventArgs.Empty);
            base.OnLayout(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer
        private void InitializeComponent()
        {
            this.GnToggleButton1 = new RalriRia.Botones.GnToggleButton();
            this.gnLabelH41 = new RalriRia.Labels.GnLabelH4();
            this.gnPanel1 = new RalriRia.Paneles.GnPanel();
            this.gnPanel1.SuspendLayout();
            this.SuspendLayout();
            this.GnToggleButton1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.GnToggleButton1.Checked = false;
            this.GnToggleButton1.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.GnToggleButton1.Location = new System.Drawing.Point(166, 3);
            this.GnToggleButton1.MinimumSize = new System.Drawing.Size(25, 25);
            this.GnToggleButton1.Name = "GnToggleButton1";
            this.GnToggleButton1.TabIndex = 0;
            this.GnToggleButton1.OnCheckedChanged += new System.EventHandler(this.GnToggleButtonLabel1_OnCheckedChanged);
            this.GnToggleButton1.OnCheckStateChanged += new System.EventHandler(this.GnToggleButtonLabel1_OnCheckStateChanged);
            this.gnLabelH41.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.gnLabelH41.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.gnLabelH41.Location = new System.Drawing.Point(0, 0);
            this.gnLabelH41.Name = "gnLabelH41";
            this.gnLabelH41.Size = new System.Drawing.Size(153, 37);
            this.gnLabelH41.TabIndex = 1;
            this.gnLabelH41.Text = "gnToggleButtonLabel";
            this.gnLabelH41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.gnPanel1.Controls.Add(this.GnToggleButton1);
            this.gnPanel1.Controls.Add(this.gnLabelH41);
            this.gnPanel1.Dock = DockStyle.Fill;
            this.gnPanel1.Location = new System.Drawing.Point(0, 0);
            this.gnPanel1.Name = "gnPanel1";
            this.gnPanel1.Size = new System.Drawing.Size(230, 38);
            this.gnPanel1.TabIndex = 2;
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.Controls.Add(this.gnPanel1);
            this.DoubleBuffered = true;
            this.Name = "GnToggleButtonLabel";
            this.Size = new System.Drawing.Size(230, 38);
            this.gnPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}

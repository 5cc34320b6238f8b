using System;
using System.Collections.Generic;
using System.ComponentModel;
using RalriRia.ToolStripControls.ToolStripButtons;
using RalriRia.ToolStripControls;
using ObdeTro;
using RalriRia.TextBoxes;
using RalriRia.Labels;
using RalriRia.Paneles;

namespace ValdaRio.Alumnos
{
    public class SinPrivilegio : RalriRia.Formularios.GnControlBase
    {
        #region Atributos
        private IContainer components = null;
        #endregion

        #region Propiedades
        private int _AccId; public int AccId { get { return _AccId; } set { if (_AccId != value) { if (WSCliente.AuthHeader.Autentificado) { lock (CachetextAcceso) { if (!CachetextAcceso.ContainsKey(value)) { CachetextAcceso.Add(value, WSCliente.WS.Servicios.MyWSUtilidades.getAcceso(value)); } textAcceso.Text = CachetextAcceso[value]; } } _AccId = value; } } }
        public string Alumno;
        public System.Windows.Forms.UserControl MyUserControl;
        public RalriRia.ToolStripControls. GnToolStripSplitButton BotonImprimir;
        #endregion
        #region Constructores
        public SinPrivilegio()
        {
            InitializeComponent();
        }

        private static Dictionary<int, string> CachetextAcceso = new Dictionary<int, string>();

        #endregion

        #region controlEventos
        private void toolStripPrivi_Click(object sender, EventArgs e)
        {
            if (Privilegios.ShowPrivilegios(AccId, Alumno))
            {
                MyUserControl.Visible = true;
                this.Visible = false;
                if (BotonImprimir != null && BotonImprimir.Visible)
                    BotonImprimir.Enabled = true;
            }
        }
        #endregion
        #region Metodos Privados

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
            this.gnToolStripPequeno1 = new RalriRia.ToolStripControls.GnToolStripPequeno();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.a1Panel1 = new RalriRia.Paneles.GnPanelGradiente();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label3 = new RalriRia.Labels.GnLabel();
            this.label1 = new RalriRia.Labels.GnLabel();
            this.textAcceso = new RalriRia.TextBoxes.GnTextBox();
            this.label2 = new RalriRia.Labels.GnLabel();
            this.gnToolStripPequeno1.SuspendLayout();
            this.a1Panel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gnToolStripPequeno1
            // 
            this.gnToolStripPequeno1.AutoSize = false;
            this.gnToolStripPequeno1.BackColor = System.Drawing.Color.Transparent;
            this.gnToolStripPequeno1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.gnToolStripPequeno1.DropDownButtonWidth = 18;
            this.gnToolStripPequeno1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1});
            this.gnToolStripPequeno1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStripPequeno1.MargenDerecho = 1;
            this.gnToolStripPequeno1.Name = "gnToolStripPequeno1";
            this.gnToolStripPequeno1.Size = new System.Drawing.Size(8, 32);
            this.gnToolStripPequeno1.TabIndex = 22;
            this.gnToolStripPequeno1.Text = "gnToolStripPequeno1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(137, 24);
            this.toolStripButton1.Tag = "1";
            this.toolStripButton1.Text = "Perdir autorización";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripPrivi_Click);
            // 
            // a1Panel1
            // 
            this.a1Panel1.BackColor = System.Drawing.Color.Transparent;
            this.a1Panel1.BorderColor = System.Drawing.SystemColors.Desktop;
            this.a1Panel1.BorderWidth = 1;
            this.a1Panel1.Controls.Add(this.tableLayoutPanel2);
            this.a1Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.a1Panel1.GradientEndColor = System.Drawing.Color.Gray;
            this.a1Panel1.GradientStartColor = System.Drawing.Color.White;
            this.a1Panel1.HighSpeed = false;
            this.a1Panel1.Image = null;
            this.a1Panel1.ImageLocation = new System.Drawing.Point(4, 4);
            this.a1Panel1.Location = new System.Drawing.Point(0, 27);
            this.a1Panel1.Margin = new System.Windows.Forms.Padding(4, 3, 0, 3);
            this.a1Panel1.Name = "a1Panel1";
            this.a1Panel1.RoundCornerRadius = 20;
            this.a1Panel1.ShadowOffSet = 10;
            this.a1Panel1.Size = new System.Drawing.Size(670, 227);
            this.a1Panel1.TabIndex = 23;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.label3, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.textAcceso, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.label2, 0, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.Padding = new System.Windows.Forms.Padding(35, 35, 35, 35);
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(670, 227);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.label3.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label3.Location = new System.Drawing.Point(37, 148);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(596, 18);
            this.label3.TabIndex = 27;
            this.label3.Text = "Puede realizar esta acción en particular si se la autoriza un usuario con privile" +
                "gio para esta acción y privilegio de cesión";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.label1.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label1.Location = new System.Drawing.Point(37, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(596, 18);
            this.label1.TabIndex = 21;
            this.label1.Text = "No tiene privilegios para realizar esta acción :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textAcceso
            // 
            this.textAcceso.AcceptsReturn = false;
            this.textAcceso.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.textAcceso.HideSelection = true;
            this.textAcceso.Label = null;
            this.textAcceso.Lines = new string[0];
            this.textAcceso.Location = new System.Drawing.Point(39, 82);
            this.textAcceso.MaxLength = 32767;
            this.textAcceso.Multiline = false;
            this.textAcceso.Name = "textAcceso";
            this.textAcceso.PasswordChar = '\0';
            this.textAcceso.PlaceHolderText = null;
            this.textAcceso.ReadOnly = true;
            this.textAcceso.Requerido = false;
            this.textAcceso.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textAcceso.SelectionLength = 0;
            this.textAcceso.SelectionStart = 0;
            this.textAcceso.Size = new System.Drawing.Size(592, 22);
            this.textAcceso.SoloNumeros = false;
            this.textAcceso.TabIndex = 25;
            this.textAcceso.TabStop = false;
            this.textAcceso.TamanoLetra = RalriRia.Temas.TamanoLetra.Grande;
            this.textAcceso.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.label2.Estado = RalriRia.Labels.EstadoLabel.Normal;
            this.label2.Location = new System.Drawing.Point(37, 104);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(596, 18);
            this.label2.TabIndex = 26;
            this.label2.Text = "Si necesita realizar esta acción habitualmente digaselo a su gerente para que le " +
                "conceda este privilegio";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SinPrivilegio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.Controls.Add(this.a1Panel1);
            this.Controls.Add(this.gnToolStripPequeno1);
            this.Margin = new System.Windows.Forms.Padding(6, 7, 6, 7);
            this.Name = "SinPrivilegio";
            this.Size = new System.Drawing.Size(670, 254);
            this.gnToolStripPequeno1.ResumeLayout(false);
            this.gnToolStripPequeno1.PerformLayout();
            this.a1Panel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private RalriRia.ToolStripControls.GnToolStripPequeno gnToolStripPequeno1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;

        #endregion

        private GnPanelGradiente a1Panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private GnLabel label3;
        private GnLabel label1;
        private GnTextBox textAcceso;
        private GnLabel label2;
    }
}

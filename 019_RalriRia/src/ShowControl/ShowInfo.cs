/*
 * An error dialog whose constructor replaces the label's designer text with the caller's message.
 * With ControlBox off, its single toolbar button is the way to close it, and that button sets
 * DialogResult.Abort.
 */
using RalriRia.Clases;
using RalriRia.ToolStripControls;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RalriRia.ShowControl
{
    public class ShowInfo : Formularios.GnFormBase
    {
        private IContainer components;
        private RichTextBox Message;
        private RichTextBox StackTrace;
        private Label labelDesError;
        private RichTextBox SysInfo;
        private Timer timerPing;
        private GnToolStrip gnToolStrip1;
        private GnToolStripButton gnToolStripButton1;
        public ShowInfo(string MyMessage)
        {
            InitializeComponent();
            labelDesError.Text = MyMessage;
        }
        /// <summary>
        /// Abort is the result that a ShowDialog caller receives when the dialog is closed here.
        /// </summary>
        private void btnCerrar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Abort;
            Close();
        }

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
            components = new System.ComponentModel.Container();
            Message = new RichTextBox();
            StackTrace = new RichTextBox();
            labelDesError = new Label();
            SysInfo = new RichTextBox();
            timerPing = new Timer(components);
            gnToolStrip1 = new GnToolStrip();
            gnToolStripButton1 = new GnToolStripButton();
            gnToolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // Message
            // 
            Message.Location = new System.Drawing.Point(14, 331);
            Message.Margin = new Padding(4);
            Message.Name = "Message";
            Message.ReadOnly = true;
            Message.Size = new System.Drawing.Size(1001, 183);
            Message.TabIndex = 1;
            Message.Text = "";
            // 
            // StackTrace
            // 
            StackTrace.Location = new System.Drawing.Point(14, 523);
            StackTrace.Margin = new Padding(4);
            StackTrace.Name = "StackTrace";
            StackTrace.ReadOnly = true;
            StackTrace.Size = new System.Drawing.Size(1001, 183);
            StackTrace.TabIndex = 2;
            StackTrace.Text = "";
            // 
            // labelDesError
            // 
            labelDesError.AutoSize = true;
            labelDesError.BackColor = System.Drawing.Color.Transparent;
            labelDesError.Location = new System.Drawing.Point(16, 133);
            labelDesError.Margin = new Padding(4, 0, 4, 0);
            labelDesError.Name = "labelDesError";
            labelDesError.Size = new System.Drawing.Size(409, 19);
            labelDesError.TabIndex = 4;
            labelDesError.Text = "El error ha sido notificado al servidor central, el código de error es";
            // 
            // SysInfo
            // 
            SysInfo.Location = new System.Drawing.Point(14, 715);
            SysInfo.Margin = new Padding(4);
            SysInfo.Name = "SysInfo";
            SysInfo.ReadOnly = true;
            SysInfo.Size = new System.Drawing.Size(1001, 183);
            SysInfo.TabIndex = 23;
            SysInfo.Text = "";
            // 
            // timerPing
            // 
            timerPing.Enabled = true;
            timerPing.Interval = 1500;
            // 
            // gnToolStrip1
            // 
            gnToolStrip1.DropDownButtonWidth = 18;
            gnToolStrip1.Items.AddRange(new ToolStripItem[] { gnToolStripButton1 });
            gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            gnToolStrip1.MargenDerecho = 10;
            gnToolStrip1.Name = "gnToolStrip1";
            gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            gnToolStrip1.TabIndex = 24;
            gnToolStrip1.Text = "gnToolStrip1";
            gnToolStrip1.TipoBarra = ToolStripControls.TipoBarra.Estandard;
            // 
            // gnToolStripButton1
            // 
            gnToolStripButton1.AccId = 0;
            gnToolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            gnToolStripButton1.ForeColor = System.Drawing.Color.Black;
            gnToolStripButton1.Name = "gnToolStripButton1";
            gnToolStripButton1.Size = new System.Drawing.Size(290, 52);
            gnToolStripButton1.Svg = SvgFile.GetFrom("Cancelar", Properties.Resources.Cancelar);
            gnToolStripButton1.Text = "Cerrar aplicación";
            gnToolStripButton1.Click += btnCerrar_Click;
            // 
            // ShowInfo
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new System.Drawing.Size(1030, 251);
            ControlBox = false;
            Controls.Add(gnToolStrip1);
            Controls.Add(SysInfo);
            Controls.Add(labelDesError);
            Controls.Add(StackTrace);
            Controls.Add(Message);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Margin = new Padding(5);
            Name = "ShowInfo";
            Text = "Error";
            gnToolStrip1.ResumeLayout(false);
            gnToolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}

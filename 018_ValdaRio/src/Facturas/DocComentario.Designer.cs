using System.Windows.Forms;
using RalriRia.Labels;
using RalriRia.TextBoxes;
using RalriRia.ToolStripControls.ToolStripButtons;
using ObdeTro.Controles.Formularios;

namespace ValdaRio.Facturas
{
	public partial class DocComentario : GnDetalles
	{
		private System.ComponentModel.IContainer components;

		private GnLabelH4 LabelComentario;

		private GnTextBox textBox1;

		private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;

		private GnToolStripButtonAceptar gnToolStripButtonAceptar1;

		private GnToolStripButtonCancelar gnToolStripButtonCancelar1;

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
			this.LabelComentario = new GnLabelH4();
			this.textBox1 = new GnTextBox();
			this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
			this.gnToolStripButtonAceptar1 = new GnToolStripButtonAceptar();
			this.gnToolStripButtonCancelar1 = new GnToolStripButtonCancelar();
			this.gnToolStrip1.SuspendLayout();
			((Control)this).SuspendLayout();
			((Control)LabelComentario).AutoSize = true;
			LabelComentario.Estado = (RalriRia.Labels.EstadoLabel)0;
			((Control)LabelComentario).Location = new System.Drawing.Point(9, 67);
			((Control)LabelComentario).Name = "LabelComentario";
			((Control)LabelComentario).Size = new System.Drawing.Size(72, 15);
			((Control)LabelComentario).TabIndex = 20;
			((Control)LabelComentario).Text = "Comentario";
			textBox1.AcceptsReturn = false;
			((Control)textBox1).Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			textBox1.AutoCompleteMode = AutoCompleteMode.None;
			textBox1.AutoCompleteSource = AutoCompleteSource.None;
			textBox1.ColorTexto = (RalriRia.TextBoxes.GnTextBox.ColorTextoEnum)0;
			textBox1.HideSelection = true;
			textBox1.Label = null;
			textBox1.Lines = new string[0];
			((Control)textBox1).Location = new System.Drawing.Point(12, 97);
			textBox1.MaxLength = 250;
			textBox1.Multiline = true;
			((Control)textBox1).Name = "textBox1";
			textBox1.PasswordChar = '\0';
			textBox1.PlaceHolderText = null;
			textBox1.ReadOnly = false;
			textBox1.Requerido = false;
			textBox1.ScrollBars = ScrollBars.None;
			textBox1.SelectionLength = 0;
			textBox1.SelectionStart = 0;
			((Control)textBox1).Size = new System.Drawing.Size(910, 340);
			textBox1.SoloNumeros = false;
			((Control)textBox1).TabIndex = 21;
			textBox1.TamanoLetra = unchecked((RalriRia.Temas.TamanoLetra)(-1));
			textBox1.TextAlign = HorizontalAlignment.Left;
			gnToolStrip1.DropDownButtonWidth = 18;
			gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[2] { (System.Windows.Forms.ToolStripItem)gnToolStripButtonAceptar1, (System.Windows.Forms.ToolStripItem)gnToolStripButtonCancelar1 });
			((Control)gnToolStrip1).Location = new System.Drawing.Point(0, 0);
			gnToolStrip1.MargenDerecho = 10;
			((Control)gnToolStrip1).Name = "gnToolStrip1";
			gnToolStrip1.Size = new System.Drawing.Size(815, 48);
			((Control)gnToolStrip1).TabIndex = 22;
			((Control)gnToolStrip1).Text = "gnToolStrip1";
			gnToolStrip1.TipoBarra = (RalriRia.ToolStripControls.TipoBarra)0;
			((RalriRia.ToolStripControls.GnToolStripButton)gnToolStripButtonAceptar1).AccId = 0;
			((System.Windows.Forms.ToolStripItem)gnToolStripButtonAceptar1).DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
			((System.Windows.Forms.ToolStripItem)gnToolStripButtonAceptar1).ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.ToolStripItem)gnToolStripButtonAceptar1).Name = "gnToolStripButtonAceptar1";
			((System.Windows.Forms.ToolStripItem)gnToolStripButtonAceptar1).Size = new System.Drawing.Size(132, 52);
			((System.Windows.Forms.ToolStripItem)gnToolStripButtonAceptar1).Click += new System.EventHandler(toolStripAceptar_Click);
			((RalriRia.ToolStripControls.GnToolStripButton)gnToolStripButtonCancelar1).AccId = 0;
			((System.Windows.Forms.ToolStripItem)gnToolStripButtonCancelar1).DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
			((System.Windows.Forms.ToolStripItem)gnToolStripButtonCancelar1).ForeColor = System.Drawing.Color.Black;
			((System.Windows.Forms.ToolStripItem)gnToolStripButtonCancelar1).Name = "gnToolStripButtonCancelar1";
			((System.Windows.Forms.ToolStripItem)gnToolStripButtonCancelar1).Size = new System.Drawing.Size(138, 52);
			((System.Windows.Forms.ToolStripItem)gnToolStripButtonCancelar1).Click += new System.EventHandler(toolStripCancelar_Click);
			((Form)this).AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			((Form)this).AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			((Form)this).ClientSize = new System.Drawing.Size(935, 463);
			((Control)this).Controls.Add((Control)(object)LabelComentario);
			((Control)this).Controls.Add((Control)(object)textBox1);
			((Control)this).Controls.Add((Control)(object)gnToolStrip1);
			((Control)this).Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
			((Form)this).Name = "DocComentario";
			((Form)this).Text = "Comentario";
			gnToolStrip1.ResumeLayout(false);
			((Control)gnToolStrip1).PerformLayout();
			((Control)this).ResumeLayout(false);
			((Control)this).PerformLayout();
		}
	}
}

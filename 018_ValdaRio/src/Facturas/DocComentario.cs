/*
 * Splits a comment into a fixed first line and an editable remainder shown in the text box, then
 * joins them back in the Comentario getter. The Aceptar and Cancelar buttons close the dialog with
 * OK or Cancel.
 */
using System;
using ObdeTro.Controles.Formularios;

namespace ValdaRio.Facturas
{
	public partial class DocComentario : GnDetalles
	{
		private string IniComentario = "";

		public DocComentario()
		{
			InitializeComponent();
			if (DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(DatosCompartidos.ApAutoescuela.ConciliadorGDE))
			{
				this.textBox1.MaxLength = 180;
			}
		}

		public string Comentario
		{
			get
			{
				// Joins the kept first line, a space, a newline and the edited text, so "A" plus
				// "B" gives "A \r\nB" on Windows.
				return IniComentario + " " + Environment.NewLine + this.textBox1.Text;
			}
			set
			{
				// Blank lines are dropped here, so they are lost after a round trip.
				string[] array = value.Split(new string[1] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
				IniComentario = "";
				if (array.Length != 0)
				{
					IniComentario = array[0].Trim();
				}
				string Devolver = "";
				for (int i = 1; i < array.Length; i++)
				{
					ObdeTro.Comun.Concadena(ref Devolver, array[i], Environment.NewLine);
				}
				this.textBox1.Text = Devolver;
				// Keeps the text box from growing the whole comment much past 499 characters. A
				// 20-character first line leaves 479.
				this.textBox1.MaxLength = 499 - IniComentario.Length;
				// When this check holds, the limit is 180, whatever the first line's length.
				if (DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(DatosCompartidos.ApAutoescuela.ConciliadorGDE))
				{
					this.textBox1.MaxLength = 180;
				}
			}
		}

		private void toolStripAceptar_Click(object sender, EventArgs e)
		{
			base.DialogResult = System.Windows.Forms.DialogResult.OK;
			Close();
		}

		private void toolStripCancelar_Click(object sender, EventArgs e)
		{
			base.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			Close();
		}
	}
}

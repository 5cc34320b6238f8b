/*
 * Links one tasa record to a row chosen for a student. The constructor shows the tasa's id and
 * version in two labels. The search button or the Return key opens a student search dialog, writes
 * a summary of the chosen student into the read-only text box, then fills the grid from the exam
 * service. Accept sends the selected row's CajId with the tasa id back to that service. The fields
 * rowAlumno and dsTasasLibres are set by the search and load steps, so Accept only assigns after
 * at least one load.
 */
using ValdaRio.Alumnos;
using ValdaRio.Properties;
using RalriRia;
using RalriRia.Formularios;
using System;
using System.Data;
using System.Windows.Forms;
using static WSCliente.WS.Servicios;
using WSCliente.WSExamenes;
using ShowControl = RalriRia.ShowControl;

namespace ValdaRio.Examenes
{
	public partial class AsignarAlumno : GnFormBase
	{
		private readonly Tasa tasa;
		private DataRow rowAlumno;
		private DataSet dsTasasLibres;

		public AsignarAlumno(Tasa tasa)
		{
			InitializeComponent();
			this.tasa = tasa;
			// Accept later parses this label back into the tasa id, and CargarDataGrid sends the
			// version label's text to the service, so both labels hold data rather than just
			// display text.
			numTasa.Text = this.tasa.TasId.ToString();
			tipoTasa.Text = this.tasa.TasVersion.ToString();
			BtnLupa.Select();
		}

		#region Métodos Eventos

		private void AsignarTasa_Load(object sender, EventArgs e)
		{
			dataGridDetalles.AutoResizeColumns();
		}

		private void AsignarTasa_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)//si pulsas le tecla del intro de la máquina simula que se haga Click en el bóton del Buscar
			{                    //la tecla intro de la máquina o del teclado son distintas
				// Both handlers ignore sender and e, so passing nulls is enough to reuse them.
				this.BtnLupa_Click_1(null, null);
			}
			else if (e.KeyCode == Keys.Escape)
			{
				this.gnToolStripButtonCancelar1_Click(null, null);
			}
		}

		private void BtnLupa_Click_1(Object sender, EventArgs e)
		{
			// The grid reloads only when a student was actually chosen, so cancelling the search
			// keeps the previous student and rows.
			if(RellanarTextoAlumno())
			{
				CargarDataGrid();
			}
		}

		private void gnToolStripButtonAceptar1_Click(object sender, EventArgs e)
		{
			if (dataGridDetalles.SelectedRows.Count > 0)
				if (dsTasasLibres != null)
				{
					long tasaId = Convert.ToInt64(numTasa.Text);
					int ind = dataGridDetalles.SelectedRows[0].Index;
					// Each grid row carries its source table row in Tag, so the match holds even
					// after the grid is sorted.
					if(dsTasasLibres.Tables[0].Rows.Count> ind)
					{
						// The hidden CajId column is never filled by CargarDataGrid, so the id has
						// to come from the DataRow in Tag.
						int cajId = Convert.ToInt32(((DataRow)dataGridDetalles.SelectedRows[0].Tag)["CajId"]);
						bool asignada = MyWSExamenes.AsignarTasaACaja(tasaId, cajId);
						if (!asignada)
						{
							ShowControl.ShowWarning.Show("Error al asignar el alumno");
						}
					}
				}
			// The form closes with OK even when no row was selected or the grid was never loaded.
			DialogResult = DialogResult.OK;
			Close();
		}

		private void gnToolStripButtonCancelar1_Click(object sender, EventArgs e)
		{
			//cerrar el form
			DialogResult = DialogResult.Cancel;
			Close();
		}

		#endregion Métodos Eventos

		#region Métodos Privados

		private bool RellanarTextoAlumno()
		{
			var alumnochoice = new Busqueda(false);
			if (alumnochoice.ShowDialog() == DialogResult.OK && alumnochoice.RowAlumno != null)
			{
				rowAlumno = alumnochoice.RowAlumno;

				string textoAlumno = string.Empty;
				// For example, if TipNombre starts with X and AluSecId starts with Y, the text
				// begins "XY / ", followed by the number, the permit in brackets and the full
				// name.
				textoAlumno += rowAlumno["TipNombre"].ToString().Substring(0, 1);
				textoAlumno += rowAlumno["AluSecId"].ToString().Substring(0, 1) + " / ";
				textoAlumno += rowAlumno["AluNAlumno"].ToString() + "  [";
				textoAlumno += rowAlumno["AluPermiso"].ToString() + "]  ";
				textoAlumno += rowAlumno["AluNombre"].ToString() + " ";
				textoAlumno += rowAlumno["AluApellido1"].ToString() + " ";
				textoAlumno += rowAlumno["AluApellido2"].ToString();
				textBox1.Text = textoAlumno;
				return true;
			}
			return false;
		}

		private void CargarDataGrid()
		{
			// The cast unboxes, so AluId must hold an int in the search result row.
			dsTasasLibres = MyWSExamenes.GetDataSetTasasLibres((int)rowAlumno["AluId"],tipoTasa.Text);
			// Clearing first stops repeated searches from stacking rows from earlier students.
			dataGridDetalles.Rows.Clear();
			foreach (DataRow row in dsTasasLibres.Tables[0].Rows)
			{
				int indice = dataGridDetalles.Rows.Add();
				dataGridDetalles.Rows[indice].Tag = row;
				dataGridDetalles.Rows[indice].Cells["Fecha"].Value = row["CajFAlta"];
				dataGridDetalles.Rows[indice].Cells["Seccion"].Value = row["CajSecId"];
				dataGridDetalles.Rows[indice].Cells["Cantidad"].Value = row["CajNumero"];
				dataGridDetalles.Rows[indice].Cells["Concepto"].Value = row["ConNombre"];
				dataGridDetalles.Rows[indice].Cells["Descripcion"].Value = row["CajNombre"];
				dataGridDetalles.Rows[indice].Cells["Cargo"].Value = row["CajCargo"];
			}
		}

		#endregion Métodos Privados
	}
}

/*
 * A dialog for choosing a report. The constructor fills a combo box with the .frx files in the Frx
 * folder whose names start with RepId, then adds custom reports fetched from a web service, and
 * selects the default report. Accept and Cancel set DialogResult and close the form, and the
 * chosen item stays selected in the public combo.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using static WSCliente.WS;

namespace ObdeTro.Utilidades 
{
	public class Impresiones : RalriRia.Formularios.GnFormBase
	{
		#region Declaracion 

		#region Toolstrip
		private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
		private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
		private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
		#endregion
		public RalriRia.Combos.GnComboBox comboReporte;
		private System.ComponentModel.IContainer components;

		#endregion

		#region Constructores

		#region Constructor
		/// <summary>
		/// Ejecuta llamada a ws
		/// </summary>
		public Impresiones(String RepId, String ReporteDefecto)
		{
		
		// This must run first, because comboReporte is created inside it.
		InitializeComponent();

			comboReporte.Items.Clear();
			string[] Lista = System.IO.Directory.GetFiles(DatosCompartidos.Aplicacion.FilesPath + "\\Frx", RepId + "*.frx");
			for(int i = 0; i < Lista.Length; i++)
			{
				// Mono gives the file after a '/': the path is put back in the form the names below are cut from.
				Lista[i] = DatosCompartidos.Aplicacion.FilesPath + "\\Frx\\" + System.IO.Path.GetFileName(Lista[i]);
				// The shown text drops the folder and RepId, while the value keeps RepId: with
				// RepId "Fac" and file "Fac01.frx", Txt is "01" and Valor is "Fac01".
				String Txt = Lista[i].Replace(DatosCompartidos.Aplicacion.FilesPath + "\\Frx\\" + RepId, "").Replace(".frx", "");
				String Valor = Lista[i].Replace(DatosCompartidos.Aplicacion.FilesPath + "\\Frx\\", "").Replace(".frx", "");
				comboReporte.Items.Add(new ObdeTro.ItemComboStr(Txt , Valor ));
			}

			//Tomamos los reportes personalizados.
			DataTable Dt = Servicios.MyWSUtilidades.getDataSetReportesPersonal(0, RepId).Tables[0];
			for (int  i = 0; i < Dt.Rows.Count; i++)
			{
				// Custom entries get the value "Per" + RepId + RPeId, for example "PerFac7", so
				// they can be told apart from file reports.
				comboReporte.Items.Add(new ObdeTro.ItemComboStr("Personalizado : " + Dt.Rows[i]["RPeNombre"].ToString() , "Per" + RepId + Dt.Rows[i]["RPeId"].ToString() ));
			}
					
			// Without this guard, setting index 0 on an empty list would throw.
			if(comboReporte.Items.Count > 0)
				comboReporte.SelectedIndex = 0;

			// If no value equals ReporteDefecto, the first item stays selected.
			for(int i = 0; i < comboReporte.Items.Count; i++)
			{
				if(((ObdeTro.ItemComboStr)comboReporte.Items[i]).Value == ReporteDefecto)
				{
					comboReporte.SelectedIndex = i;
					break;
				}
			}

		}
		#endregion

		#endregion

		#region Eventos

		#region toolstrip
		private void toolStripAceptar_Click(object sender, EventArgs e)
		{
			DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Close();
		}

		private void toolStripCancelar_Click(object sender, EventArgs e)
		{
			DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Close();
		}
		#endregion


		#region datagridview

		/// <summary>
		/// A click on cell content confirms the same way as Accept.
		/// </summary>
		private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			this.toolStripAceptar_Click(null,null);
		}
		#endregion

		#endregion

		#region designer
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
			components = new System.ComponentModel.Container();
			comboReporte = new RalriRia.Combos.GnComboBox(components);
			gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
			gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
			gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
			gnToolStrip1.SuspendLayout();
			SuspendLayout();
			// 
			// comboReporte
			// 
			comboReporte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
			comboReporte.DrawMode = DrawMode.Normal;
			comboReporte.DropDownHeight = 200;
			comboReporte.DropDownWidth = 510;
			comboReporte.DroppedDown = false;
			comboReporte.FormattingEnabled = true;
			comboReporte.Label = "Reporte";
			comboReporte.Location = new System.Drawing.Point(12, 66);
			comboReporte.MaxDropDownItems = 8;
			comboReporte.Name = "comboReporte";
			comboReporte.Padding = new System.Windows.Forms.Padding(2, 1, 2, 0);
			comboReporte.Requerido = false;
			comboReporte.SelectedIndex = -1;
			comboReporte.SelectedItem = null;
			comboReporte.Size = new System.Drawing.Size(510, 37);
			comboReporte.Sorted = false;
			comboReporte.TabIndex = 20;
			// 
			// gnToolStrip1
			// 
			gnToolStrip1.DropDownButtonWidth = 18;
			gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { gnToolStripButtonAceptar1, gnToolStripButtonCancelar1 });
			gnToolStrip1.Location = new System.Drawing.Point(0, 0);
			gnToolStrip1.MargenDerecho = 10;
			gnToolStrip1.Name = "gnToolStrip1";
			gnToolStrip1.Size = new System.Drawing.Size(815, 48);
			gnToolStrip1.TabIndex = 21;
			gnToolStrip1.Text = "gnToolStrip1";
			gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.AbajoIzquierda;
			// 
			// gnToolStripButtonAceptar1
			// 
			gnToolStripButtonAceptar1.AccId = 0;
			gnToolStripButtonAceptar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
			gnToolStripButtonAceptar1.ForeColor = System.Drawing.Color.Black;
			gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
			gnToolStripButtonAceptar1.Size = new System.Drawing.Size(122, 52);
			gnToolStripButtonAceptar1.Click += new System.EventHandler(toolStripAceptar_Click);
			// 
			// gnToolStripButtonCancelar1
			// 
			gnToolStripButtonCancelar1.AccId = 0;
			gnToolStripButtonCancelar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
			gnToolStripButtonCancelar1.ForeColor = System.Drawing.Color.Black;
			gnToolStripButtonCancelar1.Name = "gnToolStripButtonCancelar1";
			gnToolStripButtonCancelar1.Size = new System.Drawing.Size(128, 52);
			gnToolStripButtonCancelar1.Click += new System.EventHandler(toolStripCancelar_Click);
			// 
			// Impresiones
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			ClientSize = new System.Drawing.Size(545, 141);
			Controls.Add(comboReporte);
			Controls.Add(gnToolStrip1);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			MaximizeBox = false;
			Name = "Impresiones";
			Text = "Seleción de reporte";
			gnToolStrip1.ResumeLayout(false);
			gnToolStrip1.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
		#endregion
	}
}

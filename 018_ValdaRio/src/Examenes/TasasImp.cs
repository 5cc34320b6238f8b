/*
 * Windows Forms dialog that imports fees from an XML file and registers them through a web
 * service. On load it reads every TASA element into the TasIds list and sends that list to
 * ValidarTasas. It then drops each fee the service returns, which the dialog reports as repeated,
 * and shows the counts. Accept sends the remaining fees, the observation text and the checked
 * section ids to AddTasas. Fichero must be set before the form is shown.
 */
using RalriRia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using WSCliente;

namespace ValdaRio.Examenes
{
	public class TasasImp : RalriRia.Formularios.GnFormBase
	{
		/// <summary>
		/// Path passed to XmlDocument.Load when the form loads; set it before showing the dialog.
		/// </summary>
		public string Fichero;

		/// <summary>
		/// Holds only the amount of the last TASA parsed, because each iteration overwrites it.
		/// </summary>
		private decimal Importe;

		private DateTime Fecha;

		/// <summary>
		/// Built on load, pruned after validation and sent whole on Accept.
		/// </summary>
		private List<WSCliente.WSExamenes.Tasa> TasIds;

		private System.ComponentModel.IContainer components;

		private ListBox listBox1;

		private TableLayoutPanel tableLayoutPanel1;

		private RalriRia.Listas.GnCheckedListBox CheckListSecciones;

		private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;

		private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;

		private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;

		private RalriRia.TextBoxes.GnTextBox textBoxObs;

		public TasasImp()
		{
			InitializeComponent();
			// Cancel closes the dialog without calling the service.
			gnToolStripButtonCancelar1.Click += delegate
			{
				Close();
			};
		}

		private void toolStripAceptar_Click(object sender, EventArgs e)
		{
			string[] checkedIds = CheckListSecciones.GetCheckedIds();
			int[] array = new int[checkedIds.Length];
			for (int i = 0; i < checkedIds.Length; i++)
			{
				// Convert.ToInt32 throws on a non-numeric id.
				array[i] = Convert.ToInt32(checkedIds[i]);
			}
			if (array.Length == 0)
			{
				// The dialog stays open so the user can check at least one section.
				RalriRia.ShowControl.ShowWarning.Show("No hay selección");
				return;
			}
			// The observation text is capped at 50 characters by textBoxObs.MaxLength.
			WSCliente.WS.Servicios.MyWSExamenes.AddTasas(TasIds.ToArray(), textBoxObs.Text, array);
			Close();
		}

		private void TasasImp_Load(object sender, EventArgs e)
		{
			try
			{
				TasIds = new List<WSCliente.WSExamenes.Tasa>();
				int num = 0;
				XmlDocument xmlDocument = new XmlDocument();
				xmlDocument.Load(Fichero);
				XmlNode xmlNode = xmlDocument.SelectSingleNode("FICHERO_MULTITASA");
				if (xmlNode == null)
				{
					throw new Exception("Xml incorrecto falta FICHERO_MULTITASA");
				}
				// A missing FECHA node gives a null reference, and a value not in yyyyMMdd form
				// makes ParseExact throw; the catch below handles both.
				Fecha = DateTime.ParseExact(xmlNode.SelectSingleNode("FECHA").InnerText, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None);
				XmlNode xmlNode2 = xmlNode.SelectSingleNode("AUTOLIQUIDACIONES");
				if (xmlNode2 == null)
				{
					throw new Exception("Xml incorrecto falta AUTOLIQUIDACIONES");
				}
				XmlNodeList xmlNodeList = xmlNode2.SelectNodes("AUTOLIQUIDACION");
				if (xmlNodeList == null || xmlNodeList.Count == 0)
				{
					throw new Exception("Xml incorrecto falta AUTOLIQUIDACION");
				}
				// Loops over every child of AUTOLIQUIDACIONES, so each child must contain a TASAS
				// node.
				foreach (XmlNode item in xmlNode2)
				{
					XmlNode xmlNode3 = item.SelectSingleNode("TASAS");
					if (xmlNode3 == null)
					{
						throw new Exception("Xml incorrecto falta TASAS");
					}
					XmlNodeList xmlNodeList2 = xmlNode3.SelectNodes("TASA");
					if (xmlNodeList2 == null || xmlNodeList2.Count == 0)
					{
						throw new Exception("Xml incorrecto falta TASA");
					}
					foreach (XmlNode item2 in xmlNodeList2)
					{
						// Counts every fee in the file, including those validation removes later.
						num++;
						long tasId = Convert.ToInt64(item2.SelectSingleNode("NUMERO_TASA").InnerText);
						// GRUPO1 "03" and TIPO1 "12" give Version "3.12", because leading zeros
						// are dropped; a non-numeric part throws.
						Version version = new Version(item2.SelectSingleNode("GRUPO1").InnerText + "." + item2.SelectSingleNode("TIPO1").InnerText);
						// A comma is swapped for a dot and Convert.ToDecimal uses the invariant
						// culture, so "12.50" and "12,50" both parse as 12.50 under any culture.
						Importe = Convert.ToDecimal(item2.SelectSingleNode("CUANTIA").InnerText.Replace(",", "."), CultureInfo.InvariantCulture);
						TasIds.Add(new WSCliente.WSExamenes.Tasa
						{
							TasId = tasId,
							TasImporte = Importe,
							TasFecha = DateTime.Now,
							TasObs = "",
							TasVersion = version.ToString()
						});
					}
				}
				WSCliente.WSExamenes.Tasa[] array = WSCliente.WS.Servicios.MyWSExamenes.ValidarTasas(TasIds.ToArray());
				foreach (WSCliente.WSExamenes.Tasa value in array)
				{
					// Removes only the first fee with that TasId; if none matches, Remove(null)
					// does nothing.
					TasIds.Remove(TasIds.FirstOrDefault((WSCliente.WSExamenes.Tasa t) => t.TasId == value.TasId));
				}
				listBox1.Items.Add("Tasas en el fichero: " + num);
				if (array.Length != 0)
				{
					listBox1.Items.Add("Tasas repetidas: " + array.Length);
				}
				listBox1.Items.Add("------------------------");
				listBox1.Items.Add("Tasas a importar: " + TasIds.Count);
				// Accept stays disabled when every fee was rejected.
				gnToolStripButtonAceptar1.Enabled = TasIds.Count > 0;
			}
			catch (Exception ex)
			{
				// Any parse, XML or service failure ends here and closes the dialog.
				RalriRia.ShowControl.ShowWarning.Show("No se ha podido importar: {0}", ex.Message);
				Close();
			}
			CheckListSecciones.SetItems(ObdeTro.WSCombo.getDataTabla(ObdeTro.WSComboTipo.TasTipo, true, false), true);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Accept's click is wired here; Cancel's click is wired in the constructor.
		/// </summary>
		private void InitializeComponent()
		{
			listBox1 = new ListBox();
			tableLayoutPanel1 = new TableLayoutPanel();
			textBoxObs = new RalriRia.TextBoxes.GnTextBox();
			CheckListSecciones = new RalriRia.Listas.GnCheckedListBox();
			gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
			gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
			gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
			tableLayoutPanel1.SuspendLayout();
			gnToolStrip1.SuspendLayout();
			SuspendLayout();
			listBox1.Dock = DockStyle.Left;
			listBox1.FormattingEnabled = true;
			listBox1.Location = new Point(0, 55);
			listBox1.Name = "listBox1";
			listBox1.Size = new Size(141, 407);
			listBox1.TabIndex = 20;
			tableLayoutPanel1.BackColor = Color.Transparent;
			tableLayoutPanel1.ColumnCount = 3;
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
			tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
			tableLayoutPanel1.Controls.Add(textBoxObs, 1, 1);
			tableLayoutPanel1.Controls.Add(CheckListSecciones, 1, 2);
			tableLayoutPanel1.Dock = DockStyle.Fill;
			tableLayoutPanel1.Location = new Point(141, 55);
			tableLayoutPanel1.Name = "tableLayoutPanel1";
			tableLayoutPanel1.RowCount = 4;
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 20f));
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 80f));
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
			tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
			tableLayoutPanel1.Size = new Size(619, 407);
			tableLayoutPanel1.TabIndex = 21;
			textBoxObs.AcceptsReturn = false;
			textBoxObs.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			textBoxObs.AutoCompleteMode = AutoCompleteMode.None;
			textBoxObs.AutoCompleteSource = AutoCompleteSource.None;
			textBoxObs.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Normal;
			textBoxObs.HideSelection = true;
			textBoxObs.Label = null;
			textBoxObs.Lines = new string[0];
			textBoxObs.Location = new Point(23, 23);
			textBoxObs.MaxLength = 50;
			textBoxObs.Multiline = true;
			textBoxObs.Name = "textBoxObs";
			textBoxObs.PasswordChar = '\0';
			textBoxObs.PlaceHolderText = null;
			textBoxObs.ReadOnly = false;
			textBoxObs.Requerido = false;
			textBoxObs.ScrollBars = ScrollBars.None;
			textBoxObs.SelectionLength = 0;
			textBoxObs.SelectionStart = 0;
			textBoxObs.Size = new Size(573, 67);
			textBoxObs.SoloNumeros = false;
			textBoxObs.TabIndex = 8;
			textBoxObs.TamanoLetra = RalriRia.Temas.TamanoLetra.Defecto;
			textBoxObs.TextAlign = HorizontalAlignment.Left;
			CheckListSecciones.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			CheckListSecciones.Location = new Point(23, 96);
			CheckListSecciones.Name = "CheckListSecciones";
			CheckListSecciones.Size = new Size(573, 276);
			CheckListSecciones.TabIndex = 7;
			gnToolStrip1.DropDownButtonWidth = 18;
			gnToolStrip1.Items.AddRange(new ToolStripItem[] { gnToolStripButtonAceptar1, gnToolStripButtonCancelar1 });
			gnToolStrip1.Location = new Point(0, 0);
			gnToolStrip1.MargenDerecho = 10;
			gnToolStrip1.Name = "gnToolStrip1";
			gnToolStrip1.Size = new Size(815, 48);
			gnToolStrip1.TabIndex = 22;
			gnToolStrip1.Text = "gnToolStrip1";
			gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Normal;
			gnToolStripButtonAceptar1.AccId = 0;
			gnToolStripButtonAceptar1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
			gnToolStripButtonAceptar1.ForeColor = Color.Black;
			gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
			gnToolStripButtonAceptar1.Size = new Size(132, 52);
			gnToolStripButtonAceptar1.Click += new EventHandler(toolStripAceptar_Click);
			gnToolStripButtonCancelar1.AccId = 0;
			gnToolStripButtonCancelar1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
			gnToolStripButtonCancelar1.ForeColor = Color.Black;
			gnToolStripButtonCancelar1.Name = "gnToolStripButtonCancelar1";
			gnToolStripButtonCancelar1.Size = new Size(138, 52);
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(760, 462);
			Controls.Add(tableLayoutPanel1);
			Controls.Add(listBox1);
			Controls.Add(gnToolStrip1);
			Margin = new Padding(4);
			Name = "TasasImp";
			Text = "Importación de tasas";
			Load += new EventHandler(TasasImp_Load);
			tableLayoutPanel1.ResumeLayout(false);
			gnToolStrip1.ResumeLayout(false);
			gnToolStrip1.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}

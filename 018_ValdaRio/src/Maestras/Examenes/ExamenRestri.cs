/*
 * Dialog for editing exam restriction rows, one DataSet per category chosen in the left option
 * column, fetched from and saved to a web service. The category index (0–2) is sent to the service
 * as index + 1. On construction and on each category switch, toolStripBuscar_Click loads the
 * DataSet into bS and hands it to the panel, which reloads its grid through its RefrescarDatos
 * event. Accept saves the current DataSet and closes with OK.
 */
using DatosCompartidos;
using RalriRia.Formularios;
using System;
using System.Data;
using System.Windows.Forms;

namespace ValdaRio.Maestras.Examenes
{
    public class ExamenRestri : GnFormBase
    {
        /// <summary>
        /// Service code of the DataSet currently bound, starting at 1 to match index 0. The option
        /// handlers overwrite index before CambiaPanel runs, so only TMC still names the DataSet
        /// being saved. For example, going from Teórico to Circulación saves under 1, then sets TMC
        /// to 3.
        /// </summary>
        private int TMC = 1;
        private int index = 0;

        private System.ComponentModel.IContainer components;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonNuevo gnToolStripButtonNuevo1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBaja gnToolStripButtonBaja1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir gnToolStripButtonImprimir1;
        public System.Windows.Forms.GBindingSource bS;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private RalriRia.Listas.GnColumnaOpciones gnColumnaOpciones1;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcion1;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcion2;
        private RalriRia.Listas.GnColumnaOpcion gnColumnaOpcion3;
        private System.Windows.Forms.Panel panel1;
        private ValdaRio.Maestras.Examenes.Paneles.PanelExamenRestri panelExamenRestri1;

        public ExamenRestri()
        {
            InitializeComponent();
            gnToolStripButtonImprimir1.AsignaProcedimientoImpresion(gnToolStripButtonImprimir1_ButtonClick);
            panelExamenRestri1.RefrescarDatos += (s, e) =>
            {
                panelExamenRestri1.RecargarGrid();
            };
            // Loads the first category while the form is still being built.
            toolStripBuscar_Click(null, null);
        }



        private void gnToolStripButtonAceptar1_Click(object sender, EventArgs e)
        {
            // Grid and binding edits are committed first so a cell still being edited is part of
            // the saved DataSet.
            panelExamenRestri1.dataGridView1.EndEdit();
            System.Windows.Forms.SendKeys.Flush();
            bS.EndEdit();
            DataSet dsCambios = (DataSet)bS.DataSource;
            WSCliente.WS.Servicios.MyWSExamenes.SetDataSetExamenRestri(index + 1, dsCambios);
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void gnToolStripButtonNuevo1_Click(object sender, EventArgs e)
        {
            DataSet ds = (DataSet)bS.DataSource;
            // NewRow takes the table's columns. Adding the row makes it appear through bS.
            ds.Tables[0].Rows.Add(ds.Tables[0].NewRow());
        }


        private void gnToolStripButtonBaja1_Click(object sender, EventArgs e)
        {
            DataSet ds = (DataSet)bS.DataSource;
            // Deleted rows stay in the table until saved, so the rows still shown are counted.
            if (bS.Count > 0)
            {
                if (RalriRia.ShowControl.ShowWarning.Show("¿Está seguro de dar de baja?", true) == DialogResult.OK)
                {
                    // Delete only marks the row, and the service receives it with the next save.
                    ds.Tables[0].Rows[bS.PositionSource].Delete();
                }
            }
        }


        private void gnToolStripButtonImprimir1_ButtonClick(object sender, EventArgs e)
        {
        }

        private void toolStripBuscar_Click(object sender, EventArgs e)
        {

            bS.DataSource = WSCliente.WS.Servicios.MyWSExamenes.GetDataSetExamenRestri(index +1);
            // The other handlers use Tables[0], so they take the table named "Table" to be the
            // first.
            bS.DataMember = "Table";
            // bS is set on the panel before the event is raised, so RecargarGrid reads the new
            // data.
            panelExamenRestri1.bS = bS;
            panelExamenRestri1.OnRefrescarDatos();

        }

        private void gnColumnaOpcion1_Click(object sender, EventArgs e)
        {
            index = 0;
            CambiaPanel();
        }

        private void gnColumnaOpcion2_Click(object sender, EventArgs e)
        {
            index = 1;
            CambiaPanel();
        }
        private void gnColumnaOpcion3_Click(object sender, EventArgs e)
        {
            index = 2;
            CambiaPanel();
        }


        private void CambiaPanel()
        {
            // Always true for the three options, so the panel stays visible.
            panelExamenRestri1.Visible =
(index == 0 || index == 1 || index == 2);
            bS.EndEdit();
            DataSet dsCambios = (DataSet)bS.DataSource;
            // Saves the category being left before reloading.
            WSCliente.WS.Servicios.MyWSExamenes.SetDataSetExamenRestri (TMC, dsCambios);
            TMC = index + 1;
            toolStripBuscar_Click(null, null);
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
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonNuevo1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonNuevo();
            this.gnToolStripButtonBaja1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBaja();
            this.gnToolStripButtonImprimir1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir();
            this.bS = new System.Windows.Forms.GBindingSource(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gnColumnaOpciones1 = new RalriRia.Listas.GnColumnaOpciones();
            this.gnColumnaOpcion1 = new RalriRia.Listas.GnColumnaOpcion();
            this.gnColumnaOpcion2 = new RalriRia.Listas.GnColumnaOpcion();
            this.gnColumnaOpcion3 = new RalriRia.Listas.GnColumnaOpcion();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelExamenRestri1 = new ValdaRio.Maestras.Examenes.Paneles.PanelExamenRestri();
            this.gnToolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.gnColumnaOpciones1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.gnToolStripButtonNuevo1,
            this.gnToolStripButtonBaja1,
            this.gnToolStripButtonImprimir1});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.gnToolStrip1.Size = new System.Drawing.Size(8, 48);
            this.gnToolStrip1.TabIndex = 28;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Normal;
            // 
            // gnToolStripButtonAceptar1
            // 
            this.gnToolStripButtonAceptar1.AccId = 0;
            this.gnToolStripButtonAceptar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonAceptar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
            this.gnToolStripButtonAceptar1.Size = new System.Drawing.Size(132, 52);
            this.gnToolStripButtonAceptar1.Click += new System.EventHandler(this.gnToolStripButtonAceptar1_Click);
            // 
            // gnToolStripButtonNuevo1
            // 
            this.gnToolStripButtonNuevo1.AccId = 0;
            this.gnToolStripButtonNuevo1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonNuevo1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonNuevo1.Name = "gnToolStripButtonNuevo1";
            this.gnToolStripButtonNuevo1.Size = new System.Drawing.Size(122, 52);
            this.gnToolStripButtonNuevo1.Click += new System.EventHandler(this.gnToolStripButtonNuevo1_Click);
            // 
            // gnToolStripButtonBaja1
            // 
            this.gnToolStripButtonBaja1.AccId = 0;
            this.gnToolStripButtonBaja1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonBaja1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonBaja1.Name = "gnToolStripButtonBaja1";
            this.gnToolStripButtonBaja1.Size = new System.Drawing.Size(100, 52);
            this.gnToolStripButtonBaja1.Click += new System.EventHandler(this.gnToolStripButtonBaja1_Click);
            // 
            // gnToolStripButtonImprimir1
            // 
            this.gnToolStripButtonImprimir1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonImprimir1.Margin = new System.Windows.Forms.Padding(1, 0, 10, 0);
            this.gnToolStripButtonImprimir1.MostarEmail = true;
            this.gnToolStripButtonImprimir1.MostarPreview = true;
            this.gnToolStripButtonImprimir1.MostrarDiseno = true;
            this.gnToolStripButtonImprimir1.MostrarPdf = true;
            this.gnToolStripButtonImprimir1.MostrarRTF = true;
            this.gnToolStripButtonImprimir1.MostrarXls = true;
            this.gnToolStripButtonImprimir1.Name = "gnToolStripButtonImprimir1";
            this.gnToolStripButtonImprimir1.Size = new System.Drawing.Size(158, 55);
            this.gnToolStripButtonImprimir1.ButtonClick += new System.EventHandler(this.gnToolStripButtonImprimir1_ButtonClick);
            // 
            // bS
            // 
            this.bS.PositionSource = -1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 85F));
            this.tableLayoutPanel1.Controls.Add(this.gnColumnaOpciones1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 55);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 277F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(832, 277);
            this.tableLayoutPanel1.TabIndex = 29;
            // 
            // gnColumnaOpciones1
            // 
            this.gnColumnaOpciones1.Controls.Add(this.gnColumnaOpcion1);
            this.gnColumnaOpciones1.Controls.Add(this.gnColumnaOpcion2);
            this.gnColumnaOpciones1.Controls.Add(this.gnColumnaOpcion3);
            this.gnColumnaOpciones1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnColumnaOpciones1.Location = new System.Drawing.Point(5, 5);
            this.gnColumnaOpciones1.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.gnColumnaOpciones1.Name = "gnColumnaOpciones1";
            this.gnColumnaOpciones1.Ordenado = false;
            this.gnColumnaOpciones1.Size = new System.Drawing.Size(114, 267);
            this.gnColumnaOpciones1.TabIndex = 0;
            this.gnColumnaOpciones1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            // 
            // gnColumnaOpcion1
            // 
            this.gnColumnaOpcion1.Expandido = false;
            this.gnColumnaOpcion1.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gnColumnaOpcion1.Location = new System.Drawing.Point(0, 10);
            this.gnColumnaOpcion1.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.gnColumnaOpcion1.Name = "gnColumnaOpcion1";
            this.gnColumnaOpcion1.Selected = true;
            this.gnColumnaOpcion1.Size = new System.Drawing.Size(114, 45);
            this.gnColumnaOpcion1.TabIndex = 0;
            this.gnColumnaOpcion1.Texto = "Teórico";
            this.gnColumnaOpcion1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.gnColumnaOpcion1.ToolStripTexto = null;
            this.gnColumnaOpcion1.Click += new System.EventHandler(this.gnColumnaOpcion1_Click);
            // 
            // gnColumnaOpcion2
            // 
            this.gnColumnaOpcion2.Expandido = false;
            this.gnColumnaOpcion2.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gnColumnaOpcion2.Location = new System.Drawing.Point(0, 65);
            this.gnColumnaOpcion2.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.gnColumnaOpcion2.Name = "gnColumnaOpcion2";
            this.gnColumnaOpcion2.Selected = false;
            this.gnColumnaOpcion2.Size = new System.Drawing.Size(114, 45);
            this.gnColumnaOpcion2.TabIndex = 1;
            this.gnColumnaOpcion2.Texto = "Maniobra";
            this.gnColumnaOpcion2.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.gnColumnaOpcion2.ToolStripTexto = null;
            this.gnColumnaOpcion2.Click += new System.EventHandler(this.gnColumnaOpcion2_Click);
            // 
            // gnColumnaOpcion3
            // 
            this.gnColumnaOpcion3.Expandido = false;
            this.gnColumnaOpcion3.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gnColumnaOpcion3.Location = new System.Drawing.Point(0, 120);
            this.gnColumnaOpcion3.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.gnColumnaOpcion3.Name = "gnColumnaOpcion3";
            this.gnColumnaOpcion3.Selected = false;
            this.gnColumnaOpcion3.Size = new System.Drawing.Size(114, 45);
            this.gnColumnaOpcion3.TabIndex = 2;
            this.gnColumnaOpcion3.Texto = "Circulación";
            this.gnColumnaOpcion3.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.gnColumnaOpcion3.ToolStripTexto = null;
            this.gnColumnaOpcion3.Click += new System.EventHandler(this.gnColumnaOpcion3_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panelExamenRestri1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(126, 2);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(704, 273);
            this.panel1.TabIndex = 1;
            // 
            // panelExamenRestri1
            // 
            this.panelExamenRestri1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelExamenRestri1.Location = new System.Drawing.Point(0, 0);
            this.panelExamenRestri1.Margin = new System.Windows.Forms.Padding(4);
            this.panelExamenRestri1.Name = "panelExamenRestri1";
            this.panelExamenRestri1.Size = new System.Drawing.Size(704, 273);
            this.panelExamenRestri1.TabIndex = 0;
            this.panelExamenRestri1.TipoColorFondo = RalriRia.Clases.TipoColorFondo.Normal;
            this.panelExamenRestri1.UseGradient = false;
            // 
            // ExamenRestri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(832, 332);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ExamenRestri";
            this.Text = "Restricciones convocatorias examen";
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bS)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.gnColumnaOpciones1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

/*
 * Shows and edits the free-text result of one student's exam, held in the first row of a DataSet
 * the caller assigns to ds before showing the form. The Shown handler copies the stored result
 * into the text box. Accept saves it back only when it changed and the privilege check passes, and
 * Print runs the same save first, then builds the exam result report.
 */
using ObdeTro;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using static WSCliente.WS.Servicios;

namespace ValdaRio.Examenes
{
    public class ResultadoExamen : RalriRia.Formularios.GnFormBase
    {
        public DataSet ds = null;
        private IContainer components;
        private RalriRia.TextBoxes.GnTextBox textBox1;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar gnToolStripButtonCancelar1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir gnToolStripButtonImprimir1;


        public ResultadoExamen()
        {
            InitializeComponent();
            this.gnToolStripButtonCancelar1.Click += (s, ev) => { this.Close(); };
            this.gnToolStripButtonImprimir1.AsignaProcedimientoImpresion(toolStripImprimir_Click);
        }

        private void toolStripImprimir_Click(object sender, EventArgs e)
        {
            // A null sender tells the save step not to close the form, so printing can continue
            // after saving.
            toolStripAceptar_Click(null, null);
            int profesor = 0;
            // A missing teacher is passed to the report as 0.
            if (ds.Tables[0].Rows[0]["ExaPrfId"] != DBNull.Value)
            {
                profesor = (int)ds.Tables[0].Rows[0]["ExaPrfId"];
            }

            new ClsReportes(sender).ResultadoExamen((int)ds.Tables[0].Rows[0]["ExAExaId"], (int)ds.Tables[0].Rows[0]["ExAAluId"], profesor);
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            // ToString turns DBNull into an empty string, so an empty box over a null result
            // counts as unchanged and nothing is written.
            if (ds.Tables[0].Rows[0]["ExAResultado"].ToString() != textBox1.Text)
            {
                // If this check fails the method returns with the form open and nothing saved;
                // when called from Print, the report is still built.
                if (!Privilegios.ShowPrivilegios(25))
                {
                    return;
                }
                ds.Tables[0].Rows[0]["ExAResultado"] = this.textBox1.Text;

                WSDal dal = new WSDal("ExamenAlumnos");
                dal.ReturnIdentity = false;
                dal.NumeroIds = 3;
                dal.BorrarCampos = true;
                dal.setDataSet(ds);

                if (DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(DatosCompartidos.ApAutoescuela.SalesmanagoNet))
                {
                    MyWSExamenes.PostSalesManagoResultadoExamen(ds.Tables[0], 0, (int)ds.Tables[0].Rows[0]["ExAAluId"],(string)ds.Tables[0].Rows[0]["ExAResultado"], false);
                }
            }
            if (sender != null)
            {
                this.Close();
            }
        }

        private void ResultadoExamen_Shown(object sender, EventArgs e)
        {
            this.textBox1.Text = ds.Tables[0].Rows[0]["ExAResultado"].ToString();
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
            this.textBox1 = new RalriRia.TextBoxes.GnTextBox();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonCancelar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            this.gnToolStripButtonImprimir1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.AcceptsReturn = false;
            this.textBox1.Dock = DockStyle.Fill;
            this.textBox1.HideSelection = true;
            this.textBox1.Lines = new string[0];
            this.textBox1.Location = new Point(0, 55);
            this.textBox1.MaxLength = 32767;
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.PasswordChar = '\0';
            this.textBox1.PlaceHolderText = null;
            this.textBox1.ReadOnly = false;
            this.textBox1.Requerido = false;
            this.textBox1.ScrollBars = ScrollBars.Both;
            this.textBox1.SelectionLength = 0;
            this.textBox1.SelectionStart = 0;
            this.textBox1.Size = new Size(776, 50);
            this.textBox1.TabIndex = 20;
            this.textBox1.TextAlign = HorizontalAlignment.Left;
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.Items.AddRange(new ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.gnToolStripButtonCancelar1,
            this.gnToolStripButtonImprimir1});
            this.gnToolStrip1.Location = new Point(0, 0);
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new Size(815, 48);
            this.gnToolStrip1.TabIndex = 21;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Normal;
            // 
            // gnToolStripButtonAceptar1
            // 
            this.gnToolStripButtonAceptar1.AccId = 0;
            this.gnToolStripButtonAceptar1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
            this.gnToolStripButtonAceptar1.Size = new Size(111, 52);
            this.gnToolStripButtonAceptar1.Click += new EventHandler(this.toolStripAceptar_Click);
            // 
            // gnToolStripButtonCancelar1
            // 
            this.gnToolStripButtonCancelar1.AccId = 0;
            this.gnToolStripButtonCancelar1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonCancelar1.Name = "gnToolStripButtonCancelar1";
            this.gnToolStripButtonCancelar1.Size = new Size(118, 52);
            this.gnToolStripButtonCancelar1.Text = "Cancelar";
            // 
            // gnToolStripButtonImprimir1
            // 
            this.gnToolStripButtonImprimir1.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonImprimir1.MostarEmail = true;
            this.gnToolStripButtonImprimir1.MostarPreview = true;
            this.gnToolStripButtonImprimir1.MostrarDiseno = true;
            this.gnToolStripButtonImprimir1.MostrarPdf = true;
            this.gnToolStripButtonImprimir1.MostrarRTF = true;
            this.gnToolStripButtonImprimir1.MostrarXls = true;
            this.gnToolStripButtonImprimir1.Name = "gnToolStripButtonImprimir1";
            this.gnToolStripButtonImprimir1.Size = new Size(131, 52);
            // 
            // ResultadoExamen
            // 
            this.AutoScaleDimensions = new SizeF(8F, 19F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(776, 389);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new Padding(5, 6, 5, 6);
            this.MinimumSize = new Size(792, 428);
            this.Name = "ResultadoExamen";
            this.Text = "Resultado de Examen";
            this.Shown += new EventHandler(this.ResultadoExamen_Shown);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

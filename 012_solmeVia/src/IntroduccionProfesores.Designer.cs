using System.ComponentModel;
using System.Windows.Forms;
using RalriRia;
using RalriRia.Labels;
using RalriRia.Grid;
using RalriRia.ToolStripControls.ToolStripButtons;

namespace solmeVia
{
    partial class IntroduccionProfesores
    {
        

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region COMPONENTS
        private TableLayoutPanel tableLayoutPanel1;
        private RalriRia.Labels.GnLabelH4 label2;
        private RalriRia.Labels.GnLabelH4 label4;
        private RalriRia.Labels.GnLabel label5;
        private RalriRia.Labels.GnLabel label6;
        private RalriRia.Labels.GnLabelH4 label14;
        private OpenFileDialog openFileDialog1;
        private RalriRia.Labels.GnLabelH4 label18;
        private GBindingSource bS;
        private GNGrid dgvProfesores;
        private GBindingSource bSEspecialidades;
        private GBindingSource bSProfesores;
        private RalriRia.Labels.GnLabel lblDescripcionMateria;
        private RalriRia.Labels.GnLabel label10;
        private RalriRia.Labels.GnLabel lblCodigo;
        private RalriRia.Labels.GnLabel label11;
        private RalriRia.Labels.GnLabel lblModuloDescr;
        private RalriRia.Labels.GnLabel label22;
        private RalriRia.Labels.GnLabel label23;
        private RalriRia.Labels.GnLabel lblefectivas;
        private RalriRia.Labels.GnLabel lblVehiculo;
        private RalriRia.Labels.GnLabel label26;
        private RalriRia.Labels.GnLabel label27;
        private RalriRia.Labels.GnLabel lblPracticas;
        private RalriRia.Labels.GnLabel lblSimulador;
        private RalriRia.Labels.GnLabel lblPeligrosas;
        private RalriRia.Labels.GnLabel label1;
        private RalriRia.Labels.GnLabel lblnec1;
        private RalriRia.Labels.GnLabel lblnec2;
        private RalriRia.Labels.GnLabel lblnec3;
        private RalriRia.Labels.GnLabel lblnec4;
        private RalriRia.Labels.GnLabel lblnec5;
        private RalriRia.Labels.GnLabel lblnec6;
        private RalriRia.Labels.GnLabel lblnec7;
        private RalriRia.Labels.GnLabel lblnec8;
        private RalriRia.Labels.GnLabel lblnec9;
        private DataGridViewTextBoxColumn PrfId;
        private DataGridViewCheckBoxColumn Seleccionado;
        private DataGridViewTextBoxColumn Profesor;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn MEI;
        private DataGridViewTextBoxColumn FVM;
        private DataGridViewTextBoxColumn FVV;
        private DataGridViewTextBoxColumn LM;
        private DataGridViewTextBoxColumn LV;
        private DataGridViewTextBoxColumn PA;
        private DataGridViewTextBoxColumn MP;
        private RalriRia.Paneles.GnGroupBox groupBox1;
        private DataGridViewTextBoxColumn PrfId2;
        private DataGridViewCheckBoxColumn Seleccionado2;
        private DataGridViewTextBoxColumn Profesor2;
        private DataGridViewTextBoxColumn CRM2;
        private DataGridViewTextBoxColumn CRV2;
        private DataGridViewTextBoxColumn MEI2;
        private DataGridViewTextBoxColumn FVM2;
        private DataGridViewTextBoxColumn FVV2;
        private DataGridViewTextBoxColumn LM2;
        private DataGridViewTextBoxColumn LV2;
        private DataGridViewTextBoxColumn PA2;
        private DataGridViewTextBoxColumn PM2;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private GnToolStripButtonCancelar gnToolStripButtonCancelar1;
        #endregion
    }
}

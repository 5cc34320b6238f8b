namespace ValdaRio.Maestras.Examenes
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using ObdeTro;
    using ObdeTro.Controles.Formularios;
    using RalriRia.ShowControl;
    using static WSCliente.WS.Servicios;

    /// <summary>
    /// Ficha de un grupo de examen (tabla ExamenGrupo), abierta desde BusquedaGruposExamen, que pasa
    /// false: los tipos de examen los edita TiposExamen. Id 0 = nuevo del TMC que se indica.
    /// </summary>
    public class GruposExamen : GnDetalles
    {
        public int TMC;
        private readonly GBindingSource bS = new GBindingSource();
        private readonly RalriRia.TextBoxes.GnTextBox textNombre = new RalriRia.TextBoxes.GnTextBox { Label = "Nombre", Dock = DockStyle.Top };
        private readonly RalriRia.Botones.GnToggleButtonLabel checkActivo = new RalriRia.Botones.GnToggleButtonLabel { Label = "Activo", Dock = DockStyle.Top };
        private readonly RalriRia.Labels.GnLabelH4 labelTMC = new RalriRia.Labels.GnLabelH4 { Dock = DockStyle.Top };

        public GruposExamen(bool tipoExamen)
        {
            var barra = new RalriRia.ToolStripControls.GnToolStrip();
            var aceptar = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            var cancelar = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            barra.Items.AddRange(new ToolStripItem[] { aceptar, cancelar });
            aceptar.Click += toolStripAceptar_Click;
            cancelar.Click += (s, e) => Close();
            textNombre.DataBindings.Add(new Binding("Text", bS, "EGrNombre", true, DataSourceUpdateMode.OnPropertyChanged));
            checkActivo.DataBindings.Add(new Binding("Checked", bS, "EGrActivo", true, DataSourceUpdateMode.OnPropertyChanged));
            Controls.Add(checkActivo);
            Controls.Add(textNombre);
            Controls.Add(labelTMC);
            Controls.Add(barra);
            ClientSize = new System.Drawing.Size(404, 230);
        }

        /// <summary>
        /// La fila sale de la lista de grupos de su TMC (no hay lectura por id). Al modificar no se
        /// pasa el TMC, así que se busca el grupo en la lista de cada TMC.
        /// </summary>
        public void CargarDatos()
        {
            DataTable tmcs = MyWSGeneral.getComboTMC().Tables[0];
            for (int i = 1; TMC == 0 && i <= tmcs.Rows.Count; i++)
            {
                if (MyWSExamenes.GetDataSetBusquedaGruposExamen(i).Tables[0].Select("EGrId = " + Id).Length > 0) TMC = i;
            }
            DataSet ds = MyWSExamenes.GetDataSetBusquedaGruposExamen(TMC);
            DataTable t = ds.Tables[0];
            foreach (DataRow r in t.Select(Id == 0 ? "" : "EGrId <> " + Id)) t.Rows.Remove(r);
            if (Id == 0)
            {
                DataRow nueva = t.NewRow();
                nueva["EGrActivo"] = true;
                nueva["EGrDefecto"] = false;
                nueva["EGrTMCId"] = TMC;
                t.Rows.Add(nueva);
            }
            bS.DataSource = ds;
            bS.DataMember = t.TableName;
            DataRow[] tmc = tmcs.Select("Value = " + TMC);
            if (tmc.Length > 0) labelTMC.Text = Text + " " + tmc[0]["Display"];
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            bS.EndEdit();
            if (textNombre.Text.Trim().Length == 0)
            {
                ShowWarning.Show("No hay nombre");
                return;
            }
            new WSDal("ExamenGrupo").setDataSet((DataSet)bS.DataSource);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

namespace ValdaRio.Maestras.Autoescuelas
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using ObdeTro;
    using ObdeTro.Controles.Formularios;
    using RalriRia.ShowControl;
    using static WSCliente.WS.Servicios;

    /// <summary>
    /// Ficha de un concepto (tabla Conceptos), abierta desde BusquedaConceptos, Registro y
    /// CargoManual. Tras grabar un alta, Id es el del concepto nuevo (los que la abren lo leen
    /// para seleccionarlo); si se cancela queda como estaba.
    /// </summary>
    public class Conceptos : GnDetalles
    {
        private readonly GBindingSource bS = new GBindingSource();
        private readonly RalriRia.TextBoxes.GnTextBox textNombre = new RalriRia.TextBoxes.GnTextBox { Label = "Nombre", Dock = DockStyle.Top };
        private readonly RalriRia.Botones.GnToggleButtonLabel checkActivo = new RalriRia.Botones.GnToggleButtonLabel { Label = "Activo", Dock = DockStyle.Top };

        public Conceptos()
        {
            var barra = new RalriRia.ToolStripControls.GnToolStrip();
            var aceptar = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            var cancelar = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            barra.Items.AddRange(new ToolStripItem[] { aceptar, cancelar });
            aceptar.Click += toolStripAceptar_Click;
            cancelar.Click += (s, e) => Close();
            textNombre.DataBindings.Add(new Binding("Text", bS, "ConNombre", true, DataSourceUpdateMode.OnPropertyChanged));
            checkActivo.DataBindings.Add(new Binding("Checked", bS, "ConActivo", true, DataSourceUpdateMode.OnPropertyChanged));
            Controls.Add(checkActivo);
            Controls.Add(textNombre);
            Controls.Add(barra);
            Text = "Conceptos";
            ClientSize = new System.Drawing.Size(404, 200);
        }

        /// <summary>
        /// La fila sale de la lista de conceptos (no hay lectura por id). Un alta desde un cargo
        /// manual de caja (generico) queda marcada como concepto genérico.
        /// </summary>
        public void CargarDatos(bool generico = false)
        {
            DataSet ds = MyWSAlumnos.getDataSetBusquedaConceptos(0, "");
            DataTable t = ds.Tables[0];
            foreach (DataRow r in t.Select(Id == 0 ? "" : "ConId <> " + Id)) t.Rows.Remove(r);
            if (Id == 0)
            {
                DataRow nueva = t.NewRow();
                nueva["ConActivo"] = true;
                if (generico) nueva["ConGenerico"] = true;
                t.Rows.Add(nueva);
            }
            bS.DataSource = ds;
            bS.DataMember = t.TableName;
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            bS.EndEdit();
            if (textNombre.Text.Trim().Length == 0)
            {
                ShowWarning.Show("No hay nombre");
                return;
            }
            var dal = new WSDal("Conceptos");
            dal.ReturnIdentity = true;
            Id = dal.setDataSet((DataSet)bS.DataSource);
            DatosCompartidos.Caches.GetConceptos(true);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

/*
 * Edits one tarifa row bound through bS to the name and active controls, and lists its price lines
 * in a read-only grid. CargarDatos must be called after Id is set: it reads the row, gives a new
 * row its defaults, and then loads the lines. Graba saves the row; for a new tarifa it takes the
 * returned identity as Id and reloads. That is why AbrirLinea saves a new tarifa first: only then
 * does ModiTarifas get a real tarifa id. After each modal ModiTarifas dialog the grid is read
 * again.
 */
namespace ValdaRio.Tarifas
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using ObdeTro;
    using ObdeTro.Controles.Combos;
    using ObdeTro.Controles.Formularios;
    using RalriRia.ShowControl;
    using static WSCliente.WS.Servicios;

    /// <summary>
    /// Ficha de una tarifa (tabla Tarifas), abierta desde BusquedaTarifas (Id 0 = alta): nombre,
    /// activa y sus líneas de precio, que se editan con ModiTarifas para el permiso elegido. Una
    /// tarifa nueva se graba antes de añadirle líneas.
    /// </summary>
    public class Tarifas : GnDetalles
    {
        private readonly GBindingSource bS = new GBindingSource();
        private readonly RalriRia.TextBoxes.GnTextBox textNombre = new RalriRia.TextBoxes.GnTextBox { Label = "Nombre", Dock = DockStyle.Top };
        private readonly RalriRia.Botones.GnToggleButtonLabel checkActivo = new RalriRia.Botones.GnToggleButtonLabel { Label = "Activo", Dock = DockStyle.Top };
        private readonly CboPermisos comboPermiso = new CboPermisos { Label = "Permiso", Dock = DockStyle.Top };
        /// <summary>
        /// With a single full-row selection, ModificarLinea can always take SelectedRows[0].
        /// </summary>
        private readonly DataGridView gridLineas = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };

        public Tarifas()
        {
            var barra = new RalriRia.ToolStripControls.GnToolStrip();
            var aceptar = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            var cancelar = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            var nuevaLinea = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonNuevo { Text = "Nueva línea" };
            var modificarLinea = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonModificar { Text = "Modificar línea" };
            barra.Items.AddRange(new ToolStripItem[] { aceptar, cancelar, nuevaLinea, modificarLinea });
            aceptar.Click += toolStripAceptar_Click;
            cancelar.Click += (s, e) => Close();
            // A new line goes out with line id 0 and taO id 0, and its permiso comes from the
            // combo.
            nuevaLinea.Click += (s, e) => AbrirLinea(0, 0);
            modificarLinea.Click += (s, e) => ModificarLinea();
            gridLineas.CellDoubleClick += (s, e) => ModificarLinea();
            // OnPropertyChanged writes each keystroke or toggle into the bound row straight away.
            textNombre.DataBindings.Add(new Binding("Text", bS, "TarNombre", true, DataSourceUpdateMode.OnPropertyChanged));
            checkActivo.DataBindings.Add(new Binding("Checked", bS, "TarActivo", true, DataSourceUpdateMode.OnPropertyChanged));
            Controls.Add(gridLineas);
            Controls.Add(comboPermiso);
            Controls.Add(checkActivo);
            Controls.Add(textNombre);
            Controls.Add(barra);
            Text = "Tarifas";
            ClientSize = new System.Drawing.Size(720, 480);
        }

        public void CargarDatos()
        {
            DataSet ds = MyWSAlumnos.getDataSetTarifas(Id);
            if (Id == 0)
            {
                // For Id 0 the code expects the service to return one row to fill. It starts
                // active, not default and not propagated.
                ds.Tables[0].Rows[0]["TarActivo"] = true;
                ds.Tables[0].Rows[0]["TarDefecto"] = false;
                ds.Tables[0].Rows[0]["TarPropagar"] = false;  // BusquedaTarifas reads it as a bool
            }
            bS.DataSource = ds;
            bS.DataMember = "Table";
            CargaLineas();
        }

        private void CargaLineas()
        {
            // A tarifa with no Id yet has no lines, so the grid is emptied without calling the
            // service.
            gridLineas.DataSource = Id == 0 ? null : MyWSAlumnos.getDataSetTarifasLineas(Id, 0, "", 0).Tables[0];
        }

        private bool Graba()
        {
            // EndEdit pushes any pending binding edit into the row before the name is checked and
            // the row is sent.
            bS.EndEdit();
            // A name that is blank or only spaces blocks the save, and the method returns false so
            // callers stop.
            if (textNombre.Text.Trim().Length == 0)
            {
                ShowWarning.Show("No hay nombre");
                return false;
            }
            var dal = new WSDal("Tarifas");
            // The returned identity is used only when the tarifa was new.
            dal.ReturnIdentity = true;
            int id = dal.setDataSet((DataSet)bS.DataSource);
            if (Id == 0)
            {
                Id = id;
                // Reloading rebinds the form to the saved row under its new Id and loads its
                // (empty) lines.
                CargarDatos();
            }
            // The cached tarifa list is read again after every save, so other screens see the
            // change.
            DatosCompartidos.Caches.getTarifas(true);
            return true;
        }

        private void ModificarLinea()
        {
            if (gridLineas.SelectedRows.Count == 0) return;
            DataRowView linea = (DataRowView)gridLineas.SelectedRows[0].DataBoundItem;
            // The line's own permiso is passed, so the combo only matters for new lines. A null
            // TaLTaOId is passed as 0.
            AbrirLinea(Convert.ToInt32(linea["TaLId"]), linea["TaLTaOId"] == DBNull.Value ? 0 : Convert.ToInt32(linea["TaLTaOId"]), linea["TaLPerId"].ToString());
        }

        private void AbrirLinea(int taLId, int taOId, string perId = null)
        {
            // A new tarifa is saved first so that ModiTarifas gets a real Id. If that save fails,
            // for example with no name, nothing opens.
            if (Id == 0 && !Graba()) return;
            if (perId == null) perId = comboPermiso.IdPermiso;
            if (string.IsNullOrEmpty(perId))
            {
                ShowWarning.Show("Seleccione un permiso");
                return;
            }
            using (var f = new ModiTarifas(taLId, Id, perId, taOId))
            {
                f.ShowDialog(this);
            }
            // The grid is reloaded whatever the dialog returned.
            CargaLineas();
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            // The form closes with OK only when the save succeeded; otherwise it stays open with
            // the warning shown.
            if (!Graba()) return;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

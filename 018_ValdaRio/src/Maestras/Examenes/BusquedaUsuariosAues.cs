/*
 * Manages the people authorised in AUES through one AUESWrapper built for the current section. The
 * grid shows what operation "L" returns. New and edit open UsuariosAues with the operation code
 * and send the edited data with that same code only when the dialog closes with OK. Baja sends the
 * selected person with "B" after a confirmation. Each change is followed by Buscar, so the grid is
 * reloaded from the service.
 */
namespace ValdaRio.Maestras.Examenes
{
    using System;
    using System.Windows.Forms;
    using ObdeTro.Clases.AUES;
    using RalriRia.Formularios;
    using RalriRia.ShowControl;

    /// <summary>
    /// Personas autorizadas en AUES (el servicio de la DGT), no usuarios del programa: la lista
    /// (operación "L") y alta "A", modificación "M" y baja "B" de una persona con UsuariosAues. Cada
    /// operación la hace AUESWrapper.GestionAutorizados contra la DGT con el certificado y el código de la
    /// sección.
    /// </summary>
    public class BusquedaUsuariosAues : GnFormBase
    {
        private readonly DataGridView dataGridView1 = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };
        /// <summary>
        /// Built when the form is created, from AuthHeader.Seccion converted to an integer, so
        /// every call from this form uses that one section.
        /// </summary>
        private readonly AUESWrapper _aues = new AUESWrapper(Convert.ToInt32(WSCliente.AuthHeader.Seccion));

        public BusquedaUsuariosAues()
        {
            var barra = new RalriRia.ToolStripControls.GnToolStrip();
            var aceptar = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            var buscar = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar();
            var alta = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonNuevo();
            var modificar = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonModificar();
            var baja = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBaja();
            barra.Items.AddRange(new ToolStripItem[] { aceptar, buscar, alta, modificar, baja });
            aceptar.Click += (s, e) => Close();
            buscar.Click += (s, e) => Buscar();
            alta.Click += (s, e) => Editar(null, "A");
            modificar.Click += (s, e) => { if (Seleccionado != null) Editar(Seleccionado, "M"); };
            dataGridView1.CellDoubleClick += (s, e) => { if (Seleccionado != null) Editar(Seleccionado, "M"); };
            baja.Click += toolStripBaja_Click;
            Controls.Add(dataGridView1);
            Controls.Add(barra);
            Text = "Usuarios AUES";
            ClientSize = new System.Drawing.Size(720, 460);
        }

        /// <summary>
        /// Null when nothing is selected or when the bound item is not a datosAutorizado, which is
        /// why edit and baja check it before acting.
        /// </summary>
        private ConsultaAUESService.datosAutorizado Seleccionado =>
            dataGridView1.SelectedRows.Count > 0 ? dataGridView1.SelectedRows[0].DataBoundItem as ConsultaAUESService.datosAutorizado : null;

        /// <summary>
        /// The first list is fetched once the form is on screen, not in the constructor.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            Buscar();
        }

        private void Buscar()
        {
            // Empty name fields with "L" ask for the list, and whatever comes back becomes the
            // grid's DataSource directly.
            dataGridView1.DataSource = _aues.GestionAutorizados("", "", "", "", "L");
        }

        private void Editar(ConsultaAUESService.datosAutorizado autorizado, string operacion)
        {
            using (var f = new UsuariosAues())
            {
                f.operacion = operacion;
                if (autorizado != null) f.Autorizado = autorizado;
                // Cancelling returns here, inside the using, so nothing is sent and the list is
                // not reloaded; the form is still disposed.
                if (f.ShowDialog(this) != DialogResult.OK) return;
                var datos = f.Autorizado;
                // The fields are read from f.Autorizado after the dialog closes, so for "A" they
                // come entirely from what UsuariosAues holds.
                _aues.GestionAutorizados(datos.nombre, datos.apellido1, datos.apellido2, datos.doiAutorizado, operacion);
            }
            Buscar();
        }

        private void toolStripBaja_Click(object sender, EventArgs e)
        {
            var datos = Seleccionado;
            if (datos == null || ShowWarning.Show("¿Está seguro de dar de baja?", true) != DialogResult.OK) return;
            // Baja sends the row as listed, with no form in between.
            _aues.GestionAutorizados(datos.nombre, datos.apellido1, datos.apellido2, datos.doiAutorizado, "B");
            Buscar();
        }
    }
}

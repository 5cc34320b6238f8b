/*
 * Lists the users of the current section (AuthHeader.Seccion) in a grid bound to bS, and shows the
 * chosen user in a side panel bound to bSUsuario, with privileges in PrivilegiosUsuario. Selecting
 * a row or pressing Nuevo calls CargarUsuario, which reads the user (0 for a new one), clears the
 * password box and hands the id to the privileges control. _usuId remembers which user the panel
 * holds. Grabar saves the user row, for a new user also its link to the section, then the
 * privileges. It then refreshes the users cache and reloads the list. Baja only marks the loaded
 * user inactive.
 */
namespace ValdaRio.Usuarios
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using ObdeTro;
    using ObdeTro.Controles.Accesos;
    using RalriRia.Formularios;
    using RalriRia.ShowControl;
    using WSCliente;
    using static WSCliente.WS.Servicios;

    /// <summary>
    /// Usuarios de la sección (Configuración autoescuela): la lista y, debajo, la ficha del usuario
    /// elegido (leída por id, grabada con WSDal) con sus privilegios (PrivilegiosUsuario). Una
    /// contraseña escrita se guarda cifrada como la del inicio de sesión. La baja graba
    /// UsuActivo = false.
    /// </summary>
    public class BusquedaUsuarios : GnFormBase
    {
        private readonly GBindingSource bS = new GBindingSource();
        /// <summary>
        /// Holds the DataSet of the single user shown in the panel. It is null until the first
        /// CargarUsuario, and Grabar and Baja check that.
        /// </summary>
        private readonly GBindingSource bSUsuario = new GBindingSource();
        private readonly DataGridView dataGridView1 = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };
        private readonly RalriRia.TextBoxes.GnTextBox textNombre = new RalriRia.TextBoxes.GnTextBox { Label = "Usuario", Dock = DockStyle.Top };
        private readonly RalriRia.TextBoxes.GnTextBox textNombreCompleto = new RalriRia.TextBoxes.GnTextBox { Label = "Nombre completo", Dock = DockStyle.Top };
        private readonly RalriRia.TextBoxes.GnTextBox textEmail = new RalriRia.TextBoxes.GnTextBox { Label = "E-Mail", Dock = DockStyle.Top };
        private readonly RalriRia.TextBoxes.GnTextBox textPassword = new RalriRia.TextBoxes.GnTextBox { Label = "Contraseña nueva", Dock = DockStyle.Top, PasswordChar = '*' };
        private readonly RalriRia.Botones.GnToggleButtonLabel checkActivo = new RalriRia.Botones.GnToggleButtonLabel { Label = "Activo", Dock = DockStyle.Top };
        private readonly PrivilegiosUsuario privilegios = new PrivilegiosUsuario { Dock = DockStyle.Fill };
        /// <summary>
        /// 0 while the panel holds a new, unsaved user, or before any user is loaded. After the
        /// first save of a new user it takes the returned identity.
        /// </summary>
        private int _usuId;

        public BusquedaUsuarios()
        {
            var barra = new RalriRia.ToolStripControls.GnToolStrip();
            var aceptar = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            var buscar = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBuscar();
            var alta = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonNuevo();
            var grabar = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonModificar { Text = "Grabar" };
            var baja = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonBaja();
            var imprimir = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir();
            barra.Items.AddRange(new ToolStripItem[] { aceptar, buscar, alta, grabar, baja, imprimir });
            aceptar.Click += (s, e) => Close();
            buscar.Click += toolStripBuscar_Click;
            alta.Click += (s, e) => CargarUsuario(0);
            grabar.Click += toolStripGrabar_Click;
            baja.Click += toolStripBaja_Click;
            // The report gets the same section and the same second argument as the list search in
            // toolStripBuscar_Click.
            imprimir.AsignaProcedimientoImpresion((s, e) => new ClsReportes(s).Usuarios(Convert.ToInt32(AuthHeader.Seccion), 1));
            dataGridView1.DataSource = bS;
            // Each change of selection reads the user again from the server and replaces the
            // panel, so unsaved edits are lost. With no row selected nothing is loaded.
            dataGridView1.SelectionChanged += (s, e) =>
            {
                if (dataGridView1.SelectedRows.Count > 0)
                    CargarUsuario(Convert.ToInt32(((DataRowView)dataGridView1.SelectedRows[0].DataBoundItem)["UsuId"]));
            };
            textNombre.DataBindings.Add(new Binding("Text", bSUsuario, "UsuNombre", true, DataSourceUpdateMode.OnPropertyChanged));
            textNombreCompleto.DataBindings.Add(new Binding("Text", bSUsuario, "UsuNombreCompleto", true, DataSourceUpdateMode.OnPropertyChanged));
            textEmail.DataBindings.Add(new Binding("Text", bSUsuario, "UsuEmail", true, DataSourceUpdateMode.OnPropertyChanged));
            checkActivo.DataBindings.Add(new Binding("Checked", bSUsuario, "UsuActivo", true, DataSourceUpdateMode.OnPropertyChanged));

            var ficha = new Panel { Dock = DockStyle.Right, Width = 460 };
            ficha.Controls.Add(privilegios);
            ficha.Controls.Add(checkActivo);
            ficha.Controls.Add(textPassword);
            ficha.Controls.Add(textEmail);
            ficha.Controls.Add(textNombreCompleto);
            ficha.Controls.Add(textNombre);
            Controls.Add(dataGridView1);
            Controls.Add(ficha);
            Controls.Add(barra);
            Text = "Usuarios";
            ClientSize = new System.Drawing.Size(980, 600);
            // The list is read once while the form is built.
            toolStripBuscar_Click(null, null);
        }

        private void toolStripBuscar_Click(object sender, EventArgs e)
        {
            bS.DataSource = MyWSSecciones.getDataSetBusquedaUsuarios(Convert.ToInt32(AuthHeader.Seccion), 1);
            bS.DataMember = "Table";
        }

        /// <summary>
        /// Ficha del usuario; 0 = uno nuevo, activo.
        /// </summary>
        private void CargarUsuario(int usuId)
        {
            _usuId = usuId;
            DataSet ds = MyWSSecciones.getDataSetUsuarios(usuId);
            if (usuId == 0)
            {
                // A new user starts active. The code expects the service to return one row for id
                // 0.
                ds.Tables[0].Rows[0]["UsuActivo"] = true;
            }
            bSUsuario.DataSource = ds;
            bSUsuario.DataMember = "Table";
            // The box is cleared on every load so a typed password never carries over to another
            // user.
            textPassword.Text = "";
            // The list only adds a user's privileges to those checked: another user's are cleared first.
            if (privilegios.IdUsuario != usuId)
                foreach (RalriRia.Listas.GnCheckedListBox l in privilegios.Controls.Find("CheckListAccesos", true)) l.CheckNone();
            // The id is assigned only after any clearing, for the same reason the comment above
            // gives.
            privilegios.IdUsuario = usuId;
        }

        private void toolStripGrabar_Click(object sender, EventArgs e)
        {
            // Nothing has been loaded yet, so there is nothing to save.
            if (bSUsuario.DataSource == null) return;
            bSUsuario.EndEdit();
            if (textNombre.Text.Trim().Length == 0)
            {
                ShowWarning.Show("No hay nombre");
                return;
            }
            // A new user needs a password. An existing user keeps the stored one unless a new one
            // is typed.
            if (_usuId == 0 && textPassword.Text.Length == 0)
            {
                ShowWarning.Show("Escriba la contraseña del usuario nuevo");
                return;
            }
            DataSet ds = (DataSet)bSUsuario.DataSource;
            if (textPassword.Text.Length > 0)
            {
                // The UsuPassword column is added only when missing, so an encrypted value goes
                // out only when something was typed.
                if (!ds.Tables[0].Columns.Contains("UsuPassword")) ds.Tables[0].Columns.Add("UsuPassword");
                ds.Tables[0].Rows[0]["UsuPassword"] = Dal.Encryption.Encryption.EncryptData(textPassword.Text);
            }
            var dal = new WSDal("Usuarios");
            dal.ReturnIdentity = true;
            // The returned identity is used only when the user was new.
            int id = dal.setDataSet(ds);
            if (_usuId == 0)
            {
                // A new user belongs to the section whose users this screen lists.
                _usuId = id;
                DataSet dsSeccion = MyWSUtilidades.getDataSetUsuariosSecciones(id);
                // The row is filled by position: null first, then the new user id, then the
                // section. This follows the column order of the table the service returned.
                dsSeccion.Tables[0].Rows.Add(null, id, Convert.ToInt32(AuthHeader.Seccion));
                new WSDal("UsuariosSecciones").setDataSet(dsSeccion);
            }
            // Privileges are saved under _usuId, which by now also holds the id of a just-created
            // user.
            privilegios.IdUsuario = _usuId;
            privilegios.GrabaDatos();
            DatosCompartidos.Caches.GetUsuarios(true);
            // Reloading the list can change the selection, which reloads the panel from the
            // server.
            toolStripBuscar_Click(sender, e);
        }

        private void toolStripBaja_Click(object sender, EventArgs e)
        {
            // Baja needs a user that has already been saved.
            if (_usuId == 0 || bSUsuario.DataSource == null) return;
            if (ShowWarning.Show("¿Está seguro de dar de baja?", true) == DialogResult.OK)
            {
                DataSet ds = (DataSet)bSUsuario.DataSource;
                // Only the active flag changes. The row is sent back rather than deleted, then the
                // cache and the list are refreshed.
                ds.Tables[0].Rows[0]["UsuActivo"] = false;
                new WSDal("Usuarios").setDataSet(ds);
                DatosCompartidos.Caches.GetUsuarios(true);
                toolStripBuscar_Click(sender, e);
            }
        }
    }
}

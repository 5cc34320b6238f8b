/*
 * A user control with a drop-down that links a teacher to one application user, filled from the
 * server's user list with a blank entry of value 0 at the top. Id can be set before the list is
 * bound: the value waits in _id and OnLoad selects it once the data arrives, and GrabaDatos copies
 * the current choice back into _id.
 */
using System;
using System.Data;
using System.Windows.Forms;
using RalriRia.Formularios;

namespace ObdeTro.Diario
{
    /// <summary>
    /// Usuario de la aplicación vinculado al profesor (PrfUsuId). Id 0 es sin usuario.
    /// </summary>
    public class ProfesorAccesos : GnControlBase
    {
        private readonly ComboBox comboUsuario;
        private int _id;

        public event EventHandler ContrasenaRestaurada;

        public int IdProfesor { get; set; }

        public int Id
        {
            // Falls back to _id whenever the combo holds no int selection, as before OnLoad has
            // bound the list.
            get { return comboUsuario.SelectedValue is int v ? v : _id; }
            set
            {
                _id = value;
                // SelectedValue needs the ValueMember set in OnLoad, so before binding the value
                // only waits in _id.
                if (comboUsuario.DataSource != null)
                    comboUsuario.SelectedValue = value;
            }
        }

        public ProfesorAccesos()
        {
            comboUsuario = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
            Controls.Add(comboUsuario);
            Controls.Add(new Label { Text = "Usuario", Dock = DockStyle.Top });
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // In the designer or without an authenticated session nothing is loaded, the combo
            // stays empty and Id keeps returning _id.
            if (System.ComponentModel.LicenseManager.UsageMode == System.ComponentModel.LicenseUsageMode.Designtime || !WSCliente.AuthHeader.Autentificado)
                return;
            DataTable usuarios = WSCombo.getDataTabla(WSComboTipo.Usuarios, true, false);
            DataRow ninguno = usuarios.NewRow();
            ninguno["Value"] = 0;
            ninguno["Display"] = "";
            // Index 0 makes the blank choice the first item, ahead of the server's users.
            usuarios.Rows.InsertAt(ninguno, 0);
            comboUsuario.DisplayMember = "Display";
            comboUsuario.ValueMember = "Value";
            comboUsuario.DataSource = usuarios;
            // Runs after DataSource so the pending _id, possibly set by the caller before loading,
            // becomes the visible selection.
            comboUsuario.SelectedValue = _id;
        }

        /// <summary>
        /// El usuario elegido se copia luego en PrfUsuId.
        /// </summary>
        public bool GrabaDatos(DataSet tabla, bool FotoModificada)
        {
            _id = Id;
            // Always reports success.
            return true;
        }
    }
}

/*
 * Modal dialog listing users in a drop-down. It closes with OK only after a user is chosen, and
 * the caller reads the choice from the public comboUsu.
 */
using System;
using System.Windows.Forms;

namespace ObdeTro.Controles.Accesos
{
    /// <summary>
    /// Elige el usuario del que se copiarán los permisos.
    /// </summary>
    public class CopiarPermisos : RalriRia.Formularios.GnFormBase
    {
        public ComboBox comboUsu;

        public CopiarPermisos()
        {
            comboUsu = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
            var aceptar = new Button { Text = "Aceptar", Dock = DockStyle.Bottom };
            aceptar.Click += (s, e) =>
            {
                // Without a selected value the click does nothing and the dialog stays open.
                if (comboUsu.SelectedValue == null) return;
                DialogResult = DialogResult.OK;
                Close();
            };
            Controls.Add(aceptar);
            Controls.Add(comboUsu);
            // Controls added later are docked first, so the label ends up above the combo.
            Controls.Add(new Label { Text = "Copiar los permisos del usuario", Dock = DockStyle.Top });
            Text = "Copiar permisos";
            ClientSize = new System.Drawing.Size(360, 110);
            comboUsu.DisplayMember = "Display";
            comboUsu.ValueMember = "Value";
            comboUsu.DataSource = WSCombo.getDataTabla(WSComboTipo.Usuarios, true, false);
        }
    }
}

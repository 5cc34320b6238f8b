/*
 * Edits a GrupoAlumno passed in by the caller: the controls are filled from the model once in the
 * constructor and copied back only on Aceptar, so cancelling leaves the model untouched.
 */
namespace ValdaRio.Maestras.Alumnos
{
    using System;
    using System.Windows.Forms;
    using DatosCompartidos.Modelos;
    using RalriRia.Formularios;
    using RalriRia.ShowControl;
    using static WSCliente.WS.Servicios;

    /// <summary>
    /// Ficha de un grupo de alumnos, abierta desde BusquedaGruposAlumnos con el modelo de la fila
    /// (Id 0 = nuevo). Se graba con SetGruposAlumnos, como la baja de la lista.
    /// </summary>
    public class GruposAlumnos : GnFormBase
    {
        private readonly GrupoAlumno _modelo;
        private readonly RalriRia.TextBoxes.GnTextBox textNombre = new RalriRia.TextBoxes.GnTextBox { Label = "Nombre", Dock = DockStyle.Top };
        private readonly RalriRia.Botones.GnToggleButtonLabel checkActivo = new RalriRia.Botones.GnToggleButtonLabel { Label = "Activo", Dock = DockStyle.Top };

        public GruposAlumnos(GrupoAlumno modelo)
        {
            _modelo = modelo;
            var barra = new RalriRia.ToolStripControls.GnToolStrip();
            var aceptar = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            var cancelar = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            barra.Items.AddRange(new ToolStripItem[] { aceptar, cancelar });
            aceptar.Click += toolStripAceptar_Click;
            cancelar.Click += (s, e) => Close();
            Controls.Add(checkActivo);
            Controls.Add(textNombre);
            Controls.Add(barra);
            Text = "Grupos de alumnos";
            ClientSize = new System.Drawing.Size(404, 200);

            // There is no data binding here: the values are copied once, and later changes to the
            // model do not reach the controls.
            textNombre.Text = modelo.Nombre;
            checkActivo.Checked = modelo.Activo;
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            if (textNombre.Text.Trim().Length == 0)
            {
                ShowWarning.Show("No hay nombre");
                return;
            }
            // The name is trimmed before storing, and the model changes only after the check
            // passes; a caller holding the same instance sees the new values.
            _modelo.Nombre = textNombre.Text.Trim();
            _modelo.Activo = checkActivo.Checked;
            // The caller's object is already updated before this call, so it keeps the new values
            // even if the call throws.
            MyWSAlumnos.SetGruposAlumnos(_modelo.Id, _modelo.Nombre, _modelo.Activo);
            DatosCompartidos.Caches.GetGruposAlumnos(true);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

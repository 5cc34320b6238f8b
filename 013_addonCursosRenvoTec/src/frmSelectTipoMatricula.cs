/*
 * Shows every TipoMatricula in a list and exposes the chosen one through Tipo. The list starts on
 * the pupil's current type in P1 when that is a defined value; otherwise nothing is selected and
 * Tipo is null. Both buttons close the dialog through their DialogResult, so the caller reads Tipo
 * after an OK result.
 */
using addonCursosRenvoTec.Controles;
using RalriRia.Formularios;
using System;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using WSCliente.WSCursosRenvoTec;

namespace addonCursosRenvoTec
{
    /// <summary>
    /// Elige el tipo de matrícula del alumno en el curso (recuperación parcial, pérdida total, sentencia judicial).
    /// Parte del tipo que ya tiene el alumno (P1).
    /// </summary>
    public class frmSelectTipoMatricula : GnFormBase
    {
        private ListBox lstTipos;
        private Button btnAceptar;
        private Button btnCancelar;

        public frmSelectTipoMatricula(CursoAlumno cursoAlumno)
        {
            InitializeComponent();
            foreach (TipoMatricula tipo in Enum.GetValues(typeof(TipoMatricula)))
            {
                lstTipos.Items.Add(new ItemTipo { Tipo = tipo });
            }
            // P1 is used as the list index, which lines up with the enum only when its values are
            // 0, 1, 2 in order.
            if (cursoAlumno != null && cursoAlumno.P1.HasValue && Enum.IsDefined(typeof(TipoMatricula), cursoAlumno.P1.Value))
            {
                lstTipos.SelectedIndex = cursoAlumno.P1.Value;
            }
        }

        /// <summary>El tipo elegido, o null si no se elige ninguno.</summary>
        public TipoMatricula? Tipo
        {
            get { return lstTipos.SelectedItem == null ? (TipoMatricula?)null : ((ItemTipo)lstTipos.SelectedItem).Tipo; }
        }

        /// <summary>
        /// Wraps each enum value so the list can show it together with its Display name.
        /// </summary>
        private class ItemTipo
        {
            public TipoMatricula Tipo;

            public override string ToString()
            {
                // Looks up the enum field by its name to read the Display attribute. A value
                // without the attribute shows its own name twice, as in "Tipo - Tipo".
                DisplayAttribute display = typeof(TipoMatricula).GetField(Tipo.ToString()).GetCustomAttribute<DisplayAttribute>();
                return Tipo + " - " + (display == null ? Tipo.ToString() : display.Name);
            }
        }

        private void InitializeComponent()
        {
            this.lstTipos = new ListBox();
            this.btnAceptar = new Button();
            this.btnCancelar = new Button();
            this.SuspendLayout();
            this.lstTipos.Location = new Point(12, 12);
            this.lstTipos.Size = new Size(380, 100);
            this.lstTipos.Name = "lstTipos";
            this.btnAceptar.Location = new Point(186, 120);
            this.btnAceptar.Size = new Size(100, 30);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.DialogResult = DialogResult.OK;
            this.btnCancelar.Location = new Point(292, 120);
            this.btnCancelar.Size = new Size(100, 30);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.DialogResult = DialogResult.Cancel;
            this.AcceptButton = this.btnAceptar;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new Size(404, 162);
            this.Controls.AddRange(new Control[] { this.lstTipos, this.btnAceptar, this.btnCancelar });
            this.Name = "frmSelectTipoMatricula";
            this.Text = "Tipo de matrícula";
            this.ResumeLayout(false);
        }
    }
}

/*
 * Lists the students of one class hour and records a manual entry or exit for the one picked. On
 * load the form fetches the session's students from the course web service and colours each by its
 * last access state. Selecting an item stores its Tag as AluId. Accept sends the access with the
 * current UTC time, and a result of 0 adds an explanatory note and closes the form.
 */
using System;
using System.Windows.Forms;
using RalriRia.ShowControl;
using WSCliente;
using static WSCliente.WS;
using System.Data;
using RalriRia.ToolStripControls.ToolStripButtons;
using DatosCompartidos;
using RalriRia.Formularios;

namespace addonAccesoManual
{
    public partial class AccesoManual : GnFormBase
    {
        /// <summary>
        /// Class hour whose students are listed and written to; it stays 0 when the parameterless
        /// constructor is used.
        /// </summary>
        private int CucId;
        /// <summary>
        /// true records an entrada, false a salida.
        /// </summary>
        private bool Entrada;
        /// <summary>
        /// Selected student id; 0 means nothing is selected, which RegistroManual rejects.
        /// </summary>
        public int AluId;
        /// <summary>
        /// Kind of reading that failed; it is sent with "M" appended, so "H" becomes "HM".
        /// </summary>
        string HuellaFacial = string.Empty;

        public AccesoManual(int _cucid, bool _entrada, string _HuellaFacial)
        {
            InitializeComponent();

            CucId = _cucid;
            Entrada = _entrada;
            HuellaFacial = _HuellaFacial;
        }

        private void toolStripCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            RegistroManual();
        }

        public AccesoManual()
        {
            InitializeComponent();
        }

        private void AccesoManual_Load(object sender, EventArgs e)
        {
            DataTable alumnos = Servicios.MyWSCursos.GetAccesoUsuariosCurso(CucId);

            listViewAlumnos.Items.Clear();

            // A null AcuEntrada shows black, true shows LimeGreen and false shows Red.
            for (int i = 0; i < alumnos.Rows.Count; i++)
            {
                var row = alumnos.Rows[i];
                ListViewItem item = new ListViewItem(row["AluNombre"].ToString() + " " + row["AluApellido1"].ToString() + " " + row["AluApellido2"].ToString());
                // The id is kept as a string and converted back in
                // listViewAlumnos_SelectedIndexChanged.
                item.Tag = row["CuaAluId"].ToString(); //id del alumno

                if (row["AcuEntrada"] == DBNull.Value)
                {
                    item.ForeColor = System.Drawing.Color.Black;
                }
                else if (Convert.ToBoolean(row["AcuEntrada"])) //alumnos en el centro
                {
                    item.ForeColor = System.Drawing.Color.LimeGreen;
                }
                else if (!Convert.ToBoolean(row["AcuEntrada"])) //alumnos que ya no se encuantran en el centro
                {
                    item.ForeColor = System.Drawing.Color.Red;
                }
                this.listViewAlumnos.Items.Add(item);
            }
        }

        void RegistroManual()
        {
            if (AluId <= 0)
            {
                ShowWarning.Show("Debe seleccionar un alumno antes de continuar");
                return;
            }

            // The time is sent in UTC, and the last argument is an empty string.
            int res = Servicios.MyWSCursos.SetAccesoUsuariosCurso (AluId, DateTime.Now.ToUniversalTime(), CucId, Entrada, AuthHeader.UserId, HuellaFacial+"M", "");
            CheckRespuesta(res);
        }

        /// <summary>
        /// Only 0 writes the note and closes the form; other results leave it open so the user can
        /// pick another student, and values outside -1 to 3 show no message.
        /// </summary>
        void CheckRespuesta (int res)
        {
            if (res == -1)
            {
                ShowWarning.Show("");
            }
            else
            if (res == 0)
            {
                Servicios.MyWSCursos.UpdateAccesoUsuariosCurso(AluId, CucId, Entrada, "Registro veraz, obtenido de forma manual debido a un fallo del sistema de control biométrico.");
                ShowWarning.Show("Acceso manual registrado correctamente");
                this.Close();
            }
            else
            if (res == 1)
            {
                ShowWarning.Show("EL ALUMNO YA REGISTRÓ SU ENTRADA");
            }
            else
            if (res == 2)
            {
                ShowWarning.Show("ALUMNO SIN REGISTRO DE ENTRADA");
            }
            else
            if (res == 3)
            {
                ShowWarning.Show("EL ALUMNO YA REGISTRÓ SU SALIDA");
            }

            lblLeyendaRegistrado.Refresh();
        }

        private void listViewAlumnos_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reset first so that clearing the selection leaves AluId at 0 and Accept warns.
            this.AluId = 0;
            if (this.listViewAlumnos.SelectedItems.Count > 0)
                if (this.listViewAlumnos.SelectedItems[0].Tag != null)
                    this.AluId = Convert.ToInt32(this.listViewAlumnos.SelectedItems[0].Tag);
        }
    }
}

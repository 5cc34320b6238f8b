/*
 * Lets the user view and edit the theory and practical teachers assigned to a student, each with a
 * toggle that uses the section's teacher instead. Setting Alumno calls CargaDatos, which fetches a
 * DataSet from the web service, binds an editable copy to bS and enables or disables each combo
 * from the stored default flags. Combo and list events set _cambio, which Cambios exposes.
 * GuardaDatos compares the edited copy with the fetched original and sends the teacher ids only
 * when they differ. Until a student is loaded, bS holds a table filled by Comun.GetBindingFields
 * from the panel's controls.
 */
using ObdeTro;
using ObdeTro.Controles.Combos;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Threading.Tasks;
using System.Windows.Forms;
using WSCliente;
using DatosCompartidos.Modelos;

namespace ValdaRio.Alumnos
{
    public partial class PanelProfesoresAlumno : RalriRia.Formularios.GnControlBase, IPanelAlumno
    {
        private Alumno _alumno = null;
        private bool _cambio = false;
        /// <summary>
        /// Data as fetched; kept apart from the bound copy so GuardaDatos can detect edits, and
        /// null when nothing is loaded or it was just saved.
        /// </summary>
        private DataSet dsOriginal = null;

        public bool Cambios => _cambio;

        public Alumno Alumno
        {
            get { return _alumno; }
            set
            {
                // Compares ids with null counted as 0: going from null to Id 5 reloads, while
                // assigning another object with Id 5 does not.
                if ((_alumno?.Id ?? 0) != (value?.Id ?? 0))
				{
                    _alumno = value;
                    CargaDatos();
                }
            }
        }

        public PanelProfesoresAlumno()
        {
            InitializeComponent();
            // Binds the placeholder table before any student is set.
            CreaTablaFalsa();
        }

        private void checkTeorica_CheckStateChanged(object sender, EventArgs e)
        {
            ComboTeorica.Enabled = !checkTeorica.Checked;
            // Commits any pending edit before the first row of the bound table is read.
            bS.EndEdit();
            if (checkTeorica.Checked)
            {
                DataSet ds = (DataSet)bS.DataSource;
                ds.AcceptChanges();
                DataRow dr = ds.Tables[0].Rows[0];
                // Shows the section's theory teacher when it has one; otherwise the section column
                // takes the combo's current id.
                if (dr["SecTeoricaPrfId"] != DBNull.Value)
                {
                    ComboTeorica.IdProfesor = (int)ds.Tables[0].Rows[0]["SecTeoricaPrfId"];
                }
                else
                {
                    dr["SecTeoricaPrfId"] = ComboTeorica.IdProfesor;
                }
            }
        }

        /// <summary>
        /// Same steps as the theory toggle, on the practical columns.
        /// </summary>
        private void checkPracticas_CheckStateChanged(object sender, EventArgs e)
        {
            ComboPracticas.Enabled = !checkPracticas.Checked;
            bS.EndEdit();
            if (checkPracticas.Checked)
            {
                DataSet ds = (DataSet)bS.DataSource;
                ds.AcceptChanges();
                DataRow dr = ds.Tables[0].Rows[0];
                if (dr["SecPracticasPrfId"] != DBNull.Value)
                {
                    ComboPracticas.IdProfesor = (int)ds.Tables[0].Rows[0]["SecPracticasPrfId"];
                }
                else
                {
                    dr["SecPracticasPrfId"] = ComboPracticas.IdProfesor;
                }
            }
        }

        private void ComboTeorica_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any selection change, including one made in code, marks the panel as changed.
            _cambio = true;
        }

        private void ComboPracticas_SelectedIndexChanged(object sender, EventArgs e)
        {
            _cambio = true;
        }

        // IPanelAlumno
        public void Actualizar() => CargaDatos();

        public void CargaDatos()
        {
            // Detached while the source is replaced so rebinding is not counted as an edit.
            bS.ListChanged -= BS_ListChanged;

            if (_alumno == null)
            {
                dsOriginal = null;
                bS.DataSource = null;
                bS.ResetBindings(false);
            }
            else
            {       // creamos esta tarea para que muestre el periodo de espera
                var cargaDatos = new Task(() =>
                {
					dsOriginal = WSCliente.WS.Servicios.MyWSAlumnos.getDataSetProfesoresAlumno(_alumno.Id, _alumno.Seccion);
                    var linea1 = dsOriginal.Tables[0].Rows.Count;
                });
                cargaDatos.Start();
                // Blocks until the call returns, so dsOriginal is set before it is read below; a
                // failure in the call is rethrown here as an AggregateException.
                Task.WaitAll(cargaDatos);


                bS.DataMember = "Table";
                // copia para realizar la edición
                DataSet cpy = dsOriginal.Copy();
                // The copy is what the controls edit.
                bS.DataSource = cpy;
                bS.ResetBindings(false);

                //              Activar combos
                if (Convert.ToBoolean(dsOriginal.Tables[0].Rows[0]["AluTeoricaPrfIdDefecto"]) == false)
                {
                    ComboTeorica.Enabled = true;
                }
                else
                { //   Forzar datos del aula
                    // Writes the section's id into the copy only, so dsOriginal keeps the stored
                    // value.
                    cpy.Tables[0].Rows[0]["AluTeoricaPrfId"] = dsOriginal.Tables[0].Rows[0]["SecTeoricaPrfId"];
                    ComboTeorica.Enabled = false;
                }
                if (Convert.ToBoolean(dsOriginal.Tables[0].Rows[0]["AluPracticasPrfIdDefecto"]) == false)
                {
                    ComboPracticas.Enabled = !Convert.ToBoolean(dsOriginal.Tables[0].Rows[0]["AluPracticasPrfIdDefecto"]);
                }
                else
                { //   Forzar datos del aula
                    ComboPracticas.Enabled = false;
                    cpy.Tables[0].Rows[0]["AluPracticasPrfId"] = dsOriginal.Tables[0].Rows[0]["SecPracticasPrfId"];
                }
                ComboTeorica.SelectedIndex = 0;    // Necesario para que no marque cambios indedibidos
                // Subscribed only after the new source is bound, so loading and the forced values
                // above do not set _cambio.
                bS.ListChanged += BS_ListChanged;
            }
            // Both the empty and the loaded state start with no pending change.
            _cambio = false;
        }

        void BS_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Only edits to a row count; resets or added rows do not.
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                _cambio = true;
            }
        }

        private void CreaTablaFalsa()
        {
            DataSet ds = new DataSet();

            DataTable dt = new DataTable();
            Comun.GetBindingFields(this.Controls, dt);
            dt.TableName = "Table";
            ds.Tables.Add(dt);
            bS.DataSource = ds;
            bS.DataMember = "Table";
        }

        public void GuardaDatos()
        {
            // Nothing is loaded, or this load was already saved.
            if (dsOriginal == null)
            {
                return;
            }
            bS.EndEdit();
            DataSet ds = (DataSet)bS.DataSource;
            ds.AcceptChanges();
            // Nothing is sent when the edited copy still matches the original.
            if (!Comun.CompareDataSet(ds, dsOriginal))
            {
                // A checked toggle sends 0, e.g. theory checked and practical id 12 unchecked
                // sends (Id, 0, 12).
                int teorica = 0, practicas = 0;
                if (!checkTeorica.Checked)
                {
                    teorica = (int)ds.Tables[0].Rows[0]["AluTeoricaPrfId"];
                }
                if (!checkPracticas.Checked)
                {
                    practicas = (int)ds.Tables[0].Rows[0]["AluPracticasPrfId"];
                }
                WS.Servicios.MyWSAlumnos.setDataSetProfesoresAlumno(_alumno.Id, teorica, practicas);
                // Cleared so a second call returns early until the next load.
                dsOriginal = null;
                _cambio = false;
            }
        }
    }
}

/*
 * Searches exam dates for one of three test kinds, lists them in a grid and marks them on three
 * month calendars. It works either as a picker for another form (search mode) or as a maintenance
 * screen. The selected option sets `index` (0, 1 or 2), and every service call gets `index + 1`,
 * so switching kind re-runs the search with the new value. After each search,
 * `panelBusquedaExamenes1_CellClick` copies the current row into `_exaId`, `_fecha` and
 * `_fechaPresentacion`; a caller reads these through the public getters once the dialog returns
 * OK. New, edit, delete and copy actions each open or call the service and then repeat the search
 * so the grid and calendars stay current.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ObdeTro;
using static WSCliente.WS.Servicios;
using ObdeTro.Examenes;
using ValdaRio.Examenes.Paneles;

namespace ValdaRio.Examenes
{
    public partial class BusquedaExamenes : RalriRia.Formularios.GnFormBase
    {
        /// <summary>
        /// Position of the selected test kind: 0 Teorico, 1 Maniobra, 2 Circulacion. Web service
        /// calls receive it plus one, so 1 to 3.
        /// </summary>
        private int index;
        // Modo busqueda o manteniminto de examenes
        readonly bool _modoBusqueda;

        /// <summary>
        /// ExaId seleccionado en la busqueda
        /// </summary>
        private int _exaId;
        /// <summary>
        /// Holds the last value captured by panelBusquedaExamenes1_CellClick, or 0 if no search has
        /// produced a current row yet.
        /// </summary>
        public int ExaId
        {
            get
            {
                return _exaId;
            }
        }

        /// <summary>
        /// Tipo de examen
        /// </summary>
        private ExaTMCId _tipo = ExaTMCId.Teorico;
        /// <summary>
        /// The setter stores the kind, then calls CambiaTipoSeleccionado to highlight the matching
        /// option and run a search. Setting it on a shown form therefore queries the service.
        /// </summary>
        public ExaTMCId Tipo
        {
            get
            {
                return _tipo;
            }
            set
            {
                _tipo = value;
                CambiaTipoSeleccionado();
            }
        }

        /// <summary>
        /// Fecha del examen seleccioado
        /// </summary>
        private DateTime _fecha;
        public DateTime Fecha
        {
            get
            {
                return _fecha;
            }
        }

        /// <summary>
        /// Fecha de presentacion del Examen seleccioado
        /// </summary>
        private DateTime _fechaPresentacion;
        public DateTime FechaPresentacion
        {
            get
            {
                return _fechaPresentacion;
            }
        }

        /// <summary>
        /// The order matters: controls must exist before the combos are filled. If ValidaJefaturas
        /// fails, the constructor returns early, so the remaining combos, date range, search-mode
        /// buttons and panel events are never set up.
        /// </summary>
        public BusquedaExamenes(bool modoBusqueda)
        {
            // Guardamos en la propiedad
            _modoBusqueda = modoBusqueda;

            InitializeComponent();
            var dt = ObdeTro.WSCombo.getDataTabla(WSComboTipo.Jefatura, true, true);
            if (!ObdeTro.Clases.Comprobaciones.ValidaJefaturas(dt)) return;
            Comun.CargaCombo(panelBusquedaExamenes1.comboJefatura, dt, "", -1);
            // The jefatura filter can only be changed when GetPrivilegios grants this privilege;
            // otherwise it stays on the value loaded above.
            panelBusquedaExamenes1.comboJefatura.Enabled = Privilegios.GetPrivilegios(123);
            Tag = "FechasExamen";

            // In search mode only selection is offered: Cancelar is shown and every editing button
            // is hidden.
            if (_modoBusqueda)
            {
                gnToolStripButtonCancelar1.Visible = true;
                gnToolStripButtonNuevo1.Visible = false;
                gnToolStripButtonModificar1.Visible = false;
                gnToolStripButtonBaja1.Visible = false;
                toolStripCopiar.Visible = false;
            }
            panelBusquedaExamenes1.dataGridView1.AutoGenerateColumns = false;

            // The default window runs from one month before today to one year after today.
            panelBusquedaExamenes1.dateTimeDesde.Value = Ahora.Today.AddMonths(-1);
            panelBusquedaExamenes1.dateTimeHasta.Value = Ahora.Today.AddYears(1);
            // index is still 0 here, so the type and group lists are loaded for kind 1. Switching
            // kind later only re-runs the search and does not reload these lists.
            Comun.CargaCombo(panelBusquedaExamenes1.comboTipo, MyWSGeneral.getComboTipoExamenes(index + 1).Tables[0], true);
            Comun.CargaCombo(panelBusquedaExamenes1.comboGrupo, MyWSGeneral.getComboGrupoExamenes(index + 1).Tables[0], true);
            // Both filters start at value 0; the search casts SelectedValue to int, so a null
            // value there would throw.
            panelBusquedaExamenes1.comboTipo.SelectedValue = 0;
            panelBusquedaExamenes1.comboGrupo.SelectedValue = 0;

            // Handlers are attached only after the combos are filled and preset, so that setup
            // does not trigger searches before the form loads.
            panelBusquedaExamenes1.DobleClick += panelBusquedaExamenes1_DobleClick;
            panelBusquedaExamenes1.CellClick += panelBusquedaExamenes1_CellClick;
            panelBusquedaExamenes1.ComboTipoSelectedIndexChanged += panelBusquedaExamenes1_ComboTipoSelectedIndexChanged;
            panelBusquedaExamenes1.ComboGrupoSelectedIndexChanged += panelBusquedaExamenes1_ComboGrupoSelectedIndexChanged;
        }

        /// <summary>
        /// The search fills bS before the grid is bound to it, so the grid gets its first rows and
        /// the DataMember "Table" in one step.
        /// </summary>
        private void BusquedaExamenes_Load(object sender, EventArgs e)
        {
            gnToolStripButtonBuscar1_Click(sender, e);
            panelBusquedaExamenes1.dataGridView1.DataSource = bS;            
        }

        private void gnToolStripButtonAceptar1_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void gnToolStripButtonCancelar1_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// A null jefatura DataSource means the constructor stopped early, so nothing is queried.
        /// Otherwise the service result replaces the binding, the calendars are rebuilt, and the
        /// selection fields are refreshed.
        /// </summary>
        private void gnToolStripButtonBuscar1_Click(object sender, EventArgs e)
        {
            if (panelBusquedaExamenes1.comboJefatura.DataSource == null) return;
            DataSet ds = MyWSExamenes.GetDataSetBusquedaExamenes(
                index + 1,
                (int)panelBusquedaExamenes1.comboTipo.SelectedValue,
                (int)panelBusquedaExamenes1.comboGrupo.SelectedValue,
                panelBusquedaExamenes1.dateTimeDesde.Value,
                panelBusquedaExamenes1.dateTimeHasta.Value,
                (int)panelBusquedaExamenes1.comboJefatura.SelectedValue);
            bS.DataSource = ds;
            bS.DataMember = "Table";

            // The three calendars show three consecutive months starting at the "desde" month. The
            // year comes from AddMonths, so a November start shows November, December and January
            // of the following year.
            panelBusquedaExamenes1.monthCalendar1.ActiveMonth.Month = panelBusquedaExamenes1.dateTimeDesde.Value.Month;
            panelBusquedaExamenes1.monthCalendar2.ActiveMonth.Month = panelBusquedaExamenes1.dateTimeDesde.Value.AddMonths(1).Month;
            panelBusquedaExamenes1.monthCalendar3.ActiveMonth.Month = panelBusquedaExamenes1.dateTimeDesde.Value.AddMonths(2).Month;
            panelBusquedaExamenes1.monthCalendar1.ActiveMonth.Year = panelBusquedaExamenes1.dateTimeDesde.Value.Year;
            panelBusquedaExamenes1.monthCalendar2.ActiveMonth.Year = panelBusquedaExamenes1.dateTimeDesde.Value.AddMonths(1).Year;
            panelBusquedaExamenes1.monthCalendar3.ActiveMonth.Year = panelBusquedaExamenes1.dateTimeDesde.Value.AddMonths(2).Year;

            // Marks from the previous search are cleared first; without this, dates of other kinds
            // or filters would stay highlighted.
            panelBusquedaExamenes1.monthCalendar1.Dates.Clear();
            panelBusquedaExamenes1.monthCalendar2.Dates.Clear();
            panelBusquedaExamenes1.monthCalendar3.Dates.Clear();

            // Each row's ExaFecha is marked in all three calendars with state "5" and no text.
            if (ds != null) for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    NuevoItemCalendar((DateTime)ds.Tables[0].Rows[i]["ExaFecha"], "5", "");
                }
            panelBusquedaExamenes1.monthCalendar1.Refresh();
            panelBusquedaExamenes1.monthCalendar2.Refresh();
            panelBusquedaExamenes1.monthCalendar3.Refresh();

            // Called with nulls so the selection fields reflect the new result, or keep their old
            // values when there are no rows.
            panelBusquedaExamenes1_CellClick(null, null);
        }

        /// <summary>
        /// Id 0 with CargarDatos(true) opens the edit form blank, for the current kind and
        /// jefatura. The list is searched again after the dialog closes.
        /// </summary>
        private void gnToolStripButtonNuevo1_Click(object sender, EventArgs e)
        {
            AltaExamenes altaExamenes1 = new AltaExamenes();
            altaExamenes1.Id = 0;
            altaExamenes1.TMC = index + 1;
            altaExamenes1.Jefatura = (int)panelBusquedaExamenes1.comboJefatura.SelectedValue;
            altaExamenes1.CargarDatos(true);
            altaExamenes1.ShowDialog(this);
            altaExamenes1.Close();
            altaExamenes1.Dispose();
            gnToolStripButtonBuscar1_Click(sender, e);
        }

        private void gnToolStripButtonModificar1_Click(object sender, EventArgs e)
        {
            // An empty DataMember means no search has bound a table yet, so there is nothing to
            // edit.
            if (bS.DataMember != String.Empty)
                if (panelBusquedaExamenes1.dataGridView1.SelectedRows.Count > 0)
                {
                    AltaExamenes altaExamenes1 = new AltaExamenes();
                    // The row is read from the item bound to the selected grid row, so it matches
                    // whatever sort the grid shows.
                    altaExamenes1.Id = (int)((DataRowView)panelBusquedaExamenes1.dataGridView1.SelectedRows[0].DataBoundItem)["ExaId"];
                    altaExamenes1.CargarDatos(false);
                    altaExamenes1.ShowDialog(this);
                    altaExamenes1.Close();
                    altaExamenes1.Dispose();
                    gnToolStripButtonBuscar1_Click(sender, e);
                }
        }

        private void gnToolStripButtonBaja1_Click(object sender, EventArgs e)
        {
            if (bS.DataMember != String.Empty) if (panelBusquedaExamenes1.dataGridView1.SelectedRows.Count > 0)
                {

                    // The row is the one bound to the selected grid row, as in Modificar.
                    DataRow row = ((DataRowView)panelBusquedaExamenes1.dataGridView1.SelectedRows[0].DataBoundItem).Row;
                    int Id = (int)row["ExaId"];
                    // Exams linked to AUES calls are refused before the user is asked to confirm.
                    if ((int)row["convocatoriasAues"] > 0)
                    {
                        RalriRia.ShowControl.ShowWarning.Show("El examen está asociado a convocatorias de AUES. No se puede borrar.");
                        return;
                    }
                    if (RalriRia.ShowControl.ShowWarning.Show("¿Está seguro de borrar esta fecha de examen?", true) == DialogResult.OK)
                    {
                        try
                        {
                            MyWSExamenes.DeleteExamenes(Id);
                        }
                        catch (Exception ex)
                        {
                            // Foreign-key failures are recognised by the constraint names in the
                            // message text and shown as a warning. Any other error propagates.
                            if (ex.Message.Contains("ExamenAlumnos_fk") || ex.Message.Contains("FK_ConvocatoriasAuesAlumnos_Examenes") || ex.Message.Contains("FK_SolicitudesAues_Examenes"))
                            {
                                RalriRia.ShowControl.ShowWarning.Show("Esta fecha de examen tiene alumnos en su relación, no se puede borrar");
                                return;
                            }
                            else
                                throw ex;
                        }
                        // The list is refreshed only after a successful delete; the cancel and
                        // warning paths return without searching.
                        gnToolStripButtonBuscar1_Click(sender, e);
                    }
                }
        }

        /// <summary>
        /// Same as Nuevo, except TMC is fixed at 4 instead of `index + 1`, so it does not depend on
        /// the selected option.
        /// </summary>
        private void toolStripCopiar_Click(object sender, EventArgs e)
        {
            AltaExamenes altaExamenes1 = new AltaExamenes();
            altaExamenes1.Id = 0;
            altaExamenes1.TMC = 4;
            altaExamenes1.Jefatura = (int)panelBusquedaExamenes1.comboJefatura.SelectedValue;
            altaExamenes1.CargarDatos(true);
            altaExamenes1.ShowDialog(this);
            altaExamenes1.Close();
            altaExamenes1.Dispose();
            gnToolStripButtonBuscar1_Click(sender, e);
        }

        /// <summary>
        /// Sets the field rather than the Tipo property, so CambiaTipoSeleccionado (which calls
        /// this handler) does not recurse.
        /// </summary>
        private void gnColumnaOpcionTeorico_Click(object sender, EventArgs e)
        {
            index = 0;
            _tipo = ExaTMCId.Teorico;
            CambiaPanel();
        }

        private void gnColumnaOpcionManiobra_Click(object sender, EventArgs e)
        {
            index = 1;
            _tipo = ExaTMCId.Maniobra;
            CambiaPanel();
        }

        private void gnColumnaOpcionCirculacion_Click(object sender, EventArgs e)
        {
            index = 2;
            _tipo = ExaTMCId.Circulacion;
            CambiaPanel();
        }

        /// <summary>
        /// A double click acts as Aceptar when picking and as Modificar when maintaining.
        /// </summary>
        private void panelBusquedaExamenes1_DobleClick(object sender, EventArgs e)
        {
            if (_modoBusqueda)
                gnToolStripButtonAceptar1_Click(sender, null);
            else
                gnToolStripButtonModificar1_Click(sender, null);
        }

        /// <summary>
        /// Reads the row at PositionSource from the first table of the bound DataSet; it runs after
        /// every cell click and after every search.
        /// </summary>
        private void panelBusquedaExamenes1_CellClick(object sender, EventArgs e)
        {
            // With no dates there is no current row (PositionSource -1).
            if (bS.DataSource != null && bS.PositionSource >= 0)
            {
                _fechaPresentacion = (DateTime)((DataSet)bS.DataSource).Tables[0].Rows[bS.PositionSource]["ExaFPresentacion"];
                _fecha = (DateTime)((DataSet)bS.DataSource).Tables[0].Rows[bS.PositionSource]["ExaFecha"];
                _exaId = (int)((DataSet)bS.DataSource).Tables[0].Rows[bS.PositionSource]["ExaId"];
            }
        }

        private void panelBusquedaExamenes1_ComboTipoSelectedIndexChanged(object sender, EventArgs e)
        {
            if (panelBusquedaExamenes1.comboTipo.SelectedValue != null && panelBusquedaExamenes1.comboGrupo.SelectedValue != null && panelBusquedaExamenes1.comboJefatura.SelectedValue != null)
                gnToolStripButtonBuscar1_Click(null, null);
        }

        private void panelBusquedaExamenes1_ComboGrupoSelectedIndexChanged(object sender, EventArgs e)
        {
            if (panelBusquedaExamenes1.comboTipo.SelectedValue != null && panelBusquedaExamenes1.comboGrupo.SelectedValue != null && panelBusquedaExamenes1.comboJefatura.SelectedValue != null)
                gnToolStripButtonBuscar1_Click(null, null);
        }

        #region Funciones que cambian los panles de los tipos de examenes
        /// <summary>
        /// Re-runs the search so it uses the index just set by the option handler.
        /// </summary>
        private void CambiaPanel()
        {
            gnToolStripButtonBuscar1_Click(null, null);
        }
        #endregion

        #region Funciones del Calendario
        /// <summary>
        /// One DateItem instance, with a 32x32 image chosen by Estado, is added to all three
        /// calendars.
        /// </summary>
        private void NuevoItemCalendar(DateTime Fecha, string Estado, string Texto)
        {
            Pabo.Calendar.DateItem item = new Pabo.Calendar.DateItem();
            item.BackgroundImage = ObdeTro.Clases.Imagenes.GetImageExamenT(Estado, new Size(32, 32));
            item.BoldedDate = true;
            item.Date = Fecha;
            item.Text = Texto;
            panelBusquedaExamenes1.monthCalendar1.Dates.Add(item);
            panelBusquedaExamenes1.monthCalendar2.Dates.Add(item);
            panelBusquedaExamenes1.monthCalendar3.Dates.Add(item);
        }

        /// <summary>
        /// Highlights exactly one option and then calls its click handler, which sets index and
        /// searches. A value outside the three cases changes nothing but `_tipo`.
        /// </summary>
        private void CambiaTipoSeleccionado()
        {
            switch (_tipo)
            {
                case ExaTMCId.Teorico:
                    gnColumnaOpcionTeorico.Selected = true;
                    gnColumnaOpcionManiobra.Selected = false;
                    gnColumnaOpcionCirculacion.Selected = false;
                    gnColumnaOpcionTeorico_Click(null, null);
                    break;

                case ExaTMCId.Maniobra:
                    gnColumnaOpcionTeorico.Selected = false;
                    gnColumnaOpcionManiobra.Selected = true;
                    gnColumnaOpcionCirculacion.Selected = false;
                    gnColumnaOpcionManiobra_Click(null, null);
                    break;

                case ExaTMCId.Circulacion:
                    gnColumnaOpcionTeorico.Selected = false;
                    gnColumnaOpcionManiobra.Selected = false;
                    gnColumnaOpcionCirculacion.Selected = true;
                    gnColumnaOpcionCirculacion_Click(null, null);
                    break;
            }
        }
        #endregion
    }
}

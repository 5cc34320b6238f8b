using DatosCompartidos;
using static DatosCompartidos.Aplicacion;
using RalriRia.Formularios;
using RalriRia.ShowControl;
using RalriRia.ToolStripControls;
using RalriRia.ToolStripControls.ToolStripButtons;
using ObdeTro;
using System;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using WSCliente;
using static WSCliente.WS.Servicios;

namespace ValdaRio.Utilidades.Alertas
{
    /// <summary>
    /// Formulario que muestra el listado de alertas.
    /// </summary>
    public partial class Alertas : GnFormBase
    {
        /// <summary>
        /// -1 means no student has been resolved. IrFichaCliente refuses to open the record while
        /// this value is present.
        /// </summary>
        private int _AluId = -1;
        private string _AluNAlumno = "-1";
        private DataSet dsOriginal;
        // The type the last search asked the service for: only a "Todos" search holds every type.
        private string tipoBuscado;

        /// <summary>
        /// Constructor.
        /// </summary>
        public Alertas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructor que inicializa el formulario con una fecha específica.
        /// </summary>
        /// <param name="dateTime">Fecha para inicializar el formulario.</param>
        public Alertas(DateTime dateTime)
        {
            InitializeComponent();
            dateTimeDesde.Value = dateTime;
            dateTimeHasta.Value = dateTime;
        }

        /// <summary>
        /// Evento que se dispara al cargar el formulario.
        /// </summary>
        /// <param name="sender">Objeto que dispara el evento.</param>
        /// <param name="e">Argumentos del evento.</param>
        private void Alertas_Load(object sender, EventArgs e)
        {
            comboTipo.SelectedIndex = 0;
            gnToolStripButtonBuscar1_Click(null, null);
        }

        /// <summary>
        /// Evento que se dispara al hacer clic en el botón Aceptar.
        /// </summary>
        /// <param name="sender">Objeto que dispara el evento.</param>
        /// <param name="e">Argumentos del evento.</param>
        private void gnToolStripButtonAceptar1_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Evento que se dispara al hacer clic en el botón Buscar.
        /// </summary>
        /// <param name="sender">Objeto que dispara el evento.</param>
        /// <param name="e">Argumentos del evento.</param>
        private void gnToolStripButtonBuscar1_Click(object sender, EventArgs e)
        {
            BuscarAlertas();
        }

        /// <summary>
        /// Evento que se dispara al hacer clic en el botón Nuevo.
        /// </summary>
        /// <param name="sender">Objeto que dispara el evento.</param>
        /// <param name="e">Argumentos del evento.</param>
        private void gnToolStripButtonNuevo1_Click(object sender, EventArgs e)
        {
            CrearAlerta();
        }

        /// <summary>
        /// Evento que se dispara al hacer clic en el botón Modificar.
        /// </summary>
        /// <param name="sender">Objeto que dispara el evento.</param>
        /// <param name="e">Argumentos del evento.</param>
        private void gnToolStripButtonModificar1_Click(object sender, EventArgs e)
        {
            ModificarAlerta();
        }

        /// <summary>
        /// Evento que se dispara al hacer clic en el botón Baja.
        /// </summary>
        /// <param name="sender">Objeto que dispara el evento.</param>
        /// <param name="e">Argumentos del evento.</param>
        private void gnToolStripButtonBaja1_Click(object sender, EventArgs e)
        {
            DesactivarAlerta();
        }

        /// <summary>
        /// Evento que se dispara al hacer clic en el botón Anterior.
        /// </summary>
        /// <param name="sender">Objeto que dispara el evento.</param>
        /// <param name="e">Argumentos del evento.</param>
        private void toolStripAnterior_Click(object sender, EventArgs e)
        {
            QuitarDias();
        }

        /// <summary>
        /// Evento que se dispara al hacer clic en el botón Siguiente.
        /// </summary>
        /// <param name="sender">Objeto que dispara el evento.</param>
        /// <param name="e">Argumentos del evento.</param>
        private void toolStripSiguiente_Click(object sender, EventArgs e)
        {
            SumarDias();
        }

        /// <summary>
        /// Evento que se dispara al hacer doble clic en una celda de la grilla.
        /// </summary>
        /// <param name="sender">Objeto que dispara el evento.</param>
        /// <param name="e">Argumentos del evento.</param>
        private void gnGrid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click goes through the same path as the Modificar button, including its
            // check that a row is selected.
            gnToolStripButtonModificar1_Click(null, null);
        }

        /// <summary>
        /// Evento que se dispara al cambiar la selección del combo de tipo.
        /// </summary>
        /// <param name="sender">Objeto que dispara el evento.</param>
        /// <param name="e">Argumentos del evento.</param>
        private void comboTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Null until the first successful search. Until then, changing the type has no effect
            // on the grid.
            if (dsOriginal == null)
            {
                return;
            }
            // A search made with one type holds only that type, so any other choice searches again.
            if (tipoBuscado != "Todos")
            {
                BuscarAlertas();
                return;
            }
            // Clone copies only the schema, so the filtered table starts empty and receives
            // matching rows through ImportRow.
            DataTable dataTable = dsOriginal.Tables[0].Clone();
            string tipo = comboTipo.SelectedItem.ToString();
            foreach (DataRow dataRow in dsOriginal.Tables[0].Rows)
            {
                switch (tipo)
                {
                    case "Todos":
                        dataTable.ImportRow(dataRow);
                        break;
                    case "Teórico":
                        if (dataRow["GCfId"] != DBNull.Value && dataRow["GCfId"].ToString() == "TeC")
                        {
                            dataTable.ImportRow(dataRow);
                        }
                        break;
                    case "Maniobra":
                        if (dataRow["GCfId"] != DBNull.Value && dataRow["GCfId"].ToString() == "MaC")
                        {
                            dataTable.ImportRow(dataRow);
                        }
                        break;
                    case "Tasas apto":
                        if (dataRow["GCfId"] != DBNull.Value && dataRow["GCfId"].ToString() == "TaC")
                        {
                            dataTable.ImportRow(dataRow);
                        }
                        break;
                    case "Tasas no apto":
                        if (dataRow["GCfId"] != DBNull.Value && dataRow["GCfId"].ToString() == "TaD")
                        {
                            dataTable.ImportRow(dataRow);
                        }
                        break;
                    case "DNI":
                        // The "DNI" option selects rows whose GCfId is "CONTRATO", not "DNI".
                        if (dataRow["GCfId"] != DBNull.Value && dataRow["GCfId"].ToString() == "CONTRATO")
                        {
                            dataTable.ImportRow(dataRow);
                        }
                        break;
                    case "CAP":
                        if (dataRow["GCfId"] != DBNull.Value && dataRow["GCfId"].ToString() == "CAP")
                        {
                            dataTable.ImportRow(dataRow);
                        }
                        break;
                    case "Personalizado":
                        // Custom alerts are recognised by TipoAlerta rather than GCfId.
                        if (dataRow["TipoAlerta"] != DBNull.Value && dataRow["TipoAlerta"].ToString() == "Personalizado")
                        {
                            dataTable.ImportRow(dataRow);
                        }
                        break;
                }
            }
            // The filtered table goes into a fresh DataSet, bound by its table's name as a search
            // binds it (Mono's grid drops DataMember when DataSource changes).
            // ModificarAlerta and DesactivarAlerta read Tables[0] of whatever set is bound.
            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(dataTable);
            gnGrid1.DataSource = dataSet;
            gnGrid1.DataMember = dataTable.TableName;
        }

        /// <summary>
        /// Evento que se dispara al hacer clic en el botón Disponibles.
        /// </summary>
        /// <param name="sender">Objeto que dispara el evento.</param>
        /// <param name="e">Argumentos del evento.</param>
        private void toolStripDisponibles_Click(object sender, EventArgs e)
        {
            IrFichaCliente();
        }

        /// <summary>
        /// Busca las alertas en el rango de fechas seleccionado y las muestra en la grilla.
        /// </summary>
        private void BuscarAlertas()
        {
            if (dateTimeDesde.Value > dateTimeHasta.Value)
            {
                ShowWarning.Show("La fecha de inicio no puede ser mayor que la fecha de fin");
                // For an inverted range, the start is moved to the end date and no search is run.
                // The grid keeps its previous contents until the user searches again.
                dateTimeDesde.Value = dateTimeHasta.Value;
                return;
            }

            DataSet dataSet;
            string tipo = comboTipo.SelectedItem.ToString();
            // Extends the upper bound to the last second of the chosen end day, so a whole day is
            // included. For example, an end date of 11/02 14:30 becomes 11/02 23:59:59.
            DateTime finDia = dateTimeHasta.Value.Date.AddDays(1.0).AddSeconds(-1.0);
            if (tipo == "Todos")
            {
                dataSet = MyWSUtilidades.GetAlertasYCaducidades(dateTimeDesde.Value, finDia, Comun.StrToInt(AuthHeader.Seccion));
            }
            else
            {
                dataSet = MyWSUtilidades.GetAlertasYCaducidadesFiltrado(dateTimeDesde.Value, finDia, Comun.StrToInt(AuthHeader.Seccion), tipo);
            }
            // On a null result, both the grid and dsOriginal keep the previous data.
            if (dataSet != null)
            {
                // Keeps an untouched copy of the last result so that, after a "Todos" search,
                // changing the type combo can refilter locally without calling the service again.
                // The grid gets the fetched set, while the filter always starts from this copy.
                dsOriginal = dataSet.Copy();
                tipoBuscado = tipo;
                gnGrid1.DataSource = dataSet;
                gnGrid1.DataMember = "Table";
            }
        }

        /// <summary>
        /// Crea una nueva alerta.
        /// </summary>
        private void CrearAlerta()
        {
            NuevaAlerta nuevaAlerta = new NuevaAlerta();
            nuevaAlerta.ShowDialog();
            // The list is reloaded only when the dialog reports OK. Cancelling leaves the grid as
            // it was.
            if (nuevaAlerta.DialogResult == DialogResult.OK)
            {
                BuscarAlertas();
            }
        }

        /// <summary>
        /// Modifica una alerta seleccionada en la grilla.
        /// </summary>
        private void ModificarAlerta()
        {
            if (gnGrid1.SelectedRows.Count == 0)
            {
                ShowWarning.Show("Por favor, selecciona una alerta para modificar");
                return;
            }
            // Takes the data row bound to the selected grid row, so the current sort order of
            // the grid does not matter.
            DataRow dataRow = ((DataRowView)gnGrid1.SelectedRows[0].DataBoundItem).Row;
            Alerta alerta = new Alerta
            {
                AlertaId = Comun.StrToInt(dataRow["CalId"].ToString()),
                Desde = Convert.ToDateTime(dataRow["Desde"]),
                Hasta = Convert.ToDateTime(dataRow["Hasta"]),
                Descripcion = dataRow["Descripcion"].ToString()
            };
            ModificarAlerta modificarAlerta = new ModificarAlerta(alerta);
            modificarAlerta.ShowDialog();
            if (modificarAlerta.DialogResult == DialogResult.OK)
            {
                BuscarAlertas();
            }
        }

        /// <summary>
        /// Desactiva una alerta seleccionada en la grilla.
        /// </summary>
        private void DesactivarAlerta()
        {
            bool desactivada = false;
            if (gnGrid1.SelectedRows.Count == 0)
            {
                ShowWarning.Show("Por favor, selecciona una alerta para desactivar");
                return;
            }
            DataRow dataRow = ((DataRowView)gnGrid1.SelectedRows[0].DataBoundItem).Row;
            Alerta alerta = new Alerta
            {
                AlertaId = Comun.StrToInt(dataRow["CalId"].ToString()),
            };
            // Ids of zero or less, including a CalId that StrToInt cannot parse, skip the service
            // call. They end in the error message because desactivada stays false.
            if (alerta.AlertaId > 0)
            {
                desactivada = MyWSUtilidades.DesactivarAlerta(alerta.AlertaId);
            }
            if (desactivada)
            {
                BuscarAlertas();
                return;
            }
            ShowWarning.Show("Error al desactivar la alerta");
        }

        /// <summary>
        /// Resta un día a las fechas de búsqueda.
        /// </summary>
        private void QuitarDias()
        {
            // Both dates move by the same amount, so the width of the range is kept. This method
            // does not run a search itself.
            dateTimeDesde.Value = dateTimeDesde.Value.AddDays(-1);
            dateTimeHasta.Value = dateTimeHasta.Value.AddDays(-1);
        }

        /// <summary>
        /// Suma un día a las fechas de búsqueda.
        /// </summary>
        private void SumarDias()
        {
            dateTimeDesde.Value = dateTimeDesde.Value.AddDays(1);
            dateTimeHasta.Value = dateTimeHasta.Value.AddDays(1);
        }

        /// <summary>
        /// Navega a la ficha del cliente seleccionado en la grilla.
        /// </summary>
        private void IrFichaCliente()
        {
            if (gnGrid1.CurrentRow != null)
            {
                if (gnGrid1.CurrentRow.DataBoundItem is DataRowView dataRowView)
                {
                    // Rows without AluId are custom alerts, which have no linked student.
                    if (dataRowView["AluId"] == DBNull.Value || dataRowView["AluId"] == null)
                    {
                        ShowWarning.Show("No puedes ir a la ficha del alumno para alertas personalizadas");
                        return;
                    }
                    _AluId = Convert.ToInt32(dataRowView["AluId"]);
                    string input = dataRowView["AluNombre"].ToString();
                    // Takes the digits that follow a slash and precede a whitespace character in
                    // the student name. For example, "Ana /1234 B" gives "1234". If there is no
                    // match, _AluNAlumno keeps its current value.
                    Match match = Regex.Match(input, @"/(\d+)\s");
                    if (match.Success)
                    {
                        _AluNAlumno = match.Groups[1].Value;
                    }
                }
            }
            // -1 and "-1" are the "not set" values given to both fields at declaration.
            if (_AluId == -1 || _AluNAlumno.Equals("-1"))
            {
                ShowWarning.Show("No se ha podido ir a la ficha del alumno");
                return;
            }
            DataSet dataSet = MyWSAlumnos.getDataSetAlumnos(_AluId);
            // Uses the first row of the returned table as the student.
            DatosCompartidos.Modelos.Alumno alumno = new DatosCompartidos.Modelos.Alumno(dataSet.Tables[0].Rows[0]);
            MostrarAlumno.Invoke(alumno, DatosCompartidos.Modelos.PaginaAlumnos.Modificar);
        }
    }
}

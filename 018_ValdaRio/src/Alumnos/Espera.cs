/*
 * Shows the waiting list for the zone chosen in the combo and lets the user add, remove, move and
 * annotate the current Alumno's entry. Once the handle exists, zones load on a worker thread and
 * fill the combo, and each zone change calls CargaDatos(true), which fetches the list off the UI
 * thread, binds it and then calls MarcaAlumno. The toolbar handlers call the web service and then
 * CargaDatos(false), which goes straight to MarcaAlumno against whatever DataSet bS holds.
 * SelectIndex is shared by MarcaAlumno and the SelectionChanged handler: -1 means no row is
 * pinned, otherwise the handler keeps that row selected. Alumno must be set before a zone loads
 * outside search mode, since MarcaAlumno reads its Id.
 */
using DatosCompartidos;
using DatosCompartidos.Modelos;
using RalriRia.Formularios;
using RalriRia.ShowControl;
using ObdeTro;
using ObdeTro.Clases;
using System;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using WSCliente;
using static WSCliente.WS.Servicios;

namespace ValdaRio.Alumnos
{
	public partial class Espera : GnControlBase
	{
		private Alumno _alumno;
		private bool _soloBusqueda;
		private const int MAX_LENGTH_OBS = 50;

		/// <summary>
		/// Falls back to zone 1 while nothing is chosen, for example before CargaComboZonas has
		/// filled the combo.
		/// </summary>
		private int ZonId
		{
			get
			{
				if (comboZona.SelectedItem == null)
				{
					return 1;
				}
				return ((ItemComboInt)comboZona.SelectedItem).Value;
			}
		}

		public Alumno Alumno
		{
			get { return _alumno; }
			set { _alumno = value; }
		}

		/// <summary>
		/// The grid row index maps straight onto the first table's row because the grid's columns
		/// are not sortable; it needs a bound DataSet and a selected row, or the cast or index
		/// throws.
		/// </summary>
		public int BusquedaAluId
		{
			get
			{
				DataSet ds = (DataSet)bS.DataSource;
				int row = dataGridLineas.SelectedRows[0].Index;
				return (int)ds.Tables[0].Rows[row]["EspAluId"];
			}
		}

		/// <summary>
		/// Only an actual change acts, and leaving search mode resets the toolbar to just "add"
		/// enabled until MarcaAlumno recomputes it.
		/// </summary>
		public bool SoloBusqueda
		{
			get
			{
				return _soloBusqueda;
			}
			set
			{
				if (value != _soloBusqueda)
				{
					_soloBusqueda = value;
					if (!_soloBusqueda)
					{
						toolStripAlta.Enabled = true;
						toolStripBaja.Enabled = false;
						toolStripAbajo.Enabled = false;
						toolStripArriba.Enabled = false;
						gnToolStripObservacion.Enabled = false;
					}
				}
			}
		}

		/// <summary>
		/// Index in the first table of the current Alumno's entry, or -1 when no row is pinned.
		/// </summary>
		private int SelectIndex = -1;

		private bool IsDesignMode => (LicenseManager.UsageMode == LicenseUsageMode.Designtime || DesignMode == true);

		public Espera()
		{
			InitializeComponent();
		}

		private void toolStripAlta_Click(object sender, EventArgs e)
		{
			bS.DataSource = MyWSAlumnos.insertDataSetEspera(_alumno.Id, ZonId);
			CargaDatos(false);
		}

		private void toolStripBaja_Click(object sender, EventArgs e)
		{
			// SelectIndex is cleared before rebinding so the selection events raised by the new
			// list do not pin the old row index.
			MyWSAlumnos.DeleteEspera(_alumno.Id);
			SelectIndex = -1;
			bS.DataSource = MyWSAlumnos.getDataSetEspera(ZonId);
			CargaDatos(false);
		}

		private void toolStripRenombrar_Click(object sender, EventArgs e)
		{
			if (dataGridLineas.SelectedRows.Count > 0)
			{
				PideObservaciones f = new PideObservaciones();
				if (f.ShowDialog() == DialogResult.OK)
				{
					DataSet ds = (DataSet)bS.DataSource;
					int row = dataGridLineas.SelectedRows[0].Index;
					// A too long observation shows a warning, and on OK the handler calls itself
					// to ask again; nothing is stored until the length passes.
					if (!Comprobaciones.ComprobarLongitudMaximaString(f.Observacion, MAX_LENGTH_OBS))
					{
						if (ShowWarning.Show($"La longitud máxima permitida en una observación es {MAX_LENGTH_OBS}, tu observación actualmente tiene {f.Observacion.Length} caracteres." + Environment.NewLine + "Por favor, acorta la longitud de la observación", false) == DialogResult.OK)
						{
							toolStripRenombrar_Click(null, null);
							return;
						}
					}
					else
					{
						// The local row is updated so the grid shows the text at once, while the
						// service stores it against the Alumno's id.
						ds.Tables[0].Rows[row]["EspObs"] = f.Observacion;
						MyWSAlumnos.ObsDataSetEspera(_alumno.Id, f.Observacion);
					}
				}
			}
		}

		private void toolStripArriba_Click(object sender, EventArgs e)
		{
			// Both sides of & are evaluated; DataMember is set only in RecuperaDatos, and the
			// moved row is the one at bS.PositionSource.
			if (bS.DataMember != string.Empty & dataGridLineas.SelectedRows.Count > 0)
			{
				DataSet ds = (DataSet)bS.DataSource;
				if (MyWSGeneral.CambiaOrdenStringFiltrado("Espera", "Esp", ds.Tables[0].Rows[bS.PositionSource]["EspId"].ToString(), false, "EspZonId=" + ZonId.ToString()))
				{
					// The position follows the row one place up, e.g. from 3 to 2, then the list
					// is reloaded and CargaDatos(false) marks the Alumno again.
					bS.PositionSource -= 1;
					dataGridLineas.Rows[bS.PositionSource].Selected = true;
					SelectIndex = -1;
					bS.DataSource = MyWSAlumnos.getDataSetEspera(ZonId);
				}
			}
			CargaDatos(false);
		}

		private void toolStripAbajo_Click(object sender, EventArgs e)
		{
			if (bS.DataMember != string.Empty & dataGridLineas.SelectedRows.Count > 0)
			{
				DataSet ds = (DataSet)bS.DataSource;
				// Same as moving up but with the direction flag true, so the position goes from 2
				// to 3.
				if (MyWSGeneral.CambiaOrdenStringFiltrado("Espera", "Esp", ds.Tables[0].Rows[bS.PositionSource]["EspId"].ToString(), true, "EspZonId=" + ZonId.ToString()))
				{
					bS.PositionSource += 1;
					dataGridLineas.Rows[bS.PositionSource].Selected = true;

					SelectIndex = -1;
					bS.DataSource = MyWSAlumnos.getDataSetEspera(ZonId);
				}
			}
			CargaDatos(false);
		}

		private void dataGridLineas_SelectionChanged(object sender, EventArgs e)
		{
			// Mono's grid clears the selection of the rows it removes (a new list, or the grid disposed) and keeps a row selected again
			// meanwhile after removing it, then throws: the lists are reloaded with no row to pin, and nothing is pinned while disposing.
			if (_soloBusqueda || Disposing)
				return;
			try
			{
				// With nothing pinned any user selection is cleared at once; with a row pinned the
				// selection and position snap back to it.
				if (SelectIndex == -1)
				{
					if (dataGridLineas.SelectedRows.Count > 0)
					{
						dataGridLineas.Rows[dataGridLineas.SelectedRows[0].Index].Selected = false;
					}
				}
				else
				{
					bS.PositionSource = SelectIndex;
					dataGridLineas.Rows[SelectIndex].Selected = true;
				}
			}
			catch (Exception)
			{
			}
		}

		private void Espera_VisibleChanged(object sender, EventArgs e)
		{
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);

			if (IsDesignMode)
				return;
			CreateControl();
			CargaComboZonas();
		}

		private void Espera_Load(object sender, EventArgs e)
		{
			if (IsDesignMode)
				return;
			if (!_soloBusqueda) dataGridLineas.Ordenable = false;
		}

		private void comboZona_SelectedIndexChanged_1(object sender, EventArgs e)
		{
			CargaDatos(true);
		}

		// ---------------------------
		// Carga detos y marca alumno
		// ---------------------------
		private void CargaDatos(bool Carga)
		{
			// Nothing loads or is marked until AuthHeader reports an authenticated session.
			if (!AuthHeader.Autentificado)
				return;

			if (Carga)
			{
				RecuperaDatos();
			}
			else
			{
				MarcaAlumno();
			}
		}

		// ---------------------------
		// Carga combo de Zonas
		// ---------------------------
		private void CargaComboZonas()
		{
			_ = Task.Run(() =>
			{
				var dt = Caches.getZonas(false);
				// BeginInvoke needs a window handle, so the worker polls every 100 ms until one
				// exists.
				while (!IsHandleCreated)
				{
					Thread.Sleep(100);
				}

				_ = BeginInvoke(new Action(() =>
				{
					Comun.CargaCombo(comboZona, dt);
					comboZona.Enabled = Privilegios.GetPrivilegios(125);
				}));
			});
		}

		// ------------------------------
		// Recupera datos de la espera
		// ------------------------------
		private void RecuperaDatos()
		{
			// The zone is read and the web service called on the worker thread, and the binding
			// source is only set back on the UI thread.
			_ = Task.Run(() =>
			{
				DataSet ds = MyWSAlumnos.getDataSetEspera(ZonId);

				_ = BeginInvoke(new Action(() =>
				{
					SelectIndex = -1;
					bS.DataSource = ds;
					bS.DataMember = "Table";

					MarcaAlumno();
				}));
			});
		}

		// ------------------------------
		// Marca en la espera el alumno
		// y habilita en el menú las
		// opciones correspondientes
		// ------------------------------
		private void MarcaAlumno()
		{
			if (!_soloBusqueda)
			{
				SelectIndex = -1;
				DataSet ds = (DataSet)bS.DataSource;
				// On an empty table SelectIndex stays -1, leaving only "add" enabled (down is -1 <
				// -1, false).
				if (ds.Tables[0].Rows.Count > 0)
				{
					foreach (DataRow row in ds.Tables[0].Rows)
					{
						if ((int)row["EspAluId"] == _alumno.Id)
						{
							SelectIndex = ds.Tables[0].Rows.IndexOf(row);
							bS.PositionSource = SelectIndex;
							dataGridLineas.Rows[SelectIndex].Selected = true;
							break;
						}
					}

					if (SelectIndex == -1 && dataGridLineas.SelectedRows.Count > 0)
						dataGridLineas.Rows[dataGridLineas.SelectedRows[0].Index].Selected = false;
				}

				// With 5 rows and the Alumno at index 0: add off, delete and observation on, up
				// off (0 > 0) and down on (0 < 4); at index 4 down turns off.
				toolStripAlta.Enabled =SelectIndex == -1;
				toolStripBaja.Enabled = SelectIndex > -1;
				toolStripAbajo.Enabled = SelectIndex < ds.Tables[0].Rows.Count - 1;
				toolStripArriba.Enabled = SelectIndex > 0;
				gnToolStripObservacion.Enabled = SelectIndex > -1;
			}
		}
	}
}

/*
 * Fills a classroom combo box from a classroom list shared by all instances. The list can be
 * narrowed to one section and to active rooms, and can start with a "Todas" entry of Id 0.
 * OnHandleCreated fetches on a worker thread, while MostrarTodos, MostrarInactivos and SecId fetch
 * again on the calling thread; each fetch hands the fill to the UI thread with BeginInvoke.
 * RellenaDatos selects the stored _idAula, or the first item when no positive id is stored, and
 * raises IdAulaChanged and onCambio. Later selection changes update _idAula and raise
 * IdAulaChanged only.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DatosCompartidos;
using DatosCompartidos.Modelos;
using RalriRia.Combos;
using System.ComponentModel;


namespace ObdeTro.Controles.Combos
{
    public class cboAulas : GnComboBox
    {
        public event EventHandler onCambio;
        public event EventHandler IdAulaChanged;

        /// <summary>
        /// Static and replaced on every fetch, so a reload by any instance changes the list every
        /// instance selects from.
        /// </summary>
        private static List<Aula> _aulas;
        private static DateTime _fechaUltUpdate;
        private bool _controlCargado = false;
        int _aula;
        private bool _mostrarTodos;
        private bool _mostrarInactivos = true;
        private int _secId;
        private int _idAula;
        private IContainer components;
        private bool IsDesignMode => LicenseManager.UsageMode == LicenseUsageMode.Designtime || DesignMode || !WSCliente.AuthHeader.Autentificado;

        public bool MostrarTodos
        {
            get => _mostrarTodos;
            set
            {
                // Reloads on every write, even when the value is the same.
                _mostrarTodos = value;
                if (!IsDesignMode)
                    cargaDatos();
            }
        }
        public bool MostrarInactivos
        {
            get => _mostrarInactivos;
            set
            {
                if (value != _mostrarInactivos)
                {
                    _mostrarInactivos = value;
                    if (!IsDesignMode)
                        cargaDatos();
                }
            }
        }

        public int SecId
        {
            get => _secId;
            set
            {
                if (value != _secId)
                {
                    _secId = value;
                    // Setters like this one may run before the window handle exists. BeginInvoke
                    // then throws, the exception is swallowed, and the stored value is applied by
                    // the load that OnHandleCreated starts.
                    if (!IsDesignMode)
                        cargaDatos();
                }
            }
        }

        public int IdAula
        {
            get 
            {
                // Reads the current selection, not the stored id, so an id written before the
                // items are filled reads back as 0 until a fill selects it.
                if (SelectedItem != null)
                {
                    _idAula = ((Aula)SelectedItem).Id;
                    return _idAula;
                }
                return 0;
            }
            set
            {
                _idAula = value;
                if (IsDesignMode)
                    return;

                // Looks the id up in the full shared list, but only rooms that passed the section
                // and active filters are among the items; _idAula keeps the id for the next fill
                // either way.
                if (_aulas == null)
                    return;

                var aula = _aulas.FirstOrDefault(a => a.Id == _idAula);
                SelectedItem = aula;
            }
        }

        public cboAulas() : base()
        {
            InitializeComponent();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);

            if (IsDesignMode)
                return;

            System.Threading.Tasks.Task.Run(() => { cargaDatos(); });
        }

        private void cargaDatos()
        {
            if (IsDesignMode)
                return;

            try
            {

               _aulas = Caches.getAulas(false);

                BeginInvoke(new Action(() =>
                {
                    RellenaDatos();
                    _controlCargado = true;
                }));
            }
            catch (Exception) { }
        }

        private void RellenaDatos()
        {
            Items.Clear();
            if (_mostrarTodos)
            {
                Items.Add(new Aula() { Id = 0, Nombre = "Todas" });
            }
            int pos = 0;

            IEnumerable<Aula> aulas = _aulas;
            
            // Example: SecId 3 with MostrarInactivos off lists only the active rooms of section 3.
            // A SecId of 0 or below drops the section filter.
            if (_secId > 0)
                aulas = aulas.Where(a => a.IdSeccion==_secId && (_mostrarInactivos || a.Activa));
            else
                aulas = aulas.Where(a => (_mostrarInactivos || a.Activa));

            foreach (Aula aula in aulas.OrderBy(t => t.Nombre))
            {
                Items.Add(aula);
                pos++;
            }
            // A positive id missing from the filtered items leaves no item selected after the
            // clear. An id of 0 selects the first item, which is "Todas" when shown.
            if (_idAula>0)
            {
                foreach (Aula item in Items)
                {
                    if (item.Id == _idAula)
                    {
                        SelectedItem = item;
                        break;
                    }
                }
            }
            else if (Items.Count > 0)
            {
                SelectedItem = Items[0];
            }

            // Raised after every fill, even when the selected room stays the same.
            IdAulaChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("IdAula"));
            onCambio?.Invoke(this, new EventArgs());
        }
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            // Before the first fill finishes, nothing is stored or raised here, and RellenaDatos
            // reports that fill itself.
            if (!_controlCargado)
                return;

            // With no selected Aula the stored id is kept as it is.
            if (SelectedItem is Aula aula)
                _idAula = aula.Id;
            IdAulaChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs("IdAula"));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            DisplayMember = "Nombre";
            Size = new Size(215, 21);
            ValueMember = "Id";
            ResumeLayout(false);
        }
    }
}

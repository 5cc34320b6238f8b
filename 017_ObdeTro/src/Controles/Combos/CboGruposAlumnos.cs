/*
 * A combo box of student groups that shows Nombre and exposes the chosen Id as the bindable Value.
 * When the handle is created, a worker thread fetches the groups from DatosCompartidos.Caches.
 * BeginInvoke hands them to RellenaDatos on the UI thread, which lists a blank entry and then the
 * active groups, and selects the stored id. Only after that load does a user selection update
 * Value and raise ValueChanged.
 */
using DatosCompartidos.Modelos;
using DatosCompartidos.Modelos.Enums;
using RalriRia.Combos;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ObdeTro.Controles.Combos
{
    public class CboGruposAlumnos : GnComboBox, INotifyPropertyChanged
    {
        #region Variables
        /// <summary>
        /// Replaced by cargaDatos on the worker thread and read by RellenaDatos once BeginInvoke
        /// runs it.
        /// </summary>
        List<GrupoAlumno> _grupos = new List<GrupoAlumno>();

        private bool _controlCargado = false;
        /// <summary>
        /// Starts at 0; if no listed group has Id 0, nothing is selected after loading until Value
        /// is set.
        /// </summary>
        private int _selectedId = 0;

        private bool IsDesignMode { get { return (LicenseManager.UsageMode == LicenseUsageMode.Designtime) || DesignMode || !WSCliente.AuthHeader.Autentificado; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true, BindingDirection.TwoWay)]
        [Browsable(true)]
        public int Value
        {
            get
            {
                return _selectedId;
            }
            set
            {
                if (IsDesignMode) { return; }

                if (value != _selectedId)
                {
                    _selectedId = value;
                    setItemId(value);
                }
            }
        }
        #endregion Variables

        public CboGruposAlumnos()
        {
            Label = "Grupo Alumnos";
            DisplayMember = "Nombre";
            ValueMember = "Id";
        }

        #region Public Interface
        #region events
        public event EventHandler onCambio;
        public event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler ValueChanged;
        #endregion events
        #endregion Public Interface

        #region Override methods
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (IsDesignMode) { return; }
            Task.Run(() =>
            {
                cargaDatos();
            });
        }
        #endregion

        public void setItemId(int id)
        {
            _selectedId = id;
            // Selection here runs only when DataSource holds a list. Otherwise the id is just
            // stored, and only a later RellenaDatos run selects it.
            if (DataSource != null)
                SelectedItem = ((List<GrupoAlumno>)DataSource).FirstOrDefault(i => i.Id.Equals(id));
        }

        private void cargaDatos()
        {
            if (IsDesignMode)
                return;
            try
            {
                _grupos = DatosCompartidos.Caches.GetGruposAlumnos(false);
                BeginInvoke((Delegate)(Action)(() =>
                {
                    RellenaDatos();
                }));
            }
            catch (Exception e)
            {
            }
        }

        private void RellenaDatos()
        {
            int i = 0;
            Items.Clear();
            // A placeholder with Id -1 and an empty name comes first, so picking it sets Value to
            // -1.
            Items.Add(new GrupoAlumno() { Id = -1, Nombre = ""});

            // Groups are sorted by name and inactive ones are skipped. For example, groups 3 "B",
            // 5 "A" and 7 "C" (inactive) list as blank, A, B, and a Value of 7 then matches
            // nothing.
            foreach (var g in _grupos.OrderBy(g => g.Nombre))
            {
                if (g.Activo)
                {
                    Items.Add(g);
                    i++;
                }
            }

            if (_grupos != null)
            {
                foreach (GrupoAlumno p in Items)
                {
                    if (p.Id.Equals(_selectedId))
                    {
                        SelectedItem = p;
                        break;
                    }
                }

                ValueChanged?.Invoke(this, new PropertyChangedEventArgs("Value"));

                onCambio?.Invoke(this, new EventArgs());

                // Set last so the selection made just above does not go through
                // OnSelectedIndexChanged.
                _controlCargado = true;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);

            if (!_controlCargado)
                return;

            if (SelectedItem == null)
                return;

            _selectedId = ((GrupoAlumno)SelectedItem).Id;

            ValueChanged?.Invoke(this, new PropertyChangedEventArgs("Value"));
        }
    
    }
}

/*
 * Combo box for choosing an Operador enum value: it lists each member with its name as the text,
 * sorted by that name. The pairs are built into a static dictionary shared by all instances, on a
 * background task started when the handle is created, and the item fill is posted back to the UI
 * thread. Value and setItemId store the operator at any time. The fill applies it to the
 * selection, and after that user selections update it and raise onCambio.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DatosCompartidos.Modelos.Utilidades;
using WSCliente;

namespace ObdeTro.Controles.Combos
{
    public class CboOperadoresFiltro : RalriRia.Combos.GnComboBox, INotifyPropertyChanged
    {
        /// <summary>
        /// Null until the first load builds it; later loads reuse the same dictionary.
        /// </summary>
        private static Dictionary<Operador, string> _operadores;

        /// <summary>
        /// Set at the end of the fill. Until then, selection changes don't touch _selected.
        /// </summary>
        private bool _controlCargado = false;

        #region Eventos
        public event EventHandler onCambio;
        public event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler ValueChanged;
        #endregion

        #region propiedades
        private Operador _selected;

        private bool IsDesignMode => LicenseManager.UsageMode ==
                                     LicenseUsageMode.Designtime || DesignMode || !AuthHeader.Autentificado;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Bindable(true, BindingDirection.TwoWay)]
        [Browsable(true)]
        public Operador Value
        {
            get
            {
                return _selected;
            }
            set
            {
                if (IsDesignMode) return;
                // Setting the current operator again does nothing.
                if (value != _selected)
                {
                    _selected = value;
                    setItemId(value);
                }
            }
        }
        #endregion

        #region constructor
        public CboOperadoresFiltro()
        {
            Label = "Operador";
            DisplayMember = "Value";
            ValueMember = "Key";
        }
        #endregion

        #region carga
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (IsDesignMode) return;
            Task.Run(() =>
            {
                cargaDatos();
            });
        }

        /// <summary>
        /// Looks up through DataSource when set; otherwise selects the matching entry in Items once
        /// they have been filled.
        /// </summary>
        public void setItemId(Operador operador)
        {
            _selected = operador;
            if (this.DataSource != null)
            {
                this.SelectedItem = ((Dictionary<Operador, string>)this.DataSource)
                    .FirstOrDefault(i => i.Key == operador);
            }
            else if (Items.Count > 0)
            {
                // Items hold boxed KeyValuePair values added by RellenaDatos. Assigning an equal
                // pair works because the combo finds it by value equality.
                this.SelectedItem = Items.Cast<KeyValuePair<Operador, string>>()
                    .FirstOrDefault(i => i.Key == operador);
            }
        }

        private void cargaDatos()
        {
            if (IsDesignMode) return;
            try
            {
                if (_operadores == null)
                {
                    _operadores = new Dictionary<Operador, string>();
                    foreach (Operador operador in Enum.GetValues(typeof(Operador)).Cast<Operador>().ToList())
                    {
                        // The display text is the member name as returned by ToString.
                        _operadores.Add(operador, operador.ToString());
                    }
                }
                this.BeginInvoke(new Action(() =>
                {
                    RellenaDatos();
                }));
            }
            catch (Exception) { }
        }
        private void RellenaDatos()
        {
            Items.Clear();
            int i = 0;
            // Ordered by display text, not by the numeric enum value.
            foreach (var t in _operadores.OrderBy(t => t.Value))
            {
                Items.Add(t);
                i++;
            }

            if (_operadores != null)
            {
                // Applies any operator stored before loading. If Value was never set, _selected
                // holds the enum's default (zero) value.
                SelectedItem = _operadores.FirstOrDefault(op => op.Key == _selected);
                ValueChanged?.Invoke(this, new PropertyChangedEventArgs("Value"));
                if (onCambio != null)
                {
                    onCambio(this, new EventArgs());
                }
                _controlCargado = true;
            }
        }
        #endregion

        #region eventos
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!_controlCargado) return;
            // Unboxes the selected pair and keeps its key. Only onCambio is raised here.
            _selected = ((KeyValuePair<Operador, string>)SelectedItem).Key;
            onCambio?.Invoke(this, new PropertyChangedEventArgs("Value"));
        }
        #endregion
    }
}

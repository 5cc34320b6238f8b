using RalriRia.Combos;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace addonCursosRenvoTec.Controles
{
    public partial class cboEstadoCurso : GnComboBox
    {
        public cboEstadoCurso()
        {
            InitializeComponent();
            // Loading is skipped in the designer, so no generated entries are shown or kept there.
            _designMode = LicenseManager.UsageMode == LicenseUsageMode.Designtime;
            if (_designMode)
            {
                return;
            }
            CargaDatos();
        }
        public cboEstadoCurso(System.ComponentModel.IContainer container) : this()
        {
            container.Add(this);
        }

        bool _designMode = false;

        bool _opcionTodos = false;
        public bool OpcionTodos
        {
            get { return _opcionTodos; }
            set
            {
                _opcionTodos = value;
                if (_designMode)
                {
                    return;
                }
                // Every assignment reloads the list and clears the selection, so set OpcionTodos
                // before choosing a state.
                CargaDatos();
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]

        public new ListBox.ObjectCollection Items
        {
            get { return base.Items; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]

        public new object DataSource
        {
            get { return base.DataSource; }
            protected set { base.DataSource = value; }
        }

        public EstadoCurso EstadoCurso
        {
            get
            {
                if (SelectedItem == null)
                {
                    // With no selection, the getter reports Preparando.
                    return EstadoCurso.Preparando;
                }
                EstadoCurso result;
                _ = Enum.TryParse(SelectedItem.ToString(), out result);
                return result;
            }

            set
            {
                // The list is filled with plain strings and no ValueMember, so the item
                // is selected by matching its displayed name.
                SetEstado(value.ToString());

            }
        }
        public void SetEstado(string Estado)
        {
            base.SelectedValue = Estado;
            foreach (var item in this.Items)
            {
                // Matching is exact and case-sensitive against the raw enum names in the list. If
                // nothing matches, only the SelectedValue assignment applies.
                if (item.ToString().Equals(Estado))
                {
                    SelectedItem = item;
                    break;
                }
            }
        }
        void CargaDatos()
        {
            Items.Clear();
            var Estados = Enum.GetValues(typeof(EstadoCurso));
            var nombres = Enum.GetNames(typeof(EstadoCurso));
            if (_opcionTodos)
            {
                Items.Add("Todos");
            }
            foreach (var item in nombres)
            {
                Items.Add(item);
            }
        }

    }
}

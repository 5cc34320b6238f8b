using RalriRia.Combos;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace addonCursosRenvoTec.Controles
{
    public partial class cboEstadoAlumno : GnComboBox
    {
        public cboEstadoAlumno()
        {
            InitializeComponent();
            // At design time the list is left empty, so the designer holds no generated items.
            _designMode = LicenseManager.UsageMode == LicenseUsageMode.Designtime;
            if (_designMode)
            {
                return;
            }
            CargaDatos();
        }
        public cboEstadoAlumno(System.ComponentModel.IContainer container) : this()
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
                // The list is reloaded even when the value is unchanged, and clearing the items
                // drops the current selection.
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
        /// <summary>
        /// Reads the selected text back into the enum by turning spaces into underscores, so "Sin
        /// evaluar" parses as Sin_evaluar; "Todos" reads as null.
        /// </summary>
        public EstadoAlumno? EstadoAlumno
        {
            get
            {
                if (SelectedItem == null)
                {
                    // With nothing selected, the getter reports Sin_evaluar rather than null.
                    return Controles.EstadoAlumno.Sin_evaluar;
                }
                EstadoAlumno result;
                if (!Enum.TryParse(SelectedItem.ToString().Replace(" ", "_"), out result))
                {
                    return null;
                }
                return result;
            }

            set
            {
                SelectedIndex = value == null ? (_opcionTodos ? 0 : -1) : (int)value + (_opcionTodos ? 1 : 0);
            }
        }
        public void SetEstado(string Estado)
        {
            base.SelectedValue = Estado;
            foreach (var item in this.Items)
            {
                // Each displayed text is compared after turning spaces back into underscores, so
                // Estado must be in enum-name form such as Sin_evaluar. The first match wins.
                if (item.ToString().Replace(" ", "_").Equals(Estado))
                {
                    SelectedItem = item;
                    break;
                }
            }
        }
        void CargaDatos()
        {
            Items.Clear();
            var Estados = Enum.GetValues(typeof(EstadoAlumno));
            var nombres = Enum.GetNames(typeof(EstadoAlumno));
            if (_opcionTodos)
            {
                Items.Add("Todos");
            }
            foreach (var item in nombres)
            {
                Items.Add(item.Replace("_", " "));
            }
        }
    }
}

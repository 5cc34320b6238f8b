using RalriRia.Combos;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace addonCursosRenvoTec.Controles
{
    public partial class cboTipoCurso : GnComboBox
    {
        public cboTipoCurso()
        {
            InitializeComponent();
            // At design time the list stays empty, so no generated items are shown or kept.
            _designMode = LicenseManager.UsageMode == LicenseUsageMode.Designtime;
            if (_designMode)
            {
                return;
            }
            CargaDatos();
        }
        bool _designMode;
        bool _OpcionTodos;
        public bool OpcionTodos
        {
            get
            {
                return _OpcionTodos;
            }
            set
            {
                // The list reloads only on a real change, so assigning the same value keeps the
                // current selection.
                if (_OpcionTodos != value)
                {
                    _OpcionTodos = value;
                    if (_designMode)
                    {
                        return;
                    }
                    CargaDatos();
                }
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
        public cboTipoCurso(System.ComponentModel.IContainer container) : this()
        {
            container.Add(this);
        }
        public TipoCurso? TipoCurso
        {
            get
            {

                var valor = (ItemEstado)SelectedItem;
                if (valor == null)
                {
                    return null;
                }
                else if (valor.Texto.Equals("Todos"))
                {
                    return null;
                }
                // Texto holds the enum's name from CargaDatos, so it parses back to the same
                // member.
                _ = Enum.TryParse(valor.Texto, out TipoCurso result);
                return result;
            }

            set
            {
                // Assignments are ignored in the designer, where the list is empty.
                if (_designMode)
                {
                    return;
                }
                if (value == null)
                {
                    if (_OpcionTodos)
                    {
                        SelectedIndex = 0;
                    }
                    else
                    {
                        SelectedItem = null;
                    }
                }
                else
                {

                    // The first item whose Valor equals the enum's numeric value is selected. If
                    // none matches, SelectedItem becomes null and the selection is cleared.
                    var ItemEstar = Items.OfType<ItemEstado>()
                        .FirstOrDefault(i => i.Valor == (int)value.Value);
                    SelectedItem = ItemEstar;
                }

            }
        }
        void CargaDatos()
        {
            Items.Clear();
            var Tipos = Enum.GetValues(typeof(TipoCurso));
            if (_OpcionTodos) { Items.Add(new ItemEstado(0, "Todos")); }
            foreach (var item in Tipos)
            {
                Items.Add(new ItemEstado((int)item, item.ToString()));
            }
            if (_OpcionTodos) { base.SelectedValue = 0; }

        }
        /// <summary>
        /// ItemEstado pairs the number bound through ValueMember with the text shown through
        /// DisplayMember.
        /// </summary>
        private class ItemEstado
        {
            public int Valor { get; set; }
            public string Texto { get; set; }

            public ItemEstado(int valor, string texto)
            {
                Valor = valor;
                Texto = texto;
            }
        }

    }
}

using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Data;
using System.Runtime.Remoting.Contexts;
using System.Data.Common;
using RalriRia;
 
namespace System.Windows.Forms {
    public class GBindingSource : BindingSource
    {
        public GBindingSource() {
            InitializeComponent();
            NuloComoNet();
        }

        public GBindingSource(IContainer Component):base(Component) {
            InitializeComponent();
            NuloComoNet();
        }

        /// <summary>
        /// Every binding to this source, also those made after its form loaded (a panel opened later), writes empty
        /// values back as .NET does (see RalriRia.Clases.ValorNuloConverter), and first begins an edit of the current item
        /// as .NET's binding does (Mono's wrote straight into the row, whose change then reset the other bound controls).
        /// </summary>
        private void NuloComoNet()
        {
            if (Type.GetType("Mono.Runtime") != null)
                CurrencyManager.Bindings.CollectionChanged += (s, e) =>
                {
                    if (e.Action == CollectionChangeAction.Add && e.Element is Binding b)
                    {
                        b.Parse -= RalriRia.Clases.ValorNuloConverter.AlDevolver;
                        b.Parse += RalriRia.Clases.ValorNuloConverter.AlDevolver;
                        b.Parse -= EditaComoNet;
                        b.Parse += EditaComoNet;
                    }
                };
        }

        private void EditaComoNet(object sender, ConvertEventArgs e) => (Current as IEditableObject)?.BeginEdit();

        /// <summary>
        /// Maps the view position to the row's index in the underlying DataTable. The two differ
        /// once the view is sorted or filtered.
        /// </summary>
        public int PositionSource {
            get {
                // No current item gives -1 (Mono may keep a stale position while its list is emptied).
                // A non-row item keeps the plain Position.
                if (Position < 0 || Count == 0)
                    return -1;
                if (Current.GetType()!= typeof(System.Data.DataRowView)){
                    return Position;
                }

                DataTable source;
                // A DataSet, including DataSet subclasses, matches. Any other source
                // is cast to DataTable below.
                if (DataSource is DataSet)
                {
                    DataSet ds = (DataSet)DataSource;
                    if (ds.Tables.Count == 0)
                        return Position;
                    // DataMember names the table. When it is empty, the first table is used.
                    if (DataMember != string.Empty)
                    {
                        source =  ds.Tables[DataMember];
                    }
                    else
                    {
                        source = ds.Tables[0];
                    }
                }
                else
                {
                    source = (DataTable)DataSource;
                }
                return source.Rows.IndexOf(((System.Data.DataRowView)Current).Row);

            }
            // The setter takes a view position, not a table index.
            set {
                Position = value;
            }
        }

        /// <summary>
        /// Reads the bound controls into the current row before ending its edit, as .NET's
        /// CurrencyManager.EndCurrentEdit does; Mono's does not, and the text box typed in last
        /// (still focused when a toolbar button is clicked) would keep its value to itself. A binding taken off its
        /// control stays among Mono's manager's bindings: it is left alone, as .NET no longer has it.
        /// </summary>
        public new void EndEdit()
        {
            foreach (Binding b in CurrencyManager.Bindings)
                if (b.Control == null || System.Linq.Enumerable.Contains(System.Linq.Enumerable.Cast<Binding>(b.Control.DataBindings), b)) b.WriteValue();
            base.EndEdit();
        }

        /// <summary>
        /// Posiciones con nombre para PositionSource; Position se ajusta al último elemento.
        /// </summary>
        public static class PosicionCampo
        {
            public const int Ultimo = int.MaxValue;
        }

        /// <summary>
        /// Mono's CurrencyManager keeps its old position when the list is replaced by a shorter one, and a grid bound to it
        /// then moves to a row the new list lacks and throws; .NET moves to the last row (none, -1, in an empty list).
        /// Mono's manager shows a change of the current item in its bound controls only while it holds an edit of that item
        /// (which its EndCurrentEdit ends); .NET always does, so values set in code on the row reach the boxes.
        /// </summary>
        protected override void OnListChanged(ListChangedEventArgs e)
        {
            if (Type.GetType("Mono.Runtime") != null && CurrencyManager != null && CurrencyManager.Position >= Count)
                typeof(CurrencyManager).GetField("listposition", Reflection.BindingFlags.Instance | Reflection.BindingFlags.NonPublic).SetValue(CurrencyManager, Count - 1);
            base.OnListChanged(e);
            if (Type.GetType("Mono.Runtime") != null && e.ListChangedType == ListChangedType.ItemChanged && e.NewIndex == Position && CurrencyManager != null)
                foreach (Binding b in CurrencyManager.Bindings) if (b.ControlUpdateMode == ControlUpdateMode.OnPropertyChanged) b.ReadValue();
        }

        private int _posicionAvisada = -1;

        /// <summary>
        /// Mono raises PositionChanged on every reset, also while an empty list stays at -1; .NET only when the position
        /// moves, so handlers that read what the first row shows don't run on an empty list.
        /// </summary>
        protected override void OnPositionChanged(EventArgs e)
        {
            if (Type.GetType("Mono.Runtime") != null && Count == 0 && _posicionAvisada == -1)
                return;
            _posicionAvisada = Count == 0 ? -1 : Position;
            base.OnPositionChanged(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
 
        private System.ComponentModel.IContainer components;
    }
}

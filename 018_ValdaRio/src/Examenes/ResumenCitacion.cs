using ObdeTro;
using System;
using System.Data;
using System.Windows.Forms;
using WSCliente;


namespace ValdaRio.Examenes
{
    public partial class ResumenCitacion : RalriRia.Formularios.GnFormBase
    {
        private int JptId;
        private int ReservasCount;

        public ResumenCitacion(DateTime FechaPresentacion, RalriRia.Combos.GnComboBox ComboJpt)
        {
            InitializeComponent();
            comboJefatura.Items.Add(ComboJpt.Text);
            comboJefatura.SelectedIndex = 0;

            // The office id comes from the caller's combo and must be a boxed int, or this cast
            // throws. Only its text is copied into the local combo, which is display-only.
            JptId = (int)ComboJpt.SelectedValue;
            dateTimePicker1.Value = FechaPresentacion;
            // The print button runs the same handler used to build the report. Its sender is
            // handed to ClsReportes.
            gnToolStripButtonImprimir1.AsignaProcedimientoImpresion(new EventHandler(toolStripImprimir_Click));
        }

        private void toolStripAceptar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void toolStripImprimir_Click(object sender, EventArgs e)
        {
            // Crear una tabla con las columnas de tus TextBoxes
            DataTable tabla = new DataTable("Citacion");

            // Añadir columnas correspondientes a los TextBoxes
            tabla.Columns.Add("FechaPresentacion", typeof(DateTime));

            tabla.Columns.Add("TeoComun", typeof(int));
            tabla.Columns.Add("TeoEspecifico", typeof(int));
            tabla.Columns.Add("ManCiclomotores", typeof(int));
            tabla.Columns.Add("ManMotos", typeof(int));
            tabla.Columns.Add("ManRigidos", typeof(int));
            tabla.Columns.Add("ManArticulados", typeof(int));
            tabla.Columns.Add("CirCoches", typeof(int));
            tabla.Columns.Add("CirPesados", typeof(int));
            tabla.Columns.Add("CirMotos", typeof(int));
            tabla.Columns.Add("TeoTotal", typeof(int));
            tabla.Columns.Add("ManTotal", typeof(int));
            tabla.Columns.Add("CirTotal", typeof(int));
            tabla.Columns.Add("Total", typeof(int));
            tabla.Columns.Add("Reservas", typeof(int));


            // Crear una fila con los valores de los TextBoxes
            DataRow fila = tabla.NewRow();
            // These indexes follow the order in which the columns were added. Adding or reordering
            // a column above shifts what each index writes.
            fila[0] = dateTimePicker1.Value;
            fila[1] = TeoComun.Value;
            fila[2] = TeoEspecifico.Value;
            fila[3] = ManCiclomotores.Value;
            fila[4] = ManMotos.Value;
            fila[5] = ManRigidos.Value;
            fila[6] = ManArticulados.Value;
            fila[7] = CirCoches.Value;
            fila[8] = CirPesados.Value;
            fila[9] = CirMotos.Value;
            fila[10] = ReservasCount;

            // Inicializamos la variable de suma
            int sumTeo = 0;

            // Recorremos todas las columnas del DataTable
            foreach (DataColumn col in tabla.Columns)
            {
                // Verificamos que la columna cumpla la condición
                if (col.ColumnName.StartsWith("Teo") && !col.ColumnName.EndsWith("Total"))
                {
                    // The "Total" suffix check keeps TeoTotal out of its own sum. Every matching
                    // cell must already hold an int, because an unset cell is DBNull and the cast
                    // throws.
                    sumTeo += (int)fila[col];
                }
            }

            // Guardamos la suma en la columna subtotal
            fila["TeoTotal"] = sumTeo;

            // Inicializamos la variable de suma
            int sumMan = 0;

            // Recorremos todas las columnas del DataTable
            foreach (DataColumn col in tabla.Columns)
            {
                // Verificamos que la columna cumpla la condición
                if (col.ColumnName.StartsWith("Man") && !col.ColumnName.EndsWith("Total"))
                {
                    sumMan += (int)fila[col];
                }
            }

            // Guardamos la suma en la columna subtotal
            fila["ManTotal"] = sumMan;

            // Inicializamos la variable de suma
            int sumCir = 0;

            // Recorremos todas las columnas del DataTable
            foreach (DataColumn col in tabla.Columns)
            {
                // Verificamos que la columna cumpla la condición
                if (col.ColumnName.StartsWith("Cir") && !col.ColumnName.EndsWith("Total"))
                {
                    sumCir += (int)fila[col];
                }
            }

            // Guardamos la suma en la columna subtotal
            fila["CirTotal"] = sumCir;
            // This value must be set before the grand-total loop, which reads every int column
            // except the totals.
            fila["Reservas"] = ReservasCount;

            // Inicializamos la variable de suma
            int sumOrdinaria = 0;

            // Recorremos todas las columnas del DataTable
            foreach (DataColumn col in tabla.Columns)
            {
                // Verificamos que la columna sea de tipo entero y cumpla la condición
                if (col.DataType == typeof(int) && !col.ColumnName.EndsWith("Total"))

                {
                    // Reservas counts toward the grand total because it is an int column whose
                    // name does not end in "Total". The Reservas assignment above must run before
                    // this loop, or the cast fails on an unset cell. Example: Teo 3+2, Man
                    // 1+1+0+0, Cir 4+0+1 and Reservas 2 give TeoTotal 5, ManTotal 2, CirTotal 5
                    // and Total 14.
                    sumOrdinaria += (int)fila[col];
                }
            }

            // Guardamos la suma en la columna total
            fila["Total"] = sumOrdinaria;

            tabla.Rows.Add(fila);

            new ClsReportes(sender).ResumenCitacion(tabla);
        }

        private void Cargar()
        {
            // The count is reset before the service call, so if the call throws, printing uses
            // zero reservations.
            ReservasCount = 0;
            DataSet reservas = WS.Servicios.MyWSExamenes.GetDataSetResumenCitacion(dateTimePicker1.Value, JptId);
            // Only the first row of the first table is read. An empty result throws here, and so
            // does a null or non-int value in any of these columns.
            TeoComun.Value = (int)reservas.Tables[0].Rows[0]["TeoComun"];
            TeoEspecifico.Value = (int)reservas.Tables[0].Rows[0]["TeoEspecifico"];
            ManCiclomotores.Value = (int)reservas.Tables[0].Rows[0]["ManCiclomotores"];
            ManMotos.Value = (int)reservas.Tables[0].Rows[0]["ManMotos"];
            ManRigidos.Value = (int)reservas.Tables[0].Rows[0]["ManRigidos"];
            ManArticulados.Value = (int)reservas.Tables[0].Rows[0]["ManArticulados"];
            CirCoches.Value = (int)reservas.Tables[0].Rows[0]["CirCoches"];
            CirPesados.Value = (int)reservas.Tables[0].Rows[0]["CirPesados"];
            CirMotos.Value = (int)reservas.Tables[0].Rows[0]["CirMotos"];
            ReservasCount = (int)reservas.Tables[0].Rows[0]["Reservas"];
        }


        private void ResumenCitacion_Load(object sender, EventArgs e)
        {
            // The data is loaded when the form loads, after the constructor has set the date and
            // office the query uses.
            Cargar();
        }
    }
}

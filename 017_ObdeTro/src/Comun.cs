/*
 * Static helpers shared by the client's forms: they convert database values, strings, dates and
 * images, fill and select combo boxes and list boxes from DataTables with Value and Display
 * columns and optional Defecto and Activo columns, read machine data through WMI, and compute file
 * checksums. Comun also holds process-wide state, such as the signed-in user, permissions, and a
 * certificate fetched lazily from the general web service that in turn seeds ClsConfigAues. Small
 * structs pair display text with an int, long or string value for combo items, and SerieValesClase
 * parses section/number codes. ComxFichero exchanges text messages with another process through
 * files in a shared folder, and GestionPassPolicy fetches each password policy from the service on
 * first use and keeps it.
 */
using DatosCompartidos;
using RalriRia.Combos;
using RalriRia.ToolStripControls;
using ObdeTro.Clases;
using FirmaXadesNet;
using MSDN.Html.Editor;
using QRCoder;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using WSCliente.WSUtilidades;
using System.Web;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using Encryption = Dal.Encryption.Encryption;
using Thread = System.Threading.Thread;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using System.Security.Policy;

namespace ObdeTro
{
    public class Comun
    {
        [DllImport("user32.DLL", EntryPoint = "SendMessage")]
        public static extern int SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(Comun));

        private static System.Reflection.Assembly _assembly = System.Reflection.Assembly.GetExecutingAssembly();

        public const int TimeOutMax = 1195000;

        public static WSCliente.WSUtilidades.Grupo Grupo;
        public static DataRow CopiaDataRow;
        public static DataTable CopiaDataTable;
        public static bool cap;
        public static int seccion;

        public static bool anulados = false;
        public static string ValidateVersion = string.Empty;
        public static string WsUrl = "https://serverssl.vendor.example/Pro";
        public static string WsUrlAlternativo = "https://serveralternativo.vendorcorp.example/Pro";
        public static string WsUrlDes = "https://serverssl.vendor.example/beta";

        public static ObdeTro.Clases.Usuarios usuario { get; set; }

        /// <summary>
        /// Carga de certificado
        /// </summary>
        private static ClsConfigAues _configAues;
        /// <summary>
        /// Built on the first read from certificado, which may call the web service. If no
        /// certificate exists, both fields stay null but the object is still cached, so a
        /// certificate that becomes available later is not reflected here until something assigns
        /// ConfigAues.
        /// </summary>
        public static ClsConfigAues ConfigAues
        {
            get
            {
                if (_configAues == null)
                {
                    _configAues = new ClsConfigAues
                    {
                        NombreCertificado = certificado?.FriendlyName,
                        Dni = certificado?.GetDni(false)
                    };
                }

                return _configAues;
            }
            set
            {
                _configAues = value;
            }
        }


        private static Clases.Certificados _certificado;
        /// <summary>
        /// Lazy, but only a non-null result is cached. While the service returns no rows, every
        /// read calls getCertificado again, which means another web service round trip, and the
        /// read returns null.
        /// </summary>
        public static Clases.Certificados certificado
        {
            get
            {
                if (_certificado == null)
                {
                    getCertificado();
                }

                return _certificado;
            }
            set
            {
                _certificado = value;
            }
        }

        /// <summary>
        /// Uses only the first row of the first table. When the DataSet is null or that table is
        /// empty, _certificado is left as it was.
        /// </summary>
        private static void getCertificado()
        {
            var ds = WSCliente.WS.Servicios.MyWSGeneral.GetCertificado();

            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                _certificado = new Clases.Certificados(ds.Tables[0].Rows[0]);
            }

        }

        public static string Permiso { get; set; }
        public static bool Administrador = false;


        /// <summary>
        /// Analiza los controles y salta a los hijos; añade a dt una columna por cada campo vinculado
        /// </summary>
        /// <param name="controls"></param>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static void GetBindingFields(Control.ControlCollection controls, DataTable dt)
        {
            foreach (Control control in controls)
            {
                foreach (Binding DataBinding in control.DataBindings)
                {
                    if (dt.Columns.Contains(DataBinding.BindingMemberInfo.BindingField))
                    {
                        throw new System.IO.InvalidDataException("Ya existe un control con la columna " + DataBinding.BindingMemberInfo.BindingField + " vinculada.");
                    }
                    else
                    {
                        dt.Columns.Add(DataBinding.BindingMemberInfo.BindingField);
                    }
                }
                ObdeTro.Comun.GetBindingFields(control.Controls,dt);
            }
        }
        /// <summary>
        /// Returns true only for a boxed bool true. Null, DBNull and any other type give false, so
        /// an int 1 or the string "true" read from the database also yields false.
        /// </summary>
        public static bool BoolBBDD(object valor)
        {
            if (valor == null)
            {
                return false;
            }

            if (valor == System.DBNull.Value)
            {
                return false;
            }
            if (valor.GetType() != typeof(bool))
            {
                return false;
            }

            return (bool)valor;
        }
        /// <param name="Data"></param>
        /// <param name="ASCII">True ASCII False Unicode</param>
        /// <returns></returns>
        public static byte[] StringToBytes(string Data, bool ASCII)
        {
            System.Text.Encoding encoding;

            if (!ASCII)
            {
                encoding = System.Text.Encoding.Unicode;
            }
            else
            {
                encoding = System.Text.Encoding.GetEncoding(1252);
            }

            return encoding.GetBytes(Data);
        }
        /// <summary>   
        /// Une los valores de los campos Campos de dr separados por Separador; los vacíos no se añaden
        /// </summary>
        /// <param name="dr">Fila de la que se leen los campos</param>
        /// <param name="Campos">Nombres de los campos, en el orden en que se unen</param>
        /// <param name="Separador"></param>
        public static string ConcadenaRow(DataRow dr, List<string> Campos, string Separador)
        {
            string Entrada = "";


            foreach (string Elem in Campos)
            {
                Concadena(ref Entrada, dr[Elem].ToString(), Separador);
            }

            return Entrada;
        }
        /// <summary>   
        /// Añade Valor a Entrada separado por ", "; un Valor vacío no se añade
        /// </summary>
        /// <param name="Entrada"></param>
        /// <param name="Valor"></param>
        public static void Concadena(ref string Entrada, string Valor)
        {
            Concadena(ref Entrada, Valor, ", ");
        }
        /// <summary>
        /// Passes true for SaltaSiVacio, so empty values never add a separator through this
        /// overload.
        /// </summary>
        public static void Concadena(ref string Entrada, string Valor, string Separador)
        {
            Concadena(ref Entrada, Valor, Separador, true);
        }
        /// <summary>
        /// Añade Valor al final de Entrada, con Separador delante cuando Entrada ya tiene texto
        /// </summary>
        /// <param name="Entrada">Campo principal</param>
        /// <param name="Valor">Valor a añadir</param>
        /// <param name="Separador">Separador</param>
        /// <param name="SaltaSiVacio">Con true, un Valor vacío no se añade</param>
        public static void Concadena(ref string Entrada, string Valor, string Separador, bool SaltaSiVacio)
        {
            if (SaltaSiVacio && Valor.Length == 0)
            {
                return;
            };

            if (Entrada.Length > 0)
            {
                Entrada = Entrada + Separador;
            }

            Entrada = Entrada + Valor;
        }

        public static bool esAdmin
        {
            get
            {
                // Administrator status is decided only by the authenticated user id being 1.
                return WSCliente.AuthHeader.UserId == 1;
            }
        }

        public static bool esSuperUsuario
        {
            // Reads the IP text of the auth header; a null value there throws instead of returning
            // false.
            get { return WSCliente.AuthHeader.IP.StartsWith("SUPER"); }
        }

        /// <summary>
        /// Intro must not be null. Text longer than Maximo is cut from the left, so 12345 with
        /// Maximo 3 gives "123"; shorter text comes back unchanged.
        /// </summary>
        public static string MaxLength(object Intro, int Maximo)
        {
            string entrada = Intro.ToString();
            if (entrada.Length > Maximo)
            {
                entrada = entrada.Substring(0, Maximo);
            }

            return entrada;
        }

        /// <summary>
        /// Returns Defecto when Entrada is null or cannot be parsed.
        /// </summary>
        public static int StrToInt(object Entrada, int Defecto = 0)
        {
            int entrada = Defecto;
            if (!int.TryParse((Entrada != null ? Entrada.ToString() : null), out entrada))
            {
                entrada = Defecto;
            }
            return entrada;
        }

        /// <summary>
        /// Nothing is displayed here: it throws, so the caller stops at this call and the message
        /// reaches whichever handler is above it.
        /// </summary>
        public static void ShowError(string Mensaje)
        {
            throw new Exception(Mensaje);
        }

        /// <summary>
        /// Builds day/month/year text and parses it with the current culture, so the time part is
        /// dropped and the result depends on that culture reading the day first.
        /// </summary>
        public static DateTime SoloFecha(DateTime Fecha)
        {
            return Convert.ToDateTime(Fecha.Day.ToString() + "/" + Fecha.Month.ToString() + "/" + Fecha.Year.ToString());
        }
        
        /// <summary>
        /// Works on a copy, leaving dsOrigen untouched, and keeps only the first-table columns
        /// whose names start with Prefijo, ignoring case. For example, prefix "alu" keeps AluNombre
        /// and drops Curso. The loop runs from the last column down so that removals do not shift
        /// columns not yet visited.
        /// </summary>
        public static DataSet BorraCampos(DataSet dsOrigen, string Prefijo)
        {
            DataSet ds = dsOrigen.Copy();
            for (int I = ds.Tables[0].Columns.Count - 1; I >= 0; I--)
            {
                if (!ds.Tables[0].Columns[I].ColumnName.ToLower().StartsWith(Prefijo.ToLower()))
                {
                    ds.Tables[0].Columns.Remove(ds.Tables[0].Columns[I].ColumnName);
                }
            }
            return ds;
        }

        /// <summary>
        /// Splits only on backslashes, so a path with forward slashes or none at all comes back
        /// whole.
        /// </summary>
        public static string GetFileName(string File)
        {
            string[] Cont = File.Split(Convert.ToChar("\\"));

            return Cont[Cont.Length - 1];
        }

        /// <summary>
        /// Drops only the last dot-separated part: "a.b.txt" gives "a.b". A name with no dot gives
        /// an empty string rather than the name itself.
        /// </summary>
        public static string GetFileNameOutExt(string File)
        {
            string[] Cont = GetFileName(File).Split(Convert.ToChar("."));

            string Nombre = "";

            for (int I = 0; I < Cont.Length - 1; I++)
            {
                Nombre = Nombre + Cont[I] + ".";
            }

            if (Nombre.Length > 0)
            {
                Nombre = Nombre.Substring(0, Nombre.Length - 1);
            }

            return Nombre;
        }

        /// <summary>
        /// Obtiene el nombre del reporte obviando el bold_ o los bold_italic
        /// </summary>
        /// <param name="File"></param>
        /// <returns></returns>
        public static string GetFileNameReportes(string File)
        {
            return GetFileNameOutExt(File).Substring(3);
        }

        /// <summary>
        /// Returns the first number, in argument order, that Comprobaciones.EsMovil accepts. It
        /// returns an empty string when none does, including when no numbers are passed.
        /// </summary>
        public static string DameMovil(params string[] Telefonos)
        {
            for (int I = 0; I < Telefonos.Length; I++)
            {
                if (Clases.Comprobaciones.EsMovil(Telefonos[I]) == true)
                {
                    return Telefonos[I];
                }
            }

            return "";
        }

        /// <summary>
        /// Takes the remainder of dni divided by 23 as an index into the 23-letter table. For
        /// example, 12345678 % 23 = 14, which picks 'Z'.
        /// </summary>
        public static string letra_nif(uint dni)
        {
            string letra;
            string lista;

            lista = "TRWAGMYFPDXBNJZSQVHLCKE";
            dni = dni % 23;
            letra = lista[Convert.ToInt32(dni)].ToString();

            return letra;
        }

        /// <summary>
        /// Removes from a copy's first table every column whose name starts, case-sensitively, with
        /// any of the given prefixes. This is the reverse of BorraCampos, which keeps matching
        /// columns; the input DataSet is not changed.
        /// </summary>
        public static DataSet DataSetQuitaJoins(DataSet ds, params string[] Tablas)
        {
            DataSet dsOrigen = ds.Copy();
            for (int I = 0; I < Tablas.Length; I++)
            {
                for (int J = dsOrigen.Tables[0].Columns.Count - 1; J >= 0; J--)
                {
                    if (dsOrigen.Tables[0].Columns[J].ColumnName.StartsWith(Tablas[I]))
                    {
                        dsOrigen.Tables[0].Columns.RemoveAt(J);
                    }
                }
            }
            return dsOrigen;
        }

        /// <summary>
        /// Numbers the week from Monday = 1 to Sunday = 7, unlike DayOfWeek where Sunday is 0. The
        /// final 0 is reached only for values outside the enum.
        /// </summary>
        public static int DayOfWeektoInt(DayOfWeek dw)
        {
            if (dw == DayOfWeek.Monday)
            {
                return 1;
            }
            else if (dw == DayOfWeek.Tuesday)
            {
                return 2;
            }
            else if (dw == DayOfWeek.Wednesday)
            {
                return 3;
            }
            else if (dw == DayOfWeek.Thursday)
            {
                return 4;
            }
            else if (dw == DayOfWeek.Friday)
            {
                return 5;
            }
            else if (dw == DayOfWeek.Saturday)
            {
                return 6;
            }
            else if (dw == DayOfWeek.Sunday)
            {
                return 7;
            }

            return 0;
        }

        public static byte[] Image2Bytes(Image img)
        {
            return Image2Bytes(img, ImageFormat.Png);
        }
        /// <summary>
        /// Round-trips the image through a temporary file: it saves, rewinds, reads the whole
        /// length back in one Read, and then closes and deletes the file. The one-argument overload
        /// uses PNG.
        /// </summary>
        public static byte[] Image2Bytes(Image img, ImageFormat MyImageFormat)
        {
            //Transformo foto a Bit
            System.String Temporal = System.IO.Path.GetTempFileName();
            FileStream MyStream = new FileStream(Temporal, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite);
            img.Save(MyStream, MyImageFormat);

            MyStream.Position = 0;

            int ImageLength = System.Convert.ToInt32(MyStream.Length);

            Byte[] tmpImage = new Byte[ImageLength];

            MyStream.Read(tmpImage, 0, ImageLength);

            MyStream.Close();
            System.IO.File.Delete(Temporal);

            return tmpImage;
        }

        /// <summary>
        /// Reads family, bold flag and size from the Fuente section of the configuration, with the
        /// defaults shown. It also assigns the new font to RalriRia.Propiedades.Fuente, so every
        /// call replaces that shared font as a side effect.
        /// </summary>
        public static Font GetWindowFont()
        {
            string Letra = Aplicacion.MyConfig.GetValue("Fuente", "Font", "Microsoft Sans Serif");
            FontStyle Estilo;
            if (Aplicacion.MyConfig.GetValue("Fuente", "Bold", false) == true)
            {
                Estilo = FontStyle.Bold;
            }
            else
            {
                Estilo = FontStyle.Regular;
            }

            return RalriRia.Propiedades.Fuente = new Font(Letra, System.Convert.ToSingle(Aplicacion.MyConfig.GetValue("Fuente", "Size", 10)), Estilo);

        }
        /// <summary>
        /// Compares cell text by position, driven by ds1's shape. Any table, column or row of ds1
        /// missing from ds2 gives false, but extra tables, columns or rows in ds2 are never
        /// examined, so a ds2 that extends ds1 still returns true. Values compare through ToString,
        /// so int 1 and "1" are equal; null on either side gives false.
        /// </summary>
        public static bool CompareDataSet(DataSet ds1, DataSet ds2)
        {
            if (ds1 == null)
            {
                return false;
            };
            if (ds2 == null)
            {
                return false;
            };

            for (int I = 0; I < ds1.Tables.Count; I++)
            {
                for (int J = 0; J < ds1.Tables[I].Columns.Count; J++)
                {
                    for (int K = 0; K < ds1.Tables[I].Rows.Count; K++)
                    {
                        if (I >= ds2.Tables.Count || J >= ds2.Tables[I].Columns.Count || K >= ds2.Tables[I].Rows.Count || ds1.Tables[I].Rows[K][J].ToString() != ds2.Tables[I].Rows[K][J].ToString())
                        {
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Wraps each row in an ItemComboInt, so Value must hold a boxed int or the cast throws.
        /// When several rows have Defecto true, the last one is selected; otherwise index 0 is
        /// selected.
        /// </summary>
        public static void CargaCombo(GnToolStripComboBox Combo, DataTable dt)
        {
            int Posicion = 0;
            int Fila = 0;
            foreach (DataRow dr in dt.Rows)
            {
                ItemComboInt item = new ItemComboInt(dr["Display"].ToString(), (int)dr["Value"]);
                Combo.Items.Add(item);


                if (dt.Columns.IndexOf("Defecto") > -1 && dr["Defecto"] != DBNull.Value && (bool)dr["Defecto"])
                {
                    Posicion = Fila;
                }

                Fila++;
            }

            if (Combo.Items.Count > 0)
            {
                Combo.SelectedIndex = Posicion;
            }

        }

        public static void CargaCombo(GnComboBox Combo, DataTable dt, bool Todos)
        {
            if (Todos)
            {
                CargaCombo(Combo, dt, "Todos", -1);
            }
            else
            {
                CargaCombo(Combo, dt, "", -1);
            }
        }

        public static void CargaCombo(GnComboBox Combo, DataTable dt, bool Todos, int index)
        {
            if (Todos)
            {
                CargaCombo(Combo, dt, "Todos", index);
            }
            else
            {
                CargaCombo(Combo, dt, "", index);
            }
        }

        /// <summary>
        /// Loads with index 0 and then selects by value text. If no item matches ValorSeleccion,
        /// the first row stays selected.
        /// </summary>
        public static void CargaCombo(GnComboBox Combo, DataTable dt, string Todos, string ValorSeleccion)
        {
            CargaCombo(Combo, dt, Todos, 0);
            SelecionaCombo(Combo, ValorSeleccion);
        }

        /// <summary>
        /// Carga un datarow en un combox con nombre de combo y el valor debe ser un numero entero
        /// </summary>
        /// <param name="Combo"></param>
        /// <param name="dt">La tabla tiene que llamarse como el combo y llamarse value y display los campos</param>
        /// <param name="Todos"></param>
        /// <param name="index"></param>
        public static void CargaCombo(GnComboBox Combo, DataTable dt, string Todos = "", int index = -1)
        {
            if (Todos != string.Empty)
            {
                DataRow drTodos = dt.NewRow();
                drTodos["Value"] = 0;
                drTodos["Display"] = Todos;
                if (dt.Columns.Contains("Defecto"))
                {
                    drTodos["Defecto"] = false;
                }

                if (dt.Columns.Contains("Activo"))
                {
                    drTodos["Activo"] = true;
                }
                dt.Rows.InsertAt(drTodos, 0);
            }

            // The Activo filter is skipped when the combo's runtime type equals the type this name
            // resolves to; otherwise rows whose Activo is 1 or null stay visible.
            if (Combo.GetType() != System.Type.GetType("System.Windows.Forms.GComboBox") && dt.Columns.IndexOf("Activo") > -1)
            {
                dt.DefaultView.RowFilter = "Activo = 1 or Activo is null";
            }

            Combo.ValueMember = "Value";
            Combo.DisplayMember = "Display";
            Combo.DataSource = dt;
            Combo.ValueMember = "Value";
            Combo.DisplayMember = "Display";

            if (index >= 0 && dt.Rows.Count > index)
            {
                Combo.SelectedIndex = index;
            }
            else
            {
                DefectoCombo(Combo);
            }
        }


        /// <summary>
        /// The type of the first item decides how every item is read: as an ItemComboStr or
        /// ItemComboInt value, or otherwise as a DataRowView from a bound table. Values compare as
        /// text, so "5" matches int 5. With no match the selection is left unchanged.
        /// </summary>
        public static void SelecionaCombo(GnComboBox Combo, string ValorSeleccion)
        {
            for (int I = 0; I < Combo.Items.Count; I++)
            {
                if (Combo.Items[0].GetType() == typeof(ItemComboStr))
                {
                    if (((ItemComboStr)Combo.Items[I]).Value.ToString() == ValorSeleccion)
                    {
                        Combo.SelectedIndex = I;
                        return;
                    }
                }
                else if (Combo.Items[0].GetType() == typeof(ItemComboInt))
                {
                    if (((ItemComboInt)Combo.Items[I]).Value.ToString() == ValorSeleccion)
                    {
                        Combo.SelectedIndex = I;
                        return;
                    }
                }
                else if (((DataRowView)Combo.Items[I])["Value"].ToString() == ValorSeleccion)
                {
                    Combo.SelectedIndex = I;
                    return;
                }
            }
        }

        /// <summary>
        /// DataSource must be a DataTable or null, because the cast throws otherwise. The first row
        /// with Defecto true sets SelectedValue and its value is returned as text; with no such
        /// row, an empty string is returned.
        /// </summary>
        public static string DefectoCombo(GnComboBox Combo)
        {
            DataTable Tabla = (DataTable)Combo.DataSource;
            if (Tabla != null && Tabla.Columns.IndexOf("Defecto") > -1)
            {
                for (int I = 0; I < Tabla.Rows.Count; I++)
                {
                    if (Tabla.Rows[I]["Defecto"] != DBNull.Value && (bool)Tabla.Rows[I]["Defecto"])
                    {
                        Combo.SelectedValue = Tabla.Rows[I]["Value"].ToString();
                        return Tabla.Rows[I]["Value"].ToString();
                    }
                }
            }

            return "";
        }
        /// <summary>
        /// Same search as the combo overload, without touching any control; dt must not be null.
        /// </summary>
        public static string DefectoCombo(DataTable dt)
        {
            if (dt.Columns.IndexOf("Defecto") > -1)
            {
                for (int I = 0; I < dt.Rows.Count; I++)
                {
                    if (dt.Rows[I]["Defecto"] != DBNull.Value && (bool)dt.Rows[I]["Defecto"])
                    {
                        return dt.Rows[I]["Value"].ToString();
                    }
                }
            }

            return "";
        }

        /// <summary>
        /// Carga un datarow en un ListControl puede ser un combox, listbox
        /// </summary>
        /// <param name="Combo"></param>
        /// <param name="dt">La tabla tiene que llamarse como el combo y llamarse value y display los campos</param>
        /// <param name="Todos"></param>
        public static void CargaCombo(ListBox Combo, DataTable dt, bool Todos = false)
        {
            CargaCombo(Combo, dt, Todos ? "Todos" : "", -1);
        }
        public static void CargaCombo(ListBox Combo, DataTable dt, string Todos, int index)
        {
            if (Todos != string.Empty)
            {
                System.Data.DataRow drTodos = dt.NewRow();
                drTodos[0] = 0;
                drTodos[1] = Todos;
                if (dt.Columns.Contains("Activo"))
                {
                    drTodos["Activo"] = true;
                }
                dt.Rows.InsertAt(drTodos, 0);
            }

            if (dt.Columns.IndexOf("Activo") > -1)
            {
                dt.DefaultView.RowFilter = "Activo <> 0";
            }

            if (dt.TableName.Equals("Profesores2Activo"))
            {
                Combo.DataSource = dt;
            }

            Combo.DataSource = dt;
            Combo.ValueMember = "Value";
            Combo.DisplayMember = "Display";

            if (index > -1)
            {
                Combo.SelectedIndex = index;
            }
        }

        /// <summary>
        /// Appends each disk's WMI serial number followed by a space and skips disks without one.
        /// If WMI fails, a fixed token is appended after any serials already read, so the result is
        /// never empty on failure but can be empty when no disk reports a serial.
        /// </summary>
        public static string IdentificadorMaquina()
        {
            string Valor = "";
            try
            {
                System.Management.ManagementObjectSearcher searcher = new System.Management.ManagementObjectSearcher("SELECT * FROM Win32_PhysicalMedia");
                foreach (System.Management.ManagementObject wmi_HD in searcher.Get())
                {
                    if (wmi_HD["SerialNumber"] != null)
                    {
                        Valor = Valor + wmi_HD["SerialNumber"].ToString() + " ";
                    }
                }
            }
            catch
            {
                Valor = Valor + "154884 ";
            }

            return Valor;
        }

        /// <summary>
        /// Obtains a specified system information property value from a WMI class.
        /// </summary>
        /// <param name="strTable">The WMI table name (class name)</param>
        /// <param name="strProperties">The class' property name or names</param>
        /// <returns>A string containing the property value.</returns>
        public static string GetSystemInfo(string strTable, string strProperties)
        {
            try
            {
                ManagementObjectSearcher searcher;
                ManagementObjectCollection search;

                searcher = new ManagementObjectSearcher();
                searcher.Query.QueryString = "SELECT " + strProperties + " FROM " + strTable;
                search = searcher.Get();
                string Texto = string.Empty;

                foreach (ManagementObject obj in search)
                {
                    foreach (PropertyData data in obj.Properties)
                    {
                        Texto = Texto + data.Value + ",";
                    }
                }
                return Texto.Substring(0, Texto.Length - 1);
            }
            catch
            {
                return "Invalid table or properties";
            }
        }

        /// <summary>
        /// Esta es la barra de abajo en la ficha de alumnos, asicomo el menu de arriba
        /// </summary>
        /// <param name="ThisForm"></param>
        /// <param name="panelFoto"></param>
        /// <param name="toolStripBase1"></param>
        public static void BarraMenuConFoto(Form ThisForm, Panel panelFoto, ToolStrip toolStripBase1)
        {
            if (panelFoto.Visible == false)
            {
                return;
            }

            Panel PanelApartaFoto = new Panel();
            Panel PanelApartaFoto2 = new Panel();
            PanelApartaFoto.BackColor = RalriRia.Clases.Theme.Tema.ToolStripBackgroundColor.BeginColor;
            PanelApartaFoto2.BackColor = System.Drawing.Color.Transparent;
            PanelApartaFoto.Margin = new System.Windows.Forms.Padding(0);
            PanelApartaFoto2.Margin = new System.Windows.Forms.Padding(0);
            PanelApartaFoto.Name = "PanelApartaFoto";
            PanelApartaFoto2.Name = "PanelApartaFoto2";
            //
            // PanelApartaFoto
            //
            PanelApartaFoto.Controls.Add(PanelApartaFoto2);
            PanelApartaFoto.Controls.Add(toolStripBase1);
            PanelApartaFoto.Size = new System.Drawing.Size(panelFoto.Width + 12, toolStripBase1.Height);
            //
            // PanelApartaFoto2
            //
            PanelApartaFoto2.Size = new System.Drawing.Size(panelFoto.Width + 12, toolStripBase1.Height);
            PanelApartaFoto2.Dock = DockStyle.Right;
            //
            // ToolStrip
            // 
            toolStripBase1.BringToFront();
            //
            // General
            // 
            PanelApartaFoto.Dock = DockStyle.Top;
            ThisForm.Controls.Add(PanelApartaFoto);
        }



        /// <summary>
        /// Slices the bytes of (Num + 1) * 200 into three values, subtracts each from 255 with
        /// unsigned wrap, and keeps the low byte. The three-argument FromArgb call reads them as
        /// red, green and blue. Example: Num 0 gives size 200, so the values are 200, 0 and 0, and
        /// the colour is (55, 255, 255). Num of 18 or more is first moved up by one.
        /// </summary>
        public static Color Colores(int Num)
        {
            uint i = 200; //Se debe cambiar dependiendo del binario que usaremos

            if (Num >= 18)
            {
                Num++;
            }

            int size = ((Num + 1) * (int)i);
            UInt32 _a = (UInt32)(size << 24) >> 24;
            UInt32 _r = ((UInt32)(size << 16) >> 24) * i;
            UInt32 _g = (_r << 16 >> 24) * i;

            _a = 255 - _a;
            _r = 255 - _r;
            _g = 255 - _g;

            return Color.FromArgb((byte)_a, (byte)_r, (byte)_g);
        }


        /// <summary>
        /// Reads the configured font through GetWindowFont, which also replaces the shared font.
        /// </summary>
        public static int CambioTamFuente(int Tamano)
        {
            return CambioTamFuente(Tamano, GetWindowFont().SizeInPoints);
        }
        /// <summary>
        /// Sets a font-scaled minimum width and a fill weight of 1 on the column.
        /// </summary>
        public static void CambioTamFuente(int Tamano, DataGridViewColumn MyColumn)
        {
            MyColumn.MinimumWidth = CambioTamFuente(Tamano);
            
            MyColumn.FillWeight = 1;
        }

        /// <summary>
        /// Grows a pixel width by 12% for each point of font size above 8: Tamano 100 at size 10
        /// gives 100 + 24 = 124. Sizes below 8 shrink it.
        /// </summary>
        public static int CambioTamFuente(int Tamano, float Size)
        {
            float Incremento = Size - 8;
            float Tam = Tamano * (Incremento * (float)0.12);

            return Tamano + (System.Convert.ToInt32(Tam));
        }

        /// <summary>
        /// Same as the column overload of CambioTamFuente but without font scaling.
        /// </summary>
        public static void CambioTam(int Tamano, DataGridViewColumn MyColumn)
        {
            MyColumn.MinimumWidth = Tamano;
            MyColumn.FillWeight = 1;
        }


        /// <summary>
        /// Produces the layout the CargaCombo overloads bind to: a table named Combo with string
        /// Value and Display columns and one row per item, in list order.
        /// </summary>
        public static DataTable ItemComboStrToDataTable(List<ItemComboStr> Items)
        {
            DataTable dt = new DataTable("Combo");
            DataColumn Column = new DataColumn("Value");
            Column.DataType = System.Type.GetType("System.String");

            dt.Columns.Add(Column);

            Column = new DataColumn("Display");
            Column.DataType = System.Type.GetType("System.String");
            dt.Columns.Add(Column);

            foreach (ItemComboStr Item in Items)
            {
                dt.Rows.Add(Item.Value, Item.Display);
            }

            return dt;
        }

        /// <summary>
        /// Each file is opened by its name relative to AppPath, so the process's current directory
        /// must be AppPath for the reads to find the files. Each file is read whole into memory,
        /// and its DatosCompartidos.Crc32 checksum is stored as text next to that relative name.
        /// </summary>
        public static DataSet getFicherosCrC32(String AppPath)
        {
            DataSet ds = new DataSet("Table");

            ds.Tables.Add("Table");
            ds.Tables[0].Columns.Add("Fichero");
            ds.Tables[0].Columns.Add("Crc32");

            string[] Ficheros = System.IO.Directory.GetFiles(AppPath, "*", System.IO.SearchOption.AllDirectories);

            DatosCompartidos.Crc32 Control = new DatosCompartidos.Crc32();

            for (int I = 0; I < Ficheros.Length; I++)
            {
                Ficheros[I] = Ficheros[I].ToString().Replace(AppPath + "\\", "");

                FileStream MyStream = new FileStream(Ficheros[I], FileMode.Open, FileAccess.Read)
                {
                    Position = 0
                };

                int MyLength = System.Convert.ToInt32(MyStream.Length);

                byte[] MyFile = new byte[MyLength];

                MyStream.Read(MyFile, 0, MyLength);

                MyStream.Close();

                ds.Tables[0].Rows.Add(Ficheros[I].ToString().Replace(AppPath, ""), Control.ComputeChecksum(MyFile).ToString());
            }

            return ds;
        }
        /// <summary>
        /// Comprueba si un control es visible representando al usuario
        /// </summary>
        /// <param name="ctl"></param>
        /// <returns></returns>
        public static bool WouldBeVisible(Control ctl)
        {
            System.Reflection.MethodInfo m = ctl.GetType().GetMethod("GetState", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            if (m == null)
            {
                return ctl.Visible;
            }
            else // Short circuit for classes that implement this method
            {
                return (bool)m.Invoke(ctl, new object[] { 0x0002 }); // 0x2 == Visible
            }
        }
    }

    /// <summary>
    /// Holds a DNI and a certificate name. Certificado builds a Certificados object carrying only
    /// SubjectName from NombreCertificado on its first read and caches it; it returns null while
    /// NombreCertificado is null.
    /// </summary>
    public class ClsConfigAues
    {
        public string Dni;
        public string NombreCertificado;

        private Clases.Certificados _certificado;
        public Clases.Certificados Certificado
        {
            get
            {
                if (_certificado == null)
                {
                    if (NombreCertificado == null)
                    {
                        return null;
                    }

                    _certificado = new Clases.Certificados();
                    _certificado.SubjectName = NombreCertificado;
                }

                return _certificado;
            }
        }

        /// <summary>
        /// Returns null when Comun.certificado is absent or its DNI is empty; otherwise copies the
        /// DNI and SubjectName. Reading Comun.certificado may call the web service.
        /// </summary>
        public static ClsConfigAues ImportaConfig()
        {
            if (Comun.certificado != null)
            {
                string dni = Comun.certificado.GetDni(false);
                if (!string.IsNullOrEmpty(dni))
                {
                    return new ClsConfigAues
                    {
                        Dni = dni,
                        NombreCertificado = Comun.certificado.SubjectName
                    };
                }
            }

            return null;
        }
    }

    /// <summary>
    /// Immutable text/value pair. ToString returns Display so that combo boxes show the text, while
    /// SelecionaCombo reads Value.
    /// </summary>
    public struct ItemComboStr
    {
        private string MyDisplay;
        private string MyValue;
        public ItemComboStr(string Display, string Value)
        {
            MyValue = Value;
            MyDisplay = Display;
        }
        public string Display
        {
            get
            {
                return MyDisplay;
            }
        }

        public string Value
        {
            get
            {
                return MyValue;
            }
        }

        public override string ToString()
        {
            return Display;
        }
    }

    /// <summary>
    /// Int-valued counterpart of ItemComboStr; CargaCombo for tool strip combos fills combos with
    /// these.
    /// </summary>
    public struct ItemComboInt
    {
        private string MyDisplay;
        private int MyValue;
        public ItemComboInt(string Display, int Value)
        {
            MyValue = Value;
            MyDisplay = Display;
        }
        public string Display
        {
            get
            {
                return MyDisplay;
            }
        }

        public int Value
        {
            get
            {
                return MyValue;
            }
        }

        public override string ToString()
        {
            return Display;
        }
    }

    /// <summary>
    /// Long-valued counterpart of ItemComboStr.
    /// </summary>
    public struct ItemComboLong
    {
        private string MyDisplay;
        private long MyValue;
        public ItemComboLong(string Display, long Value)
        {
            MyValue = Value;
            MyDisplay = Display;
        }
        public string Display
        {
            get
            {
                return MyDisplay;
            }
        }

        public long Value
        {
            get
            {
                return MyValue;
            }
        }

        public override string ToString()
        {
            return Display;
        }
    }

    /// <summary>
    /// Accepts either a packed integer above 10000000, split into section = value / 10000000 and
    /// number = remainder (30000123 gives 3 and 123), or text "section/number" such as "3/123", or
    /// a bare number with section 0. Exactly 10000000 counts as a bare number. Parts that fail to
    /// parse become 0, and three or more slash parts leave both 0. ToString writes "3/123", or only
    /// the number when the section is 0.
    /// </summary>
    public struct SerieValesClase
    {

        private int MyNumero;
        private int MySeccion;
        public SerieValesClase(string Entrada)
        {
            MyNumero = 0;
            MySeccion = 0;

            try
            {
                if (Comun.StrToInt(Entrada) > 10000000)
                {
                    MySeccion = Comun.StrToInt(Entrada) / 10000000;
                    MyNumero = Comun.StrToInt(Entrada) - (MySeccion * 10000000);
                }
                else
                {
                    string[] Lista = Entrada.Split('/');
                    if (Lista.Length == 1)
                    {
                        MyNumero = Comun.StrToInt(Lista[0]);
                        MySeccion = 0;
                    }
                    if (Lista.Length == 2)
                    {
                        MySeccion = Comun.StrToInt(Lista[0]);
                        MyNumero = Comun.StrToInt(Lista[1]);
                    }
                }

            }
            catch
            {
                MyNumero = 0;
                MySeccion = 0;
            }

        }

        public int Numero
        {
            get { return MyNumero; }
            set { MyNumero = value; }
        }

        public int Seccion
        {
            get { return MySeccion; }
            set { MySeccion = value; }
        }

        public override string ToString()
        {
            if (MySeccion > 0)
            {
                return MySeccion.ToString() + "/" + MyNumero.ToString();
            }
            else
            {
                return MyNumero.ToString();
            }
        }

    }

    /// <summary>
    /// Watches a shared folder for new .cxf files. When the file named FicheroEntrada appears, it
    /// reads the text, raises MessageReceived and deletes the file. SendMessage writes
    /// FicheroSalida.cxf once the previous one has gone. The static flag is never cleared, not even
    /// by Dispose, so only one instance can ever be created per process.
    /// </summary>
    class ComxFichero : IDisposable
    {
        public delegate void MessageReceivedHandler(string message);

        const string Extension = ".cxf";
        private string FicheroEntrada;
        private string FicheroSalida;
        /// <summary>
        /// Folder under the common application data directory where both sides read and write their
        /// message files.
        /// </summary>
        private string _Path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + @"\Sellebex\GestionNet";
        System.IO.FileSystemWatcher fsw;
        public event MessageReceivedHandler MessageReceived;
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(ComxFichero));

        static bool SoloUno;

        public ComxFichero(string FicheroEntrada, string FicheroSalida)
        {
            if (SoloUno == true)
            { throw new Exception("ComxFichero invocado más de una vez"); }
            SoloUno = true;
            this.FicheroEntrada = FicheroEntrada;
            this.FicheroSalida = FicheroSalida;

            fsw = new System.IO.FileSystemWatcher(_Path, "*" + Extension);
            fsw.IncludeSubdirectories = false;
            // The FileName filter is what lets Created fire; only Created is subscribed.
            fsw.NotifyFilter = System.IO.NotifyFilters.LastWrite | System.IO.NotifyFilters.FileName;
            fsw.Created += new System.IO.FileSystemEventHandler(fsw_Changed);
            fsw.EnableRaisingEvents = true;
        }

        public void Dispose()
        {
            try
            {
                fsw.Created -= fsw_Changed;
                fsw.Dispose();
            }
            catch
            {

            }

        }

        /// <summary>
        /// FileSystemWatcher raises this on a thread-pool thread, so MessageReceived handlers run
        /// off the UI thread. The name without extension must match FicheroEntrada exactly. The
        /// read is retried up to 10 times, 500 ms apart, while the writer may still hold the file;
        /// after that it logs and returns, leaving the file in place. With no subscriber, the file
        /// is deleted unread.
        /// </summary>
        private void fsw_Changed(object sender, System.IO.FileSystemEventArgs e)
        {
            if (e.ChangeType == System.IO.WatcherChangeTypes.Created && System.IO.Path.GetFileNameWithoutExtension(e.Name) == FicheroEntrada && System.IO.File.Exists(e.FullPath))
            {
                if (MessageReceived != null)
                {
                    string Mensaje = null;
                    System.Exception e1 = null;
                    for (int I = 0; I < 10; I++)
                    {
                        try
                        {
                            Mensaje = System.IO.File.ReadAllText(e.FullPath, System.Text.Encoding.UTF8);
                            break;
                        }
                        catch (System.Exception e2)
                        {
                            e1 = e2;
                        }
                        System.Threading.Thread.Sleep(500);
                    }
                    if (Mensaje == null)
                    {
                        log.Error("ComxFichero no pudo leer " + e.FullPath, e1);
                        return;
                    }
                    MessageReceived?.Invoke(Mensaje);
                }

                try
                {
                    Borrar(e.FullPath);
                }
                catch (System.Exception ex)
                {
                    log.Error(ex.Message, ex);
                }
            }
        }

        /// <summary>
        /// Waits up to 10 × 500 ms for the previous outgoing file to be taken by the reader, then
        /// removes it anyway through Borrar, which throws if it cannot. WriteLine adds a line
        /// break, so the reader receives the message followed by a newline.
        /// </summary>
        public void SendMessage(string message)
        {
            string Fichero = _Path + @"\" + FicheroSalida + Extension;

            //
            // Esperamos a que fichero no exista
            // 
            for (int I = 0; I < 10; I++)
            {
                if (System.IO.File.Exists(Fichero) == false) { break; }
                System.Threading.Thread.Sleep(500);
            }

            Borrar(Fichero);

            if (System.IO.File.Exists(Fichero))
            {
                throw new Exception("ComxFichero finalizo el tiempo de espera a ser borrado el fichero " + Fichero);
            }

            System.IO.StreamWriter SW = System.IO.File.CreateText(Fichero);
            SW.WriteLine(message);
            SW.Flush();
            SW.Close();
            SW.Dispose();
        }

        /// <summary>
        /// Up to 10 attempts, 1 s apart. File.Delete does not throw for a missing file, so an
        /// absent file ends the loop at once. Throws if the file still exists afterwards.
        /// </summary>
        private void Borrar(string Fichero)
        {
            for (int I = 0; I < 10; I++)
            {
                try
                {
                    System.IO.File.Delete(Fichero);
                    break;
                }
                catch
                { }
                System.Threading.Thread.Sleep(1000);
            }

            if (System.IO.File.Exists(Fichero))
            {
                throw new Exception("ComxFichero no ha podido borrar " + Fichero);
            }

        }
    }

    /// <summary>
    /// Each policy is requested from the web service on the first read of its property and kept for
    /// the rest of the process; the shown code never refreshes it.
    /// </summary>
    public class GestionPassPolicy
    {
        private static Sellebex.PassPolicy.PassPolicy _PassPolicyAlumnos;
        private static Sellebex.PassPolicy.PassPolicy _PassPolicyUsuarios;
        private static Sellebex.PassPolicy.PassPolicy _PassPolicySuperUsuarios;
        public static Sellebex.PassPolicy.PassPolicy Alumnos
        {
            get
            {
                if (_PassPolicyAlumnos is null)
                {
                    _PassPolicyAlumnos = new Sellebex.PassPolicy.PassPolicy(WSCliente.WS.Servicios.MyWSGeneral.PassPolicityStringPolicity(WSCliente.WSGeneral.TiposGestionPassPolicity.Alumnos), null);
                }

                return _PassPolicyAlumnos;
            }
        }

        public static Sellebex.PassPolicy.PassPolicy Usuarios
        {
            get
            {
                if (_PassPolicyUsuarios is null)
                {
                    _PassPolicyUsuarios = new Sellebex.PassPolicy.PassPolicy(WSCliente.WS.Servicios.MyWSGeneral.PassPolicityStringPolicity(WSCliente.WSGeneral.TiposGestionPassPolicity.Usuarios), null);
                }

                return _PassPolicyUsuarios;
            }
        }

        public static Sellebex.PassPolicy.PassPolicy SuperUsuarios
        {
            get
            {
                if (_PassPolicySuperUsuarios is null)
                {
                    _PassPolicySuperUsuarios = new Sellebex.PassPolicy.PassPolicy(WSCliente.WS.Servicios.MyWSGeneral.PassPolicityStringPolicity(WSCliente.WSGeneral.TiposGestionPassPolicity.SuperUsuarios), null);
                }

                return _PassPolicySuperUsuarios;
            }
        }
    }
}

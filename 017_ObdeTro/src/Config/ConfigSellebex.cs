/*
 * Typed settings grouped by screen, each class mapping its properties onto keys in one named
 * section of the shared MyConfig store. Nothing is cached: every get reads the store and every set
 * writes it at once, so separate instances always see the same values. Each getter passes the
 * default returned when the key is absent. ConfigGeneral also pushes theme and font changes into
 * RalriRia.Clases.Theme and can ask the user to confirm closing.
 */
using static DatosCompartidos.Aplicacion;
using RalriRia.Temas;
using RalriRia.ShowControl;
using System;
// ReSharper disable CheckNamespace

// ReSharper disable once CheckNamespace
namespace ObdeTro.Config
{
    /// <summary>
    /// Clientes
    /// </summary>
    public class ConfigAlumnos
    {
        public string rutaTbai
        {
            get => MyConfig.GetValue(NombreSeccion, "RutaTbai");
            set => MyConfig.SetValue(NombreSeccion, "RutaTbai", value);
        }
        /// <summary>
        /// Keys of this class live in the ConfigClientes section, not one named after the class;
        /// changing this text would make reads fall back to their defaults.
        /// </summary>
        private string NombreSeccion = "ConfigClientes";
        public bool ShowCalculoCambio
        {
            get => MyConfig.GetValue(NombreSeccion, "ShowCalculoCambio", true);
            set => MyConfig.SetValue(NombreSeccion, "ShowCalculoCambio", value);
        }
        
        public bool ShowImageBusqueda
        {
            get => MyConfig.GetValue(NombreSeccion, "ShowImageBusqueda", true);
            set => MyConfig.SetValue(NombreSeccion, "ShowImageBusqueda", value);
        }

        public bool ShowImageFicha
        {
            get => MyConfig.GetValue(NombreSeccion, "ShowImageFicha", true);
            set => MyConfig.SetValue(NombreSeccion, "ShowImageFicha", value);
        }

        public bool HideListaEspera
        {
            get => MyConfig.GetValue(NombreSeccion, "HideListaEspera", false);
            set => MyConfig.SetValue(NombreSeccion, "HideListaEspera", value);
        }

        public int DefectoVales
        {
            get => MyConfig.GetValue(NombreSeccion, "DefectoVales", 1);
            set => MyConfig.SetValue(NombreSeccion, "DefectoVales", value);
        }

        public int DefectoEconomica
        {
            get => MyConfig.GetValue(NombreSeccion, "DefectoEconomica", 1);
            set => MyConfig.SetValue(NombreSeccion, "DefectoEconomica", value);
        }

        public bool DefectoBusquedaTodasSec
        {
            get => MyConfig.GetValue(NombreSeccion, "DefectoBusquedaTodasSec", false);
            set => MyConfig.SetValue(NombreSeccion, "DefectoBusquedaTodasSec", value);
        }

        public string ContratoAlta
        {
            get => MyConfig.GetValue(NombreSeccion, "ContratoAlta", "");
            set => MyConfig.SetValue(NombreSeccion, "ContratoAlta", value);
        }

        /// <summary>
        /// A plain field, not stored in MyConfig, so changes to it last only as long as the
        /// instance.
        /// </summary>
        public string DesactivadoContrato = "Desactivado";
    }

    public class ConfigDiario
    {
        private string NombreSeccion = "ConfigDiario";

        public bool ShowImageProfesor
        {
            get => MyConfig.GetValue(NombreSeccion, "ShowImageProfesor", true);
            set => MyConfig.SetValue(NombreSeccion, "ShowImageProfesor", value);
        }

        public bool ShowImageAlumnos
        {
            get => MyConfig.GetValue(NombreSeccion, "ShowImageAlumnos", true);
            set => MyConfig.SetValue(NombreSeccion, "ShowImageAlumnos", value);
        }

        public bool IrDiarioManana
        {
            get => MyConfig.GetValue(NombreSeccion, "IrDiarioManana", false);
            set => MyConfig.SetValue(NombreSeccion, "IrDiarioManana", value);
        }
    }

    public class ConfigExamenes
    {
        private string NombreSeccion = "ConfigExamenes";


        public bool ShowImageAlumnos
        {
            get => MyConfig.GetValue(NombreSeccion, "ShowImageAlumnos", true);
            set => MyConfig.SetValue(NombreSeccion, "ShowImageAlumnos", value);
        }
    }


    /// <summary>
    /// General
    /// </summary>
    public class ConfigGeneral
    {
        /// <summary>
        /// Static, so every ConfigGeneral instance reads the same section.
        /// </summary>
        private static string NombreSeccion = "ConfigGeneral";

        public bool ConfirCerrar
        {
            get => MyConfig.GetValue(NombreSeccion, "ConfirCerrar", false);
            set => MyConfig.SetValue(NombreSeccion, "ConfirCerrar", value);
        }

        public Tema Tema
        {
            get
            {
                // The theme is stored as a type name and rebuilt by reflection; the default names
                // RalriRia.Temas.TemaNuevo, and a name that no loaded assembly defines yields
                // null.
                var temaString = MyConfig.GetValue(NombreSeccion, "Tema", "RalriRia.Temas.TemaNuevo");
                return (Tema)GetInstance(temaString);
            }
            set
            {
                // Persists value.ToString(), so the getter can only restore the theme when that
                // text is a type name GetInstance can resolve; the new theme is also applied at
                // once through Theme.Tema.
                var temaString = value.ToString();
                MyConfig.SetValue(NombreSeccion, "Tema", temaString);
                RalriRia.Clases.Theme.Tema = value;
            }
        }

        public bool MenuSiempreDespliege
        {
            get => MyConfig.GetValue(NombreSeccion, "MenuSiempreDespliege", false);
            set => MyConfig.SetValue(NombreSeccion, "MenuSiempreDespliege", value);
        }

        public TamanosLetra FontSize
        {
            // Stored as the enum's integer under the key Fuente; 10 is the default when nothing
            // was saved.
            get => (TamanosLetra)MyConfig.GetValue(NombreSeccion, "Fuente", 10);
            set
            {
                MyConfig.SetValue(NombreSeccion, "Fuente", (int)value);
                RalriRia.Clases.Theme.FontSize = value;
            }
        }

        public bool ConfirmaCerrar()
        {
            // With confirmation turned off, closing proceeds without a prompt; otherwise only an
            // OK answer allows it.
            if (!ConfirCerrar) return true;
            var mensaje = "¿Está seguro de cerrar GestionSellebex.Net?";
            return ShowWarning.Show(mensaje, true) == System.Windows.Forms.DialogResult.OK;
        }

        private object GetInstance(string strFullyQualifiedName)
        {
            // Type.GetType with a name that is not assembly-qualified only finds types in the
            // calling assembly and the core library, so on a miss each loaded assembly is searched
            // in turn; the first match is created with its parameterless constructor, and null
            // means no assembly defined it.
            var t = Type.GetType(strFullyQualifiedName);
            if (t != null)
                return Activator.CreateInstance(t);

            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                t = assembly.GetType(strFullyQualifiedName);
                if (t != null)
                    return Activator.CreateInstance(t);
            }

            return null;
        }
    }
}

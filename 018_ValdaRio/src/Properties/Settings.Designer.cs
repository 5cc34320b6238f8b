namespace ValdaRio.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.12.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// The dashboard the user arranged (JSON written by DashboardPanel.SerializeDashboard); empty until the
        /// user saves one, and then the default below is shown.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ValdaRio_Dashboard_UserConfig {
            get {
                return ((string)(this["ValdaRio_Dashboard_UserConfig"]));
            }
            set {
                this["ValdaRio_Dashboard_UserConfig"] = value;
            }
        }
        
        /// <summary>
        /// The dashboard shown before the user arranges one: widget class names under ValdaRio.Dashboard.Widgets
        /// with their cell and span in the dashboard grid.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("[{\"WidgetType\":\"ADTitulo\",\"Column\":0,\"Row\":0,\"ColumnSize\":6,\"RowSize\":2},{\"WidgetType\":\"ADAltaAlumno\",\"Column\":0,\"Row\":2,\"ColumnSize\":2,\"RowSize\":2},{\"WidgetType\":\"Calendario\",\"Column\":2,\"Row\":2,\"ColumnSize\":4,\"RowSize\":4}]")]
        public string ValdaRio_Dashboard_Default {
            get {
                return ((string)(this["ValdaRio_Dashboard_Default"]));
            }
        }
    }
}

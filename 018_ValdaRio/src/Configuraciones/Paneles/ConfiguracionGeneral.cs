/*
 * Backs a settings panel for close confirmation, menu behaviour, theme and font size, moving
 * values between its controls and a ConfigGeneral object. The constructor fills the font-size list
 * with TamanosLetra names and the theme list from Theme.GetAllThemes. OnLoad copies current
 * settings into the controls and clears _loading, and Guardar writes the controls back. Change
 * handlers set _cambiosPendientes, exposed as Cambios.
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;
using RalriRia.Clases;
using RalriRia.Temas;
using ObdeTro.Config;
using ObdeTro.Extensiones;

#endregion

namespace ValdaRio.Configuraciones.Paneles
{
    public partial class ConfiguracionGeneral
    {
        #region Campos

        private ConfigGeneral MyConfigGeneral;
        private bool _loading = true;
        /// <summary>
        /// Computed once per instance; when true, the constructor and OnLoad skip all setup and
        /// MyConfigGeneral stays null.
        /// </summary>
        private bool _designMode = LicenseManager.UsageMode == LicenseUsageMode.Designtime;
        private bool _cambiosPendientes = false;

        #endregion

        #region Propiedades

        public bool Cambios => _cambiosPendientes;

        #endregion
        
        #region Constructor

        public ConfiguracionGeneral()
        {
            InitializeComponent();
            if (_designMode)
                return;
            var lista = Enum.GetNames(typeof(TamanosLetra));
            foreach (var item in lista)
            {
                gnTamanoFuente.Items.Add(item);
            }
            MyConfigGeneral = new ConfigGeneral();
            cboTemas.DataSource = RalriRia.Clases.Theme.GetAllThemes();
        }

        #endregion

        #region Metodos

				#region Public

        public void Guardar()
        {
			// Traslado a datos y si se han cambiado se vuelcan a la configuración
            MyConfigGeneral.ConfirCerrar = ConfirCerrar.Checked;
            MyConfigGeneral.MenuSiempreDespliege = MenuSiempreDespliege.Checked;
            // Theme items are Type objects; a new theme instance is created only when the selected
            // type differs from the running theme's type.
            if (RalriRia.Clases.Theme.Tema.GetType() != (Type)cboTemas.SelectedItem)
            {
                MyConfigGeneral.Tema = GetTheme((Type)cboTemas.SelectedItem);
            }
            // The selected text is parsed back to TamanosLetra by name; with no selection
            // SelectedItem is null and ToString throws.
            var size = (TamanosLetra)Enum.Parse(typeof(TamanosLetra), gnTamanoFuente.SelectedItem.ToString());
            if (MyConfigGeneral.FontSize != size)
                MyConfigGeneral.FontSize = size;
		}
		
		#endregion

				#region Private

        private void cboTemas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_loading)
                return;
            _cambiosPendientes = true;
        }

        private RalriRia.Temas.Tema GetTheme(Type type) => (RalriRia.Temas.Tema)Activator.CreateInstance(type);

        private void cboTemas_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (_loading)
                return;
            _cambiosPendientes = true;
        }

        private void Item_Click(object sender, EventArgs e)
        {
            _cambiosPendientes = true;
        }

        #endregion

        #endregion

        #region Eventos

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (_designMode)
                return;
            this.ConfirCerrar.Checked = this.MyConfigGeneral.ConfirCerrar;
            this.MenuSiempreDespliege.Checked = this.MyConfigGeneral.MenuSiempreDespliege;
            cboTemas.SelectedItem = RalriRia.Clases.Theme.Tema.GetType();
            gnTamanoFuente.SelectedItem = RalriRia.Clases.Theme.FontSize.ToString();
            // Cleared last so that the combo selections set above do not mark pending changes.
            _loading = false;
        }

        private void gnTamanoFuente_Enter(object sender, EventArgs e)
        {
            // Merely entering the font combo marks changes, even if the size stays the same.
            _cambiosPendientes = true;
        }

        #endregion
    }
}

/*
 * Builds a scrolling two-column grid of seventeen configuration tiles and wires each tile's Click
 * to a handler that opens one maintenance dialog. InitializeComponent creates the tiles, adds them
 * to a docked FlowLayoutPanel and subscribes the handlers, so the constructor must run it before
 * any tile exists. Every handler follows the same path: an optional privilege check, then build
 * the dialog, show it modally and close it. Most handlers wrap the dialog in a using block so it
 * is disposed when the modal loop ends, while two handle the form's lifetime differently.
 */
using ValdaRio.Informes;
using ValdaRio.Maestras.Autoescuelas;
using ValdaRio.Maestras.ParamCfg;
using ValdaRio.Properties;
using ValdaRio.Tarifas;
using ValdaRio.Utilidades;
using ObdeTro;
using ObdeTro.Controles.Certificados;
using ObdeTro.Diario;
using ObdeTro.Secciones;
using ObdeTro.Utilidades;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ValdaRio.Maestras
{
    /// <summary>
    /// Configuration panel: a scrolling flow of tiles, each opening one maintenance dialog modally
    /// over this control. Seven tiles first check a privilege and do nothing when it is refused.
    /// </summary>
    public class PanelAe : RalriRia.Formularios.GnControlBase
    {
        private IContainer components = null;
        /// <summary>
        /// Hosts every tile. The order of its Controls.Add calls, not a tile's TabIndex or field
        /// number, decides where the tile appears.
        /// </summary>
        private FlowLayoutPanel flowLayoutPanelAe;
        /// <summary>
        /// Field numbers do not follow display order: botonConfiguracion3 is shown first and
        /// botonConfiguracion1 ninth.
        /// </summary>
        private RalriRia.Botones.GnBotonConfiguracion botonConfiguracion3;
        private RalriRia.Botones.GnBotonConfiguracion botonConfiguracion4;
        private RalriRia.Botones.GnBotonConfiguracion botonConfiguracion9;
        private RalriRia.Botones.GnBotonConfiguracion botonConfiguracion31;
        private RalriRia.Botones.GnBotonConfiguracion botonConfiguracion15;
        private RalriRia.Botones.GnBotonConfiguracion botonConfiguracion6;
        private RalriRia.Botones.GnBotonConfiguracion botonConfiguracion2;
        private RalriRia.Botones.GnBotonConfiguracion botonConfiguracion1;
        private RalriRia.Botones.GnBotonConfiguracion botonConfiguracion7;
        private RalriRia.Botones.GnBotonConfiguracion botonConfiguracion11;
        private RalriRia.Botones.GnBotonConfiguracion botonConfiguracion5;
        private RalriRia.Botones.GnBotonConfiguracion botonConfiguracion14;
        private RalriRia.Botones.GnBotonConfiguracion botonConfiguracion8;
        private RalriRia.Botones.GnBotonConfiguracion botonConfiguracion10;
        private RalriRia.Botones.GnBotonConfiguracion botonConfiguracion12;
        private RalriRia.Botones.GnBotonConfiguracion botonConfiguracion13;
        /// <summary>
        /// Backup tile. Its TabIndex of 16 puts it last in keyboard order, although it is shown
        /// fourth.
        /// </summary>
        private RalriRia.Botones.GnBotonConfiguracion gnBotonConfiguracion1;

        public PanelAe()
        {
            // Must stay the first call, because the tiles and their Click subscriptions exist only
            // after it runs.
            InitializeComponent();
        }

        #region Eventos implementados

        private void botonConfiguracion1_Click(object sender, EventArgs e)
        {
            // The privilege is passed as the enum value cast to int. A false result returns before
            // the dialog is constructed, so nothing opens from this tile.
            if (!Privilegios.ShowPrivilegios((int)ePrivilegiosAutoescuela.ParametrosConfiguracion))
            {
                return;
            }

            // Shown with ShowDialog() and no owner, unlike the other tiles, so WinForms takes the
            // currently active window as the owner.
            ParamCfg.ParamCfg frm = new ParamCfg.ParamCfg();
            frm.ShowDialog();
        }

        private void botonConfiguracion2_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog after ShowDialog returns, and Close runs first
            // while the form is still alive.
            using (Informes.Informes frm = new Informes.Informes())
            {
                frm.ShowDialog(this);
                frm.Close();
            }
        }

        private void botonConfiguracion3_Click(object sender, EventArgs e)
        {
            using (BusquedaAulas frm = new BusquedaAulas())
            {
                frm.ShowDialog(this);
                frm.Close();
            }
        }

        private void botonConfiguracion4_Click(object sender, EventArgs e)
        {
            using (Certificados frm = new Certificados())
            {
                frm.ShowDialog(this);
                frm.Close();
            }
        }

        private void botonConfiguracion5_Click(object sender, EventArgs e)
        {
            if (!Privilegios.ShowPrivilegios((int)ePrivilegiosAutoescuela.Secciones))
            {
                return;
            }

            using (BusquedaSecciones frm = new BusquedaSecciones())
            {
                frm.ShowDialog(this);
                frm.Close();
            }
        }

        private void botonConfiguracion6_Click(object sender, EventArgs e)
        {
            using (BusquedaGrpSecciones frm = new BusquedaGrpSecciones())
            {
                frm.ShowDialog(this);
                frm.Close();
            }
        }

        private void botonConfiguracion7_Click(object sender, EventArgs e)
        {
            using (BusquedaPermisos frm = new BusquedaPermisos())
            {
                frm.ShowDialog(this);
                frm.Close();
            }
        }

        private void botonConfiguracion8_Click(object sender, EventArgs e)
        {
            using (BusquedaTarifas frm = new BusquedaTarifas())
            {
                frm.ShowDialog(this);
                frm.Close();
            }
        }

        private void botonConfiguracion9_Click(object sender, EventArgs e)
        {
            using (BusquedaConceptos frm = new BusquedaConceptos())
            {
                frm.ShowDialog(this);
                frm.Close();
            }
        }

        private void gnBotonConfiguracion1_Click(object sender, EventArgs e)
        {
            if (!Privilegios.ShowPrivilegios((int)ePrivilegiosAutoescuela.CopiaSeguridad))
            {
                return;
            }

            // Written without a using block: the form is closed and then disposed explicitly once
            // the modal loop ends.
            Backup frm = new Backup();
            frm.ShowDialog(this);
            frm.Close();
            frm.Dispose();
        }

        private void botonConfiguracion10_Click(object sender, EventArgs e)
        {
            if (!Privilegios.ShowPrivilegios((int)ePrivilegiosAutoescuela.Usuarios))
            {
                return;
            }

            using (Usuarios.BusquedaUsuarios frm = new Usuarios.BusquedaUsuarios())
            {
                frm.ShowDialog(this);
                frm.Close();
            }
        }

        private void botonConfiguracion11_Click(object sender, EventArgs e)
        {
            if (!Privilegios.ShowPrivilegios((int)ePrivilegiosAutoescuela.Profesores))
            {
                return;
            }

            using (BusquedaProfesores frm = new BusquedaProfesores(false))
            {
                frm.ShowDialog(this);
                frm.Close();
            }
        }

        private void botonConfiguracion12_Click(object sender, EventArgs e)
        {
            if (!Privilegios.ShowPrivilegios((int)ePrivilegiosAutoescuela.Vehiculos))
            {
                return;
            }

            // Fully qualified because the using list also imports ObdeTro.Diario, which
            // could otherwise make the short name ambiguous.
            using (ValdaRio.Diario.BusquedaVehiculos frm = new Diario.BusquedaVehiculos())
            {
                frm.ShowDialog(this);
                frm.Close();
            }
        }

        private void botonConfiguracion13_Click(object sender, EventArgs e)
        {
            using (BusquedaZonas frm = new BusquedaZonas())
            {
                frm.ShowDialog(this);
                frm.Close();
            }
        }

        private void botonConfiguracion14_Click(object sender, EventArgs e)
        {
            using (BusquedaSeriesFra frm = new BusquedaSeriesFra())
            {
                frm.ShowDialog(this);
                frm.Close();
            }
        }

        private void botonConfiguracion15_Click(object sender, EventArgs e)
        {
            using (BusquedaGrpContables frm = new BusquedaGrpContables())
            {
                frm.ShowDialog(this);
                frm.Close();
            }
        }

        /// <summary>
        /// Shown fifth in the grid. The 31 in its name is not a position.
        /// </summary>
        private void botonConfiguracion31_Click(object sender, EventArgs e)
        {
            if (!Privilegios.ShowPrivilegios((int)ePrivilegiosAutoescuela.FormasPago))
            {
                return;
            }

            using (BusquedaPagos frm = new BusquedaPagos())
            {
                frm.ShowDialog(this);
                frm.Close();
            }
        }
        #endregion

        #region Métodos nativos

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not components is set, so the base control still releases the flow
            // panel and its tiles.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Suspends layout on the panel and the control while the tiles are added, then resumes
        /// with false so that no layout pass is forced here. Each tile is 500x80 with a 4-pixel
        /// margin, taking 508 pixels across. Two tiles fit in the 1050-pixel panel (1016 pixels),
        /// and a third would not (1524), which gives two columns of 88-pixel rows. Nine rows put
        /// the last tile at y 708, ending at 788, past the 750-pixel height, so AutoScroll shows a
        /// scrollbar. Longer descriptions are read from the resource file, keyed by control name.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanelAe));
            this.flowLayoutPanelAe = new System.Windows.Forms.FlowLayoutPanel();
            this.botonConfiguracion3 = new RalriRia.Botones.GnBotonConfiguracion();
            this.botonConfiguracion4 = new RalriRia.Botones.GnBotonConfiguracion();
            this.botonConfiguracion9 = new RalriRia.Botones.GnBotonConfiguracion();
            this.gnBotonConfiguracion1 = new RalriRia.Botones.GnBotonConfiguracion();
            this.botonConfiguracion31 = new RalriRia.Botones.GnBotonConfiguracion();
            this.botonConfiguracion15 = new RalriRia.Botones.GnBotonConfiguracion();
            this.botonConfiguracion6 = new RalriRia.Botones.GnBotonConfiguracion();
            this.botonConfiguracion2 = new RalriRia.Botones.GnBotonConfiguracion();
            this.botonConfiguracion1 = new RalriRia.Botones.GnBotonConfiguracion();
            this.botonConfiguracion7 = new RalriRia.Botones.GnBotonConfiguracion();
            this.botonConfiguracion11 = new RalriRia.Botones.GnBotonConfiguracion();
            this.botonConfiguracion5 = new RalriRia.Botones.GnBotonConfiguracion();
            this.botonConfiguracion14 = new RalriRia.Botones.GnBotonConfiguracion();
            this.botonConfiguracion8 = new RalriRia.Botones.GnBotonConfiguracion();
            this.botonConfiguracion10 = new RalriRia.Botones.GnBotonConfiguracion();
            this.botonConfiguracion12 = new RalriRia.Botones.GnBotonConfiguracion();
            this.botonConfiguracion13 = new RalriRia.Botones.GnBotonConfiguracion();
            this.flowLayoutPanelAe.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanelAe
            // 
            this.flowLayoutPanelAe.AutoScroll = true;
            this.flowLayoutPanelAe.Controls.Add(this.botonConfiguracion3);
            this.flowLayoutPanelAe.Controls.Add(this.botonConfiguracion4);
            this.flowLayoutPanelAe.Controls.Add(this.botonConfiguracion9);
            this.flowLayoutPanelAe.Controls.Add(this.gnBotonConfiguracion1);
            this.flowLayoutPanelAe.Controls.Add(this.botonConfiguracion31);
            this.flowLayoutPanelAe.Controls.Add(this.botonConfiguracion15);
            this.flowLayoutPanelAe.Controls.Add(this.botonConfiguracion6);
            this.flowLayoutPanelAe.Controls.Add(this.botonConfiguracion2);
            this.flowLayoutPanelAe.Controls.Add(this.botonConfiguracion1);
            this.flowLayoutPanelAe.Controls.Add(this.botonConfiguracion7);
            this.flowLayoutPanelAe.Controls.Add(this.botonConfiguracion11);
            this.flowLayoutPanelAe.Controls.Add(this.botonConfiguracion5);
            this.flowLayoutPanelAe.Controls.Add(this.botonConfiguracion14);
            this.flowLayoutPanelAe.Controls.Add(this.botonConfiguracion8);
            this.flowLayoutPanelAe.Controls.Add(this.botonConfiguracion10);
            this.flowLayoutPanelAe.Controls.Add(this.botonConfiguracion12);
            this.flowLayoutPanelAe.Controls.Add(this.botonConfiguracion13);
            this.flowLayoutPanelAe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelAe.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanelAe.Name = "flowLayoutPanelAe";
            this.flowLayoutPanelAe.Size = new System.Drawing.Size(1050, 750);
            this.flowLayoutPanelAe.TabIndex = 3;
            // 
            // botonConfiguracion3
            // 
            this.botonConfiguracion3.Descripcion = "Permite gestionar y asignar las aulas disponibles para clases. Accede a esta secci" +
    "ón para ver la disponibilidad y optimizar el uso de espacios en función de las n" +
    "ecesidades de la formación.";
            this.botonConfiguracion3.Location = new System.Drawing.Point(4, 4);
            this.botonConfiguracion3.Margin = new System.Windows.Forms.Padding(4);
            this.botonConfiguracion3.MinimumSize = new System.Drawing.Size(30, 30);
            this.botonConfiguracion3.Name = "botonConfiguracion3";
            this.botonConfiguracion3.Size = new System.Drawing.Size(500, 80);
            this.botonConfiguracion3.Svg = RalriRia.Clases.SvgFile.GetFrom("Aulas", ValdaRio.Properties.Resources.Aulas);
            this.botonConfiguracion3.TabIndex = 2;
            this.botonConfiguracion3.Titulo = "Aulas";
            this.botonConfiguracion3.Click += new System.EventHandler(this.botonConfiguracion3_Click);
            // 
            // botonConfiguracion4
            // 
            this.botonConfiguracion4.Descripcion = resources.GetString("botonConfiguracion4.Descripcion");
            this.botonConfiguracion4.Location = new System.Drawing.Point(512, 4);
            this.botonConfiguracion4.Margin = new System.Windows.Forms.Padding(4);
            this.botonConfiguracion4.MinimumSize = new System.Drawing.Size(30, 30);
            this.botonConfiguracion4.Name = "botonConfiguracion4";
            this.botonConfiguracion4.Size = new System.Drawing.Size(500, 80);
            this.botonConfiguracion4.Svg = RalriRia.Clases.SvgFile.GetFrom("Certificados", ValdaRio.Properties.Resources.Certificados);
            this.botonConfiguracion4.TabIndex = 3;
            this.botonConfiguracion4.Titulo = "Certificados";
            this.botonConfiguracion4.Click += new System.EventHandler(this.botonConfiguracion4_Click);
            // 
            // botonConfiguracion9
            // 
            this.botonConfiguracion9.Descripcion = resources.GetString("botonConfiguracion9.Descripcion");
            this.botonConfiguracion9.Location = new System.Drawing.Point(4, 92);
            this.botonConfiguracion9.Margin = new System.Windows.Forms.Padding(4);
            this.botonConfiguracion9.MinimumSize = new System.Drawing.Size(30, 30);
            this.botonConfiguracion9.Name = "botonConfiguracion9";
            this.botonConfiguracion9.Size = new System.Drawing.Size(500, 80);
            this.botonConfiguracion9.Svg = RalriRia.Clases.SvgFile.GetFrom("Conceptos", ValdaRio.Properties.Resources.Conceptos);
            this.botonConfiguracion9.TabIndex = 8;
            this.botonConfiguracion9.Titulo = "Conceptos";
            this.botonConfiguracion9.Click += new System.EventHandler(this.botonConfiguracion9_Click);
            // 
            // gnBotonConfiguracion1
            // 
            this.gnBotonConfiguracion1.Descripcion = "Permite generar copias de seguridad locales de los datos de tu autoescuela para g" +
    "arantizar su protección y el acceso a tus datos.";
            this.gnBotonConfiguracion1.Location = new System.Drawing.Point(512, 92);
            this.gnBotonConfiguracion1.Margin = new System.Windows.Forms.Padding(4);
            this.gnBotonConfiguracion1.MinimumSize = new System.Drawing.Size(30, 30);
            this.gnBotonConfiguracion1.Name = "gnBotonConfiguracion1";
            this.gnBotonConfiguracion1.Size = new System.Drawing.Size(500, 80);
            this.gnBotonConfiguracion1.Svg = RalriRia.Clases.SvgFile.GetFrom("Backup", ValdaRio.Properties.Resources.Backup);
            this.gnBotonConfiguracion1.TabIndex = 16;
            this.gnBotonConfiguracion1.Titulo = "Copia de seguridad";
            this.gnBotonConfiguracion1.Click += new System.EventHandler(this.gnBotonConfiguracion1_Click);
            // 
            // botonConfiguracion31
            // 
            this.botonConfiguracion31.Descripcion = "Gestiona y configura las opciones de pago disponibles para los alumnos. Esta opci" +
    "ón permite definir métodos de pago, facilitando la administración de cobros.";
            this.botonConfiguracion31.Location = new System.Drawing.Point(4, 180);
            this.botonConfiguracion31.Margin = new System.Windows.Forms.Padding(4);
            this.botonConfiguracion31.MinimumSize = new System.Drawing.Size(30, 30);
            this.botonConfiguracion31.Name = "botonConfiguracion31";
            this.botonConfiguracion31.Size = new System.Drawing.Size(500, 80);
            this.botonConfiguracion31.Svg = RalriRia.Clases.SvgFile.GetFrom("Formaspago", ValdaRio.Properties.Resources.Formaspago);
            this.botonConfiguracion31.TabIndex = 15;
            this.botonConfiguracion31.Titulo = "Formas de pago";
            this.botonConfiguracion31.Click += new System.EventHandler(this.botonConfiguracion31_Click);
            // 
            // botonConfiguracion15
            // 
            this.botonConfiguracion15.Descripcion = "Gestiona la clasificación y organización de los conceptos, realiza una agrupación" +
    " de conceptos para el futuro análisis estadístico y contable.";
            this.botonConfiguracion15.Location = new System.Drawing.Point(512, 180);
            this.botonConfiguracion15.Margin = new System.Windows.Forms.Padding(4);
            this.botonConfiguracion15.MinimumSize = new System.Drawing.Size(30, 30);
            this.botonConfiguracion15.Name = "botonConfiguracion15";
            this.botonConfiguracion15.Size = new System.Drawing.Size(500, 80);
            this.botonConfiguracion15.Svg = RalriRia.Clases.SvgFile.GetFrom("GruposContables", ValdaRio.Properties.Resources.GruposContables);
            this.botonConfiguracion15.TabIndex = 14;
            this.botonConfiguracion15.Titulo = "Grupos contables";
            this.botonConfiguracion15.Click += new System.EventHandler(this.botonConfiguracion15_Click);
            // 
            // botonConfiguracion6
            // 
            this.botonConfiguracion6.Descripcion = resources.GetString("botonConfiguracion6.Descripcion");
            this.botonConfiguracion6.Location = new System.Drawing.Point(4, 268);
            this.botonConfiguracion6.Margin = new System.Windows.Forms.Padding(4);
            this.botonConfiguracion6.MinimumSize = new System.Drawing.Size(30, 30);
            this.botonConfiguracion6.Name = "botonConfiguracion6";
            this.botonConfiguracion6.Size = new System.Drawing.Size(500, 80);
            this.botonConfiguracion6.Svg = RalriRia.Clases.SvgFile.GetFrom("Grupossecciones", ValdaRio.Properties.Resources.Grupossecciones);
            this.botonConfiguracion6.TabIndex = 5;
            this.botonConfiguracion6.Titulo = "Grupos Secciones";
            this.botonConfiguracion6.Click += new System.EventHandler(this.botonConfiguracion6_Click);
            // 
            // botonConfiguracion2
            // 
            this.botonConfiguracion2.Descripcion = "Accede y gestiona los informes generados automáticamente según el calendario defi" +
    "nido. Esta opción permite crear, modificar y seleccionar nuevos informes, config" +
    "urando el envío por correo electrónico.";
            this.botonConfiguracion2.Location = new System.Drawing.Point(512, 268);
            this.botonConfiguracion2.Margin = new System.Windows.Forms.Padding(4);
            this.botonConfiguracion2.MinimumSize = new System.Drawing.Size(30, 30);
            this.botonConfiguracion2.Name = "botonConfiguracion2";
            this.botonConfiguracion2.Size = new System.Drawing.Size(500, 80);
            this.botonConfiguracion2.Svg = RalriRia.Clases.SvgFile.GetFrom("Informesprogramados", ValdaRio.Properties.Resources.Informesprogramados);
            this.botonConfiguracion2.TabIndex = 1;
            this.botonConfiguracion2.Titulo = "Informes programados";
            this.botonConfiguracion2.Click += new System.EventHandler(this.botonConfiguracion2_Click);
            // 
            // botonConfiguracion1
            // 
            this.botonConfiguracion1.Descripcion = "Permite personalizar y ajustar las opciones del sistema para adaptarlas a tus ne" +
    "cesidades. Utilízalo para configurar opciones clave y otros ajustes relevantes.";
            this.botonConfiguracion1.Location = new System.Drawing.Point(4, 356);
            this.botonConfiguracion1.Margin = new System.Windows.Forms.Padding(4);
            this.botonConfiguracion1.MinimumSize = new System.Drawing.Size(30, 30);
            this.botonConfiguracion1.Name = "botonConfiguracion1";
            this.botonConfiguracion1.Size = new System.Drawing.Size(500, 80);
            this.botonConfiguracion1.Svg = RalriRia.Clases.SvgFile.GetFrom("Parametrosconfiguracion", ValdaRio.Properties.Resources.Parametrosconfiguracion);
            this.botonConfiguracion1.TabIndex = 0;
            this.botonConfiguracion1.Titulo = "Parámetros de configuración";
            this.botonConfiguracion1.Click += new System.EventHandler(this.botonConfiguracion1_Click);
            // 
            // botonConfiguracion7
            // 
            this.botonConfiguracion7.Descripcion = resources.GetString("botonConfiguracion7.Descripcion");
            this.botonConfiguracion7.Location = new System.Drawing.Point(512, 356);
            this.botonConfiguracion7.Margin = new System.Windows.Forms.Padding(4);
            this.botonConfiguracion7.MinimumSize = new System.Drawing.Size(30, 30);
            this.botonConfiguracion7.Name = "botonConfiguracion7";
            this.botonConfiguracion7.Size = new System.Drawing.Size(500, 80);
            this.botonConfiguracion7.Svg = RalriRia.Clases.SvgFile.GetFrom("Permisos", ValdaRio.Properties.Resources.Permisos);
            this.botonConfiguracion7.TabIndex = 6;
            this.botonConfiguracion7.Titulo = "Permisos";
            this.botonConfiguracion7.Click += new System.EventHandler(this.botonConfiguracion7_Click);
            // 
            // botonConfiguracion11
            // 
            this.botonConfiguracion11.Descripcion = resources.GetString("botonConfiguracion11.Descripcion");
            this.botonConfiguracion11.Location = new System.Drawing.Point(4, 444);
            this.botonConfiguracion11.Margin = new System.Windows.Forms.Padding(4);
            this.botonConfiguracion11.MinimumSize = new System.Drawing.Size(30, 30);
            this.botonConfiguracion11.Name = "botonConfiguracion11";
            this.botonConfiguracion11.Size = new System.Drawing.Size(500, 80);
            this.botonConfiguracion11.Svg = RalriRia.Clases.SvgFile.GetFrom("Profesores", ValdaRio.Properties.Resources.Profesores);
            this.botonConfiguracion11.TabIndex = 10;
            this.botonConfiguracion11.Titulo = "Profesores";
            this.botonConfiguracion11.Click += new System.EventHandler(this.botonConfiguracion11_Click);
            // 
            // botonConfiguracion5
            // 
            this.botonConfiguracion5.Descripcion = "Permite gestionar diferentes centros dentro de la autoescuela. Usa esta opción pa" +
    "ra editar  secciones específicas, indicando los datos de la sección y su configu" +
    "ración.";
            this.botonConfiguracion5.Location = new System.Drawing.Point(512, 444);
            this.botonConfiguracion5.Margin = new System.Windows.Forms.Padding(4);
            this.botonConfiguracion5.MinimumSize = new System.Drawing.Size(30, 30);
            this.botonConfiguracion5.Name = "botonConfiguracion5";
            this.botonConfiguracion5.Size = new System.Drawing.Size(500, 80);
            this.botonConfiguracion5.Svg = RalriRia.Clases.SvgFile.GetFrom("Secciones", ValdaRio.Properties.Resources.Secciones);
            this.botonConfiguracion5.TabIndex = 4;
            this.botonConfiguracion5.Titulo = "Secciones";
            this.botonConfiguracion5.Click += new System.EventHandler(this.botonConfiguracion5_Click);
            // 
            // botonConfiguracion14
            // 
            this.botonConfiguracion14.Descripcion = resources.GetString("botonConfiguracion14.Descripcion");
            this.botonConfiguracion14.Location = new System.Drawing.Point(4, 532);
            this.botonConfiguracion14.Margin = new System.Windows.Forms.Padding(4);
            this.botonConfiguracion14.MinimumSize = new System.Drawing.Size(30, 30);
            this.botonConfiguracion14.Name = "botonConfiguracion14";
            this.botonConfiguracion14.Size = new System.Drawing.Size(500, 80);
            this.botonConfiguracion14.Svg = RalriRia.Clases.SvgFile.GetFrom("SeriesFacturacion", ValdaRio.Properties.Resources.SeriesFacturacion);
            this.botonConfiguracion14.TabIndex = 13;
            this.botonConfiguracion14.Titulo = "Series de facturación";
            this.botonConfiguracion14.Click += new System.EventHandler(this.botonConfiguracion14_Click);
            // 
            // botonConfiguracion8
            // 
            this.botonConfiguracion8.Descripcion = resources.GetString("botonConfiguracion8.Descripcion");
            this.botonConfiguracion8.Location = new System.Drawing.Point(512, 532);
            this.botonConfiguracion8.Margin = new System.Windows.Forms.Padding(4);
            this.botonConfiguracion8.MinimumSize = new System.Drawing.Size(30, 30);
            this.botonConfiguracion8.Name = "botonConfiguracion8";
            this.botonConfiguracion8.Size = new System.Drawing.Size(500, 80);
            this.botonConfiguracion8.Svg = RalriRia.Clases.SvgFile.GetFrom("Tarifas", ValdaRio.Properties.Resources.Tarifas);
            this.botonConfiguracion8.TabIndex = 7;
            this.botonConfiguracion8.Titulo = "Tarifas";
            this.botonConfiguracion8.Click += new System.EventHandler(this.botonConfiguracion8_Click);
            // 
            // botonConfiguracion10
            // 
            this.botonConfiguracion10.Descripcion = resources.GetString("botonConfiguracion10.Descripcion");
            this.botonConfiguracion10.Location = new System.Drawing.Point(4, 620);
            this.botonConfiguracion10.Margin = new System.Windows.Forms.Padding(4);
            this.botonConfiguracion10.MinimumSize = new System.Drawing.Size(30, 30);
            this.botonConfiguracion10.Name = "botonConfiguracion10";
            this.botonConfiguracion10.Size = new System.Drawing.Size(500, 80);
            this.botonConfiguracion10.Svg = RalriRia.Clases.SvgFile.GetFrom("Usuarios", ValdaRio.Properties.Resources.Usuarios);
            this.botonConfiguracion10.TabIndex = 9;
            this.botonConfiguracion10.Titulo = "Usuarios";
            this.botonConfiguracion10.Click += new System.EventHandler(this.botonConfiguracion10_Click);
            // 
            // botonConfiguracion12
            // 
            this.botonConfiguracion12.Descripcion = "Administra la flota de vehículos disponibles para la autoescuela. Esta opción per" +
    "mite agregar, editar o eliminar vehículos y la información sobre cada uno de ell" +
    "os.";
            this.botonConfiguracion12.Location = new System.Drawing.Point(512, 620);
            this.botonConfiguracion12.Margin = new System.Windows.Forms.Padding(4);
            this.botonConfiguracion12.MinimumSize = new System.Drawing.Size(30, 30);
            this.botonConfiguracion12.Name = "botonConfiguracion12";
            this.botonConfiguracion12.Size = new System.Drawing.Size(500, 80);
            this.botonConfiguracion12.Svg = RalriRia.Clases.SvgFile.GetFrom("Vehiculos", ValdaRio.Properties.Resources.Vehiculos);
            this.botonConfiguracion12.TabIndex = 11;
            this.botonConfiguracion12.Titulo = "Vehículos";
            this.botonConfiguracion12.Click += new System.EventHandler(this.botonConfiguracion12_Click);
            // 
            // botonConfiguracion13
            // 
            this.botonConfiguracion13.Descripcion = resources.GetString("botonConfiguracion13.Descripcion");
            this.botonConfiguracion13.Location = new System.Drawing.Point(4, 708);
            this.botonConfiguracion13.Margin = new System.Windows.Forms.Padding(4);
            this.botonConfiguracion13.MinimumSize = new System.Drawing.Size(30, 30);
            this.botonConfiguracion13.Name = "botonConfiguracion13";
            this.botonConfiguracion13.Size = new System.Drawing.Size(500, 80);
            this.botonConfiguracion13.Svg = RalriRia.Clases.SvgFile.GetFrom("Zonasgeograficas", ValdaRio.Properties.Resources.Zonasgeograficas);
            this.botonConfiguracion13.TabIndex = 12;
            this.botonConfiguracion13.Titulo = "Zonas geográficas";
            this.botonConfiguracion13.Click += new System.EventHandler(this.botonConfiguracion13_Click);
            // 
            // PanelAe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanelAe);
            this.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.Name = "PanelAe";
            this.Size = new System.Drawing.Size(1050, 750);
            this.flowLayoutPanelAe.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}

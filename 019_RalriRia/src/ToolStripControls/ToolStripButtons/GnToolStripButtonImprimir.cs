/*
 * A print split button for a toolbar, with a drop-down holding a preview item, an export submenu
 * (e-mail, PDF, Excel, Word) and a print-settings item. AsignaProcedimientoImpresion attaches one
 * handler to the main button click and to each leaf menu item. That handler has to tell the
 * sources apart by sender; each item carries its own Tag. The Mostrar/Mostar flags show or hide
 * single items. Text, Svg and DisplayStyle are fixed by this class.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using log4net;
using RalriRia.Clases;
using RalriRia.Temas;
using System.ComponentModel;

namespace RalriRia.ToolStripControls.ToolStripButtons
{
    public class GnToolStripButtonImprimir : GnToolStripSplitButton
    {
        private GnToolStripMenuItem exportarToolStripMenuItem;
        private GnToolStripMenuItem visualizarToolStripMenuItem;
        private GnToolStripMenuItem eMailToolStripMenuItem;
        private GnToolStripMenuItem diseñoDeImpresiónToolStripMenuItem;
        private GnToolStripMenuItem ExportarXlstoolStripMenuItem;
        private GnToolStripMenuItem ExportarRTFtoolStripMenuItem;
        private GnToolStripMenuItem exportarPdfToolStripMenuItem;

        /// <summary>
        /// Each flag starts true to match the items' default visibility. The getter returns the
        /// field, not the item's actual Visible state.
        /// </summary>
        private bool _mostrarPreview = true;
        public bool MostarPreview
        {
            get
            {
                return _mostrarPreview;
            }
            set
            {
                _mostrarPreview = value;
                visualizarToolStripMenuItem.Visible = value;
            }
        }

        private bool _mostrarEmail = true;
        public bool MostarEmail
        {
            get
            {
                return _mostrarEmail;
            }
            set
            {
                _mostrarEmail = value;
                eMailToolStripMenuItem.Visible = value;
            }
        }

        private bool _mostrarDiseno = true;

        public bool MostrarDiseno
        {
            get
            {
                return _mostrarDiseno;
            }
            set
            {
                _mostrarDiseno = value;
                diseñoDeImpresiónToolStripMenuItem.Visible = value;
            }
        }

        private bool _mostrarXls = true;
        public bool MostrarXls
        {
            get
            {
                return _mostrarXls;
            }
            set
            {
                _mostrarXls = value;
                ExportarXlstoolStripMenuItem.Visible = value;
            }
        }

        private bool _mostrarRTF = true;
        public bool MostrarRTF
        {
            get
            {
                return _mostrarRTF;
            }
            set
            {
                _mostrarRTF = value;
                ExportarRTFtoolStripMenuItem.Visible = value;
            }
        }

        private bool _mostrarPdf = true;
        public bool MostrarPdf
        {
            get
            {
                return _mostrarPdf;
            }
            set
            {
                _mostrarPdf = value;
                exportarPdfToolStripMenuItem.Visible = value;
            }
        }

        /// <summary>
        /// Always image and text; callers cannot change this.
        /// </summary>
        public override ToolStripItemDisplayStyle DisplayStyle => ToolStripItemDisplayStyle.ImageAndText;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new SvgFile Svg { get => base.Svg; }

        /// <summary>
        /// No public setter; the label "Imprimir" is assigned through base.Text in
        /// InitializeComponent.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Bindable(false)]
        [Browsable(false)]
        public new string Text { get => base.Text; }

        private System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GnToolStripButtonImprimir));

        public GnToolStripButtonImprimir()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The export parent item gets no handler because it only opens its submenu. Calling this
        /// twice attaches the handler twice, so each click would run it twice.
        /// </summary>
        public void AsignaProcedimientoImpresion(EventHandler MyEventHandler)
        {
            ButtonClick+= MyEventHandler;
            visualizarToolStripMenuItem.Click += MyEventHandler;
            eMailToolStripMenuItem.Click += MyEventHandler;
            diseñoDeImpresiónToolStripMenuItem.Click += MyEventHandler;
            exportarPdfToolStripMenuItem.Click += MyEventHandler;
            ExportarXlstoolStripMenuItem.Click += MyEventHandler;
            ExportarRTFtoolStripMenuItem.Click += MyEventHandler;
        }

        /// <summary>
        /// The four export items are nested under the export parent, so the top-level drop-down
        /// holds three entries: preview, export and print settings.
        /// </summary>
        private void InitializeComponent()
        {
            this.exportarToolStripMenuItem = new GnToolStripMenuItem();
            this.visualizarToolStripMenuItem = new GnToolStripMenuItem();
            this.eMailToolStripMenuItem = new GnToolStripMenuItem();
            this.diseñoDeImpresiónToolStripMenuItem = new GnToolStripMenuItem();
            this.exportarPdfToolStripMenuItem = new GnToolStripMenuItem();
            this.ExportarXlstoolStripMenuItem = new GnToolStripMenuItem();
            this.ExportarRTFtoolStripMenuItem = new GnToolStripMenuItem();
            // 
            // visualizarToolStripMenuItem
            // 
            this.visualizarToolStripMenuItem.Name = "visualizarToolStripMenuItem";
            this.visualizarToolStripMenuItem.Size = new System.Drawing.Size(222, 38);
            this.visualizarToolStripMenuItem.Tag = "Visualizar";
            this.visualizarToolStripMenuItem.Text = "Visualizar";
            this.visualizarToolStripMenuItem.Svg = SvgFile.GetFrom("Visualizar",Properties.Resources.Visualizar);
            // 
            // eMailToolStripMenuItem
            // 
            this.eMailToolStripMenuItem.Name = "eMailToolStripMenuItem";
            this.eMailToolStripMenuItem.Size = new System.Drawing.Size(222, 38);
            this.eMailToolStripMenuItem.Tag = "EMail";
            this.eMailToolStripMenuItem.Text = "Exportar a E-Mail";
            this.eMailToolStripMenuItem.Svg = SvgFile.GetFrom("email", Properties.Resources.email);
            // 
            // exportarToolStripMenuItem
            // 
            this.exportarToolStripMenuItem.Name = "exportarToolStripMenuItem";
            this.exportarToolStripMenuItem.Size = new System.Drawing.Size(222, 38);
            this.exportarToolStripMenuItem.Tag = "Exportar";
            this.exportarToolStripMenuItem.Text = "Exportar";
            this.exportarToolStripMenuItem.Svg = SvgFile.GetFrom("email", Properties.Resources.Exportar);
            this.exportarToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eMailToolStripMenuItem,
            this.exportarPdfToolStripMenuItem,
            this.ExportarXlstoolStripMenuItem,
            this.ExportarRTFtoolStripMenuItem,

            });

            // 
            // diseñoDeImpresiónToolStripMenuItem
            // 
            this.diseñoDeImpresiónToolStripMenuItem.Name = "diseñoDeImpresiónToolStripMenuItem";
            this.diseñoDeImpresiónToolStripMenuItem.Size = new System.Drawing.Size(222, 38);
            this.diseñoDeImpresiónToolStripMenuItem.Tag = "Diseño";
            this.diseñoDeImpresiónToolStripMenuItem.Text = "Configuración impresión";
            this.diseñoDeImpresiónToolStripMenuItem.Svg = SvgFile.GetFrom("Configuracion",Properties.Resources.Configuracion);
            // 
            // exportarPdfToolStripMenuItem
            // 
            this.exportarPdfToolStripMenuItem.Name = "exportarPdfToolStripMenuItem";
            this.exportarPdfToolStripMenuItem.Size = new System.Drawing.Size(222, 38);
            this.exportarPdfToolStripMenuItem.Tag = "Pdf";
            this.exportarPdfToolStripMenuItem.Text = "Exportar Pdf";
            this.exportarPdfToolStripMenuItem.Svg = SvgFile.GetFrom("PDF",Properties.Resources.PDF);
            // 
            // ExportarXlstoolStripMenuItem
            // 
            this.ExportarXlstoolStripMenuItem.Name = "ExportarXlstoolStripMenuItem";
            this.ExportarXlstoolStripMenuItem.Size = new System.Drawing.Size(222, 38);
            this.ExportarXlstoolStripMenuItem.Tag = "Excel";
            this.ExportarXlstoolStripMenuItem.Text = "Exportar Excel";
            this.ExportarXlstoolStripMenuItem.Svg = SvgFile.GetFrom("Excel",Properties.Resources.Excel);
            // 
            // ExportarRTFtoolStripMenuItem
            // 
            this.ExportarRTFtoolStripMenuItem.Name = "ExportarRTFtoolStripMenuItem";
            this.ExportarRTFtoolStripMenuItem.Size = new System.Drawing.Size(222, 38);
            this.ExportarRTFtoolStripMenuItem.Tag = "Rtf";
            this.ExportarRTFtoolStripMenuItem.Text = "Exportar Word";
            this.ExportarRTFtoolStripMenuItem.Svg = SvgFile.GetFrom("Word",Properties.Resources.Word);
            this.DropDownItems.AddRange(new ToolStripItem[]
            {
                visualizarToolStripMenuItem, 
                exportarToolStripMenuItem,
                diseñoDeImpresiónToolStripMenuItem,
            });
            ImageTransparentColor = Color.Magenta;
            Size = new Size(134, 52);
            base.Text = "Imprimir";
            base.Svg = SvgFile.GetFrom("Impresion",Properties.Resources.Impresion);
        }
    }
}

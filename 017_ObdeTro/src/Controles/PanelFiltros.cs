/*
 * Lays out a growing list of ControlFiltro rows and keeps one empty row available. The first row
 * is added when the handle is created. Each time a row gets a filter, a new empty row is appended
 * unless one with IdFiltro 0 already exists. Filtros collects only the rows with a positive
 * IdFiltro, in the order they were added. Every child is treated as a ControlFiltro by the loops
 * and the Cast.
 */
using RalriRia.Paneles;
using RalriRia.TextBoxes;
using ObdeTro.Controles.Filtros;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ObdeTro.Controles
{
    public class PanelFiltros : GnFlowLayoutPanel
    {
        private Panel panelFiltroMaestro;
        public bool SoloCartas = true;
        public PanelFiltros() : base()
        {
            this.AutoScroll = true;
        }


        public DatosCompartidos.Modelos.Utilidades.ValorFiltro[] Filtros
        {
            get
            {
                List<DatosCompartidos.Modelos.Utilidades.ValorFiltro> Filtros = new List<DatosCompartidos.Modelos.Utilidades.ValorFiltro>();
                foreach (ControlFiltro item in this.Controls)
                {
                    if (item.Value.IdFiltro > 0)
                    {
                        Filtros.Add(item.Value);
                    }
                }
                return Filtros.ToArray();
            }
        }
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            agregaNuevoFiltro();
        }

        void Filtro_CambioCampo(object sender, EventArgs e)
        {
            if ((sender as ControlFiltro).Value.IdFiltro > 0)
                if (!this.Controls.Cast<ControlFiltro>().Any(c => c.Value.IdFiltro == 0))
                    agregaNuevoFiltro();
        }

        private void agregaNuevoFiltro()
        {
            ControlFiltro control = new ControlFiltro();
            control.CambioCampo += Filtro_CambioCampo;
            this.Controls.Add(control);
            // Each row spans the panel width, less 25 pixels while the vertical scrollbar is
            // shown. OnResize reapplies the same rule to every row.
            control.Width = this.Width - (this.VerticalScroll.Visible ? 25 : 0);
        }

        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            foreach (ControlFiltro item in this.Controls)
            {
                item.Width = this.Width - (this.VerticalScroll.Visible ? 25 : 0);
            }
        }

 
    }
}

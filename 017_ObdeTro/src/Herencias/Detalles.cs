/*
 * A GnFormBase form exposing an integer Id, stored in Id_, for callers to set; its Load handler
 * does nothing.
 */
using RalriRia.Formularios;
using System;

namespace ObdeTro.Herencias
{
    public partial class Detalles : GnFormBase
    {
        int Id_;
        public Detalles()
        {
            InitializeComponent();
        }

        public int Id
        {
            get => Id_;
            set => Id_ = value;
        }

        private void Detalles_Load(object sender, EventArgs e)
        {

        }
    }
}

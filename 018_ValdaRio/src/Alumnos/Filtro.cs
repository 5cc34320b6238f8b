/*
 * A user control for filtering students: each field and combo is bound through bS to one
 * FiltrosAlumnos object, which starts with Novas set to "*" and is swapped through FiltroAlumnos.
 * The constructor pushes the designer's Activo choice into that object before binding. Once the
 * handle exists, the default section is applied. CambiarControlesImportando switches between the
 * full layout and a reduced one.
 */
using DatosCompartidos.Modelos;
using ObdeTro.Config;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ValdaRio.Alumnos
{
    public partial class Filtro : RalriRia.Formularios.GnControlBase
    {
        private bool _importando;
        /// <summary>
        /// LicenseManager.UsageMode also covers constructors and nested controls, where DesignMode
        /// alone can still be false.
        /// </summary>
        private bool IsDesignMode //shows whether controls are on design mode
        {
            get
            {
                return LicenseManager.UsageMode == LicenseUsageMode.Designtime || DesignMode;
            }
        }

        public bool Importando
        {
            get { return _importando; }
            set
            {
                _importando = value;
            }
        }

        private FiltrosAlumnos _filtroAlumno = new FiltrosAlumnos() { Novas = "*" };
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public FiltrosAlumnos FiltroAlumnos
        { 
            get
            {
                return _filtroAlumno;
            }
            set
            {
                // Only a different instance rebinds; ResetBindings(false) refreshes every bound
                // control from the new object's values.
                if(_filtroAlumno != value)
                {
                    _filtroAlumno = value;
                    bS.DataSource = value;
                    bS.ResetBindings(false);
                }
            }
        }

        public Filtro()
        {
            InitializeComponent();
            // The designer selects index 1 ("Activos") before it attaches the handler, so this
            // call copies that 1 into the filter.
            comboActivo_SelectedIndexChanged(null, null);
            bS.DataSource = _filtroAlumno;
            
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // The designer has no configuration or session, so the section lookup is skipped.
            if (IsDesignMode)
            {
                return;
            }

            if (new ConfigAlumnos().DefectoBusquedaTodasSec)
            {
                // Section 0 is used when the configuration asks to search every section.
                comboSeccion.IdSeccion = 0;
            }
            else
            {
                comboSeccion.IdSeccion = Convert.ToInt32(WSCliente.AuthHeader.Seccion);
            }            
        }
        public void Select()
        {
            base.Select();
            // Focus goes to the surname box rather than the control itself.
            textApellido1.Select();
        }

        public void CambiarControlesImportando()
        {                        
            if (_importando)
            {
                textNombre.Label = "DNI";
                cboTipoAlumno1.Label = "Aut. Franquiciado";
                gnGroupBox1.Visible = false;
                accesosLANRIZONova1.Visible = false;
                textApellido1.Visible = false;
                textApellido2.Visible = false;
                textDni.Visible = false;
                textTelefono.Visible = false;
                textBoxObs.Visible = false;
                comboPermiso.Visible = false;
                comboSeccion.Visible = false;
                comboTarifa.Visible = false;
                comboActivo.Visible = false;
                textBoxNova.Visible = false;

            }
            else
            {
                textNombre.Label = "Nº o Nombre";
                cboTipoAlumno1.Label = "Tipo de alumno";
                gnGroupBox1.Visible = true;
                accesosLANRIZONova1.Visible = true;
                textApellido1.Visible = true;
                textApellido2.Visible = true;
                textDni.Visible = true;
                textTelefono.Visible = true;
                textBoxObs.Visible = true;
                comboPermiso.Visible = true;
                comboSeccion.Visible = true;
                comboTarifa.Visible = true;
                comboActivo.Visible = true;
                textBoxNova.Visible = true;
            }
            
            // The flag flips after the layout it chose is applied, so calls alternate: true gives
            // the reduced layout and leaves false, and the next call restores everything.
            _importando = !_importando;
        }

        private void comboActivo_SelectedIndexChanged(object sender, EventArgs e)
        {
            _filtroAlumno.Activo = comboActivo.SelectedIndex;
        }

    }
}

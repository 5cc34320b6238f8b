/*
 * Builds a scrolling list of filter rows over student data, each row choosing a field, a condition
 * and one or two values, and converts the rows to and from sFiltro arrays stored as XML through
 * Servicios.MyWSUtilidades. NuevoFiltro adds a row whose controls all carry the same row number in
 * their Tag. The two selection handlers use that number to show or hide controls inside one row,
 * and the field handler also adds or removes rows so one blank row stays available. DameFiltro
 * reads every row back through fixed control names, and CargaFiltro and GrabaFiltro round-trip
 * that result.
 */
using System;
using System.Windows.Forms;
using WSCliente.WSUtilidades;
using RalriRia.TextBoxes;
using RalriRia.Paneles;
using RalriRia.Combos;
using RalriRia.DateTimePickers;
using log4net;
using System.Xml.Serialization;
using System.IO;
using System.Text;
using static WSCliente.WS;
using DatosCompartidos;
using System.Drawing;

namespace ObdeTro.Envios
{
    public partial class FiltroAlumnos : GnGroupBox
    {
        public bool SoloCartas = true;
        /// <summary>
        /// Fills the group box and scrolls; every row panel is a direct child, and all lookups by
        /// control name search beneath it.
        /// </summary>
        private Panel panelFiltroMaestro;
        /// <summary>
        /// Last row number handed out; it names each row's panel and table and is stored in the Tag
        /// of each of the row's controls, which is how the handlers find the controls of one row.
        /// </summary>
        private int NumFiltro;
        /// <summary>
        /// First row created; every later row copies its size.
        /// </summary>
        private Panel PanelInicial;

        public FiltroAlumnos()
        {
            InitializeComponent();

            panelFiltroMaestro = new Panel();
            panelFiltroMaestro.Dock = DockStyle.Fill;
            panelFiltroMaestro.AutoScroll = true;
            Controls.Add(panelFiltroMaestro);
        }

        /// <summary>
        /// The seven Find results are used as parallel arrays: entry i of each belongs to the same
        /// row, because every row adds exactly one control of each name and Find walks the rows in
        /// the same order for each name. A row whose field combo has no selection (index -1, as in
        /// a freshly added blank row) leaves a null entry, so the result has one slot per row,
        /// nulls included. The blank item at index 0 still counts as a selection and yields an
        /// empty Campo.
        /// </summary>
        public sFiltro[] DameFiltro()
        {
            Control[] controles = panelFiltroMaestro.Controls.Find("TextDesde", true);
            Control[] controles2 = panelFiltroMaestro.Controls.Find("TextHasta", true);
            Control[] controles3 = panelFiltroMaestro.Controls.Find("ComboCampo", true);
            Control[] controles4 = panelFiltroMaestro.Controls.Find("ComboOperador", true);
            Control[] controles5 = panelFiltroMaestro.Controls.Find("ComboExamen", true);
            Control[] controles6 = panelFiltroMaestro.Controls.Find("DateDesde", true);
            Control[] controles7 = panelFiltroMaestro.Controls.Find("DateHasta", true);

            sFiltro[] filtros = new sFiltro[controles.Length];

            for (int i = 0; i < controles.Length; i++)
            {
                if (((GnComboBox)controles3[i]).SelectedIndex >= 0)
                {
                    filtros[i] = new sFiltro();

                    filtros[i].Campo = ((ItemComboStr)((GnComboBox)controles3[i]).SelectedItem).Value;

                    // Examination fields hide the operator combo and show the exam combo in the
                    // same cell, so whichever is visible supplies the condition.
                    if (((GnComboBox)controles4[i]).Visible)
                    {
                        filtros[i].Operador = ((ItemComboStr)((GnComboBox)controles4[i]).SelectedItem).Value;
                    }
                    else
                    {
                        filtros[i].Operador = ((ItemComboStr)((GnComboBox)controles5[i]).SelectedItem).Value;
                    }

                    // Date fields take both values from the date pickers; every other field, exam
                    // fields included, takes them from the text boxes.
                    if (((GnComboBox)controles3[i]).Text.StartsWith("Fecha"))
                    {
                        filtros[i].Valor1 = ((GnDateTimePicker)controles6[i]).Text;
                        filtros[i].Valor2 = ((GnDateTimePicker)controles7[i]).Text;
                    }
                    else
                    {
                        filtros[i].Valor1 = ((GnTextBox)controles[i]).Text;
                        filtros[i].Valor2 = ((GnTextBox)controles2[i]).Text;
                    }
                }
            }

            return filtros;
        }

        /// <summary>
        /// Each item pairs display text with a stored value, and the display text drives the row
        /// layout: text starting with "Fecha" switches the row to date pickers, and text starting
        /// with "Examen" switches it to the exam combo. The blank item at index 0 marks a row as
        /// empty for comboCampo_SelectionChangeCommitted.
        /// </summary>
        private void CargaComboCampos(GnComboBox Combo)
        {
            Combo.Items.Add(new ItemComboStr("", ""));
            Combo.Items.Add(new ItemComboStr("Nombre", "AluNombre"));
            Combo.Items.Add(new ItemComboStr("1ºApellido", "AluApellido1"));
            Combo.Items.Add(new ItemComboStr("2ºApellido", "AluApellido2"));
            Combo.Items.Add(new ItemComboStr("NºCliente", "AluNalumno"));
            Combo.Items.Add(new ItemComboStr("Código postal", "AluCodPos"));
            Combo.Items.Add(new ItemComboStr("NºRec medi", "AluNRecMedi"));
            Combo.Items.Add(new ItemComboStr("DNI", "AluDni"));
            Combo.Items.Add(new ItemComboStr("Observaciones", "AluObs"));
            Combo.Items.Add(new ItemComboStr("Cumpleaños", "AluCumple"));
            Combo.Items.Add(new ItemComboStr("Motivo baja", "AluMotBaja"));
            Combo.Items.Add(new ItemComboStr("Total cargos", "Cargo"));
            Combo.Items.Add(new ItemComboStr("Total pagos", "Pago"));
            Combo.Items.Add(new ItemComboStr("Total saldo", "Saldo"));
            Combo.Items.Add(new ItemComboStr("Sexo(V,M)", "AluSexo"));
            Combo.Items.Add(new ItemComboStr("Domicilio", "AluDomicilio"));
            Combo.Items.Add(new ItemComboStr("Nºdomicilio", "AluNdomicilio"));
            Combo.Items.Add(new ItemComboStr("Piso", "AluPiso"));
            Combo.Items.Add(new ItemComboStr("Letra", "AluLetra"));
            Combo.Items.Add(new ItemComboStr("Localidad", "AluPueblo"));
            Combo.Items.Add(new ItemComboStr("Pueblo", "AluLocalidad"));
            Combo.Items.Add(new ItemComboStr("Teléfono1", "AluTelefono1"));
            Combo.Items.Add(new ItemComboStr("Teléfono2", "AluTelefono2"));
            Combo.Items.Add(new ItemComboStr("EMail", "AluEMail"));
            Combo.Items.Add(new ItemComboStr("Permiso que posee", "AluPoseePermiso"));
            Combo.Items.Add(new ItemComboStr("Nacionalidad", "AluNacionalidad"));
            Combo.Items.Add(new ItemComboStr("Lugar de nacimiento", "AluLugarNaci"));

            Combo.Items.Add(new ItemComboStr("Fecha de nacimento", "AluFNaci"));
            Combo.Items.Add(new ItemComboStr("Fecha de alta", "AluFAlta"));
            Combo.Items.Add(new ItemComboStr("Fecha de baja", "AluFBaja"));
            Combo.Items.Add(new ItemComboStr("Fecha obtención permiso", "AluFObtencion"));
            Combo.Items.Add(new ItemComboStr("Fecha ultimo movimiento caja", "CajFAlta"));
            Combo.Items.Add(new ItemComboStr("Fecha contrato", "AluFContrato"));
            Combo.Items.Add(new ItemComboStr("Fecha caduca DNI", "AluFDNI"));
            Combo.Items.Add(new ItemComboStr("Examen teórico comun", "*1 "));
            Combo.Items.Add(new ItemComboStr("Examen teórico especifico", "*12"));
            Combo.Items.Add(new ItemComboStr("Examen maniobra", "*2 "));
            Combo.Items.Add(new ItemComboStr("Examen circulación", "*3 "));
        }
        private void CargaComboExamenes(GnComboBox Combo)
        {
            Combo.Items.Add(new ItemComboStr("Presentado", "*"));
            Combo.Items.Add(new ItemComboStr("Nunca presentado", "-"));
            Combo.Items.Add(new ItemComboStr("Aun no es Apto", "-'1'"));
            Combo.Items.Add(new ItemComboStr("Resultado Apto", "*'1'"));
            Combo.Items.Add(new ItemComboStr("Resultado No apto", "*'2'"));
            Combo.Items.Add(new ItemComboStr("Resultado Falta justificada", "*'3'"));
            Combo.Items.Add(new ItemComboStr("Resultado Falta sin justificar", "*'4'"));
            Combo.Items.Add(new ItemComboStr("Resultado caducado", "*'5'"));
            Combo.Items.Add(new ItemComboStr("Resultado sin confirmar", "*''"));            

            // A default selection keeps SelectedItem non-null when DameFiltro reads this combo.
            Combo.SelectedIndex = 0;
        }

        /// <summary>
        /// Values are format templates: {0} takes the first value and {1} the second. "Entre" must
        /// stay at index 0, since comboOperador_SelectionChangeCommitted treats index 0 as the only
        /// two-value condition.
        /// </summary>
        private void CargaComboOperadores(GnComboBox Combo)
        {
            Combo.Items.Add(new ItemComboStr("Entre", " between '{0}' and '{1}'"));
            Combo.Items.Add(new ItemComboStr("Igual a", " = '{0}'"));
            Combo.Items.Add(new ItemComboStr("Distinto a", " <> '{0}'"));
            Combo.Items.Add(new ItemComboStr("Empiece por", " like '{0}%'"));
            Combo.Items.Add(new ItemComboStr("Contenga", " like '%{0}%'"));
            Combo.Items.Add(new ItemComboStr("No contenga", " not like '%{0}%'"));
            Combo.Items.Add(new ItemComboStr("Mayor o igual que", " >= '{0}'"));
            Combo.Items.Add(new ItemComboStr("Menor o igual que", " <= '{0}'"));
            Combo.Items.Add(new ItemComboStr("Mayor que", " > '{0}'"));
            Combo.Items.Add(new ItemComboStr("Menor que", " < '{0}'"));

            // Same default as the exam combo, for the same reason.
            Combo.SelectedIndex = 0;
        }

        private void NuevoFiltro()
        {
            NuevoFiltro("", "", "", "");
        }

        /// <summary>
        /// Builds one row from saved values; an empty string leaves that part unset. Saved values
        /// for date fields go only to the pickers, and values for all other fields go only to the
        /// text boxes.
        /// </summary>
        private void NuevoFiltro(string Campo, string Operador, string Valor1, string Valor2)
        {
            NumFiltro++;

            Panel PanelControles = new Panel();
            PanelControles.Name = "PanelFiltro" + NumFiltro;
            panelFiltroMaestro.Controls.Add(PanelControles);

            if (PanelInicial == null)
            {
                PanelControles.Size = new Size(750, 28);
            }
            else
            {
                PanelControles.Size = PanelInicial.Size;
            }

            PanelControles.BackColor = Color.Transparent;
            PanelControles.Dock = DockStyle.Top;
            // BringToFront moves the new panel to the front of the z-order, which decides both
            // where it docks among the top-docked rows and the order in which Controls.Find
            // returns its controls.
            PanelControles.BringToFront();
            PanelControles.BorderStyle = BorderStyle.Fixed3D;

            // The operator and exam combos share column 1, and each text box shares its cell with
            // a date picker; visibility decides which control of each pair is shown.
            TableLayoutPanel table = new TableLayoutPanel();
            table.Name = "TableFiltro" + NumFiltro;
            table.BackColor = Color.Transparent;
            table.ColumnCount = 4;
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30F));
            table.RowCount = 1;
            table.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            
            PanelControles.Controls.Add(table);            
            table.Dock = DockStyle.Fill;

            GnComboBox comboCampo = new GnComboBox();
            comboCampo.Name = "ComboCampo";
            comboCampo.Tag = NumFiltro;
            table.Controls.Add(comboCampo, 0, 0);
            comboCampo.Dock = DockStyle.Fill;
            CargaComboCampos(comboCampo);

            if (Campo.Length > 0)
            {
                Comun.SelecionaCombo(comboCampo, Campo);
            }

            // Worked out from the restored field before the other combos exist, so the saved
            // Operador and values reach the right controls.
            bool EsExamen = comboCampo.Text.StartsWith("Examen");
            bool EsFecha = comboCampo.Text.StartsWith("Fecha");

            comboCampo.SelectionChangeCommitted += new EventHandler(comboCampo_SelectionChangeCommitted);

            // ComboExamen keeps the field combo, not the exam combo, because comboCampo is reused
            // for the next controls; this reference is passed to the field handler at the end.
            GnComboBox ComboExamen = comboCampo;
            comboCampo = new GnComboBox();
            comboCampo.Name = "ComboExamen";
            comboCampo.Tag = NumFiltro;
            comboCampo.Visible = false;
            table.Controls.Add(comboCampo, 1, 0);
            comboCampo.Dock = DockStyle.Fill;
            CargaComboExamenes(comboCampo);
            if ((Operador.Length > 0) & EsExamen)
            {
                Comun.SelecionaCombo(comboCampo, Operador);
            }

            comboCampo = new GnComboBox();
            comboCampo.Name = "ComboOperador";
            comboCampo.Tag = NumFiltro;
            table.Controls.Add(comboCampo, 1, 0);
            comboCampo.Dock = DockStyle.Fill;
            CargaComboOperadores(comboCampo);
            
            if (Operador.Length > 0 && !EsExamen)
            {    
                Comun.SelecionaCombo(comboCampo, Operador);
            }

            comboCampo.SelectionChangeCommitted += new EventHandler(comboOperador_SelectionChangeCommitted);

            GnComboBox ComboOperadores = comboCampo;

            GnTextBox textTemp;
            textTemp = new GnTextBox();
            textTemp.Name = "TextDesde";
            textTemp.Tag = NumFiltro;
            table.Controls.Add(textTemp, 2, 0);
            textTemp.Dock = DockStyle.Fill;
            if (Valor1.Length > 0 && !EsFecha)
            {
                textTemp.Text = Valor1;
            }

            textTemp = new GnTextBox();
            textTemp.Name = "TextHasta";
            textTemp.Tag = NumFiltro;
            table.Controls.Add(textTemp, 3, 0);
            textTemp.Dock = DockStyle.Fill; 
            if (Valor2.Length > 0 && !EsFecha)
            {
                textTemp.Text = Valor2;
            }

            GnDateTimePicker TextDesde;
            TextDesde = new GnDateTimePicker();
            TextDesde.Name = "DateDesde";

            TextDesde.Visible = false;
            TextDesde.Tag = NumFiltro;
            table.Controls.Add(TextDesde, 2, 0);
            TextDesde.Dock = DockStyle.Fill;
            if (Valor1.Length > 0 & EsFecha)
            {
                TextDesde.Text = Valor1;
            }

            TextDesde = new GnDateTimePicker();
            TextDesde.Name = "DateHasta";
            TextDesde.Visible = false;
            TextDesde.Tag = NumFiltro;
            table.Controls.Add(TextDesde, 3, 0);
            TextDesde.Dock = DockStyle.Fill;
            if (Valor2.Length > 0 & EsFecha)
            {
                TextDesde.Text = Valor2;
            }

            // Runs both handlers directly to apply the same layout a user selection would. The
            // field handler runs last, so its visibility choices for the text boxes win. For a row
            // whose field is already set, it adds a blank row when no other row is empty; a new
            // blank row disposes itself when another blank row already exists.
            comboOperador_SelectionChangeCommitted(ComboOperadores, null);
            comboCampo_SelectionChangeCommitted(ComboExamen, null);

            if (PanelInicial == null)
            {
                PanelInicial = PanelControles;
            }


        }

        /// <summary>
        /// A row counts as empty when its field combo has no selection or the blank item; the
        /// calling row is counted too.
        /// </summary>
        private void comboCampo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            GnComboBox CampoCaller = (GnComboBox)sender;

            // Primero comprobamos si hay abiertos suficientes filtros vacíos
            Control[] controles = panelFiltroMaestro.Controls.Find("ComboCampo", true);
            int NFiltrosVacios = 0;
            for (int i = 0; i < controles.Length; i++)
            {
                if (((GnComboBox)controles[i]).SelectedIndex <= 0)
                    NFiltrosVacios++;
            }
            // Choosing a real field when no empty row is left adds one. The caller's own controls
            // are then switched: text boxes for plain fields, date pickers for "Fecha" fields, and
            // the exam combo instead of the operator combo for "Examen" fields.
            if (CampoCaller.SelectedIndex > 0)
            {
                if (NFiltrosVacios == 0)
                {
                    NuevoFiltro();
                }

                if (CampoCaller.SelectedIndex >= 0)
                {
                    bool EsExamen = CampoCaller.Text.StartsWith("Examen");
                    bool EsFecha = CampoCaller.Text.StartsWith("Fecha");

                    DameText("TextDesde", CampoCaller.Tag.ToString()).Visible = !EsFecha && !EsExamen;
                    DameText("TextHasta", CampoCaller.Tag.ToString()).Visible = !EsFecha && !EsExamen;
                    DameDate("DateDesde", CampoCaller.Tag.ToString()).Visible = EsFecha && !EsExamen;
                    DameDate("DateHasta", CampoCaller.Tag.ToString()).Visible = EsFecha && !EsExamen;

                    DameCombo("ComboExamen", CampoCaller.Tag.ToString()).Visible = EsExamen;
                    DameCombo("ComboOperador", CampoCaller.Tag.ToString()).Visible = !EsExamen;
                }
            }
            else
            {
                // The caller was cleared; if another empty row also exists, the caller's row panel
                // is disposed. For example, with row 1 (Nombre) and row 2 (blank), clearing row 1
                // gives two empty rows, so row 1 goes and row 2 stays. Row panels are direct
                // children, hence the non-recursive Find.
                if (NFiltrosVacios >= 2)
                {
                    string NumeroFiltro = CampoCaller.Tag.ToString();
                    Control[] controles2 = panelFiltroMaestro.Controls.Find("PanelFiltro" + NumeroFiltro, false);
                    controles2[0].Dispose();
                }
            }
        }

        /// <summary>
        /// DameCombo, DameText and DameDate return the control of the given name whose Tag matches
        /// the row number, comparing both as strings, and return null when that row has none.
        /// </summary>
        private GnComboBox DameCombo(string Nombre, string Numero)
        {
            Control[] controles = panelFiltroMaestro.Controls.Find(Nombre, true);

            foreach (GnComboBox combo in controles)
            {
                if (combo.Tag.ToString() == Numero.ToString())
                {
                    return combo;
                }
            }

            return null;
        }

        private GnTextBox DameText(string Nombre, string Numero)
        {
            Control[] controles = panelFiltroMaestro.Controls.Find(Nombre, true);

            foreach (GnTextBox text in controles)
            {
                if (text.Tag.ToString() == Numero.ToString())
                {
                    return text;
                }
            }

            return null;
        }

        private GnDateTimePicker DameDate(string Nombre, string Numero)
        {
            Control[] controles = panelFiltroMaestro.Controls.Find(Nombre, true);

            foreach (GnDateTimePicker Date in controles)
            {
                if (Date.Tag.ToString() == Numero.ToString())
                {
                    return Date;
                }
            }

            return null;
        }

        /// <summary>
        /// Adjusts the value cells for the chosen condition. With index 0 ("Entre") or no
        /// selection, both value controls show, one column each; any other condition needs one
        /// value, so the first control spans two columns and the second is hidden. Whether the text
        /// or date pair applies depends on whether the row's field text starts with "Fecha".
        /// </summary>
        private void comboOperador_SelectionChangeCommitted(object sender, EventArgs e)
        {
            GnComboBox combo = (GnComboBox)sender;
            string Numero = combo.Tag.ToString();

            Control[] controles = panelFiltroMaestro.Controls.Find("ComboCampo", true);
            bool EsFecha = false;
            for (int i = 0; i < controles.Length; i++)
            {
                if (((GnComboBox)controles[i]).Tag.ToString() == Numero)
                {
                    EsFecha = ((GnComboBox)controles[i]).Text.StartsWith("Fecha");
                }
            }

            // Relies on the row's table existing under the name NuevoFiltro gave it.
            TableLayoutPanel tab = (TableLayoutPanel)panelFiltroMaestro.Controls.Find("TableFiltro" + Numero, true)[0];

            Control[] Controles = panelFiltroMaestro.Controls.Find("TextDesde", true);

            foreach (GnTextBox text in Controles)
            {
                if (text.Tag.ToString() == Numero)
                {
                    if (combo.SelectedIndex <= 0)
                    {
                        tab.SetColumnSpan(text, 1);
                    }
                    else
                    {
                        tab.SetColumnSpan(text, 2);
                    }
                }
            }

            Control[] Controles2 = panelFiltroMaestro.Controls.Find("TextHasta", true);

            foreach (GnTextBox text in Controles2)
            {
                if (text.Tag.ToString() == Numero)
                {
                    text.Visible = combo.SelectedIndex <= 0 && !EsFecha;
                }
            }

            Control[] Controles3 = panelFiltroMaestro.Controls.Find("DateDesde", true);

            foreach (GnDateTimePicker TextDesde in Controles3)
            {
                if (TextDesde.Tag.ToString() == Numero)
                {
                    if (combo.SelectedIndex <= 0)
                    {
                        tab.SetColumnSpan(TextDesde, 1);
                    }
                    else
                    {
                        tab.SetColumnSpan(TextDesde, 2);
                    }
                }
            }

            Control[] Controles4 = panelFiltroMaestro.Controls.Find("DateHasta", true);

            foreach (GnDateTimePicker TextDesde in Controles4)
            {
                if (TextDesde.Tag.ToString() == Numero)
                {
                    TextDesde.Visible = combo.SelectedIndex <= 0 & EsFecha;
                }
            }
        }

        /// <summary>
        /// Fetches the saved XML, deserializes it into sFiltro[] and recreates one row per non-null
        /// entry; the serializer type comes from the current DameFiltro result, which is that array
        /// type. Any exception inside the try is discarded, leaving the rows made so far, and a
        /// blank row is always added at the end.
        /// </summary>
        public void CargaFiltro()
        {
            string Filtro = Servicios.MyWSUtilidades.CargaFiltroExperto();

            try
            {
                // Tratamiento del Fitro para cargarlo
                sFiltro[] Filtros = DameFiltro();

                XmlSerializer Serializador = new XmlSerializer(Filtros.GetType());
                StringReader textReader = new StringReader(Filtro);
                Filtros = (sFiltro[])Serializador.Deserialize(textReader);

                // Los volcamos al objeto
                NumFiltro = 0;
                // Walking backwards offsets the front-of-z-order insertion in NuevoFiltro, so
                // DameFiltro afterwards returns the loaded rows in the order GrabaFiltro wrote
                // them.
                for (int i = Filtros.Length - 1; i >= 0; i--)
                {
                    // Null entries come from rows that had no field selected when saved.
                    if (!(Filtros[i] is null))
                    {
                        NuevoFiltro(Filtros[i].Campo, Filtros[i].Operador, Filtros[i].Valor1, Filtros[i].Valor2);
                    }
                }
            }
            catch
            {
            }
            NuevoFiltro();
        }

        /// <summary>
        /// Serializes the current rows to XML, including the null entries for empty rows, and sends
        /// the result to the service; CargaFiltro reads the same format back.
        /// </summary>
        public void GrabaFiltro()
        {
            sFiltro[] Filtros = DameFiltro();

            // Tratamiento de los filtros para grabarlo
            XmlSerializer Serializador = new XmlSerializer(typeof(sFiltro[]));
            StringBuilder sb = new StringBuilder();
            StringWriter textWriter = new StringWriter(sb);
            Serializador.Serialize(textWriter, Filtros);

            // Grabamos mediante el servicio
            string Filtro = sb.ToString();

            Servicios.MyWSUtilidades.GrabaFiltroExperto(Filtro);
        }
    }
}

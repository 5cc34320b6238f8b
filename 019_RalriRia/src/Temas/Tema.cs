/*
 * Holds one visual theme for the form's controls: colours, gradients, a background image, a report
 * style, icon line settings and two fonts. Attributes from System.ComponentModel set how a
 * PropertyGrid shows the theme. Category groups the entries, Description gives the help text, and
 * Editor sends the Gradient-typed properties to GradientEditor. Most values come from
 * initializers, which run before the constructor body. The constructor then sets the font name,
 * builds both fonts from it and fills the two general background gradients. After FontName
 * changes, ActualizaFuente must be called, or Font and GnButtonFont keep the previous family.
 */
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;


namespace RalriRia.Temas
{
    /// <summary>
    /// Contiene valores para cada uno de los controles del formulario
    /// </summary>
    public class Tema
    {
        /// <summary>
        /// Built from FontName at 8 points, since the Font(string, float) constructor measures in
        /// points. It is kept out of the grid because users change FontName and the font is then
        /// rebuilt from it. It follows a FontName change only after ActualizaFuente runs.
        /// </summary>
        [Browsable(false)]
        public Font Font;
        /// <summary>
        /// Same family as Font but at 20 points. It is rebuilt together with Font in both the
        /// constructor and ActualizaFuente, so after either runs the two fonts share one family.
        /// </summary>
        [Browsable(false)]
        public Font GnButtonFont;

        /* General */
        [Category(" Parámetros generales")]
        [Description("Color de fondo de la aplicación. Para hacer gradientes se debe especificar el color primario y el color secundario")]
        [Editor(typeof(GradientEditor), typeof(UITypeEditor))]
        public Clases.Gradient PrimaryBackgroundColor { get; set; }
        /// <summary>
        /// Like PrimaryBackgroundColor, this property has no initializer and gets its value in the
        /// constructor. The leading space in the category name sorts this group ahead of the
        /// letter-named categories when the grid orders categories alphabetically. The " Iconos"
        /// group below gets the same effect.
        /// </summary>
        [Category(" Parámetros generales")]
        [Description("Color de fondo en sitios donde se tenga que distinguir del color de fondo primario. Para hacer gradientes se debe especificar el color primario y el color secundario")]
        [Editor(typeof(GradientEditor), typeof(UITypeEditor))]
        public Clases.Gradient SecondaryBackgroundColor { get; set; }
        /// <summary>
        /// The constructor sets this to Calibri. Assigning it later does not touch Font or
        /// GnButtonFont, so a change must be followed by ActualizaFuente. If the named family is
        /// not installed, GDI+ substitutes a default family when the fonts are built instead of
        /// throwing.
        /// </summary>
        [Category(" Parámetros generales")]
        [Description("Nombre de la fuente que se usará en la aplicación con este tema")]
        public string FontName { get; set; }
        /* ToolStrip */
        [Category("GnToolStrip")]
        [Description("Imagen para pintar el fondo del toolstrip. Se usa para crear efectos más complejos que un degradado normal.")]
        public Bitmap ToolStripBackgroundImage { get; set; }

        /* FastReport */
        [Category(" Parámetros generales")]
        [Description("Estilo que se usará para el control FastReport")]
        public FastReportStyles FastReportStyle { get; set; } = FastReportStyles.Office2007Silver;

        /* Botones Controles Admin */
        [Category("GnBotonConfiguracion")]
        [Description("Color del borde en los botones de los menús izquierdos de configuraciones, cuando se pone el cursor encima.")]
        public Color GnBotonConfiguracionOverBorderColor { get; set; } = Color.FromArgb(11, 105, 58);
        /// <summary>
        /// The initializer creates a separate Gradient for every Tema instance, so editing one
        /// theme's gradient leaves other themes unchanged. The begin and end colours differ, (255,
        /// 255, 222) to (255, 203, 136), so this default is a true two-colour gradient. The same
        /// pair appears as separate instances in the button, tool strip button and widget roll-over
        /// defaults.
        /// </summary>
        [Category("GnBotonConfiguracion")]
        [Description("Color de fondo en los botones de los menús izquierdos de configuraciones, cuando se pone el cursor encima.")]
        [Editor(typeof(GradientEditor), typeof(UITypeEditor))]
        public Clases.Gradient GnBotonConfiguracionRollOverBackColor { get; set; } = new() { BeginColor = Color.FromArgb(255, 255, 222), EndColor = Color.FromArgb(255, 203, 136) };

        /* Button */
        [Category("GnButton")]
        [Description("Color del texto del botón")]
        public Color GnButtonForeColor { get; set; } = Color.Black;
        /// <summary>
        /// Color.FromArgb with three arguments gives a fully opaque colour, with alpha 255. Color
        /// is a struct, so every property here holds its own copy of its value. Changing one
        /// property that shares an RGB triple with others does not change the others.
        /// </summary>
        [Category("GnButton")]
        [Description("Color de fondo del botón")]
        public Color GnButtonBackColor { get; set; } = Color.FromArgb(133, 186, 169);
        /// <summary>
        /// Typed as a Gradient, while the normal back colour above is a single Color, so the normal
        /// and hovered states of a button use different kinds of value.
        /// </summary>
        [Category("GnButton")]
        [Description("Color de fondo del botón cuando se situa el cursor encima")]
        [Editor(typeof(GradientEditor), typeof(UITypeEditor))]
        public Clases.Gradient GnButtonRollOverBackColor { get; set; } = new() { BeginColor = Color.FromArgb(255, 255, 222), EndColor = Color.FromArgb(255, 203, 136) };
        [Category("GnButton")]
        [Description("Color de fondo del botón cuando se situa el cursor encima")]
        [Editor(typeof(GradientEditor), typeof(UITypeEditor))]
        public Color GnButtonForeRollOverColor { get; set; } = Color.Black;

        /* Chat */
        [Category("GnChat")]
        [Description("Color de fondo del usuario")]
        public Color GnChatUsuarioBackGroundColor { get; set; } = Color.White;
        [Category("GnChat")]
        [Description("Color de texto del usuario")]
        public Color GnChatUsuarioForeColor { get; set; } = Color.Black;
        /// <summary>
        /// The selected and roll-over user states each have their own background and text pair.
        /// Selected defaults to white text on Blue, and hover defaults to black text on Gray.
        /// </summary>
        [Category("GnChat")]
        [Description("Color de fondo del usuario seleccionado")]
        public Color GnChatUsuarioSeleccionadoBackGroundColor { get; set; } = Color.Blue;
        [Category("GnChat")]
        [Description("Color de texto del usuario seleccionado")]
        public Color GnChatUsuarioSeleccionadoForeColor { get; set; } = Color.White;
        [Category("GnChat")]
        [Description("Color de fondo del usuario con el cursor encima")]
        public Color GnChatUsuarioRollOverBackGroundColor { get; set; } = Color.Gray;
        [Category("GnChat")]
        [Description("Color de texto del usuario con el cursor encima")]
        public Color GnChatUsuarioRollOverForeColor { get; set; } = Color.Black;
        [Category("GnChat")]
        [Description("Color de texto para el usuario y la fecha del mensaje")]
        public Color GnChatMensajeForeColor { get; set; } = Color.Black;
        /// <summary>
        /// Own messages default to a Green background and received ones to Gray, both with black
        /// text. GnChatMensajeForeColor is a separate setting for the line that shows the user and
        /// the date.
        /// </summary>
        [Category("GnChat")]
        [Description("Color de fondo de un mensaje mio")]
        public Color GnChatMensajeMioBackGroundColor { get; set; } = Color.Green;
        [Category("GnChat")]
        [Description("Color de texto de un mensaje mio")]
        public Color GnChatMensajeMioForeColor { get; set; } = Color.Black;
        [Category("GnChat")]
        [Description("Color de fondo de un mensaje recibido")]
        public Color GnChatMensajeOtroBackGround { get; set; } = Color.Gray;
        [Category("GnChat")]
        [Description("Color de fondo de un mensaje recibido")]
        public Color GnChatMensajeOtroForeColor { get; set; } = Color.Black;

        /* ComboBox */
        [Category("GnComboBox")]
        [Description("Color de la linea inferior en estado normal")]
        public Color GnComboBoxUnderLineColor { get; set; } = Color.FromArgb(209, 228, 232);
        /// <summary>
        /// The normal, focused and required states each have their own underline colour. The
        /// focused default (254, 128, 62) is the same RGB value used for focused text box lines,
        /// active tabs and the selected item in the options column.
        /// </summary>
        [Category("GnComboBox")]
        [Description("Color de la linea inferior cuando tiene el foco")]
        public Color GnComboBoxSelectedUnderLineColor { get; set; } = Color.FromArgb(254, 128, 62);
        [Category("GnComboBox")]
        [Description("Color de la linea inferior cuando se marca como requerido")]
        public Color GnComboBoxRequiredUnderLineColor { get; set; } = Color.Red;
        [Category("GnComboBox")]
        [Description("Color del texto")]
        public Color GnComboBoxForeColor { get; set; } = Color.Black;
        /// <summary>
        /// Gray by default, as are the disabled text colours of the date picker, check box and text
        /// box. Each is still a separate setting.
        /// </summary>
        [Category("GnComboBox")]
        [Description("Color del texto desactivado")]
        public Color GnComboBoxDisabledForeColor { get; set; } = Color.Gray;
        [Category("GnComboBox")]
        [Description("Color de fondo del cuadro de texto")]
        public Color GnComboBoxBackgroundColor { get; set; } = Color.White;

        /* Grids (DataGridView y Tgrid) */
        [Category("GnGrid")]
        [Description("Color de fondo primario para las líneas del datagrid")]
        public Color GnGridPrimaryBackgroundColor { get; set; } = Color.FromArgb(182, 215, 199);
        /// <summary>
        /// Rows use either the primary (182, 215, 199) or this (222, 238, 227) background, as the
        /// descriptions say. Selected rows have their own background and text pair, defaulting to
        /// (87, 179, 166) with white text.
        /// </summary>
        [Category("GnGrid")]
        [Description("Color de fondo alternativo para las líneas del datagrid")]
        public Color GnGridAlternateBackgroundColor { get; set; } = Color.FromArgb(222, 238, 227);
        [Category("GnGrid")]
        [Description("Color de fondo para las filas seleccionadas")]
        public Color GnGridSelectedRowBackgroundColor { get; set; } = Color.FromArgb(87, 179, 166);
        [Category("GnGrid")]
        [Description("Color de texto para las filas seleccionadas")]
        public Color GnGridSelectedRowForeColor { get; set; } = Color.FromArgb(255, 255, 255);
        [Category("GnGrid")]
        [Description("Color de texto")]
        public Color GnGridTextColor { get; set; } = Color.Black;
        /// <summary>
        /// All four header settings start as the same (182, 215, 199). Any difference between
        /// headers, the selected header and their text exists only after a theme sets these values
        /// separately.
        /// </summary>
        [Category("GnGrid")]
        [Description("Color de fondo para las cabeceras")]
        public Color GnGridHeadersForeColor { get; set; } = Color.FromArgb(182, 215, 199);
        [Category("GnGrid")]
        [Description("Color de texto para las cabeceras")]
        public Color GnGridHeadersBackgroundColor { get; set; } = Color.FromArgb(182, 215, 199);
        [Category("GnGrid")]
        [Description("Color de fondo para la cabecera de la columna seleccionada")]
        public Color GnGridHeadersSelectedForeColor { get; set; } = Color.FromArgb(182, 215, 199);
        [Category("GnGrid")]
        [Description("Color de texto para la cabecera de la columna seleccionada")]
        public Color GnGridHeadersSelectedBackgroundColor { get; set; } = Color.FromArgb(182, 215, 199);

        /* GnDateTimePicker */
        [Category("GnDateTimePicker")]
        [Description("Color de fondo del cuadro de texto")]
        public Color GnDateTimePickerBackgroundColor { get; set; } = Color.White;
        [Category("GnDateTimePicker")]
        [Description("Color del texto")]
        public Color GnDateTimePickerForeColor { get; set; } = Color.Black;
        [Category("GnDateTimePicker")]
        [Description("Color del texto desactivado")]
        public Color GnDateTimePickerDisabledForeColor { get; set; } = Color.Gray;

        /* Columna Opciones */
        [Category("GnColumnaOpciones")]
        [Description("Color de texto")]
        public Color GnColumnaOpcionForeColor { get; set; } = Color.Black;
        /// <summary>
        /// Items in the options column have a separate pair of back and text colours for the
        /// selected state and another pair for the hovered state. GnColumnaOpcionesBackColor is the
        /// background of the box itself, not of an item.
        /// </summary>
        [Category("GnColumnaOpciones")]
        [Description("Color de fondo del elemento seleccionado")]
        public Color GnColumnaOpcionSelectedBackColor { get; set; } = Color.FromArgb(254, 128, 62);
        [Category("GnColumnaOpciones")]
        [Description("Color de texto del elemento seleccionado")]
        public Color GnColumnaOpcionSelectedForeColor { get; set; } = Color.White;
        [Category("GnColumnaOpciones")]
        [Description("Color de fondo del elemento cuando se pone el ratón encima")]
        public Color GnColumnaOpcionOverBackColor { get; set; } = Color.FromArgb(168, 185, 189);
        [Category("GnColumnaOpciones")]
        [Description("Color de texto del elemento cuando se pone el ratón encima")]
        public Color GnColumnaOpcionOverForeColor { get; set; } = Color.Black;
        /// <summary>
        /// Shares its default (209, 228, 232) with the combo box and text box underlines and the
        /// normal tab background. All of these are independent values.
        /// </summary>
        [Category("GnColumnaOpciones")]
        [Description("Color de fondo del cuadro de texto")]
        public Color GnColumnaOpcionesBackColor { get; set; } = Color.FromArgb(209, 228, 232);

        /* CheckBox */
        [Category("GnCheckBox")]
        [Description("Color de fondo")]
        public Color GnCheckBoxBackColor { get; set; } = Color.FromArgb(249, 245, 223);
        [Category("GnCheckBox")]
        [Description("Color de texto")]
        public Color GnCheckBoxForeColor { get; set; } = Color.Black;
        [Category("GnCheckBox")]
        [Description("Color de texto cuando está desactivado")]
        public Color GnCheckBoxDisabledForeColor { get; set; } = Color.Gray;

        /* MonthCalendar */
        [Category("GnMonthCalendar")]
        [Description("Color del texto")]
        public Color GnMonthCalendarForeColor { get; set; } = Color.Black;
        /// <summary>
        /// Starts at the same (249, 245, 223) as the constructor's PrimaryBackgroundColor, the
        /// check box back colour and both ends of ToolStripBackgroundColor.
        /// </summary>
        [Category("GnMonthCalendar")]
        [Description("Color de fondo")]
        public Color GnMonthCalendarBackColor { get; set; } = Color.FromArgb(249, 245, 223);
        [Category("GnMonthCalendar")]
        [Description("Color de fondo de la cabecera")]
        public Color GnMonthCalendarHeaderBackColor { get; set; } = Color.FromArgb(133, 186, 169);
        [Category("GnMonthCalendar")]
        [Description("Color de fondo para los días de la semana")]
        public Color GnMonthCalendarWeekDayBackColor { get; set; } = Color.White;
        [Category("GnMonthCalendar")]
        [Description("Color de texto para los días que no pertenecen al mes")]
        public Color GnMonthCalendarTrailingDayForeColor { get; set; } = Color.Gray;
        /// <summary>
        /// Hovered days and selected days each get a background, a text colour and a border colour.
        /// Both borders default to black, so by default the two states differ mainly in their
        /// backgrounds.
        /// </summary>
        [Category("GnMonthCalendar")]
        [Description("Color de fondo para el dia con el cursor encima")]
        public Color GnMonthCalendarDayRollOverBackgroundColor { get; set; } = Color.FromArgb(255, 255, 222);
        [Category("GnMonthCalendar")]
        [Description("Color de texto para el dia con el cursor encima")]
        public Color GnMonthCalendarDayRollOverForeColor { get; set; } = Color.Black;
        [Category("GnMonthCalendar")]
        [Description("Color de borde para el dia con el cursor encima")]
        public Color GnMonthCalendarDayRollOverBorderColor { get; set; } = Color.Black;
        [Category("GnMonthCalendar")]
        [Description("Color de fondo para el dia seleccionado")]
        public Color GnMonthCalendarDaySelectedBackgroundColor { get; set; } = Color.FromArgb(87, 179, 166);
        [Category("GnMonthCalendar")]
        [Description("Color de texto para el dia seleccionado")]
        public Color GnMonthCalendarDaySelectedForeColor { get; set; } = Color.Black;
        [Category("GnMonthCalendar")]
        [Description("Color de borde para el dia seleccionado")]
        public Color GnMonthCalendarDaySelectedBorderColor { get; set; } = Color.Black;

        /* GroupBox */
        [Category("GnGroupBox")]
        [Description("Color del texto")]
        public Color GnGroupBoxTextColor { get; set; } = Color.Black;
        [Category("GnGroupBox")]
        [Description("Color de fondo")]
        public Color GnGroupBoxBackgroundColor { get; set; } = Color.FromArgb(182, 215, 199);

        /* Labels */
        [Category("GnLabels")]
        [Description("Color de fondo")]
        public Color GnLabelCampoBackgroundColor { get; set; } = Color.FromArgb(182, 215, 199);
        [Category("GnLabels")]
        [Description("Color del texto en estado normal")]
        public Color GnLabelForeColor { get; set; } = Color.Black;
        /// <summary>
        /// Warning, Ok and Fail are alternative text colours for marked labels. They default to
        /// Yellow, Green and Crimson. The matching text box settings default to Yellow, DarkGreen
        /// and DarkRed, and both sets are configured on their own.
        /// </summary>
        [Category("GnLabels")]
        [Description("Color del texto cuando se marca como Warning")]
        public Color GnLabelWarningColor { get; set; } = Color.Yellow;
        [Category("GnLabels")]
        [Description("Color del texto cuando se marca como Ok")]
        public Color GnLabelOkColor { get; set; } = Color.Green;
        [Category("GnLabels")]
        [Description("Color del texto cuando se marca como Fallo")]
        public Color GnLabelFailColor { get; set; } = Color.Crimson;

        /* ProgressBar */
        [Category("GnProgressBar")]
        [Description("Color de fondo")]
        public Color GnProgressBarBackgroundColor { get; set; } = Color.FromArgb(182, 215, 199);
        [Category("GnProgressBar")]
        [Description("Color del texto ")]
        public Color GnProgressBarTextColor { get; set; } = Color.Black;
        /// <summary>
        /// The progress bar has four separate settings: background, text, bar fill and border. The
        /// fill defaults to Green, drawn over the same (182, 215, 199) background used by group
        /// boxes and labels.
        /// </summary>
        [Category("GnProgressBar")]
        [Description("Color de la barra")]
        public Color GnProgressBarBarColor { get; set; } = Color.Green;
        [Category("GnProgressBar")]
        [Description("Color del borde")]
        public Color GnProgressBarBorderColor { get; set; } = Color.Black;

        /* PictureBox */
        [Category("GnPictureBox")]
        [Description("Color de fondo")]
        public Color GnPictureBoxBackgroundColor { get; set; } = Color.White;

        /* RadioButton */
        [Category("GnRadioButton")]
        [Description("Color del círculo")]
        public Color GnRadioButtonColor { get; set; } = Color.FromArgb(87, 179, 166);
        /// <summary>
        /// The circle and its border are separate settings: (87, 179, 166) for the circle and (182,
        /// 215, 199) for the border, the same values as the grid's selected-row and primary row
        /// backgrounds.
        /// </summary>
        [Category("GnRadioButton")]
        [Description("Color del borde del círculo")]
        public Color GnRadioButtonBorderColor { get; set; } = Color.FromArgb(182, 215, 199);
        [Category("GnRadioButton")]
        [Description("Color del texto")]
        public Color GnRadioButtonTextColor { get; set; } = Color.Black;

        /* TabControls */
        [Category("GnTabControls")]
        [Description("Color de fondo de la pestaña en estado normal")]
        public Color GnTabControlTabBackgroundColor { get; set; } = Color.FromArgb(209, 228, 232);
        /// <summary>
        /// An active tab swaps both its background and its text colour: (254, 128, 62) with white
        /// text, against (209, 228, 232) with black text for inactive tabs.
        /// </summary>
        [Category("GnTabControls")]
        [Description("Color de fondo de la pestaña cuando está activa")]
        public Color GnTabControlActiveTabBackgroundColor { get; set; } = Color.FromArgb(254, 128, 62);
        [Category("GnTabControls")]
        [Description("Color del texto de la pestaña normal")]
        public Color GnTabControlForeColor { get; set; } = Color.Black;
        [Category("GnTabControls")]
        [Description("Color del texto de la pestaña cuando está activa")]
        public Color GnTabControlActiveForeColor { get; set; } = Color.White;

        /* TextBox */
        [Category("GnTextBox")]
        [Description("Color del texto del label")]
        public Color GnTextBoxLabelColor { get; set; } = Color.FromArgb(122, 129, 130);
        /// <summary>
        /// The label and the underline each have a separate focused colour. Both default to (254,
        /// 128, 62), but they can be themed independently.
        /// </summary>
        [Category("GnTextBox")]
        [Description("Color del texto del label cuando estamos en él")]
        public Color GnTextBoxFocusedLabelColor { get; set; } = Color.FromArgb(254, 128, 62);
        [Category("GnTextBox")]
        [Description("Color de la línea inferior en estado normal")]
        public Color GnTextBoxLineColor { get; set; } = Color.FromArgb(209, 228, 232);
        /// <summary>
        /// The underline has its own colour for each state: normal, required (Red) and focused.
        /// </summary>
        [Category("GnTextBox")]
        [Description("Color de la línea inferior cuando el campo es requerido")]
        public Color GnTextBoxRequiredLineColor { get; set; } = Color.Red;
        [Category("GnTextBox")]
        [Description("Color de la línea inferior cuando estames en él")]
        public Color GnTextBoxFocusedLineColor { get; set; } = Color.FromArgb(254, 128, 62);
        [Category("GnTextBox")]
        [Description("Color de fondo del cuadro de texto")]
        public Color GnTextBoxBackgroundColor { get; set; } = Color.White;
        [Category("GnTextBox")]
        [Description("Color del texto")]
        public Color GnTextBoxForeColor { get; set; } = Color.Black;
        [Category("GnTextBox")]
        [Description("Color del texto desactivado")]
        public Color GnTextBoxDisabledForeColor { get; set; } = Color.Gray;
        [Category("GnTextBox")]
        [Description("Color del texto cuando se marca como Ok")]
        public Color GnTextBoxOkColor { get; set; } = Color.DarkGreen;
        [Category("GnTextBox")]
        [Description("Color del texto cuando se marca como Warning")]
        public Color GnTextBoxWarningColor { get; set; } = Color.Yellow;
        [Category("GnTextBox")]
        [Description("Color del texto cuando se marca como Fallo")]
        public Color GnTextBoxFailColor { get; set; } = Color.DarkRed;
        /// <summary>
        /// The icon colour of the text box button defaults to (11, 105, 58), the same triple as the
        /// hover border of the configuration menu buttons. Its hover background uses the focus
        /// value (254, 128, 62).
        /// </summary>
        [Category("GnTextBox")]
        [Description("Color del icono del botón")]
        public Color GnTextBoxButtonColor { get; set; } = Color.FromArgb(11, 105, 58);
        [Category("GnTextBox")]
        [Description("Color de fondo del botón cuando ponemos el cursor encima")]
        public Color GnTextBoxButtonMouseOverColor { get; set; } = Color.FromArgb(254, 128, 62);

        /* ToggleButton */
        [Category("GnToggleButton")]
        [Description("Color de fondo cuando el botón está encendido")]
        public Color GnToggleButtonOnBackColor { get; set; } = Color.Green;
        /// <summary>
        /// Each of the three states (on, off, indeterminate) has a background colour and a button
        /// colour. The button defaults to WhiteSmoke in all three, so by default the states differ
        /// only by their Green, Red or Gray backgrounds.
        /// </summary>
        [Category("GnToggleButton")]
        [Description("Color del botón cuando está encendido")]
        public Color GnToggleButtonOnColor { get; set; } = Color.WhiteSmoke;
        [Category("GnToggleButton")]
        [Description("Color de fondo cuando el botón está apagado")]
        public Color GnToggleButtonOffBackColor { get; set; } = Color.Red;
        [Category("GnToggleButton")]
        [Description("Color del botón cuando está apagado")]
        public Color GnToggleButtonOffColor { get; set; } = Color.WhiteSmoke;
        [Category("GnToggleButton")]
        [Description("Color de fondo cuando el botón está en estado indeterminado")]
        public Color GnToggleButtonIndeterminateBackColor { get; set; } = Color.Gray;
        [Category("GnToggleButton")]
        [Description("Color del botón cuando está en estado indeterminado")]
        public Color GnToggleButtonIndeterminateColor { get; set; } = Color.WhiteSmoke;

        /* ToolStrip */
        [Category("GnToolStrip")]
        [Description("Color de fondo. Para hacer un degradado, indicar dos colores distintos.")]
        [Editor(typeof(GradientEditor), typeof(UITypeEditor))]
        public Clases.Gradient ToolStripBackgroundColor { get; set; } = new() { BeginColor = Color.FromArgb(249, 245, 223), EndColor = Color.FromArgb(249, 245, 223) };
        /// <summary>
        /// Both ends are (209, 228, 232), so this starts as one flat colour. The description says a
        /// gradient needs two different colours.
        /// </summary>
        [Category("GnToolStrip")]
        [Description("Color de fondo del botón donde se pone el texto. Para hacer un degradado, indicar dos colores distintos.")]
        [Editor(typeof(GradientEditor), typeof(UITypeEditor))]
        public Clases.Gradient ToolStripButtonBackColor { get; set; } = new() { BeginColor = Color.FromArgb(209, 228, 232), EndColor = Color.FromArgb(209, 228, 232) };
        /// <summary>
        /// Hovering is the only tool strip default with two distinct ends, apart from the checked
        /// state below.
        /// </summary>
        [Category("GnToolStrip")]
        [Description("Color de fondo del botón cuando se pone el cursor encima")]
        [Editor(typeof(GradientEditor), typeof(UITypeEditor))]
        public Clases.Gradient ToolStripButtonRollOverBackColor { get; set; } = new() { BeginColor = Color.FromArgb(255, 255, 222), EndColor = Color.FromArgb(255, 203, 136) };
        /// <summary>
        /// The pressed-and-held state runs from (254, 128, 62) to (255, 223, 154), so its start
        /// matches the focus value used elsewhere.
        /// </summary>
        [Category("GnToolStrip")]
        [Description("Color de fondo del botón cuando el botón se queda pulsado.")]
        [Editor(typeof(GradientEditor), typeof(UITypeEditor))]
        public Clases.Gradient ToolStripButtonCheckedColor { get; set; } = new() { BeginColor = Color.FromArgb(254, 128, 62), EndColor = Color.FromArgb(255, 223, 154) };
        [Category("GnToolStrip")]
        [Description("Color de fondo del cuadro donde se ubica la imagen")]
        public Color ToolStripButtonImageBoxColor { get; set; } = Color.FromArgb(182, 215, 199);
        /// <summary>
        /// Defaults to (192, 192, 192), the same triple as ToolStripDisabledForeColor. Disabled
        /// buttons can therefore grey out both the image box and the text from one theme edit of
        /// each value.
        /// </summary>
        [Category("GnToolStrip")]
        [Description("Color de fondo del cuadro donde se ubica la imagen si el botón está desactivado")]
        public Color ToolStripButtonDisabledImageBoxColor { get; set; } = Color.FromArgb(192, 192, 192);
        [Category("GnToolStrip")]
        [Description("Color del texto")]
        public Color ToolStripForeColor { get; set; } = Color.Black;
        [Category("GnToolStrip")]
        [Description("Color del texto")]
        public Color ToolStripDisabledForeColor { get; set; } = Color.FromArgb(192, 192, 192);
        /// <summary>
        /// Separators reuse (182, 215, 199), the default of the enabled image box, as an
        /// independent value.
        /// </summary>
        [Category("GnToolStrip")]
        [Description("Color de los elementos separadores")]
        public Color ToolStripSeparatorColor { get; set; } = Color.FromArgb(182, 215, 199);

        /* Iconos*/
        [Category(" Iconos")]
        [Description("Color primario del icono")]
        public Color IconoColorPrimario { get; set; } = Color.FromArgb(77, 130, 106);
        [Category(" Iconos")]
        [Description("Color secundario del icono")]
        public Color IconoColorSecundario { get; set; } = Color.FromArgb(229, 207, 186);
        [Category(" Iconos")]
        [Description("Color auxiliar del icono. Se usa para rellenos no transparentes.")]
        public Color IconoColorAuxiliar { get; set; } = Color.FromArgb(255, 255, 255);
        [Category(" Iconos")]
        [Description("Color de las líneas del icono")]
        public Color IconoColorLineas { get; set; } = Color.FromArgb(182, 215, 199);
        /// <summary>
        /// Declared as an int defaulting to 3, so unlike WidgetAnchoBorde, which is a float, it
        /// cannot hold a fractional thickness.
        /// </summary>
        [Category(" Iconos")]
        [Description("Grosor de las líneas de los iconos")]
        public int IconoGrosorLineas { get; set; } = 3;

        /* Widgets*/
        [Category("Widgets")]
        [Description("Color del borde del widget")]
        public Color WidgetColorBorde { get; set; } = Color.FromArgb(77, 130, 106);
        /// <summary>
        /// Declared as a float with a default of 1, so fractional border widths can be stored.
        /// </summary>
        [Category("Widgets")]
        [Description("Ancho del borde del widget")]
        public float WidgetAnchoBorde { get; set; } = 1;
        [Category("Widgets")]
        [Description("Color de fondo del botón cuando se situa el cursor encima")]
        [Editor(typeof(GradientEditor), typeof(UITypeEditor))]
        public Clases.Gradient WidgetRollOverBackColor { get; set; } = new() { BeginColor = Color.FromArgb(255, 255, 222), EndColor = Color.FromArgb(255, 203, 136) };

        /// <summary>
        /// Initializers have already run when this body starts. Only FontName, the two fonts and
        /// the two general background gradients are set here, because they have no initializers.
        /// FontName must be assigned first, since both font constructions read it.
        /// </summary>
        public Tema()
        {
            FontName = "Calibri";
            // 8 points, and 20 points for the button font below. These sizes are fixed in code and
            // do not depend on any theme property.
            Font = new Font(FontName, 8);
            GnButtonFont = new Font(FontName, 20);
            // The begin and end colours are equal, so the primary background starts as one flat
            // (249, 245, 223) until a second, different colour is set.
            PrimaryBackgroundColor = new() { BeginColor = Color.FromArgb(249, 245, 223), EndColor = Color.FromArgb(249, 245, 223) };
            // Flat (133, 186, 169), the same triple as GnButtonBackColor and the month calendar
            // header default.
            SecondaryBackgroundColor = new() { BeginColor = Color.FromArgb(133, 186, 169), EndColor = Color.FromArgb(133, 186, 169) };
        }
        /// <summary>
        /// Actualiza las fuentes a partir del nombre de fuente seleccionado
        /// </summary>
        public void ActualizaFuente()
        {
            // A Font's family and size cannot change after it is constructed, so new objects
            // replace the fields. Anything still holding the old Font reference keeps the old
            // family until it reads the field again. If FontName is unchanged, this simply builds
            // equivalent fonts.
            Font = new Font(FontName, 8);
            // Rebuilt right after Font from the same FontName, so the two fonts cannot end up on
            // different families once this method returns.
            GnButtonFont = new Font(FontName, 20);
        }
    }
}

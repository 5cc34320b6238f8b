/*
 * Builds a dark colour scheme by assigning the inherited Tema fonts, colours and gradients in one
 * constructor. Five private colour fields hold the shared base, text, ok, warning and error
 * colours, and most properties are set from them. Editing one field therefore retunes every
 * control that uses it. The remaining colours are literal RGB triples, with 103,44,219 as the
 * recurring accent for selection, roll-over and focus. Unlike TemaNuevo, it also sets the text box
 * ok, warning and fail colours and replaces WidgetRollOverBackColor with a new object.
 */
using RalriRia.Clases;
using System.Drawing;

namespace RalriRia.Temas
{
    public class TemaOscuro : Tema
    {
        /// <summary>
        /// Field initializers run before any constructor body, the base one included, so these
        /// colours are ready when the assignments below read them. Color is a value type, so each
        /// property receives a copy. Changing a field later does not update properties that were
        /// already set.
        /// </summary>
        private Color _colorFondoPrimario = Color.FromArgb(18, 18, 18);
        private Color _colorTexto = Color.FromArgb(230, 230, 230);
        private Color _colorOk = Color.LightGreen;
        private Color _colorWarning = Color.Orange;
        private Color _colorError = Color.Red;

        public TemaOscuro()
        {
            FontName = "Segoe UI";
            // A single 12-point Font object is used both for general text and, further down, for
            // buttons. Because of this the button text is 12 points here, against 20 in TemaNuevo.
            Font = new Font(FontName, 12, FontStyle.Regular);
            // Unlike the light theme, this gradient's ends differ: it starts at
            // _colorFondoPrimario (18,18,18) and ends at 56,56,56. That makes it a real two-tone
            // blend.
            PrimaryBackgroundColor = new Gradient { BeginColor = _colorFondoPrimario, EndColor = Color.FromArgb(56, 56, 56) };
            SecondaryBackgroundColor = new Gradient { BeginColor = _colorFondoPrimario, EndColor = Color.FromArgb(56, 56, 56) };
            FastReportStyle = FastReportStyles.Office2010Black;

            GnBotonConfiguracionOverBorderColor = _colorTexto;
            GnBotonConfiguracionRollOverBackColor = new Gradient { BeginColor = Color.FromArgb(56, 56, 56), EndColor = Color.FromArgb(56, 56, 56) };

            GnButtonForeColor = _colorTexto;
            GnButtonBackColor = Color.FromArgb(56, 56, 56);
            // This assigns the same Font reference, not a copy. Disposing or replacing the Font
            // object affects both uses, and the assignment must come after Font is created or it
            // would copy a null or base value.
            GnButtonFont = Font;
            GnButtonForeRollOverColor = _colorTexto;
            GnButtonRollOverBackColor = new Gradient { BeginColor = Color.FromArgb(103, 44, 219), EndColor = Color.FromArgb(103, 44, 219) };

            GnComboBoxUnderLineColor = Color.FromArgb(180, 180, 180);
            // The selected underline uses 254,128,62, which is the only place that value appears.
            // Every other selected or focused state uses the 103,44,219 accent.
            GnComboBoxSelectedUnderLineColor = Color.FromArgb(254, 128, 62);
            GnComboBoxRequiredUnderLineColor = Color.Red;
            GnComboBoxForeColor = _colorTexto;
            GnComboBoxBackgroundColor = Color.FromArgb(56, 56, 56);

            GnGridPrimaryBackgroundColor = _colorFondoPrimario;
            GnGridAlternateBackgroundColor = Color.FromArgb(56, 56, 56);
            GnGridSelectedRowBackgroundColor = Color.FromArgb(103, 44, 219);
            GnGridSelectedRowForeColor = _colorTexto;
            GnGridTextColor = _colorTexto;
            GnGridHeadersForeColor = _colorTexto;
            GnGridHeadersBackgroundColor = Color.FromArgb(128, 128, 128);
            GnGridHeadersSelectedForeColor = _colorTexto;
            GnGridHeadersSelectedBackgroundColor = Color.FromArgb(128, 128, 128);

            GnDateTimePickerBackgroundColor = Color.FromArgb(56, 56, 56);
            GnDateTimePickerForeColor = _colorTexto;

            // The user entry's background is the primary dark background, so the light text
            // contrasts with it.
            GnChatUsuarioBackGroundColor = _colorFondoPrimario;
            GnChatUsuarioForeColor = _colorTexto;
            GnChatUsuarioSeleccionadoBackGroundColor = Color.FromArgb(103, 44, 219);
            GnChatUsuarioSeleccionadoForeColor = _colorTexto;
            GnChatUsuarioRollOverBackGroundColor = Color.FromArgb(54, 51, 51);
            GnChatUsuarioRollOverForeColor = _colorTexto;
            GnChatMensajeForeColor = _colorTexto;
            GnChatMensajeMioBackGroundColor = Color.FromArgb(103, 44, 219);
            GnChatMensajeMioForeColor = _colorTexto;
            // Messages from other users are drawn in black on 128,128,128. This is the one chat
            // text colour that does not use _colorTexto.
            GnChatMensajeOtroBackGround = Color.FromArgb(128, 128, 128);
            GnChatMensajeOtroForeColor = Color.Black;

            GnCheckBoxBackColor = _colorFondoPrimario;
            GnCheckBoxForeColor = _colorTexto;
            GnCheckBoxDisabledForeColor = Color.FromArgb(180, 180, 180);


            GnColumnaOpcionForeColor = _colorTexto;
            GnColumnaOpcionSelectedBackColor = Color.FromArgb(103, 44, 219);
            GnColumnaOpcionSelectedForeColor = _colorTexto;
            GnColumnaOpcionesBackColor = _colorFondoPrimario;
            GnColumnaOpcionOverBackColor = Color.FromArgb(54, 51, 51);
            GnColumnaOpcionOverForeColor = _colorTexto;

            GnMonthCalendarForeColor = _colorTexto;
            GnMonthCalendarBackColor = _colorFondoPrimario;
            GnMonthCalendarHeaderBackColor = Color.FromArgb(64, 64, 64);
            GnMonthCalendarWeekDayBackColor = Color.FromArgb(56, 56, 56);
            // Trailing days use 64,64,64 on the 18,18,18 calendar background, which keeps them
            // much dimmer than the current month's _colorTexto days.
            GnMonthCalendarTrailingDayForeColor = Color.FromArgb(64, 64, 64);
            GnMonthCalendarDayRollOverBackgroundColor = Color.FromArgb(56, 56, 56);
            GnMonthCalendarDayRollOverForeColor = _colorTexto;
            GnMonthCalendarDayRollOverBorderColor = Color.FromArgb(56, 56, 56);
            GnMonthCalendarDaySelectedBackgroundColor = Color.FromArgb(103, 44, 219);
            GnMonthCalendarDaySelectedForeColor = _colorTexto;
            GnMonthCalendarDaySelectedBorderColor = Color.FromArgb(103, 44, 219);

            GnPictureBoxBackgroundColor = Color.FromArgb(56, 56, 56);

            GnProgressBarBackgroundColor = Color.FromArgb(64, 64, 64);
            GnProgressBarBarColor = Color.Green;
            GnProgressBarTextColor = _colorTexto;
            // The progress bar border uses the text colour rather than a grey. This outlines the
            // 64,64,64 track against the dark background.
            GnProgressBarBorderColor = _colorTexto;

            GnGroupBoxTextColor = _colorTexto;
            GnGroupBoxBackgroundColor = Color.FromArgb(64, 64, 64);

            GnLabelCampoBackgroundColor = Color.FromArgb(64, 64, 64);
            GnLabelForeColor = _colorTexto;
            GnLabelWarningColor = _colorWarning;
            GnLabelOkColor = _colorOk;
            GnLabelFailColor = _colorError;

            GnRadioButtonColor = Color.FromArgb(103, 44, 219);
            GnRadioButtonBorderColor = Color.FromArgb(64, 64, 64);
            GnRadioButtonTextColor = _colorTexto;

            GnTabControlTabBackgroundColor = Color.FromArgb(64, 64, 64);
            GnTabControlActiveTabBackgroundColor = Color.FromArgb(103, 44, 219);
            GnTabControlForeColor = _colorTexto;
            GnTabControlActiveForeColor = _colorTexto;

            GnTextBoxLabelColor = Color.FromArgb(180, 180, 180);
            GnTextBoxFocusedLabelColor = Color.FromArgb(224, 224, 224);
            GnTextBoxLineColor = Color.FromArgb(180, 180, 180);
            GnTextBoxRequiredLineColor = Color.Red;
            GnTextBoxFocusedLineColor = Color.FromArgb(103, 44, 219);
            GnTextBoxBackgroundColor = Color.FromArgb(56, 56, 56);
            GnTextBoxForeColor = _colorTexto;
            // These three text box colours reuse the same fields as the label ok, warning and fail
            // colours, so labels and text boxes always agree.
            GnTextBoxOkColor = _colorOk;
            GnTextBoxWarningColor = _colorWarning;
            GnTextBoxFailColor = _colorError;

            // The on state uses Color.Green rather than the 103,44,219 accent used by other active
            // states.
            GnToggleButtonOnBackColor = Color.Green;
            GnToggleButtonOnColor = _colorTexto;
            GnToggleButtonOffBackColor = Color.FromArgb(64, 64, 64);
            GnToggleButtonOffColor = _colorTexto;
            GnToggleButtonIndeterminateBackColor = Color.Gray;
            GnToggleButtonIndeterminateColor = _colorTexto;

            // Both ends are _colorFondoPrimario, so the tool strip is flat and matches the darkest
            // end of PrimaryBackgroundColor.
            ToolStripBackgroundColor = new Gradient { BeginColor = _colorFondoPrimario, EndColor = _colorFondoPrimario };
            ToolStripBackgroundImage = null;
            ToolStripButtonBackColor = new Gradient { BeginColor = Color.FromArgb(64, 64, 64), EndColor = Color.FromArgb(64, 64, 64) };
            ToolStripButtonRollOverBackColor = new Gradient { BeginColor = Color.FromArgb(103, 44, 219), EndColor = Color.FromArgb(103, 44, 219) };
            ToolStripButtonCheckedColor = new Gradient { BeginColor = Color.FromArgb(103, 44, 219), EndColor = Color.FromArgb(103, 44, 219) };
            ToolStripForeColor = _colorTexto;
            ToolStripButtonImageBoxColor = Color.FromArgb(128, 128, 128);
            ToolStripSeparatorColor = Color.FromArgb(128, 128, 128);

            IconoColorPrimario = Color.FromArgb(255, 255, 255);
            IconoColorSecundario = _colorTexto;
            IconoColorAuxiliar = Color.FromArgb(255, 255, 255);
            // The icon lines are black at a thickness of 3, against the light theme's 68,108,146
            // at a thickness of 4.
            IconoColorLineas = Color.FromArgb(0, 0, 0);
            IconoGrosorLineas = 3;

            WidgetColorBorde = _colorTexto;
            // A fresh Gradient object is assigned rather than editing the existing one. This works
            // even if the base left the property null, and it does not touch any object the base
            // may share.
            WidgetRollOverBackColor = new Gradient { BeginColor = Color.FromArgb(103, 44, 219), EndColor = Color.FromArgb(103, 44, 219) };
        }
    }
}

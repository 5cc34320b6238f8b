/*
 * Builds a light colour scheme by assigning, in a single constructor, the fonts, colours and
 * gradients that the base Tema exposes. There is no other method or state of its own, so an
 * instance is fully configured once construction ends. Many RGB triples recur across unrelated
 * controls: 68,108,146 marks selection, focus, borders and icon lines, while 153,180,209 and
 * 201,217,236 mark headers and roll-over states. Changing an accent therefore means editing each
 * occurrence. Any inherited property not assigned here, such as GnTextBoxOkColor, keeps whatever
 * value Tema gives it.
 */
using RalriRia.Clases;
using System.Drawing;

namespace RalriRia.Temas
{
    public class TemaNuevo : Tema
    {
        /// <summary>
        /// The base Tema constructor runs before this body. Each assignment here therefore
        /// overwrites a value that Tema may already have set.
        /// </summary>
        public TemaNuevo()
        {
            // BeginColor equals EndColor in both gradients, so any blend between the two ends
            // yields one flat colour. Using two different ends is what gives a visible gradient.
            PrimaryBackgroundColor = new Gradient { BeginColor = Color.FromArgb(244, 244, 244), EndColor = Color.FromArgb(244, 244, 244) };
            SecondaryBackgroundColor = new Gradient { BeginColor = Color.FromArgb(199, 217, 234), EndColor = Color.FromArgb(199, 217, 234) };
            FastReportStyle = FastReportStyles.Office2007Silver;

            // FontName has to be assigned before Font, because the Font is constructed from it.
            // The size of 8 is in points, the default unit of that Font constructor.
            FontName = "Segoe UI";
            Font = new Font(FontName, 8, FontStyle.Regular);


            GnBotonConfiguracionOverBorderColor = Color.FromArgb(153, 180, 209);
            GnBotonConfiguracionRollOverBackColor = new Gradient { BeginColor = Color.FromArgb(201, 217, 236), EndColor = Color.FromArgb(201, 217, 236) };

            GnButtonForeColor = Color.Black;
            GnButtonBackColor = Color.FromArgb(103, 137, 179);
            // The buttons get their own 20-point Font object, separate from the general 8-point
            // Font. TemaOscuro instead points GnButtonFont at the shared Font instance.
            GnButtonFont = new Font(FontName, 20, FontStyle.Regular);
            GnButtonForeRollOverColor = Color.Black;
            GnButtonRollOverBackColor = new Gradient { BeginColor = Color.FromArgb(201, 217, 236), EndColor = Color.FromArgb(201, 217, 236) };


            // Field labels, grid headers, group boxes, calendar headers and roll-overs all reuse
            // 153,180,209. Radio buttons use the close but different value 155,180,209.
            GnLabelCampoBackgroundColor = Color.FromArgb(153, 180, 209);
            GnLabelForeColor = Color.Black;
            GnLabelWarningColor = Color.YellowGreen;
            GnLabelOkColor = Color.Green;
            GnLabelFailColor = Color.Crimson;

            // The combo box underlines use the same pair of values as the text boxes: 209,228,232
            // at rest and a 153,180,209 or 68,108,146 accent.
            GnComboBoxUnderLineColor = Color.FromArgb(209, 228, 232);
            GnComboBoxSelectedUnderLineColor = Color.FromArgb(153, 180, 209);
            GnComboBoxRequiredUnderLineColor = Color.Red;
            GnComboBoxForeColor = Color.Black;
            GnComboBoxBackgroundColor = Color.White;

            GnGridPrimaryBackgroundColor = Color.FromArgb(253, 254, 255);
            GnGridAlternateBackgroundColor = Color.FromArgb(219, 230, 242);
            // The selected row gets white text on 68,108,146. The same pairing is used for the
            // selected chat user, the user's own messages, the selected option column and the
            // active tab.
            GnGridSelectedRowBackgroundColor = Color.FromArgb(68, 108, 146);
            GnGridSelectedRowForeColor = Color.White;
            GnGridTextColor = Color.Black;
            GnGridHeadersForeColor = Color.Black;
            GnGridHeadersBackgroundColor = Color.FromArgb(153, 180, 209);
            GnGridHeadersSelectedForeColor = Color.Black;
            GnGridHeadersSelectedBackgroundColor = Color.FromArgb(153, 180, 209);

            GnDateTimePickerBackgroundColor = Color.White;
            GnDateTimePickerForeColor = Color.Black;

            GnChatUsuarioBackGroundColor = Color.White;
            GnChatUsuarioForeColor = Color.Black;
            GnChatUsuarioSeleccionadoBackGroundColor = Color.FromArgb(68, 108, 146);
            GnChatUsuarioSeleccionadoForeColor = Color.White;
            GnChatUsuarioRollOverBackGroundColor = Color.FromArgb(153, 180, 209);
            GnChatUsuarioRollOverForeColor = Color.Black;

            GnChatMensajeForeColor = Color.Black;
            GnChatMensajeMioBackGroundColor = Color.FromArgb(68, 108, 146);
            GnChatMensajeMioForeColor = Color.White;
            GnChatMensajeOtroBackGround = Color.FromArgb(153, 180, 209);
            GnChatMensajeOtroForeColor = Color.Black;

            // The check box and option column backgrounds repeat the 244,244,244 of
            // PrimaryBackgroundColor. They therefore sit on the form without a visible box.
            GnCheckBoxBackColor = Color.FromArgb(244, 244, 244);
            GnCheckBoxForeColor = Color.Black;
            GnCheckBoxDisabledForeColor = Color.Gray;

            GnColumnaOpcionForeColor = Color.Black;
            GnColumnaOpcionSelectedBackColor = Color.FromArgb(68, 108, 146);
            GnColumnaOpcionSelectedForeColor = Color.White;
            GnColumnaOpcionOverBackColor = Color.FromArgb(153, 180, 209);
            GnColumnaOpcionOverForeColor = Color.Black;
            GnColumnaOpcionesBackColor = Color.FromArgb(244, 244, 244);

            GnMonthCalendarForeColor = Color.Black;
            GnMonthCalendarBackColor = Color.FromArgb(253, 254, 255);
            GnMonthCalendarHeaderBackColor = Color.FromArgb(153, 180, 209);
            GnMonthCalendarWeekDayBackColor = Color.FromArgb(153, 180, 209);
            GnMonthCalendarTrailingDayForeColor = Color.Gray;
            GnMonthCalendarDayRollOverBackgroundColor = Color.FromArgb(199, 217, 234);
            GnMonthCalendarDayRollOverForeColor = Color.Black;
            GnMonthCalendarDayRollOverBorderColor = Color.FromArgb(199, 217, 234);
            // A selected day is drawn with 68,108,146 for both the background and the border, so
            // the border does not stand out from the fill.
            GnMonthCalendarDaySelectedBackgroundColor = Color.FromArgb(68, 108, 146);
            GnMonthCalendarDaySelectedForeColor = Color.Black;
            GnMonthCalendarDaySelectedBorderColor = Color.FromArgb(68, 108, 146);

            GnProgressBarBackgroundColor = Color.FromArgb(225, 236, 247);
            GnProgressBarBarColor = Color.Green;
            GnProgressBarTextColor = Color.Black;
            GnProgressBarBorderColor = Color.FromArgb(68, 108, 146);

            GnGroupBoxTextColor = Color.Black;
            GnGroupBoxBackgroundColor = Color.FromArgb(153, 180, 209);

            GnRadioButtonColor = Color.FromArgb(155, 180, 209);
            GnRadioButtonBorderColor = Color.FromArgb(68, 108, 146);
            GnRadioButtonTextColor = Color.Black;

            GnTabControlTabBackgroundColor = Color.FromArgb(239, 245, 251);
            GnTabControlActiveTabBackgroundColor = Color.FromArgb(68, 108, 146);
            GnTabControlForeColor = Color.Black;
            GnTabControlActiveForeColor = Color.White;

            // The text box label is 122,129,130 at rest and switches to the 68,108,146 accent on
            // focus, matching the focused line colour.
            GnTextBoxLabelColor = Color.FromArgb(122, 129, 130);
            GnTextBoxFocusedLabelColor = Color.FromArgb(68, 108, 146);
            GnTextBoxLineColor = Color.FromArgb(209, 228, 232);
            GnTextBoxRequiredLineColor = Color.Red;
            GnTextBoxFocusedLineColor = Color.FromArgb(68, 108, 146);
            GnTextBoxBackgroundColor = Color.White;
            GnTextBoxForeColor = Color.Black;

            // With the on background and the on colour both set to 68,108,146, the two parts of
            // the toggle share one value when it is on.
            GnToggleButtonOnBackColor = Color.FromArgb(68, 108, 146);
            GnToggleButtonOnColor = Color.FromArgb(68, 108, 146);
            GnToggleButtonOffBackColor = Color.Gray;
            // Color.Transparent has an alpha of 0. Using it here means that part is given no
            // opaque colour in the off state, and likewise for the indeterminate background.
            GnToggleButtonOffColor = Color.Transparent;
            GnToggleButtonIndeterminateBackColor = Color.Transparent;
            GnToggleButtonIndeterminateColor = Color.White;


            ToolStripBackgroundColor = new Gradient { BeginColor = Color.FromArgb(244, 244, 244), EndColor = Color.FromArgb(244, 244, 244) };
            // A null image leaves the tool strip with only its gradient background.
            ToolStripBackgroundImage = null;
            ToolStripButtonBackColor = new Gradient { BeginColor = Color.FromArgb(244, 244, 244), EndColor = Color.FromArgb(244, 244, 244) };
            ToolStripButtonRollOverBackColor = new Gradient { BeginColor = Color.FromArgb(201, 217, 236), EndColor = Color.FromArgb(201, 217, 236) };
            ToolStripButtonCheckedColor = new Gradient { BeginColor = Color.FromArgb(201, 217, 236), EndColor = Color.FromArgb(201, 217, 236) };
            ToolStripForeColor = Color.Black;
            ToolStripButtonImageBoxColor = Color.FromArgb(103, 137, 179);
            // The separator has the same RGB as ToolStripBackgroundColor, so separators take the
            // background colour.
            ToolStripSeparatorColor = Color.FromArgb(244, 244, 244);

            GnPictureBoxBackgroundColor = Color.Transparent;
            
            IconoColorPrimario = Color.White;
            IconoColorSecundario = Color.FromArgb(199, 217, 234);
            IconoColorAuxiliar = Color.White;
            IconoColorLineas = Color.FromArgb(68, 108, 146);
            // This line thickness of 4 is one more than TemaOscuro's 3. Its unit depends on the
            // code that draws the icons.
            IconoGrosorLineas = 4;

            // This changes the Gradient object that the property already holds instead of
            // assigning a new one. It relies on the base constructor having left a non-null
            // instance there, and any other holder of that same object sees the change. TemaOscuro
            // assigns a fresh Gradient instead.
            WidgetRollOverBackColor.BeginColor = Color.FromArgb(68, 108, 146);
            WidgetRollOverBackColor.EndColor = Color.FromArgb(68, 108, 146);
            WidgetColorBorde = Color.FromArgb(68, 108, 146);
        }
    }
}

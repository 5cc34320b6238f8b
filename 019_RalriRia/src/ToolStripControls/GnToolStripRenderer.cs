/*
 * Paints tool strips in the current theme's colours. Strip backgrounds, borders, grips, drop-down
 * button backgrounds and content panels are left unpainted, while buttons, split buttons, menu
 * items, separators, item images and item text are drawn by hand. Buttons and split buttons both
 * pass through getBounds, which insets the item, and then paintBackgroundBar, which fills a
 * rounded path from GetRoundPath with a solid or gradient brush chosen by the pressed, checked or
 * hover state. Item images come from the item's SVG rendering when the item implements
 * IGnToolItem, and text can be drawn horizontally or rotated.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using RalriRia.Clases;
using static RalriRia.Clases.Theme;

namespace RalriRia.ToolStripControls
{
    public class GnToolStripRenderer: ToolStripProfessionalRenderer
    {
		/// <summary>
		/// Holds the target Graphics and the three state flags that paintBackgroundBar reads to
		/// pick its colours, so buttons and split buttons share one painting path.
		/// </summary>
		private class ButtonPaintStatus
		{
			public Graphics g;
			public bool Pressed;
			public bool Checked;
			public bool Selected;
		}

        /// <summary>
        /// Left empty so the base renderer paints no strip background; the border, grip, drop-down
        /// button and content panel overrides below are empty for the same purpose.
        /// </summary>
        protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
        {
        }

        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
        {
        }

        protected override void OnRenderGrip(ToolStripGripRenderEventArgs e)
        {
        }

        protected override void OnRenderSplitButtonBackground(ToolStripItemRenderEventArgs e)
        {
            // Any item that is neither of these two types stops rendering with an exception that
            // names the received type.
            if (!(e.Item is GnToolStripSplitButton) && !(e.Item is ToolStripControlHost)) { throw new Exception("Intentando renderizar un toolstripbutton no válido. Recibido un " + e.Item.GetType().ToString()); }
            GnToolStripSplitButton tb = (GnToolStripSplitButton)e.Item;
            Graphics g = getGraphics(e);
            Rectangle rectButton = getBounds(e.Item);
            int x=0;
            int y=0;
            int lineaSeparadora = 0;
            // The separator sits where the drop-down part begins. For example, a 40x25 item gives
            // bounds (5,5,35,15), and with a drop-down width of 11 the separator falls at x =
            // 5+35-11 = 29.
            lineaSeparadora = rectButton.Left + rectButton.Width - tb.DropDownButtonWidth;
            // The arrow's left edge, using integer division: with the same numbers, 5 + (35 -
            // 11/2) - 2 = 33. The y value is the vertical centre, 5 + 15/2 = 12.
            x = rectButton.Left + (rectButton.Width - tb.DropDownButtonWidth/2) - 2;
            y = rectButton.Top + rectButton.Height / 2;
            ButtonPaintStatus cps = new ButtonPaintStatus();
            cps.g = getGraphics(e);
            // Split buttons never show as checked, so only the pressed and hover states change
            // their background.
            cps.Checked = false;
            cps.Pressed = tb.Pressed;
            cps.Selected = tb.Selected;
            paintBackgroundBar(cps, rectButton);

            Pen cPen = null;
            // A light strip background (brightness above 0.75) gets a black arrow and separator;
            // any other background gets white ones, to keep contrast.
            if (Tema.ToolStripBackgroundColor.BeginColor.GetBrightness() > 0.75)
            {
                cPen =new Pen(Color.Black);
            }
            else
            {
                cPen = new Pen(Color.White);
            }

            // Four stacked lines, 6, 6, 4 and 2 pixels long, form a small downward arrow with a
            // bar above it.
            g.DrawLine(cPen, x, y - 2, x + 5, y - 2);
            g.DrawLine(cPen, x, y, x + 5, y);
            g.DrawLine(cPen, x + 1, y + 1, x + 4, y + 1);
            g.DrawLine(cPen, x + 2, y + 2, x + 3, y + 2);
            // The separator is drawn only when the drop-down part starts to the right of the
            // drawing area's left edge.
            if (lineaSeparadora > 0)
            {
                g.DrawLine(cPen, lineaSeparadora, rectButton.Y, lineaSeparadora, rectButton.Bottom - 1);
            }
        }

        protected override void OnRenderButtonBackground(ToolStripItemRenderEventArgs e)
        {
            ToolStripButton tb = (ToolStripButton)e.Item;
            Graphics g = getGraphics(e);
            Rectangle rectButton = getBounds(e.Item);

            ButtonPaintStatus cps = new ButtonPaintStatus();
            cps.g = getGraphics(e);
            // Checked buttons share the pressed colours in paintBackgroundBar.
            cps.Checked = tb.Checked;
            cps.Pressed = tb.Pressed;
            cps.Selected = tb.Selected;            
            paintBackgroundBar(cps, rectButton);
        }

        protected override void OnRenderItemImage(ToolStripItemImageRenderEventArgs e)
        {
            // Any exception raised while drawing the box or the image is swallowed, which leaves
            // the image, or part of it, undrawn.
            try
            {
                #region Dibujo de la caja de la imagen
                // Items without an image draw nothing here, not even the image box.
                if (e.Item.Image == null)
                {
                    return;
                }
                bool mostrarCuadroImagen = true;
                // Only GnToolStripMenuItem can turn the box off. Every other item shows it
                // whenever the theme's box colour is not transparent.
                if (e.Item is GnToolStripMenuItem)
                {
                    mostrarCuadroImagen = ((GnToolStripMenuItem)e.Item).MostrarCuadroIcono;
                }
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                int r = 0;
                Rectangle rectImagen;
                if (Tema.ToolStripButtonImageBoxColor != Color.Transparent & mostrarCuadroImagen==true)
                {
                    Rectangle rectCaja = e.ImageRectangle;
                    // Corner diameter for the rounded box is 12 pixels, or 7 for images under 40
                    // pixels tall; a 32-pixel icon gets 7.
                    int anchuraBordeRedondeado = 12;
                    if (e.ImageRectangle.Height < 40)
                    {
                        anchuraBordeRedondeado = 7;
                    }
                    GraphicsPath grafPath = GetRoundPath(rectCaja, anchuraBordeRedondeado);
                    // Disabled items use the theme's separate disabled box colour.
                    if (e.Item.Enabled)
                    {
                        e.Graphics.FillPath(new SolidBrush(Tema.ToolStripButtonImageBoxColor), grafPath);
                    }
                    else
                    {
                        e.Graphics.FillPath(new SolidBrush(Tema.ToolStripButtonDisabledImageBoxColor), grafPath);
                    }
                    // With r at 0, the image fills the same rectangle as the box.
                    rectImagen = new Rectangle(e.ImageRectangle.X + r, e.ImageRectangle.Y + r, e.ImageRectangle.Width - r * 2, e.ImageRectangle.Height - r * 2);
                }
                else
                {
                    rectImagen = new Rectangle(e.ImageRectangle.X, e.ImageRectangle.Y, e.ImageRectangle.Width, e.ImageRectangle.Height);
                }

                #endregion

                if (e.Item is IGnToolItem)
                {
                    IGnToolItem gtsitem = e.Item as IGnToolItem;
                    // Asks the item for its SVG rendered at the size of the target rectangle.
                    Image imagen = gtsitem.SvgToImage(rectImagen);
                    if (!e.Item.Enabled)
                    {
                        imagen = ImageTools.MakeGrayscale(imagen);
                    }
                    
                    // On a GnToolStripFullSize strip that is being resized, the item's last image
                    // is drawn as it is, with no new SVG rendering, and greying is applied at draw
                    // time.
                    if (e.ToolStrip is GnToolStripFullSize)
                    {
                        if ((e.ToolStrip as GnToolStripFullSize)._resizing)
                        {
                            imagen = gtsitem.GetImagen();
                        }
                        else
                        {                            
                            imagen = gtsitem.SvgToImage(rectImagen);
                        }
                        e.Graphics.DrawImage(e.Item.Enabled ? imagen : ImageTools.MakeGrayscale(imagen), rectImagen);
                    }
                    else
                    {
                        e.Graphics.DrawImage(imagen, rectImagen);
                    }
                }
                else
                {
                    // Other items fall back to the image supplied by the event, after writing the
                    // item's name and type to the console.
                    System.Console.WriteLine($"Renderizando {e.Item.Name} como {e.Item.GetType()}");
                    if (e.Image != null) { e.Graphics.DrawImage(e.Image, rectImagen); }
                }
            }
            catch (Exception)
            {
            }
        }

        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            // Menu items get a flat colour, taken from the begin colour of each theme gradient
            // only; pressed wins over hover.
            Color tmpColor = Tema.ToolStripButtonBackColor.BeginColor ;
            if (e.Item.Pressed)
            {
                tmpColor = Tema.ToolStripButtonCheckedColor.BeginColor ;
            }
            else if (e.Item.Selected)
            {
                tmpColor = Tema.ToolStripButtonRollOverBackColor.BeginColor;
            }
            // Clear fills the whole drawing area of this Graphics with one colour, with no
            // gradient: the item's own place (Mono's Graphics is the whole menu's, as for separators).
            GraphicsState estado = e.Graphics.Save();
            e.Graphics.IntersectClip(new Rectangle(Point.Empty, e.Item.Size));
            e.Graphics.Clear(tmpColor);
            e.Graphics.Restore(estado);
        }

        protected override void OnRenderSeparator(ToolStripSeparatorRenderEventArgs e)
        {
            // .NET hands the item a Graphics clipped to it; Mono's is the whole bar's (only moved), so Clear wiped the items drawn before and a clip left set hid those after.
            GraphicsState estado = e.Graphics.Save();
            e.Graphics.IntersectClip(new Rectangle(Point.Empty, e.Item.Size));
            // Both the Clear and the fill use the plain button background, so separators sit on
            // the same colour as unselected menu items.
            e.Graphics.Clear(Tema.ToolStripButtonBackColor.BeginColor);
            e.Graphics.FillRectangle(new SolidBrush(Tema.ToolStripButtonBackColor.BeginColor), e.Graphics.ClipBounds);
            // A 2-pixel line in the theme's separator colour.
            Pen pen = new Pen(Tema.ToolStripSeparatorColor, 2);
            if (e.Vertical)
            {
                // Vertical separators get a line down the middle of the item, from 2 pixels below
                // its top to 4 pixels short of its height.
                e.Graphics.DrawLine(pen, new System.Drawing.Point(e.Item.Bounds.Width / 2, e.Item.Bounds.Y+2), new System.Drawing.Point(e.Item.Bounds.Width / 2, e.Item.Bounds.Height-4));
            }
            else
            {
                // Horizontal separators get a line across the middle, from 5 pixels in to 10
                // pixels short of the item width.
                e.Graphics.DrawLine(pen, new System.Drawing.Point(e.Item.Bounds.X+5, e.Item.Bounds.Height / 2), new System.Drawing.Point(e.Item.Bounds.Width-10, e.Item.Bounds.Height / 2));
            }
            e.Graphics.Restore(estado);
        }

        protected override void OnRenderItemText(ToolStripItemTextRenderEventArgs e)
        {
            // Text of a GnToolStripLabel, with its optional icon, is drawn by
            // RenderLabelBackground instead.
            if (e.Item is GnToolStripLabel)
            {
                RenderLabelBackground(e);
                return;
            }
            // A copy of the item font is measured, so the vertical case can shrink it without
            // changing e.TextFont.
            System.Drawing.Font font = new System.Drawing.Font(e.TextFont.FontFamily, e.TextFont.Size, e.TextFont.Style);
            System.Drawing.SizeF sizeText = e.Graphics.MeasureString(e.Text, font);

            switch (e.Item.TextDirection)
            {
                case ToolStripTextDirection.Horizontal:
                default:
                    if (e.Item.Enabled)
                    {
                        // Horizontal text is indented 5 pixels and centred vertically in the text
                        // rectangle. A 20-pixel rectangle with 14-pixel text starts 3 pixels down.
                        e.Graphics.DrawString(e.Text, e.TextFont, new SolidBrush(Tema.ToolStripForeColor), e.TextRectangle.Location.X + 5, e.TextRectangle.Location.Y + (e.TextRectangle.Height - sizeText.Height) / 2);
                    }
                    else
                    {
                        e.Graphics.DrawString(e.Text, e.TextFont, new SolidBrush(Tema.ToolStripDisabledForeColor), e.TextRectangle.Location.X + 5, e.TextRectangle.Location.Y + (e.TextRectangle.Height - sizeText.Height) / 2);
                    }
                    break;
                case ToolStripTextDirection.Vertical270:
                    System.Drawing.SizeF sizeVertical = e.Graphics.MeasureString(e.Text, font);

                    // El texto tiene una anchura superior al 60% del item..lo reducimos hasta que sea inferior
                    // Reducimos el tamaño de fuente hasta un límite razonable
                    while (sizeVertical.Width > (e.Item.ContentRectangle.Height - e.Item.ContentRectangle.Height / 5 * 2) && font.Size > 1)
                    {
                        font = new System.Drawing.Font(e.TextFont.FontFamily, font.Size - 1, font.Style);
                        sizeVertical = e.Graphics.MeasureString(e.Text, font);
                    }
                    // El texto ya es aceptable, rellenamos el sizeText
                    sizeText = e.Graphics.MeasureString(e.Text, font);
                    // Moves the origin to the centre of the text rectangle and turns it 270
                    // degrees so the text reads bottom to top. The second translation works in the
                    // rotated axes and sets where the string starts relative to that centre.
                    e.Graphics.TranslateTransform(e.TextRectangle.X + e.TextRectangle.Width / 2, e.TextRectangle.Y + e.TextRectangle.Height / 2);
                    e.Graphics.RotateTransform(270);
                    e.Graphics.TranslateTransform(-1 * e.TextRectangle.Width + (e.TextRectangle.Width - sizeText.Width) / 2 + 5, -10);
                    if (e.Item.Enabled)
                    {
                        e.Graphics.DrawString(e.Text, font, new SolidBrush(Tema.ToolStripForeColor), 0, 0);
                    }
                    else
                    {
                        e.Graphics.DrawString(e.Text, font, new SolidBrush(Tema.ToolStripDisabledForeColor), 0, 0);
                    }
                    // Sets the transform back to identity so later drawing on this Graphics is not
                    // rotated.
                    e.Graphics.ResetTransform();
                    break;

                case ToolStripTextDirection.Vertical90:
                    e.Graphics.TranslateTransform(e.TextRectangle.X + e.TextRectangle.Width / 2, e.TextRectangle.Y + e.TextRectangle.Height / 2);
                    e.Graphics.RotateTransform(90);
                    // Text is centred on the rectangle's centre by offsetting it by half its size,
                    // measured with the unshrunk font.
                    e.Graphics.DrawString(e.Text, font, new SolidBrush(e.Item.Enabled ? Tema.ToolStripForeColor : Tema.ToolStripDisabledForeColor), -sizeText.Width / 2, -sizeText.Height / 2);
                    e.Graphics.ResetTransform();
                    break;
            }
        }

        protected override void OnRenderDropDownButtonBackground(ToolStripItemRenderEventArgs e)
        {
        }

        protected override void OnRenderToolStripContentPanelBackground(ToolStripContentPanelRenderEventArgs e)
        {
        }
        /// <summary>
        /// Builds a rounded-rectangle outline. depth is the diameter of each corner arc, the arcs
        /// go clockwise from top-left, GDI+ joins each arc to the next with a straight edge, and
        /// the final line runs back up the left side. For bounds (5,5,35,15) and depth 10, the arcs
        /// sit at (5,5), (30,5), (30,10) and (5,10).
        /// </summary>
        private GraphicsPath GetRoundPath(Rectangle r, int depth)
        {
            GraphicsPath gp = new GraphicsPath();
            gp.AddArc(r.X, r.Y, depth, depth, 180, 90);
            gp.AddArc(r.X + r.Width - depth, r.Y, depth, depth, 270, 90);
            gp.AddArc(r.X + r.Width - depth, r.Y + r.Height - depth, depth, depth, 0f, 90f);
            gp.AddArc(r.X, r.Y + r.Height - depth, depth, depth, 90f, 90f);
            gp.AddLine(r.X, r.Y + r.Height - depth, r.X, r.Y + depth / 2);
            return gp;
        }

        private Graphics getGraphics(ToolStripItemRenderEventArgs e)
        {
            Graphics g = e.Graphics;
            // Antialiasing is switched on for the event's Graphics and stays on for whatever is
            // drawn on it next.
            g.SmoothingMode = SmoothingMode.AntiAlias;
            return g;
        }

        /// <summary>
        /// Insets the item for its background bar. Horizontal items lose 5 pixels on the left and a
        /// fifth of their height at the top and bottom, so 40x25 gives (5,5,35,15). Vertical270
        /// items lose 5 pixels on the left and an eighth of their height at each end; in that
        /// branch y holds the left inset and x the top inset, so a 30x80 item gives (5,10,25,60).
        /// </summary>
        private Rectangle getBounds(ToolStripItem item)
        {
            int y, x = 0;
            if (item.TextDirection == ToolStripTextDirection.Vertical270)
            {
                x = item.Height / 8;
                y = 5;
                return new Rectangle(y, x, item.Size.Width - y, item.Height - x * 2);
            }
            else
            {
                y = item.Height / 5;
                x = 5;
                return new Rectangle(x, y, item.Size.Width - x, item.Height - y * 2);
            }
        }


        private void paintBackgroundBar(ButtonPaintStatus status, Rectangle bounds)
        {            
            Color tmpColor = Tema.ToolStripButtonBackColor.BeginColor;
            Color tmpColor2 = Tema.ToolStripButtonBackColor.EndColor;
            // Pressed or checked takes precedence over hover; with neither, the plain button
            // colours are used.
            if (status.Pressed || status.Checked)
            {
                tmpColor = Tema.ToolStripButtonCheckedColor.BeginColor ;
                tmpColor2 = Tema.ToolStripButtonCheckedColor.EndColor;
            }
            else if (status.Selected)
            {
                tmpColor = Tema.ToolStripButtonRollOverBackColor.BeginColor;
                tmpColor2 = Tema.ToolStripButtonRollOverBackColor.EndColor;
            }


            GraphicsPath path = GetRoundPath(bounds, 10);
            Brush brush = new SolidBrush(tmpColor);
            // Equal begin and end colours keep the solid brush. Otherwise a vertical gradient runs
            // from the end colour at the top to the begin colour at the bottom.
            if (!tmpColor2.Equals(tmpColor))
            {
                brush = new LinearGradientBrush(bounds, tmpColor2, tmpColor, LinearGradientMode.Vertical);
            }
            status.g.FillPath(brush, path);
        }

        private void RenderLabelBackground(ToolStripItemTextRenderEventArgs e)
        {
            GnToolStripLabel label = e.Item as GnToolStripLabel;
            System.Drawing.Font font = new System.Drawing.Font(e.TextFont.FontFamily, e.TextFont.Size, e.TextFont.Style);
            System.Drawing.SizeF sizeText = e.Graphics.MeasureString(e.Text, font);
            // The icon is a square as tall as the text line, for example 15 pixels for a 15-pixel
            // line, and is centred on the label's height.
            int altoImagen = System.Convert.ToInt32(sizeText.Height);
            int offsetX = 5;

            // A label without an SVG draws only text, at the 5-pixel offset. With one, the text
            // moves right by the icon width plus a 5-pixel gap, to 25 in the example above.
            if (label.Svg != null)
            {
                Rectangle rect = new Rectangle(offsetX, (label.Height / 2) - (altoImagen / 2), altoImagen, altoImagen);
                // Draws the label's cached image scaled into the square, without rendering the SVG
                // again at that size.
                Image imgtmp = label.GetImagen();
                e.Graphics.DrawImage(imgtmp, rect);
                offsetX += altoImagen + 5;
            }

            if (e.Item.Enabled)
            {
                e.Graphics.DrawString(e.Text, e.TextFont, new SolidBrush(Tema.ToolStripForeColor), offsetX, e.TextRectangle.Location.Y + (e.TextRectangle.Height - sizeText.Height) / 2);
            }
            else
            {
                e.Graphics.DrawString(e.Text, e.TextFont, new SolidBrush(Tema.ToolStripDisabledForeColor), offsetX, e.TextRectangle.Location.Y + (e.TextRectangle.Height - sizeText.Height) / 2);
            }

        }
    }
}

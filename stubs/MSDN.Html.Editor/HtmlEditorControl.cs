// Stand-in for MSDN.Html.Editor (an HTML editing control): a small toolbar that wraps the selection in
// bold, italic, underline or paragraph tags over an editor of the HTML source. Text and InnerHtml are
// the same HTML.
using System;
using System.Windows.Forms;

namespace MSDN.Html.Editor
{
    public class HtmlEditorControl : UserControl
    {
        readonly TextBox editor;

        public HtmlEditorControl()
        {
            editor = new TextBox { Multiline = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, AcceptsReturn = true, AcceptsTab = true };
            editor.TextChanged += (s, e) => OnTextChanged(e);
            var barra = new ToolStrip { Dock = DockStyle.Top };
            foreach (var (texto, etiqueta) in new[] { ("N", "b"), ("K", "i"), ("S", "u"), ("¶", "p") })
                barra.Items.Add(texto, null, (s, e) => Envuelve(etiqueta));
            Controls.Add(editor);
            Controls.Add(barra);
        }

        void Envuelve(string etiqueta)
        {
            int inicio = editor.SelectionStart;
            string seleccion = editor.SelectedText;
            editor.SelectedText = "<" + etiqueta + ">" + seleccion + "</" + etiqueta + ">";
            editor.Select(inicio + etiqueta.Length + 2, seleccion.Length);
        }

        public string InnerHtml
        {
            get => editor.Text;
            set => editor.Text = value ?? "";
        }

        public override string Text
        {
            get => editor.Text;
            set => editor.Text = value ?? "";
        }
    }
}

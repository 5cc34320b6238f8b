namespace RalriRia.TextBoxes
{
    /// <summary>
    /// Nombre con el que algunas pantallas usan GnTextBoxNumerico.
    /// </summary>
    public class TextBoxNumerico : GnTextBoxNumerico
    {
    }
}

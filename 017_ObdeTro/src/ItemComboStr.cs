namespace ObdeTro
{
    /// <summary>
    /// Elemento de un combo: muestra Text y guarda Value.
    /// </summary>
    public class ItemComboStr
    {
        public string Text { get; set; }
        public string Value { get; set; }

        public ItemComboStr(string Text, string Value)
        {
            this.Text = Text;
            this.Value = Value;
        }

        public override string ToString()
        {
            return Text;
        }
    }
}

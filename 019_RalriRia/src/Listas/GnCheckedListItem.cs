/*
 * Holds one checkable list entry: an untyped Id, a display name and its checked flag.
 */
namespace RalriRia.Listas
{
    public class GnCheckedListItem
    {
        public object Id { get; set; }
        public string Nombre { get; set; }
        public bool Checked { get; set; }
    }

}

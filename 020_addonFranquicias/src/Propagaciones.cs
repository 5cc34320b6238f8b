/*
 * Declares Propagaciones, an internal class with no members.
 */
using RalriRia.Clases;
using RalriRia.Labels;
using RalriRia.Temas;
using System.Windows.Forms;

namespace addonFranquicias
{
    internal class Propagaciones
    {
    }
}

/*
 * Declares an internal class that has no members.
 */
using System.Runtime.CompilerServices;

namespace ObdeTro.Clases
{
    internal class AssemblyResolver
    {
    }
}

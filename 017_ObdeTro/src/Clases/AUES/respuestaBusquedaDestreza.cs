/*
 * Adds no members: a distinct type with exactly the shape of respuestaBusquedaTeorico.
 */
using ConsultaAUESService;

namespace ObdeTro.Clases.AUES
{
    public class respuestaBusquedaDestreza : respuestaBusquedaTeorico
    {
    }
}

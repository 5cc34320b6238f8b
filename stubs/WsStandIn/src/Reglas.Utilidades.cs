// Stand-in for the program's remote server: the utilities', histories' and dashboard widgets' web methods, answered from the store.
using System;
using System.Data;
using System.Linq;

namespace WsStandIn
{
    public partial class Reglas
    {
        private object Utilidades(Peticion p)
        {
            switch (p.Metodo)
            {
                default: return null;
            }
        }
    }
}

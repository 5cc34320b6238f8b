// Stand-in for the program's remote server: the master tables' and report screens' web methods, answered from the store.
using System;
using System.Data;
using System.Linq;

namespace WsStandIn
{
    public partial class Reglas
    {
        private object Maestras(Peticion p)
        {
            switch (p.Metodo)
            {
                default: return null;
            }
        }
    }
}

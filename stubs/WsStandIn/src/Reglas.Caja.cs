// Stand-in for the program's remote server: the cash desk's, invoices' and rates' web methods, answered from the store.
using System;
using System.Data;
using System.Linq;

namespace WsStandIn
{
    public partial class Reglas
    {
        private object Caja(Peticion p)
        {
            switch (p.Metodo)
            {
                default: return null;
            }
        }
    }
}

// Stand-in for the program's remote server: the report settings and the school's custom report templates, answered from the store.
using System;
using System.Data;
using System.Linq;

namespace WsStandIn
{
    public partial class Reglas
    {
        private object Reportes(Peticion p)
        {
            switch (p.Metodo)
            {
                default: return null;
            }
        }
    }
}

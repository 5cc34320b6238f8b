// Stand-in for the program's remote server: the students' web methods (WSAlumnos and their callers' other calls), answered from the store.
using System;
using System.Data;
using System.Linq;

namespace WsStandIn
{
    public partial class Reglas
    {
        private object Alumnos(Peticion p)
        {
            switch (p.Metodo)
            {
                default: return null;
            }
        }
    }
}

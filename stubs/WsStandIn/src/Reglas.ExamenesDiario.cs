// Stand-in for the program's remote server: the exams' and the class diary's web methods, answered from the store.
using System;
using System.Data;
using System.Linq;

namespace WsStandIn
{
    public partial class Reglas
    {
        private object Examenes(Peticion p)
        {
            switch (p.Metodo)
            {
                default: return null;
            }
        }

        private object DiarioReglas(Peticion p)
        {
            switch (p.Metodo)
            {
                default: return null;
            }
        }
    }
}

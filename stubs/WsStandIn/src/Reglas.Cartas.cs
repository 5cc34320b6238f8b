// Stand-in for the program's remote server: the SMS a student's window sends (Envío › SMS), queued in the store, its history and the school's balance.
using System;
using System.Data;
using System.Linq;

namespace WsStandIn
{
    public partial class Reglas
    {
        private object Cartas(Peticion p)
        {
            DataTable sms = Almacen.Tabla("Sms");
            DataRow centro = Almacen.Tabla("AutoEscuelas").Rows.Cast<DataRow>().FirstOrDefault();
            switch (p.Metodo)
            {
                case "getSmsContratados":
                    // The school's contracted SMS left: none until some are bought (a test sets them with incSmsContratados).
                    return centro == null ? 0 : (int)AluImporte(centro["AutSmsContratados"]);
                case "incSmsContratados":
                    if (centro != null) Almacen.Asigna(centro, "AutSmsContratados", (int)AluImporte(centro["AutSmsContratados"]) + p.Entero(0), typeof(int));
                    Almacen.Guarda();
                    return null;
                case "SendSMS":
                    // (text, sender, names[], phones[], price, discount): one queued message per phone; "" = accepted (the sending is out of reach).
                    string[] nombres = p.Parametros[2].Elements().Select(e => e.Value).ToArray();
                    string[] telefonos = p.Parametros[3].Elements().Select(e => e.Value).ToArray();
                    int id = Almacen.SiguienteId(sms, "SmsId");
                    for (int i = 0; i < telefonos.Length; i++)
                        Almacen.Agrega("Sms", "SmsId", (id + i).ToString(), "SmsFecha", DateTime.Now, "SmsUsuId", (int)AluImporte(p.Cab("UserId")), "SmsRemitente", p.Texto(1),
                            "SmsNombre", i < nombres.Length ? nombres[i] : "", "SmsTelefono", telefonos[i], "SmsMensaje", p.Texto(0), "SmsNumero", 1, "Total", AluImporte(p.Texto(4)), "SmsEstado", "Pendiente", "SmsObs", "");
                    Almacen.Guarda();
                    return "";
                case "getDataSetSMS":
                    // (from, to, UsuId 0 = all): the messages sent in those days.
                    DateTime desde = (DateTime)AluFecha(p.Texto(0)), hasta = (DateTime)AluFecha(p.Texto(1));
                    return Almacen.Resultado(sms, sms.Rows.Cast<DataRow>().Where(r => r["SmsFecha"] is DateTime && (DateTime)r["SmsFecha"] >= desde && (DateTime)r["SmsFecha"] < hasta
                        && (p.Entero(2) == 0 || Respuesta.Escalar(r["SmsUsuId"]) == p.Texto(2))));
                case "ActualizaEstadoSMS":
                    // (SmsId): the message's state as the SMS service would give it; with no service it stays queued.
                    return null;
                default: return null;
            }
        }
    }
}

/*
 * Plain data holder for one chat message: its id, timestamp, text, sender, recipient and read
 * flag.
 */
using System;

namespace RalriRia.Chat.Modelos
{
    public class Mensaje
    {
        public int Id { get; set; }
        public DateTime Fecha { get; set; }
        public string Texto { get; set; }
        public Usuario De { get; set; }
        public Usuario Para { get; set; }
        public bool Leido { get; set; }
    }
}

/*
 * Immutable event data that carries one command name and its text argument, set in the constructor
 * and exposed as read-only properties.
 */
using System;

namespace DatosCompartidos
{
    public class ComandoEventArgs : EventArgs
    {
        private string _Command;
        public string Text
        {
            get { return _Text; }
        }
        private string _Text;

        public string Command
        {
            get { return _Command; }
        }

        public ComandoEventArgs(string Command, string Text)
        {
            _Command = Command;
            _Text = Text;
        }

    }
}

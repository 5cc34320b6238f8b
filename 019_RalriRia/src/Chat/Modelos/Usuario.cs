/*
 * Holds a chat contact's id, name, avatar image, online flag, latest-message summary, unread count
 * and message list. It raises PropertyChanged with the property name so that bound views can
 * refresh. Most setters raise the event only when the value actually changes. Nombre and Imagen
 * raise it on every assignment, and Id, UltimoIdMensaje and TotalMensajes raise nothing. A message
 * list assigned through Mensajes also forwards its ListChanged as a Mensajes change.
 */
using System;
using System.ComponentModel;
using System.Drawing;

namespace RalriRia.Chat.Modelos
{
    public class Usuario : INotifyPropertyChanged
    {
        private int _id;
        private string _nombre;
        private Image _imagen;
        private bool _activo;
        private string _ultimoMensaje;
        private DateTime _fechaUltimoMensaje;
        private int _ultimoIdMensaje;
        private int _mensajesNuevos;
        private int _totalMensajes;

        private BindingList<Mensaje> _mensajes = new BindingList<Mensaje>();

        public int Id { get => _id; set => _id = value; }
        public string Nombre
        {
            get => _nombre; 
            set
            {
                _nombre = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Nombre"));
            }
        }
        public Image Imagen
        {
            get => _imagen;
            set
            {
                _imagen = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Imagen"));
            }
        }
        public bool Activo
        {
            get => _activo; set
            {
                // The equality guard means assigning the same value raises no event.
                if(_activo != value)
                {
                    _activo = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Activo"));
                }
            }
        }
        public string UltimoMensaje
        {
            get => _ultimoMensaje;
            set
            {
                if(_ultimoMensaje != value)
                {
                    _ultimoMensaje = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("UltimoMensaje"));
                }
            }
        }
        public DateTime FechaUltimoMensaje
        {
            get => _fechaUltimoMensaje;
            set
            {
                if(_fechaUltimoMensaje != value)
                {
                    _fechaUltimoMensaje = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("FechaUltimoMensaje"));
                }
            }
        }
        public int UltimoIdMensaje
        {
            get => _ultimoIdMensaje; 
            set
            {
                // The new value is stored without raising PropertyChanged, so bindings do not see
                // changes to this property.
                if (_ultimoIdMensaje != value)
                {
                    _ultimoIdMensaje = value;
                }
            }
        }
        public int MensajesNuevos
        {
            get => _mensajesNuevos;
            set
            {
                if (_mensajesNuevos != value)
                {
                    _mensajesNuevos = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("MensajesNuevos"));
                }
            }
        }

        public BindingList<Mensaje> Mensajes
        {
            get => _mensajes;
            set
            {
                // This is a reference comparison, so assigning the same list again does not attach
                // a second ListChanged handler.
                if(_mensajes != value)
                {
                    _mensajes = value;
                    _mensajes.ListChanged += _mensajes_ListChanged;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Mensajes"));
                }
            }
        }

        public int TotalMensajes
        {
            get { return _totalMensajes; }
            set { _totalMensajes = value; }
        }

        /// <summary>
        /// Any add, remove, reset or item change in the list is reported as a single Mensajes
        /// property change, so listeners only need to watch PropertyChanged.
        /// </summary>
        private void _mensajes_ListChanged(object sender, ListChangedEventArgs e)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Mensajes"));
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}

/*
 * Carries the student search filters and paging values passed to CargaAlumnos. Each filter
 * property setter goes through SetProperty, which stores the value and raises PropertyChanged only
 * when it differs, so bound controls are notified of real changes; CurrentPage and PageSize are
 * plain auto-properties and raise no notification.
 */
using System;
using System.ComponentModel;

namespace ValdaRio.Alumnos
{
    public class FiltrosAlumnos : INotifyPropertyChanged
    {
        private string _nombre;
        private string _apellido1;
        private string _apellido2;
        private string _telefono;
        private string _dni;
        private int _tipo;
        /// <summary>
        /// Each new instance starts with the section from WSCliente.AuthHeader, read when the
        /// object is created.
        /// </summary>
        private int _seccion = Convert.ToInt32(WSCliente.AuthHeader.Seccion);
        private string _comboPermiso;
        private int _tarifa;
        private int _activo;
        private string _textBoxObs;
        private string _novas = "*";
        private string _textBoxNova;

        public event PropertyChangedEventHandler PropertyChanged;

        public string Nombre
        {
            get => _nombre;
            set => SetProperty(ref _nombre, value);
        }

        public string TextApellido1
        {
            get => _apellido1;
            set => SetProperty(ref _apellido1, value);
        }

        public string TextApellido2
        {
            get => _apellido2;
            set => SetProperty(ref _apellido2, value);
        }

        public string TextTelefono
        {
            get => _telefono;
            set => SetProperty(ref _telefono, value);
        }

        public string TextDni
        {
            get => _dni;
            set => SetProperty(ref _dni, value);
        }

        public int Tipo
        {
            get => _tipo;
            set => SetProperty(ref _tipo, value);
        }

        public int Seccion
        {
            get => _seccion;
            set => SetProperty(ref _seccion, value);
        }

        public string ComboPermiso
        {
            get => _comboPermiso;
            set => SetProperty(ref _comboPermiso, value);
        }

        public int Tarifa
        {
            get => _tarifa;
            set => SetProperty(ref _tarifa, value);
        }

        public int Activo
        {
            get => _activo;
            set => SetProperty(ref _activo, value);
        }


        public string TextBoxObs
        {
            get => _textBoxObs;
            set => SetProperty(ref _textBoxObs, value);
        }

        /// <summary>
        /// The attribute only informs designers and serializers; the starting "*" comes from the
        /// field initializer above.
        /// </summary>
        [DefaultValue("*")]
        public string Novas
        {
            get => _novas;
            set => SetProperty(ref _novas, value);
        }

        public string TextBoxNova
        {
            get => _textBoxNova;
            set => SetProperty(ref _textBoxNova, value);
        }

        // Paginación
        public int CurrentPage { get; set; }
        /// <summary>
        /// Both start at 0 in a new instance; CargaAlumnos overwrites PageSize with its own page
        /// size before every query.
        /// </summary>
        public int PageSize { get; set; }

        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Equals is the static object.Equals, so two nulls count as equal and no event fires;
        /// returns true only when the field changed. Example: setting Nombre from null to "Ana"
        /// raises PropertyChanged with "Nombre", supplied by CallerMemberName; setting "Ana" again
        /// does nothing.
        /// </summary>
        protected bool SetProperty<T>(ref T field, T value, [System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            if (Equals(field, value)) return false;

            field = value;
            OnPropertyChanged(propertyName);
            return true;
        }
    }
}

namespace ObdeTro.Clases
{
    /// <summary>
    /// La idea del uso de este servicio es tener en cache global los datos del usuario logeado
    /// de esta manera podremos acceder y anidar cualquier componente con el usuario, ya que por el momento solo
    /// salia en el panel principal, pero no era posible trabajar en otros formularios con el
    /// </summary>
    public class Usuarios
    {
        /// <summary>
        /// Ids en la tabla de Usuarios
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// DNI del usuario en la BBDD
        /// </summary>
        public string DNI { get; set; }

        /// <summary>
        /// Primer nombre del usuario
        /// </summary>
        public string Nombre { get; set; }
        /// <summary>
        /// Nombre compuesto por Usu_Nombre + Usu_Apellido1 + Usu_Apellido2
        /// </summary>
        public string NombreCompleto { get; set; } 
    }
}

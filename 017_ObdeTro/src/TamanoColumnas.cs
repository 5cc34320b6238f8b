namespace ObdeTro
{
    /// <summary>
    /// Esta clase contiene los tamaños de las columnas para los DataGridViewColumns
    /// </summary>
    public class TamanoColumnas
    {

        /// <summary>
        /// The imagen
        /// </summary>
        public const int Imagen = 25;
        /// <summary>
        /// The relacion
        /// </summary>
        public const int Relacion = 35;
        /// <summary>
        /// The fecha hora
        /// </summary>
        public const int FechaHora = 100;
        /// <summary>
        /// The fecha
        /// </summary>
        public const int Fecha = 80;
        /// <summary>
        /// The n vale
        /// </summary>
        public const int NVale = 80;
        /// <summary>
        /// The usuario
        /// </summary>
        public const int Usuario = 60;
        /// <summary>
        /// The dni
        /// </summary>
        public const int Dni = 75;
        /// <summary>
        /// The seccion
        /// </summary>
        public const int Seccion = 55;
        /// <summary>
        /// The unidades
        /// </summary>
        public const int Unidades = 30;
        /// <summary>
        /// The permiso
        /// </summary>
        public const int Permiso = 30;
        /// <summary>
        /// The importe
        /// </summary>
        public const int Importe = 50;
        /// <summary>
        /// The total
        /// </summary>
        public const int Total = 60;
        /// <summary>
        /// The total grande
        /// </summary>
        public const int TotalGrande = 70;
    }


}

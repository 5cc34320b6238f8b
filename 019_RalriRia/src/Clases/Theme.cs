using RalriRia.Temas;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace RalriRia.Clases
{
    /// <summary>
    /// Tema y tamaño de letra en uso por toda la aplicación. Al cambiar cualquiera de los dos se
    /// avisa a los controles con ThemeChanged para que se vuelvan a pintar.
    /// </summary>
    public static class Theme
    {
        private static Tema _tema = new TemaNuevo();
        private static TamanosLetra _fontSize = TamanosLetra.Grande;
        private static readonly Dictionary<TamanoLetra, Font> _fuentes = new Dictionary<TamanoLetra, Font>();

        public static event EventHandler<Tema> ThemeChanged;

        public static Tema Tema
        {
            get => _tema;
            set
            {
                if (value == null) return;
                _tema = value;
                Cambiado();
            }
        }

        public static TamanosLetra FontSize
        {
            get => _fontSize;
            set
            {
                _fontSize = value;
                Cambiado();
            }
        }

        /// <summary>
        /// Fuente normal de la ventana: la del tema al tamaño elegido.
        /// </summary>
        public static Font Fuente => GetWindowFont();

        public static Font GetWindowFont() => GetFuente(TamanoLetra.Normal);
        public static Font GetWindowFontH3() => GetFuente(TamanoLetra.H3);
        public static Font GetWindowFontH4() => GetFuente(TamanoLetra.H4);

        /// <summary>
        /// Normal da la fuente del tema al tamaño elegido; cualquier otro valor suma sus puntos al
        /// tamaño y usa negrita.
        /// </summary>
        public static Font GetFuente(TamanoLetra tamanoLetra)
        {
            lock (_fuentes)
            {
                if (!_fuentes.TryGetValue(tamanoLetra, out Font fuente))
                {
                    fuente = tamanoLetra == TamanoLetra.Normal
                        ? new Font(_tema.FontName, (float)_fontSize)
                        : new Font(_tema.FontName, (int)_fontSize + (int)tamanoLetra, FontStyle.Bold, GraphicsUnit.Point, 0);
                    _fuentes[tamanoLetra] = fuente;
                }
                return fuente;
            }
        }

        /// <summary>
        /// Tipos de los temas que hay en la librería.
        /// </summary>
        public static List<Type> GetAllThemes()
        {
            return typeof(Tema).Assembly.GetTypes()
                .Where(t => typeof(Tema).IsAssignableFrom(t) && !t.IsAbstract)
                .OrderBy(t => t.Name)
                .ToList();
        }

        private static void Cambiado()
        {
            // Fonts handed out before the change stay alive: controls may still be drawing with them.
            lock (_fuentes) _fuentes.Clear();
            ThemeChanged?.Invoke(null, _tema);
        }
    }
}

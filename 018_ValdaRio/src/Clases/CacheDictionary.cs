using System.Collections.Generic;

namespace ValdaRio.Clases
{
    class CacheDictionary
    {
        /// <summary>
        /// Static, so every instance reads the same entries.
        /// </summary>
        public static Dictionary<int, string> Cache = new Dictionary<int, string>();

        /// <summary>
        /// Si el Valor ya está cacheado me devuelve el valor cacheado para que NO lo actualice, sino me devuelve el mismo valor
        /// que le había pasado
        /// </summary>
        public string Cachea(int Id, string Valor)
        {
            // A cached entry always takes precedence over the value passed in.
            if (Cache.ContainsKey(Id))
                return Cache[Id];
            else
                return Valor;
        }
    }
}

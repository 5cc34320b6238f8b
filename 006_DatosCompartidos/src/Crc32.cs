/*
 * Computes the standard CRC-32 of a byte array, one byte at a time, with a 256-entry table built
 * once per instance.
 */
namespace DatosCompartidos
{
    /// <summary>
    /// CRC-32 (polinomio 0xEDB88320) para comprobar ficheros locales contra el servidor.
    /// </summary>
    public class Crc32
    {
        private readonly uint[] tabla = new uint[256];

        public Crc32()
        {
            for (uint i = 0; i < tabla.Length; i++)
            {
                uint valor = i;
                for (int j = 0; j < 8; j++)
                    valor = (valor & 1) != 0 ? (valor >> 1) ^ 0xEDB88320 : valor >> 1;
                tabla[i] = valor;
            }
        }

        public uint ComputeChecksum(byte[] bytes)
        {
            // Starts at all ones and inverts at the end, so an empty array gives 0.
            uint crc = 0xFFFFFFFF;
            foreach (byte b in bytes)
                crc = (crc >> 8) ^ tabla[(crc ^ b) & 0xFF];
            return ~crc;
        }
    }
}

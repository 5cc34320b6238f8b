/*
 * Checks Crc32 on "123456789", the usual check input for CRC-32, so a change to its table or its
 * initial and final values shows up here. Empty input must give 0.
 */
using System.Text;
using DatosCompartidos;
using Xunit;

namespace Tests.DatosCompartidos
{
    public class Crc32Tests
    {
        [Fact]
        public void ChecksumDeBytesConocidos()
        {
            var crc = new Crc32();
            Assert.Equal(0xCBF43926u, crc.ComputeChecksum(Encoding.ASCII.GetBytes("123456789")));
            Assert.Equal(0u, crc.ComputeChecksum(new byte[0]));
        }
    }
}

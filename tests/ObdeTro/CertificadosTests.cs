using System;
using System.Security.Cryptography.X509Certificates;
using Xunit;

namespace Tests.ObdeTro
{
    /// <summary>Digital certificates (M3): the holder's id comes from the certificate's subject alternative name.</summary>
    public class CertificadosTests
    {
        [Fact]
        public void ElDniDelTitularSeLeeDelNombreAlternativo()
        {
            // Self-signed, its alternative name a directory name { OID.1.3.6.1.4.1.5734.1.4 = "IDCES-12345678Z" }, as the FNMT issues them.
            var cert = new X509Certificate2(Convert.FromBase64String(
                "MIIBhDCCASqgAwIBAgIUOYLKuVxcAfuOiK8O9Vh9Aq7ZoQMwCgYIKoZIzj0EAwIwGTEXMBUGA1UEAwwOVElUVUxBUiBQUlVFQkEwHhcNMjYxMj"
                + "E0MDcwOTA3WhcNNDYxMjA5MDcwOTA3WjAZMRcwFQYDVQQDDA5USVRVTEFSIFBSVUVCQTBZMBMGByqGSM49AgEGCCqGSM49AwEHA0IABELlbEoC"
                + "vyrHfWmAlZEhy5aEZgSTDe5EJNhz5vIxZPi8j3qbU8AjgiZS3S9czNHG7xLnBbzF2cwA+YexSKu5VNejUDBOMC0GA1UdEQQmMCSkIjAgMR4wHA"
                + "YJKwYBBAGsZgEEDA9JRENFUy0xMjM0NTY3OFowHQYDVR0OBBYEFKDXzeXBzXn/bvwgQO0lso5E+vFgMAoGCCqGSM49BAMCA0gAMEUCIQCIGPaf"
                + "ySR1/rJ0kOo1LxSdnm42ZYzfKp4Ob2iZ5cY4gAIgL8X5AjJJvijPnajKE5Ldeuf8/zm60fmk50AEjw4AjmU="));
            var almacen = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            almacen.Open(OpenFlags.ReadWrite);
            almacen.Add(cert);
            try
            {
                var certificado = new global::ObdeTro.Clases.Certificados { SerialNumber = cert.SerialNumber };
                Assert.Equal("12345678Z", certificado.GetDni(false));
            }
            finally
            {
                almacen.Remove(cert);
                almacen.Close();
            }
        }
    }
}

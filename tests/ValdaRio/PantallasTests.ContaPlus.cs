using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Avisos = Tests.addonAccesoManual.Avisos;

namespace Tests.ValdaRio
{
    /// <summary>The ContaPlus export: the day's sales invoices written as ContaPlus's journal, sub-account and comment files.</summary>
    public partial class PantallasTests
    {
        [Fact]
        public void LaExportacionAContaPlusEscribeElDiarioConLaFacturaSuBaseYSuIva()
        {
            Factura(1, 1, 7, "Ana", 2, 121m);
            string carpeta = Path.Combine(_datos, "contaplus");
            Directory.CreateDirectory(carpeta);
            EnCastellano(() =>
            {
                using (var avisos = new Avisos())
                using (var f = new global::ValdaRio.Facturas.ContaPlus())
                {
                    Muestra(f);  // its Load fills the missing sub-accounts (SetSubCta)
                    Campo<global::RalriRia.TextBoxes.GnTextBoxWithButton>(f, "textBoxDirectorio").Text = carpeta;
                    Campo<ListControl>(f, "comboSerie").SelectedValue = 1;
                    Llama(f, "toolStripAceptar_Click");
                    Assert.Contains("Exportación finalizada con éxito", avisos.Textos);
                }
            });
            string[] diario = File.ReadAllLines(Path.Combine(carpeta, "xDiario.txt"));
            // The invoice's total on the customer, its base on the concept's income account, its VAT on the VAT account.
            Assert.Equal(3, diario.Length);
            Assert.Contains(" 242.00 ", diario[0]);
            Assert.Contains(diario, l => l.Contains("70500001") && l.Contains(" 200.00 "));
            Assert.Contains(diario, l => l.Contains("47700001") && l.Contains(" 42.00 "));
            Assert.NotEmpty(File.ReadAllLines(Path.Combine(carpeta, "xDatAsi.txt")));
        }

        [Fact]
        public void LaExportacionAContaPlusConservaLasEñesYLosAcentosDelCliente()
        {
            Factura(1, 1, 7, "Muñoz Peña Álvarez", 1, 121m);
            string carpeta = Path.Combine(_datos, "contaplus");
            Directory.CreateDirectory(carpeta);
            EnCastellano(() =>
            {
                using (var avisos = new Avisos())
                using (var f = new global::ValdaRio.Facturas.ContaPlus())
                {
                    Muestra(f);
                    Campo<global::RalriRia.TextBoxes.GnTextBoxWithButton>(f, "textBoxDirectorio").Text = carpeta;
                    Campo<ListControl>(f, "comboSerie").SelectedValue = 1;
                    Llama(f, "toolStripAceptar_Click");
                }
            });
            // The customer's sub-account: its name in the Windows code page, one byte a letter, after the 12-wide code.
            byte[] subCta = File.ReadAllBytes(Path.Combine(carpeta, "xSubCta.txt"));
            byte[] nombre = System.Text.Encoding.GetEncoding(1252).GetBytes("Muñoz Peña Álvarez");
            Assert.Equal(nombre, subCta.Skip(12).Take(nombre.Length).ToArray());
        }
    }
}

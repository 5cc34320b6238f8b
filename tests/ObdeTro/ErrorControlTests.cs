/*
 * Calls the program's unhandled-exception handler directly and checks that its ShowError dialog
 * shows the exception message. A timer ticking in the dialog's message loop copies the textError
 * text and closes the form, which lets the handler return.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using ObdeTro;
using RalriRia.ShowControl;
using Xunit;

namespace Tests.ObdeTro
{
    [Collection("WsStandIn")]
    public class ErrorControlTests
    {
        [Fact]
        public void UnErrorNoControladoSeMuestraYElProgramaSigue()
        {
            string mostrado = null;
            using (var t = new System.Windows.Forms.Timer { Interval = 100 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                        if (f is ShowError)
                        {
                            mostrado = f.Controls.Find("textError", true)[0].Text;
                            f.Close();
                            return;
                        }
                };
                t.Start();
                // The assertion after this block relies on the timer having found and closed the
                // dialog while the handler was showing it. If it did not, mostrado stays null.
                ErrorControl.Excepcion(null, new ThreadExceptionEventArgs(new InvalidOperationException("Falta el alumno")));
            }
            Assert.Equal("Falta el alumno", mostrado);
        }
    }
}

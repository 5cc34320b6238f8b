namespace ValdaRio.Aula
{
    using System.Diagnostics;
    using System.Windows.Forms;
    using ObdeTro;
    using RalriRia.Formularios;

    /// <summary>
    /// Aula virtual (menú Integraciones › Aula, para usuarios con acceso al aula): entra en la web
    /// de Nova con la sesión de la autoescuela (AuthNova, como LanzaElPortal) y la abre en el
    /// navegador. Esa web no existe aquí: la llamada a su servidor es el final de lo que se puede
    /// probar.
    /// </summary>
    public class AulaMain : GnFormBase
    {
        public AulaMain()
        {
            var barra = new RalriRia.ToolStripControls.GnToolStrip();
            var entrar = new RalriRia.ToolStripControls.GnToolStripButton { Text = "Entrar en el aula" };
            var cancelar = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonCancelar();
            barra.Items.AddRange(new ToolStripItem[] { entrar, cancelar });
            entrar.Click += (s, e) => Entrar();
            cancelar.Click += (s, e) => Close();
            Controls.Add(barra);
            Text = "Aula";
            ClientSize = new System.Drawing.Size(420, 120);
        }

        private void Entrar()
        {
            AuthNova authNova = new AuthNova();
            authNova.ModoInvisible = true;
            authNova.AluId = -1;
            Process.Start(authNova.AuthUrl());
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

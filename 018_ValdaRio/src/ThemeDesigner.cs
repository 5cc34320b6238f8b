namespace ValdaRio
{
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using RalriRia.Clases;
    using RalriRia.Formularios;
    using RalriRia.Temas;

    /// <summary>
    /// Diseñador de temas (Alt+Shift+S con -diseño): elige uno de los temas de la librería y edita
    /// sus propiedades; Aplicar lo pone como tema de la aplicación (Theme.Tema avisa a los controles).
    /// </summary>
    public class ThemeDesigner : GnFormBase
    {
        private readonly ComboBox comboTemas = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly PropertyGrid propiedades = new PropertyGrid { Dock = DockStyle.Fill };

        public ThemeDesigner()
        {
            var aplicar = new Button { Text = "Aplicar", Dock = DockStyle.Bottom };
            aplicar.Click += (s, e) => Aplicar();
            Controls.Add(propiedades);
            Controls.Add(comboTemas);
            Controls.Add(aplicar);
            Text = "Diseñador de temas";
            ClientSize = new System.Drawing.Size(480, 640);

            comboTemas.DisplayMember = "Name";
            comboTemas.DataSource = Theme.GetAllThemes();
            comboTemas.SelectedItem = Theme.Tema.GetType();
            propiedades.SelectedObject = Theme.Tema;
            comboTemas.SelectedIndexChanged += (s, e) => propiedades.SelectedObject = Activator.CreateInstance((Type)comboTemas.SelectedItem);
        }

        private void Aplicar()
        {
            Tema tema = (Tema)propiedades.SelectedObject;
            tema.ActualizaFuente();
            Theme.Tema = tema;
        }
    }
}

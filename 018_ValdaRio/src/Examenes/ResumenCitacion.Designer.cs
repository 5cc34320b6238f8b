using RalriRia.ToolStripControls;
using RalriRia.ToolStripControls.ToolStripButtons;
using System;
using System.Drawing;
using System.Windows.Forms;
using RalriRia.DateTimePickers;

namespace ValdaRio.Examenes
{
    partial class ResumenCitacion
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new RalriRia.Paneles.GnGroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.gnGroupBox1 = new RalriRia.Paneles.GnGroupBox();
            this.TeoComun = new RalriRia.TextBoxes.GnTextBoxNumerico();
            this.gnGroupBox2 = new RalriRia.Paneles.GnGroupBox();
            this.TeoEspecifico = new RalriRia.TextBoxes.GnTextBoxNumerico();
            this.groupBox2 = new RalriRia.Paneles.GnGroupBox();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.gnGroupBox3 = new RalriRia.Paneles.GnGroupBox();
            this.ManCiclomotores = new RalriRia.TextBoxes.GnTextBoxNumerico();
            this.gnGroupBox4 = new RalriRia.Paneles.GnGroupBox();
            this.ManMotos = new RalriRia.TextBoxes.GnTextBoxNumerico();
            this.gnGroupBox5 = new RalriRia.Paneles.GnGroupBox();
            this.ManRigidos = new RalriRia.TextBoxes.GnTextBoxNumerico();
            this.gnGroupBox6 = new RalriRia.Paneles.GnGroupBox();
            this.ManArticulados = new RalriRia.TextBoxes.GnTextBoxNumerico();
            this.dateTimePicker1 = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.comboJefatura = new RalriRia.Combos.GnComboBox(this.components);
            this.gnGroupBox7 = new RalriRia.Paneles.GnGroupBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.gnGroupBox8 = new RalriRia.Paneles.GnGroupBox();
            this.CirMotos = new RalriRia.TextBoxes.GnTextBoxNumerico();
            this.gnGroupBox9 = new RalriRia.Paneles.GnGroupBox();
            this.CirCoches = new RalriRia.TextBoxes.GnTextBoxNumerico();
            this.gnGroupBox10 = new RalriRia.Paneles.GnGroupBox();
            this.CirPesados = new RalriRia.TextBoxes.GnTextBoxNumerico();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.dateTimeDesde = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.dateTimePicker2 = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.dateTimePicker3 = new RalriRia.DateTimePickers.GnDateTimePicker();
            this.gnToolStrip1 = new RalriRia.ToolStripControls.GnToolStrip();
            this.gnToolStripButtonAceptar1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar();
            this.gnToolStripButtonImprimir1 = new RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonImprimir();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.gnGroupBox1.SuspendLayout();
            this.gnGroupBox2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.gnGroupBox3.SuspendLayout();
            this.gnGroupBox4.SuspendLayout();
            this.gnGroupBox5.SuspendLayout();
            this.gnGroupBox6.SuspendLayout();
            this.gnGroupBox7.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.gnGroupBox8.SuspendLayout();
            this.gnGroupBox9.SuspendLayout();
            this.gnGroupBox10.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.gnToolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.875F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 46.40152F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.7218F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.dateTimePicker1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.comboJefatura, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.gnGroupBox7, 3, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 55);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1100, 156);
            this.tableLayoutPanel1.TabIndex = 20;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(23, 49);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.groupBox1.Size = new System.Drawing.Size(225, 104);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Pruebas teóricas";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.gnGroupBox1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.gnGroupBox2, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 25);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 101F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(219, 69);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // gnGroupBox1
            // 
            this.gnGroupBox1.Controls.Add(this.TeoComun);
            this.gnGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnGroupBox1.Location = new System.Drawing.Point(3, 3);
            this.gnGroupBox1.Name = "gnGroupBox1";
            this.gnGroupBox1.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.gnGroupBox1.Size = new System.Drawing.Size(103, 63);
            this.gnGroupBox1.TabIndex = 4;
            this.gnGroupBox1.TabStop = false;
            this.gnGroupBox1.Text = "Teórico común";
            // 
            // TeoComun
            // 
            this.TeoComun.AcceptsReturn = false;
            this.TeoComun.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Negro;
            this.TeoComun.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TeoComun.Enabled = false;
            this.TeoComun.HideSelection = true;
            this.TeoComun.Label = null;
            this.TeoComun.Location = new System.Drawing.Point(3, 25);
            this.TeoComun.Maximo = 2147483647;
            this.TeoComun.MaxLength = 32767;
            this.TeoComun.Minimo = -2147483648;
            this.TeoComun.MostrarBotones = true;
            this.TeoComun.Name = "TeoComun";
            this.TeoComun.PasswordChar = '\0';
            this.TeoComun.QuitarCero = false;
            this.TeoComun.ReadOnly = false;
            this.TeoComun.Requerido = false;
            this.TeoComun.SelectionLength = 0;
            this.TeoComun.SelectionStart = 0;
            this.TeoComun.Size = new System.Drawing.Size(97, 20);
            this.TeoComun.TabIndex = 6;
            this.TeoComun.Tag = "500";
            this.TeoComun.TamanoLetra = RalriRia.Temas.TamanoLetra.MedioSmall;
            this.TeoComun.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TeoComun.Value = 0;
            // 
            // gnGroupBox2
            // 
            this.gnGroupBox2.Controls.Add(this.TeoEspecifico);
            this.gnGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnGroupBox2.Location = new System.Drawing.Point(112, 3);
            this.gnGroupBox2.Name = "gnGroupBox2";
            this.gnGroupBox2.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.gnGroupBox2.Size = new System.Drawing.Size(104, 63);
            this.gnGroupBox2.TabIndex = 5;
            this.gnGroupBox2.TabStop = false;
            this.gnGroupBox2.Text = "Teórico especifico";
            // 
            // TeoEspecifico
            // 
            this.TeoEspecifico.AcceptsReturn = false;
            this.TeoEspecifico.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Negro;
            this.TeoEspecifico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TeoEspecifico.Enabled = false;
            this.TeoEspecifico.HideSelection = true;
            this.TeoEspecifico.Label = null;
            this.TeoEspecifico.Location = new System.Drawing.Point(3, 25);
            this.TeoEspecifico.Maximo = 2147483647;
            this.TeoEspecifico.MaxLength = 32767;
            this.TeoEspecifico.Minimo = -2147483648;
            this.TeoEspecifico.MostrarBotones = true;
            this.TeoEspecifico.Name = "TeoEspecifico";
            this.TeoEspecifico.PasswordChar = '\0';
            this.TeoEspecifico.QuitarCero = false;
            this.TeoEspecifico.ReadOnly = false;
            this.TeoEspecifico.Requerido = false;
            this.TeoEspecifico.SelectionLength = 0;
            this.TeoEspecifico.SelectionStart = 0;
            this.TeoEspecifico.Size = new System.Drawing.Size(98, 20);
            this.TeoEspecifico.TabIndex = 7;
            this.TeoEspecifico.Tag = "500";
            this.TeoEspecifico.TamanoLetra = RalriRia.Temas.TamanoLetra.MedioSmall;
            this.TeoEspecifico.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TeoEspecifico.Value = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tableLayoutPanel7);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(254, 49);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.groupBox2.Size = new System.Drawing.Size(484, 104);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Pruebas de maniobras";
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 4;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel7.Controls.Add(this.gnGroupBox3, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.gnGroupBox4, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.gnGroupBox5, 2, 0);
            this.tableLayoutPanel7.Controls.Add(this.gnGroupBox6, 3, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(3, 25);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 101F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(478, 69);
            this.tableLayoutPanel7.TabIndex = 2;
            // 
            // gnGroupBox3
            // 
            this.gnGroupBox3.Controls.Add(this.ManCiclomotores);
            this.gnGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnGroupBox3.Location = new System.Drawing.Point(3, 3);
            this.gnGroupBox3.Name = "gnGroupBox3";
            this.gnGroupBox3.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.gnGroupBox3.Size = new System.Drawing.Size(113, 63);
            this.gnGroupBox3.TabIndex = 8;
            this.gnGroupBox3.TabStop = false;
            this.gnGroupBox3.Text = "Ciclomotores";
            // 
            // ManCiclomotores
            // 
            this.ManCiclomotores.AcceptsReturn = false;
            this.ManCiclomotores.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Negro;
            this.ManCiclomotores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ManCiclomotores.Enabled = false;
            this.ManCiclomotores.HideSelection = true;
            this.ManCiclomotores.Label = null;
            this.ManCiclomotores.Location = new System.Drawing.Point(3, 25);
            this.ManCiclomotores.Maximo = 2147483647;
            this.ManCiclomotores.MaxLength = 32767;
            this.ManCiclomotores.Minimo = -2147483648;
            this.ManCiclomotores.MostrarBotones = true;
            this.ManCiclomotores.Name = "ManCiclomotores";
            this.ManCiclomotores.PasswordChar = '\0';
            this.ManCiclomotores.QuitarCero = false;
            this.ManCiclomotores.ReadOnly = false;
            this.ManCiclomotores.Requerido = false;
            this.ManCiclomotores.SelectionLength = 0;
            this.ManCiclomotores.SelectionStart = 0;
            this.ManCiclomotores.Size = new System.Drawing.Size(107, 20);
            this.ManCiclomotores.TabIndex = 6;
            this.ManCiclomotores.Tag = "500";
            this.ManCiclomotores.TamanoLetra = RalriRia.Temas.TamanoLetra.MedioSmall;
            this.ManCiclomotores.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ManCiclomotores.Value = 0;
            // 
            // gnGroupBox4
            // 
            this.gnGroupBox4.Controls.Add(this.ManMotos);
            this.gnGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnGroupBox4.Location = new System.Drawing.Point(122, 3);
            this.gnGroupBox4.Name = "gnGroupBox4";
            this.gnGroupBox4.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.gnGroupBox4.Size = new System.Drawing.Size(113, 63);
            this.gnGroupBox4.TabIndex = 9;
            this.gnGroupBox4.TabStop = false;
            this.gnGroupBox4.Text = "Motocicletas";
            // 
            // ManMotos
            // 
            this.ManMotos.AcceptsReturn = false;
            this.ManMotos.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Negro;
            this.ManMotos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ManMotos.Enabled = false;
            this.ManMotos.HideSelection = true;
            this.ManMotos.Label = null;
            this.ManMotos.Location = new System.Drawing.Point(3, 25);
            this.ManMotos.Maximo = 2147483647;
            this.ManMotos.MaxLength = 32767;
            this.ManMotos.Minimo = -2147483648;
            this.ManMotos.MostrarBotones = true;
            this.ManMotos.Name = "ManMotos";
            this.ManMotos.PasswordChar = '\0';
            this.ManMotos.QuitarCero = false;
            this.ManMotos.ReadOnly = false;
            this.ManMotos.Requerido = false;
            this.ManMotos.SelectionLength = 0;
            this.ManMotos.SelectionStart = 0;
            this.ManMotos.Size = new System.Drawing.Size(107, 20);
            this.ManMotos.TabIndex = 6;
            this.ManMotos.Tag = "500";
            this.ManMotos.TamanoLetra = RalriRia.Temas.TamanoLetra.MedioSmall;
            this.ManMotos.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ManMotos.Value = 0;
            // 
            // gnGroupBox5
            // 
            this.gnGroupBox5.Controls.Add(this.ManRigidos);
            this.gnGroupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnGroupBox5.Location = new System.Drawing.Point(241, 3);
            this.gnGroupBox5.Name = "gnGroupBox5";
            this.gnGroupBox5.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.gnGroupBox5.Size = new System.Drawing.Size(113, 63);
            this.gnGroupBox5.TabIndex = 10;
            this.gnGroupBox5.TabStop = false;
            this.gnGroupBox5.Text = "Vehículos rigidos";
            // 
            // ManRigidos
            // 
            this.ManRigidos.AcceptsReturn = false;
            this.ManRigidos.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Negro;
            this.ManRigidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ManRigidos.Enabled = false;
            this.ManRigidos.HideSelection = true;
            this.ManRigidos.Label = null;
            this.ManRigidos.Location = new System.Drawing.Point(3, 25);
            this.ManRigidos.Maximo = 2147483647;
            this.ManRigidos.MaxLength = 32767;
            this.ManRigidos.Minimo = -2147483648;
            this.ManRigidos.MostrarBotones = true;
            this.ManRigidos.Name = "ManRigidos";
            this.ManRigidos.PasswordChar = '\0';
            this.ManRigidos.QuitarCero = false;
            this.ManRigidos.ReadOnly = false;
            this.ManRigidos.Requerido = false;
            this.ManRigidos.SelectionLength = 0;
            this.ManRigidos.SelectionStart = 0;
            this.ManRigidos.Size = new System.Drawing.Size(107, 20);
            this.ManRigidos.TabIndex = 6;
            this.ManRigidos.Tag = "500";
            this.ManRigidos.TamanoLetra = RalriRia.Temas.TamanoLetra.MedioSmall;
            this.ManRigidos.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ManRigidos.Value = 0;
            // 
            // gnGroupBox6
            // 
            this.gnGroupBox6.Controls.Add(this.ManArticulados);
            this.gnGroupBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnGroupBox6.Location = new System.Drawing.Point(360, 3);
            this.gnGroupBox6.Name = "gnGroupBox6";
            this.gnGroupBox6.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.gnGroupBox6.Size = new System.Drawing.Size(115, 63);
            this.gnGroupBox6.TabIndex = 11;
            this.gnGroupBox6.TabStop = false;
            this.gnGroupBox6.Text = "Vehículos articulados";
            // 
            // ManArticulados
            // 
            this.ManArticulados.AcceptsReturn = false;
            this.ManArticulados.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Negro;
            this.ManArticulados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ManArticulados.Enabled = false;
            this.ManArticulados.HideSelection = true;
            this.ManArticulados.Label = null;
            this.ManArticulados.Location = new System.Drawing.Point(3, 25);
            this.ManArticulados.Maximo = 2147483647;
            this.ManArticulados.MaxLength = 32767;
            this.ManArticulados.Minimo = -2147483648;
            this.ManArticulados.MostrarBotones = true;
            this.ManArticulados.Name = "ManArticulados";
            this.ManArticulados.PasswordChar = '\0';
            this.ManArticulados.QuitarCero = false;
            this.ManArticulados.ReadOnly = false;
            this.ManArticulados.Requerido = false;
            this.ManArticulados.SelectionLength = 0;
            this.ManArticulados.SelectionStart = 0;
            this.ManArticulados.Size = new System.Drawing.Size(109, 20);
            this.ManArticulados.TabIndex = 6;
            this.ManArticulados.Tag = "500";
            this.ManArticulados.TamanoLetra = RalriRia.Temas.TamanoLetra.MedioSmall;
            this.ManArticulados.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ManArticulados.Value = 0;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePicker1.Enabled = false;
            this.dateTimePicker1.Label = "Fecha presentación";
            this.dateTimePicker1.Location = new System.Drawing.Point(24, 3);
            this.dateTimePicker1.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dateTimePicker1.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Requerido = false;
            this.dateTimePicker1.Size = new System.Drawing.Size(223, 40);
            this.dateTimePicker1.TabIndex = 0;
            this.dateTimePicker1.Value = new System.DateTime(2024, 11, 21, 0, 0, 0, 0);
            // 
            // comboJefatura
            // 
            this.comboJefatura.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.comboJefatura.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.comboJefatura.DropDownHeight = 200;
            this.comboJefatura.DropDownWidth = 482;
            this.comboJefatura.DroppedDown = false;
            this.comboJefatura.Enabled = false;
            this.comboJefatura.FormattingEnabled = true;
            this.comboJefatura.Label = "Jefatura";
            this.comboJefatura.Location = new System.Drawing.Point(255, 3);
            this.comboJefatura.MaxDropDownItems = 8;
            this.comboJefatura.MinimumSize = new System.Drawing.Size(18, 18);
            this.comboJefatura.Name = "comboJefatura";
            this.comboJefatura.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.comboJefatura.Requerido = false;
            this.comboJefatura.SelectedIndex = -1;
            this.comboJefatura.SelectedItem = null;
            this.comboJefatura.Size = new System.Drawing.Size(482, 39);
            this.comboJefatura.Sorted = false;
            this.comboJefatura.TabIndex = 3;
            // 
            // gnGroupBox7
            // 
            this.gnGroupBox7.Controls.Add(this.tableLayoutPanel5);
            this.gnGroupBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnGroupBox7.Location = new System.Drawing.Point(744, 49);
            this.gnGroupBox7.Name = "gnGroupBox7";
            this.gnGroupBox7.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.gnGroupBox7.Size = new System.Drawing.Size(329, 104);
            this.gnGroupBox7.TabIndex = 4;
            this.gnGroupBox7.TabStop = false;
            this.gnGroupBox7.Text = "Pruebas de circulación";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel5.Controls.Add(this.gnGroupBox8, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.gnGroupBox9, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.gnGroupBox10, 2, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 25);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 101F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(323, 69);
            this.tableLayoutPanel5.TabIndex = 2;
            // 
            // gnGroupBox8
            // 
            this.gnGroupBox8.Controls.Add(this.CirMotos);
            this.gnGroupBox8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnGroupBox8.Location = new System.Drawing.Point(3, 3);
            this.gnGroupBox8.Name = "gnGroupBox8";
            this.gnGroupBox8.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.gnGroupBox8.Size = new System.Drawing.Size(101, 63);
            this.gnGroupBox8.TabIndex = 8;
            this.gnGroupBox8.TabStop = false;
            this.gnGroupBox8.Text = "Motocicletas";
            // 
            // CirMotos
            // 
            this.CirMotos.AcceptsReturn = false;
            this.CirMotos.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Negro;
            this.CirMotos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CirMotos.Enabled = false;
            this.CirMotos.HideSelection = true;
            this.CirMotos.Label = null;
            this.CirMotos.Location = new System.Drawing.Point(3, 25);
            this.CirMotos.Maximo = 2147483647;
            this.CirMotos.MaxLength = 32767;
            this.CirMotos.Minimo = -2147483648;
            this.CirMotos.MostrarBotones = true;
            this.CirMotos.Name = "CirMotos";
            this.CirMotos.PasswordChar = '\0';
            this.CirMotos.QuitarCero = false;
            this.CirMotos.ReadOnly = false;
            this.CirMotos.Requerido = false;
            this.CirMotos.SelectionLength = 0;
            this.CirMotos.SelectionStart = 0;
            this.CirMotos.Size = new System.Drawing.Size(95, 20);
            this.CirMotos.TabIndex = 6;
            this.CirMotos.Tag = "500";
            this.CirMotos.TamanoLetra = RalriRia.Temas.TamanoLetra.MedioSmall;
            this.CirMotos.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CirMotos.Value = 0;
            // 
            // gnGroupBox9
            // 
            this.gnGroupBox9.Controls.Add(this.CirCoches);
            this.gnGroupBox9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnGroupBox9.Location = new System.Drawing.Point(110, 3);
            this.gnGroupBox9.Name = "gnGroupBox9";
            this.gnGroupBox9.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.gnGroupBox9.Size = new System.Drawing.Size(101, 63);
            this.gnGroupBox9.TabIndex = 9;
            this.gnGroupBox9.TabStop = false;
            this.gnGroupBox9.Text = "Canjes y turismos";
            // 
            // CirCoches
            // 
            this.CirCoches.AcceptsReturn = false;
            this.CirCoches.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Negro;
            this.CirCoches.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CirCoches.Enabled = false;
            this.CirCoches.HideSelection = true;
            this.CirCoches.Label = null;
            this.CirCoches.Location = new System.Drawing.Point(3, 25);
            this.CirCoches.Maximo = 2147483647;
            this.CirCoches.MaxLength = 32767;
            this.CirCoches.Minimo = -2147483648;
            this.CirCoches.MostrarBotones = true;
            this.CirCoches.Name = "CirCoches";
            this.CirCoches.PasswordChar = '\0';
            this.CirCoches.QuitarCero = false;
            this.CirCoches.ReadOnly = false;
            this.CirCoches.Requerido = false;
            this.CirCoches.SelectionLength = 0;
            this.CirCoches.SelectionStart = 0;
            this.CirCoches.Size = new System.Drawing.Size(95, 20);
            this.CirCoches.TabIndex = 6;
            this.CirCoches.Tag = "500";
            this.CirCoches.TamanoLetra = RalriRia.Temas.TamanoLetra.MedioSmall;
            this.CirCoches.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CirCoches.Value = 0;
            // 
            // gnGroupBox10
            // 
            this.gnGroupBox10.Controls.Add(this.CirPesados);
            this.gnGroupBox10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gnGroupBox10.Location = new System.Drawing.Point(217, 3);
            this.gnGroupBox10.Name = "gnGroupBox10";
            this.gnGroupBox10.Padding = new System.Windows.Forms.Padding(3, 10, 3, 10);
            this.gnGroupBox10.Size = new System.Drawing.Size(103, 63);
            this.gnGroupBox10.TabIndex = 10;
            this.gnGroupBox10.TabStop = false;
            this.gnGroupBox10.Text = "Vehículos pesados";
            // 
            // CirPesados
            // 
            this.CirPesados.AcceptsReturn = false;
            this.CirPesados.ColorTexto = RalriRia.TextBoxes.GnTextBox.ColorTextoEnum.Negro;
            this.CirPesados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CirPesados.Enabled = false;
            this.CirPesados.HideSelection = true;
            this.CirPesados.Label = null;
            this.CirPesados.Location = new System.Drawing.Point(3, 25);
            this.CirPesados.Maximo = 2147483647;
            this.CirPesados.MaxLength = 32767;
            this.CirPesados.Minimo = -2147483648;
            this.CirPesados.MostrarBotones = true;
            this.CirPesados.Name = "CirPesados";
            this.CirPesados.PasswordChar = '\0';
            this.CirPesados.QuitarCero = false;
            this.CirPesados.ReadOnly = false;
            this.CirPesados.Requerido = false;
            this.CirPesados.SelectionLength = 0;
            this.CirPesados.SelectionStart = 0;
            this.CirPesados.Size = new System.Drawing.Size(97, 20);
            this.CirPesados.TabIndex = 6;
            this.CirPesados.Tag = "500";
            this.CirPesados.TamanoLetra = RalriRia.Temas.TamanoLetra.MedioSmall;
            this.CirPesados.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CirPesados.Value = 0;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 7;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33111F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33444F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33444F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.tableLayoutPanel3.Controls.Add(this.dateTimeDesde, 1, 1);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // dateTimeDesde
            // 
            this.dateTimeDesde.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimeDesde.Label = null;
            this.dateTimeDesde.Location = new System.Drawing.Point(24, 20);
            this.dateTimeDesde.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dateTimeDesde.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimeDesde.Name = "dateTimeDesde";
            this.dateTimeDesde.Requerido = false;
            this.dateTimeDesde.Size = new System.Drawing.Size(92, 23);
            this.dateTimeDesde.TabIndex = 0;
            this.dateTimeDesde.Value = new System.DateTime(2024, 11, 21, 0, 0, 0, 0);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 5;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(20, 186);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(778, 75);
            this.tableLayoutPanel4.TabIndex = 9;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 7;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33111F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33444F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33444F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            this.tableLayoutPanel6.Controls.Add(this.dateTimePicker2, 1, 1);
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 2;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel6.TabIndex = 0;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePicker2.Enabled = false;
            this.dateTimePicker2.Label = null;
            this.dateTimePicker2.Location = new System.Drawing.Point(24, 20);
            this.dateTimePicker2.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dateTimePicker2.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Requerido = false;
            this.dateTimePicker2.Size = new System.Drawing.Size(92, 23);
            this.dateTimePicker2.TabIndex = 0;
            this.dateTimePicker2.Value = new System.DateTime(2024, 11, 21, 0, 0, 0, 0);
            // 
            // dateTimePicker3
            // 
            this.dateTimePicker3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePicker3.Label = null;
            this.dateTimePicker3.Location = new System.Drawing.Point(23, 28);
            this.dateTimePicker3.MaxDate = new System.DateTime(9999, 12, 31, 23, 59, 59, 999);
            this.dateTimePicker3.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateTimePicker3.Name = "dateTimePicker3";
            this.dateTimePicker3.Requerido = false;
            this.dateTimePicker3.Size = new System.Drawing.Size(94, 23);
            this.dateTimePicker3.TabIndex = 1;
            this.dateTimePicker3.Value = new System.DateTime(2024, 11, 21, 0, 0, 0, 0);
            // 
            // gnToolStrip1
            // 
            this.gnToolStrip1.DropDownButtonWidth = 18;
            this.gnToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.gnToolStripButtonAceptar1,
            this.gnToolStripButtonImprimir1});
            this.gnToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.gnToolStrip1.MargenDerecho = 10;
            this.gnToolStrip1.Name = "gnToolStrip1";
            this.gnToolStrip1.Size = new System.Drawing.Size(815, 48);
            this.gnToolStrip1.TabIndex = 21;
            this.gnToolStrip1.Text = "gnToolStrip1";
            this.gnToolStrip1.TipoBarra = RalriRia.ToolStripControls.TipoBarra.Normal;
            // 
            // gnToolStripButtonAceptar1
            // 
            this.gnToolStripButtonAceptar1.AccId = 0;
            this.gnToolStripButtonAceptar1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonAceptar1.ForeColor = System.Drawing.Color.Black;
            this.gnToolStripButtonAceptar1.Name = "gnToolStripButtonAceptar1";
            this.gnToolStripButtonAceptar1.Size = new System.Drawing.Size(132, 52);
            this.gnToolStripButtonAceptar1.Click += new System.EventHandler(this.toolStripAceptar_Click);
            // 
            // gnToolStripButtonImprimir1
            // 
            this.gnToolStripButtonImprimir1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.gnToolStripButtonImprimir1.Margin = new System.Windows.Forms.Padding(1, 0, 10, 0);
            this.gnToolStripButtonImprimir1.MostarEmail = true;
            this.gnToolStripButtonImprimir1.MostarPreview = true;
            this.gnToolStripButtonImprimir1.MostrarDiseno = true;
            this.gnToolStripButtonImprimir1.MostrarPdf = true;
            this.gnToolStripButtonImprimir1.MostrarRTF = true;
            this.gnToolStripButtonImprimir1.MostrarXls = true;
            this.gnToolStripButtonImprimir1.Name = "gnToolStripButtonImprimir1";
            this.gnToolStripButtonImprimir1.Size = new System.Drawing.Size(158, 55);
            // 
            // ResumenCitacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 211);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.gnToolStrip1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(1068, 250);
            this.Name = "ResumenCitacion";
            this.Text = "Resumen de Citación";
            this.Load += new System.EventHandler(this.ResumenCitacion_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.gnGroupBox1.ResumeLayout(false);
            this.gnGroupBox2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.gnGroupBox3.ResumeLayout(false);
            this.gnGroupBox4.ResumeLayout(false);
            this.gnGroupBox5.ResumeLayout(false);
            this.gnGroupBox6.ResumeLayout(false);
            this.gnGroupBox7.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.gnGroupBox8.ResumeLayout(false);
            this.gnGroupBox9.ResumeLayout(false);
            this.gnGroupBox10.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.gnToolStrip1.ResumeLayout(false);
            this.gnToolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private GnDateTimePicker dateTimeDesde;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private GnDateTimePicker dateTimePicker2;
        private GnDateTimePicker dateTimePicker3;
        private RalriRia.DateTimePickers.GnDateTimePicker dateTimePicker1;
        private RalriRia.Combos.GnComboBox comboJefatura;
        private RalriRia.ToolStripControls.GnToolStrip gnToolStrip1;
        private RalriRia.ToolStripControls.ToolStripButtons.GnToolStripButtonAceptar gnToolStripButtonAceptar1;
        private GnToolStripButtonImprimir gnToolStripButtonImprimir1;
        private RalriRia.Paneles.GnGroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private RalriRia.Paneles.GnGroupBox gnGroupBox1;
        private RalriRia.TextBoxes.GnTextBoxNumerico TeoComun;
        private RalriRia.Paneles.GnGroupBox gnGroupBox2;
        private RalriRia.TextBoxes.GnTextBoxNumerico TeoEspecifico;
        private RalriRia.Paneles.GnGroupBox groupBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private RalriRia.Paneles.GnGroupBox gnGroupBox3;
        private RalriRia.TextBoxes.GnTextBoxNumerico ManCiclomotores;
        private RalriRia.Paneles.GnGroupBox gnGroupBox4;
        private RalriRia.TextBoxes.GnTextBoxNumerico ManMotos;
        private RalriRia.Paneles.GnGroupBox gnGroupBox5;
        private RalriRia.TextBoxes.GnTextBoxNumerico ManRigidos;
        private RalriRia.Paneles.GnGroupBox gnGroupBox6;
        private RalriRia.TextBoxes.GnTextBoxNumerico ManArticulados;
        private RalriRia.Paneles.GnGroupBox gnGroupBox7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private RalriRia.Paneles.GnGroupBox gnGroupBox8;
        private RalriRia.TextBoxes.GnTextBoxNumerico CirMotos;
        private RalriRia.Paneles.GnGroupBox gnGroupBox9;
        private RalriRia.TextBoxes.GnTextBoxNumerico CirCoches;
        private RalriRia.Paneles.GnGroupBox gnGroupBox10;
        private RalriRia.TextBoxes.GnTextBoxNumerico CirPesados;
    }
}

/*
 * Builds a vertical form of labelled editors from configuration DataRows, then writes the edited
 * values back into those same rows. CargaControles resets the panel and calls PintarControl for
 * each row. The row's GCfMedida text picks the editor type. The editor's Tag names the column it
 * edits (CnfValor or CnfValorStr), and its Name ("Valor" plus GCfId) keys two dictionaries: one
 * holds the source row and one holds the value the row started with. VuelcaValores reads every
 * named control through GetValor, stores the result in its row and returns only the rows that
 * ValorIgual reports as changed. CargaControles must run before VuelcaValores, because both
 * dictionaries are filled only there.
 */
using DatosCompartidos;
using DatosCompartidos.Modelos.Facturacion;
using RalriRia.Labels;
using RalriRia.TextBoxes;
using ObdeTro.Facturacion;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using static WSCliente.WS;

namespace ObdeTro.Controles
{
    public class PanelConfig : RalriRia.Formularios.GnControlBase
    {
        /// <summary>
        /// Layout slot counter. Each row takes one 40-pixel slot, and tall editors add extra slots
        /// so that the next label starts below them.
        /// </summary>
        private int _pos = 0;
        /// <summary>
        /// Top y coordinate of the row being painted, recomputed from _pos at the start of each
        /// PintarControl.
        /// </summary>
        private int _ly = 0;
        /// <summary>
        /// Items for ComboDeteccion rows. Each item's position in the list equals its Value, so a
        /// stored CnfValor can be applied directly as SelectedIndex.
        /// </summary>
        private List<ItemComboInt> _detecciones;
        /// <summary>
        /// Items for ComboFormato rows, also with position equal to Value. The list holds two
        /// entries, or three when the application check in the constructor passes.
        /// </summary>
        private List<ItemComboInt> _formatosCaptura;
        /// <summary>
        /// Source row for each editor, keyed by control Name. VuelcaValores writes the edited value
        /// back into these rows.
        /// </summary>
        private Dictionary<string, System.Data.DataRow> _rowsources = new Dictionary<string, System.Data.DataRow>();
        /// <summary>
        /// Value of the edited column at load time, keyed by control Name, used to tell which rows
        /// changed.
        /// </summary>
        private Dictionary<string, object> _valoresOriginales = new Dictionary<string, object>();
        private IContainer components;

        public PanelConfig()
        {
            InitializeComponent();
            _detecciones = new List<ItemComboInt> {
                new ItemComboInt("Detección 1", 0),
                new ItemComboInt("Detección 2", 1),
                new ItemComboInt("Detección 3", 2),
                new ItemComboInt("Detección 4", 3)
                };
            _formatosCaptura = new List<ItemComboInt> {
                new ItemComboInt("Formato 1", 0),
                new ItemComboInt("Formato 2", 1)
            };

            // The third capture format is added only when this application flag is enabled, so a
            // stored CnfValor of 2 has an item to select only in that case.
            if (DatosCompartidos.AplicacionesAutoescuela.ApAutoescuela(DatosCompartidos.ApAutoescuela.CAPTURADOC))
            {
                _formatosCaptura.Add(new ItemComboInt("Formato 3", 2));
            }
        }

        /// <summary>
        /// Rebuilds the panel from scratch: old controls and both lookup dictionaries are dropped
        /// and layout restarts at the top, so calling it again replaces rather than appends. An
        /// empty array leaves an empty panel, and VuelcaValores then returns no rows.
        /// </summary>
        public void CargaControles(DataRow[] rows)
        {
            _rowsources = new Dictionary<string, System.Data.DataRow>();
            _valoresOriginales = new Dictionary<string, object>();
            Controls.Clear();
            
            _pos = 0;
            _ly = 0;

            foreach (System.Data.DataRow dr in rows)
            {
                PintarControl(dr);
            }
        }

        /// <summary>
        /// Adds one label and one editor for a row and records the editor in both dictionaries.
        /// Layout example with Width 800: ancho = 800/4*2-2 = 398, so the label sits at x 20 with
        /// width 378 and the editor starts at x 398. With _pos 2 the row top is 10 + 2*40 = 90.
        /// </summary>
        private void PintarControl(System.Data.DataRow dataRow)
        {
            int ancho = Width / 4 * 2 - 2;
            _ly = 10 + _pos * 40;
            RalriRia.Labels.GnLabel label = new RalriRia.Labels.GnLabel()
            {
                Text = (string)dataRow["GCfNombre"],
                Location = new Point(20, _ly),
            };
            label.Size = new Size(ancho - 20, label.Size.Height);

            Controls.Add(label);

            Control control;
            // GCfMedida selects the editor. Any text not matched below falls through to the
            // numeric box in default, which also shows that text as a unit label.
            switch ((string)dataRow["GCfMedida"])
            {
                case "HtmlEditor":
                    MSDN.Html.Editor.HtmlEditorControl html = new MSDN.Html.Editor.HtmlEditorControl()
                    {
                        Name = "Valor" + (string)dataRow["GCfId"],
                        Location = new Point(ancho, _ly),
                    };
                    html.Anchor = html.Anchor | AnchorStyles.Right;
                    html.Size = new Size(Width - html.Location.X - 60, label.Size.Height * 10);
                    html.Text = dataRow["CnfValorStr"].ToString();
                    // Tag names the DataRow column this editor reads and writes. GetValor,
                    // VuelcaValores and the original-value lookup all rely on it.
                    html.Tag = "CnfValorStr";
                    // Seven extra slots plus the increment at the end give eight, or 320 pixels,
                    // for an editor ten label-heights tall. A row after one starting at _pos 0
                    // begins at y 330.
                    _pos += 7;

                    Controls.Add(html);
                    html.BringToFront();

                    control = html;
                    break;

                case "Memo":
                    RalriRia.TextBoxes.GnTextBox memoTexto = new RalriRia.TextBoxes.GnTextBox()
                    {
                        Name = "Valor" + (string)dataRow["GCfId"],
                        Location = new Point(ancho, _ly),
                        Multiline = true,
                    };
                    memoTexto.Anchor = memoTexto.Anchor | AnchorStyles.Right;
                    memoTexto.Size = new Size(Width - memoTexto.Location.X - 300, label.Size.Height * 6);
                    memoTexto.Text = dataRow["CnfValorStr"].ToString();
                    memoTexto.Tag = "CnfValorStr";
                    // Three extra slots (four in total, 160 pixels) make room for the six-line
                    // memo before the next row.
                    _pos += 3;

                    Controls.Add(memoTexto);
                    memoTexto.BringToFront();

                    control = memoTexto;
                    break;

                case "String":
                    RalriRia.TextBoxes.GnTextBox strTexto = new RalriRia.TextBoxes.GnTextBox()
                    {
                        Name = "Valor" + (string)dataRow["GCfId"],
                        Location = new Point(ancho, _ly),
                    };
                    strTexto.Anchor = strTexto.Anchor | AnchorStyles.Right;
                    strTexto.Size = new Size(Width - strTexto.Location.X - 300, label.Size.Height);
                    strTexto.Text = dataRow["CnfValorStr"].ToString();
                    strTexto.Tag = "CnfValorStr";

                    Controls.Add(strTexto);
                    strTexto.BringToFront();

                    control = strTexto;
                    break;

                case "PassWord":
                    RalriRia.TextBoxes.GnTextBox passTexto = new RalriRia.TextBoxes.GnTextBox()
                    {
                        Name = "Valor" + (string)dataRow["GCfId"],
                        PasswordChar = '*',
                        Location = new Point(ancho, _ly),
                    };
                    passTexto.Anchor = passTexto.Anchor | AnchorStyles.Right;
                    passTexto.Size = new Size(Width - passTexto.Location.X - 60, label.Size.Height);
                    passTexto.Text = dataRow["CnfValorStr"].ToString();
                    passTexto.Tag = "CnfValorStr";

                    Controls.Add(passTexto);
                    passTexto.BringToFront();

                    control = passTexto;
                    break;

                case "Check":
                    RalriRia.Botones.GnToggleButton check = new RalriRia.Botones.GnToggleButton()
                    {
                        Name = "Valor" + (string)dataRow["GCfId"],
                        Checked = ((int)dataRow["CnfValor"] != 0),
                        Tag = "CnfValor",
                        Location = new Point(ancho, _ly),
                    };

                    Controls.Add(check);

                    control = check;
                    break;

                case "ComboOrden":
                    {
                        RalriRia.Combos.GnComboBox combo = new RalriRia.Combos.GnComboBox()
                        {
                            Name = "Valor" + (string)dataRow["GCfId"],
                        };
                        // No DataSource or ValueMember is set here, so GetValor falls back to
                        // SelectedIndex and the stored value is the position in this fixed list.
                        combo.Items.Add("DNI");
                        combo.Items.Add("Apellidos");
                        combo.Items.Add("Permiso, DNI");
                        combo.Items.Add("Permiso, apellidos");
                        combo.Items.Add("Permiso, matricula");
                        combo.Items.Add("Orden personalizado");
                        // A DBNull CnfValor leaves nothing selected.
                        if (dataRow["CnfValor"] != DBNull.Value)
                        {
                            combo.SelectedIndex = (int)dataRow["CnfValor"];
                        }
                        combo.Tag = "CnfValor";
                        combo.Location = new Point(ancho, _ly);
                        combo.Size = new Size(200, label.Size.Height);
                        Controls.Add(combo);
                        combo.BringToFront();

                        control = combo;
                    }
                    break;

                case "ComboFormato":
                    {
                        RalriRia.Combos.GnComboBox combo = new RalriRia.Combos.GnComboBox()
                        {
                            Name = "Valor" + (string)dataRow["GCfId"],
                        };
                        combo.DataSource = _formatosCaptura;
                        combo.DisplayMember = "Display";
                        combo.ValueMember = "Value";
                        // The selection is posted through BeginInvoke, so it runs on the UI thread
                        // only after this method returns, once the combo has been added to
                        // Controls and bound to _formatosCaptura. A DBNull value keeps the default
                        // selection.
                        Task.Run(() =>
                        {
                            BeginInvoke(new Action(() =>
                            {
                                if (dataRow["CnfValor"] != DBNull.Value)
                                {
                                    combo.SelectedIndex = (int)dataRow["CnfValor"];
                                }
                            }));
                        });
                        combo.Tag = "CnfValor";
                        combo.Location = new Point(ancho, _ly);
                        combo.Size = new Size(200, label.Size.Height);
                        Controls.Add(combo);
                        combo.BringToFront();

                        control = combo;
                        break;
                    }

                case "ComboTBAI":
                    {

                        RalriRia.Combos.GnComboBox combo = new RalriRia.Combos.GnComboBox()
                        {
                            Name = "Valor" + (string)dataRow["GCfId"]
                        };
                        // Province names come from a web-service dataset, fetched each time such a
                        // row is painted. The stored CnfValorStr is selected by matching one of
                        // those strings.
                        foreach (DataRow item in WSCliente.WS.Servicios.MyWSConta.getDataSetTBAIurl(0).Tables[0].Rows)
                        {
                            combo.Items.Add(item["TbuProvincia"].ToString());
                        }
                        combo.SelectedItem = dataRow["CnfValorStr"].ToString();
                        combo.Tag = "CnfValorStr";
                        combo.Location = new Point(ancho, _ly);
                        combo.Size = new Size(200, label.Size.Height);
                        Controls.Add(combo);

                        // When the TBX setting is on and the stored province's entry is flagged
                        // Pruebas, the combo is disabled so the province cannot be changed.
                        URLHaciendas urlHacienda = Caches.GetUrlHaciendas(false).FirstOrDefault(u => u.Provincia.Equals(dataRow["CnfValorStr"].ToString()));
                        if (ParametrosConfig.getBoolConfig("TBX") && urlHacienda != null && urlHacienda.Pruebas)
                        {
                            combo.Enabled = false;
                        }

                        combo.BringToFront();
                        // The handler is attached after the initial SelectedItem is set, so
                        // loading does not fire it. Each later change saves immediately, without
                        // waiting for VuelcaValores.
                        combo.SelectedValueChanged += ComboTBAI_SelectedValueChanged;

                        control = combo;
                    }
                    break;

                case "ComboDeteccion":
                    {
                        RalriRia.Combos.GnComboBox combo = new RalriRia.Combos.GnComboBox()
                        {
                            Name = "Valor" + (string)dataRow["GCfId"]
                        };
                        combo.DataSource = _detecciones;
                        combo.DisplayMember = "Display";
                        combo.ValueMember = "Value";
                        // Same deferred selection as ComboFormato, applied against _detecciones.
                        Task.Run(() =>
                        {
                            BeginInvoke(new Action(() =>
                            {
                                if (dataRow["CnfValor"] != DBNull.Value)
                                {
                                    combo.SelectedIndex = (int)dataRow["CnfValor"];
                                }
                            }));
                        });
                        combo.Tag = "CnfValor";
                        combo.Location = new Point(ancho, _ly);
                        combo.Size = new Size(200, label.Size.Height);
                        Controls.Add(combo);
                        combo.BringToFront();

                        control = combo;
                        break;
                    }

                case "Euros":
                    // Euro amounts are edited as whole numbers from 0 to 100000, starting from the
                    // int in CnfValor.
                    RalriRia.TextBoxes.GnTextBoxNumerico borderEuro = new RalriRia.TextBoxes.GnTextBoxNumerico()
                    {
                        Minimo = 0,
                        Maximo = 100000,
                        MostrarBotones = true,
                        Value = (int)dataRow["CnfValor"],
                        Tag = "CnfValor",
                        Location = new Point(ancho, _ly),
                        Size = new Size(100, label.Size.Height),
                        Name = "Valor" + (string)dataRow["GCfId"]
                    };

                    Controls.Add(borderEuro);
                    borderEuro.BringToFront();

                    // The unit label sits 110 pixels right of the editor start, just past the
                    // 100-pixel box, and 5 pixels lower to line up with the box's text.
                    label = new RalriRia.Labels.GnLabel()
                    {
                        Text = (string)dataRow["GCfMedida"],
                        Location = new Point(110 + ancho, _ly + 5)
                    };

                    Controls.Add(label);

                    control = borderEuro;
                    break;

                default:
                    // Fallback numeric editor limited to 0 to 1024; the GCfMedida text becomes its
                    // unit label.
                    RalriRia.TextBoxes.GnTextBoxNumerico borderNum = new RalriRia.TextBoxes.GnTextBoxNumerico()
                    {
                        Minimo = 0,
                        Maximo = 1024,
                        MostrarBotones = true,
                        Value = (int)dataRow["CnfValor"],
                        Tag = "CnfValor",
                        Location = new Point(ancho, _ly),
                        Size = new Size(100, label.Size.Height),
                        Name = "Valor" + (string)dataRow["GCfId"]
                    };

                    Controls.Add(borderNum);
                    borderNum.BringToFront();

                    label = new RalriRia.Labels.GnLabel()
                    {
                        Text = (string)dataRow["GCfMedida"],
                        Location = new Point(110 + ancho, _ly + 5)
                    };

                    Controls.Add(label);

                    control = borderNum;
                    break;
            }
            // Both dictionaries use Add, so two rows with the same GCfId throw an
            // ArgumentException. The original value is read from the column named by the editor's
            // Tag.
            _valoresOriginales.Add(control.Name, dataRow[control.Tag.ToString()]);
            _rowsources.Add(control.Name, dataRow);
            // Every row takes at least one slot.
            _pos++;
        }

        /// <summary>
        /// Applies a province change right away: stores it under the TBU setting and sets it as the
        /// EnvioHacienda destination.
        /// </summary>
        private void ComboTBAI_SelectedValueChanged(object sender, EventArgs e)
        {
            RalriRia.Combos.GnComboBox combo = (sender as RalriRia.Combos.GnComboBox);

            ParametrosConfig.setConfig("TBU", combo.SelectedItem.ToString());
            EnvioHacienda.GetInstance().SetDestino(combo.SelectedItem.ToString());
        }

        /// <summary>
        /// Reads an editor's current value by matching its exact runtime type name, so a subclass
        /// of these controls reaches the exception branch. Bound combos (ValueMember set) return
        /// SelectedValue. The others leave the switch and return SelectedItem when their Tag is
        /// CnfValorStr (the TBAI province text), or SelectedIndex otherwise (the ComboOrden
        /// position).
        /// </summary>
        private object GetValor(Control control)
        {
            switch (control.GetType().ToString())
            {
                case "MSDN.Html.Editor.HtmlEditorControl":
                    // Returns InnerHtml, not the Text property the editor was loaded through.
                    return (control as MSDN.Html.Editor.HtmlEditorControl).InnerHtml;

                case "RalriRia.TextBoxes.GnTextBox":
                    return (control as RalriRia.TextBoxes.GnTextBox).Text;

                case "RalriRia.Botones.GnToggleButton":
                    return (control as RalriRia.Botones.GnToggleButton).Checked;

                case "RalriRia.Combos.GnComboBox":
                    {
                        RalriRia.Combos.GnComboBox combo = (control as RalriRia.Combos.GnComboBox);

                        if (!string.IsNullOrEmpty(combo.ValueMember))
                        {
                            return combo.SelectedValue;
                        }
                        break;
                    }

                case "RalriRia.TextBoxes.GnTextBoxNumerico":
                    return (control as RalriRia.TextBoxes.GnTextBoxNumerico).Value;

                default:
                    throw new ArgumentException("No se ha controlado el cambio del control " + control.GetType().ToString());
            }

            if ((control.Tag).ToString().Equals("CnfValorStr"))
            {
                return ((RalriRia.Combos.GnComboBox)control).SelectedItem;
            }
            return ((RalriRia.Combos.GnComboBox)control).SelectedIndex;
        }

        /// <summary>
        /// Compares two values of the same runtime type as integers (int or long widened to Int64),
        /// strings or booleans. Values of different types count as unequal, and any other type
        /// throws.
        /// </summary>
        private bool Iguales(object valor1, object valor2)
        {
            if (valor1.GetType() != valor2.GetType())
            {
                return false;
            }

            if (valor1 == null && valor2 != null || valor1 != null && valor2 == null)
            {
                return false;
            }

            if (valor1.GetType() == typeof(int) || valor1.GetType() == typeof(long))
            {
                Int64 val1 = Convert.ToInt64(valor1);
                Int64 val2 = Convert.ToInt64(valor2);

                return val1 == val2;
            }

            if (valor1.GetType() == typeof(string) || valor1.GetType() == typeof(string))
            {
                string val1 = valor1.ToString();
                string val2 = valor2.ToString();

                return val1.Equals(val2);
            }

            if (valor1.GetType() == typeof(bool) || valor1.GetType() == typeof(bool))
            {
                bool val1 = Convert.ToBoolean(valor1);
                bool val2 = Convert.ToBoolean(valor2);

                return val1 == val2;
            }

            throw new ArgumentException("No se ha controlado el tipo " + valor1.GetType().ToString());
        }

        /// <summary>
        /// Writes each named control's value into the Tag column of its source row, or DBNull when
        /// the value is null, and returns just the rows that differ from their load-time value.
        /// Every row is written even when unchanged; only the returned list is filtered. Controls
        /// with an empty Name, such as the labels created without one, are skipped.
        /// </summary>
        public DataRow[] VuelcaValores()
        {
            List<DataRow> rows = new List<DataRow>();

            foreach (Control control in Controls)
            {
                if (!string.IsNullOrEmpty(control.Name))
                {
                    object obj = GetValor(control);
                    if (obj != null)
                    {
                        _rowsources[control.Name][control.Tag.ToString()] = obj;
                    }
                    else
                    {
                        _rowsources[control.Name][control.Tag.ToString()] = DBNull.Value;
                    }

                    // Compares the value just read, not the updated cell, against the original, so
                    // a null read is compared as null.
                    if (!ValorIgual(obj, _valoresOriginales[control.Name]))
                    {
                        rows.Add(_rowsources[control.Name]);
                    }
                }
            }

            return rows.ToArray();
        }

        /// <summary>
        /// Decides whether an edited value still matches the load-time one, based on the first
        /// argument's type. Null matches null or DBNull. A string is compared with the original's
        /// ToString, so DBNull matches an empty string. A bool is compared with the original
        /// converted to bool, so a stored 5 matches true. An int never matches DBNull. Any other
        /// runtime type throws.
        /// </summary>
        private bool ValorIgual(object valor1, object valor2)
        {
            if (valor1 == null) { return valor2 == null || valor2 == DBNull.Value; }

            if (valor1.GetType() == typeof(string)) { return valor1.Equals(valor2.ToString()); }

            if (valor1.GetType() == typeof(bool)) { return (bool)valor1 == Convert.ToBoolean(valor2); }

            if (valor1.GetType() == typeof(int)) { return valor2 != DBNull.Value && (int)valor1 == Convert.ToInt32(valor2); }

            throw new Exception("Tipo no controlado");
        }

        /// <summary>
        /// Disposes the designer container before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}

/*
 * Shows a scrolling column of check boxes, one per item, each inside its own panel docked to the
 * top. It keeps three views of one state in step: the item list, a map from item Id to its check
 * box, and a list of checked Ids. Items arrive from a list or a DataTable, and addControl builds
 * each row, reading its starting check state from the checked-Id list, so ids placed there
 * beforehand win over the item's own Checked value. Every tick, by the user or by code, passes
 * through one handler that updates the item and the checked list and raises ItemChecked. A click
 * or a call to SelectItem records the selected item and raises SelectedItemChange.
 */
using RalriRia.CheckBoxes;
using RalriRia.Clases;
using RalriRia.Formularios;
using RalriRia.Paneles;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RalriRia.Listas
{
    public class GnCheckedListBox : GnControlBase
    {
        public event EventHandler<GnCheckedListItem> ItemChecked;
        public event EventHandler<GnCheckedListItem> SelectedItemChange;


        /// <summary>
        /// DesignMode is still false inside a constructor, so LicenseManager.UsageMode is checked
        /// as well. This lets the constructor show a border and two sample rows in the designer.
        /// </summary>
        bool IsDesignMode
        {
            get
            {
                return LicenseManager.UsageMode == LicenseUsageMode.Designtime || DesignMode;
            }
        }

        List<GnCheckedListItem> _items = new();
        /// <summary>
        /// Keyed by item Id and filled with Dictionary.Add, so two items with equal Ids make
        /// addControl throw.
        /// </summary>
        Dictionary<object, GnCheckBox> _controles = new();
        /// <summary>
        /// Ids to be shown as checked: addControl reads this list when it builds each box, and the
        /// change handler keeps it in step afterwards.
        /// </summary>
        List<object> _checked = new();
        GnCheckedListItem _selectedItem;
        const int _margenItems = 3;
        public GnCheckedListBox():base()
        {
            AutoScroll = true;
            if (IsDesignMode)
            {
                BorderStyle = BorderStyle.FixedSingle;
                addDummy();
            }
        }
        public GnCheckedListItem SelectedItem => _selectedItem;

        /// <summary>
        /// Replaces the items and rebuilds every row but keeps _checked, so each item's Checked is
        /// recomputed from the ids already in that list.
        /// </summary>
        public void SetItems(List<GnCheckedListItem> items)
        {
            _items = items;
            this.Controls.Clear();
            _controles = new();
            foreach (GnCheckedListItem item in items)
            {
                addControl(item);
            }
        }

        public void SetItems(DataTable dt,bool checkAll)
        {
            SetItems(dt);
            if (checkAll) CheckAll();
        }
        /// <summary>
        /// Loads the table, then checks each row whose campoActivo column converts to true. This
        /// walks dt.Rows rather than the filtered view, so rows hidden by the Activo filter still
        /// add their Value to the checked list.
        /// </summary>
        public void SetItems(DataTable dt,string campoActivo)
        {
            SetItems(dt);
            List<object> idsSeleccionados = new List<object>();
            foreach (DataRow r in dt.Rows)
            {
                if (Convert.ToBoolean(r[campoActivo])) idsSeleccionados.Add(r["Value"]);
            }
            SetCheckedItems(idsSeleccionados);
        }
        /// <summary>
        /// Expects columns named Value and Display. Rows with a null Value are skipped, and a null
        /// Display becomes an empty name. When dtSeleccionados is given, it supplies ids in its
        /// first column.
        /// </summary>
        public void SetItems(DataTable dt, DataTable dtSeleccionados = null)
        {
            SuspendLayout();
            // Filtrar elementos Inactivos
            if (dt.Columns.IndexOf("Activo") > -1)
            {
                // The filter stays set on dt's DefaultView after this call returns.
                dt.DefaultView.RowFilter = "Activo <> 0";
            }
            List<GnCheckedListItem> items = new List<GnCheckedListItem>();
            foreach (DataRow dr in dt.DefaultView.Cast<DataRowView>().Select(v => v.Row))
            {
                if (dr["Value"] != DBNull.Value)
                {
                    // Checked here is provisional: SetItems(items) runs addControl, which resets
                    // it from _checked using Equals.
                    items.Add(new GnCheckedListItem()
                    {
                        Id = dr["Value"],
                        Nombre = dr["Display"] != DBNull.Value ? dr["Display"].ToString() : "",
                        Checked = _checked.Any(item => item.ToString() == dr["Value"].ToString())
                    }
                    );
                }
            }
            SetItems(items);

            if (dtSeleccionados != null)
            {
                List<object> _seleccionados = new();
                foreach (DataRow dr in dtSeleccionados.Rows)
                {
                    _seleccionados.Add(dr[0]);
                }
                SetCheckedItems(_seleccionados);
            }
            this.ResumeLayout();
            this.PerformLayout();
        }
        public List<GnCheckedListItem> GetItems()
        {
            return _items;
        }

        public void Clear()
        {
            _items = new();
            _controles = new();
            _checked = new();
            this.Controls.Clear();
        }
        public void Add(GnCheckedListItem item)
        {
            // The id is recorded first because addControl resets item.Checked from _checked;
            // without this step a checked item would be added unchecked.
            if (item.Checked) _checked.Add(item.Id);
            _items.Add(item);
            addControl(item);
            
        }
        public void Remove(object id)
        {
            if (id == null) return;
            if (!_controles.TryGetValue(id, out GnCheckBox ctl))
            {
                return;
            }
            // Each box sits in its own panel, so removing the panel takes the whole row off the
            // control.
            this.Controls.Remove(ctl.Parent);
            _controles.Remove(id);
            _checked.Remove(id);
            GnCheckedListItem item = _items.FirstOrDefault(i => i.Id.Equals(id));
            if (item != null) _items.Remove(item);
        }
        public GnCheckedListItem GetItem(object id)
        {
            return _items.FirstOrDefault(i => i.Id.Equals(id));
        }

        /// <summary>
        /// Matches by Id and does nothing for an unknown id. Setting the box's Checked fires the
        /// change handler whenever the state differs, and that handler brings _checked into line.
        /// </summary>
        public void SetItem(GnCheckedListItem item)
        {
            object id = item.Id;
            GnCheckedListItem itemCheck = _items.FirstOrDefault(i => i.Id.Equals(id));
            if (itemCheck == null) return;
            itemCheck.Nombre = item.Nombre;
            itemCheck.Checked = item.Checked;
            if (_checked.Contains(id) && !item.Checked) _checked.Remove(id);
            _controles[id].Checked = item.Checked;
        }

        public void SetItemChecked(object id, bool valor)
        {
            if (!_controles.TryGetValue(id, out GnCheckBox ctl))
            {
                return;
            }
            ctl.Checked = valor;
        }

        public void CheckNone()
        {
            foreach (GnCheckBox opcion in _controles.Values)
            {
                opcion.Checked = false;
            }
        }
        public void CheckAll()
        {
            foreach (GnCheckBox opcion in _controles.Values)
            {
                opcion.Checked = true;
            }
        }
        /// <summary>
        /// Replaces _checked with ids. Without borraSeleccion, boxes ticked earlier keep their
        /// tick. Ticking a box runs the change handler, which finds the id already added and does
        /// not add it a second time.
        /// </summary>
        public void SetCheckedItems(List<object> ids,bool borraSeleccion=false)
        {
            // CheckNone runs before _checked is replaced, so the removals made by its handler
            // calls apply to the old list.
            if (borraSeleccion) CheckNone();
            _checked = new();
            foreach (object id in ids)
            {
                _checked.Add(id);
                GnCheckedListItem item = _items.FirstOrDefault(i => i.Id.Equals(id));
                if (item != null) item.Checked = true;
                if (_controles.TryGetValue(id, out GnCheckBox ctl))
                {
                    ctl.Checked = true;
                }
            }
        }

        public List<GnCheckedListItem> GetCheckedsItems()
        {
            return _items.Where(item => item.Checked).ToList();
        }
        public List<GnCheckedListItem> GetUnCheckedsItems()
        {
            return _items.Where(item => !item.Checked).ToList();
        }
        /// <summary>
        /// Ids come back as strings from ToString, so the original id type is not kept.
        /// </summary>
        public string[] GetCheckedIds()
        {
            return _items.Where(item => item.Checked).Select(item => item.Id.ToString()).ToArray();
        }
        public string[] GetUnCheckedIds()
        {
            return _items.Where(item => !item.Checked).Select(item => item.Id.ToString()).ToArray();
        }

        /// <summary>
        /// Clears the highlight on every box first. For an id with no box, nothing ends up
        /// highlighted and SelectedItem keeps its previous value.
        /// </summary>
        public void SelectItem(object id)
        {
            foreach (GnCheckBox cbo in _controles.Values)
            {
                cbo.Selected = false;
            }
            if (!_controles.TryGetValue(id, out GnCheckBox ctl))
            {
                return;
            }
            ctl.Focus();
            ctl.Selected = true;
            _selectedItem = (GnCheckedListItem)ctl.Tag;
            this.Invalidate();
            SelectedItemChange?.Invoke(this, (GnCheckedListItem)ctl.Tag);
        }
        /// <summary>
        /// Every box shares this handler, so CheckAll, CheckNone and SetCheckedItems raise
        /// ItemChecked once for each box whose state actually changes.
        /// </summary>
        void CheckBox_CheckedChanged(object sender, EventArgs e)
        {

            GnCheckBox ctl = (GnCheckBox)sender;
            GnCheckedListItem item = (GnCheckedListItem)ctl.Tag;
            item.Checked = ctl.Checked;
            if (!item.Checked) 
                _checked.Remove(item.Id);
            else if (!_checked.Contains(item.Id))
                _checked.Add(item.Id);
            ItemChecked?.Invoke(this, item);
        }
       void addDummy()
        {
            SetItems(new List<GnCheckedListItem>(){
                new GnCheckedListItem(){Id=1,Nombre="GnCheckedListItem1",Checked=true},
                new GnCheckedListItem(){Id=2,Nombre="GnCheckedListItem2",Checked=false},    
            });
        }
        Size getCheckBoxSize() => new Size(this.Width - 1, Theme.GetWindowFont().Height);
        void addControl(GnCheckedListItem item)
        {
            // Recomputes the state from _checked with Equals, replacing whatever Checked value the
            // caller set on item.
            item.Checked = _checked.Any(itemChecked => itemChecked.Equals(item.Id));
            // The Size only fixes the box height, the window font height, before docking; Dock
            // Fill then stretches the box to fill its panel.
            GnCheckBox cbo = new()
            {
                Dock=DockStyle.Fill,
                Text = item.Nombre,
                Tag = item,
                FlatStyle = FlatStyle.Flat,
                Checked = item.Checked,
                Size= getCheckBoxSize()
            };
            cbo.CheckedChanged += CheckBox_CheckedChanged;
            cbo.MouseUp += CheckBox_MouseUp;
            // The panel is three pixels taller than the box, which spaces the rows apart.
            GnPanel pnl = new()
            {
                Dock = DockStyle.Top,
                Size = new Size(100, cbo.Height + _margenItems),    
            };
            pnl.Controls.Add(cbo);
            _controles.Add(item.Id,cbo);
            this.Controls.Add(pnl);
            // Docked controls are laid out from the end of the collection. Moving each new panel
            // to index 0 therefore places it below the existing rows, so items read top to bottom
            // in the order they were added.
            this.Controls.SetChildIndex(pnl, 0);
        }

        /// <summary>
        /// Clears the highlight on the other boxes and records the clicked item. It runs on every
        /// mouse release over a box.
        /// </summary>
        private void CheckBox_MouseUp(object sender, MouseEventArgs e)
        {
            foreach (GnCheckBox cbo in _controles.Values)
            {
                if (!cbo.Equals(sender)) cbo.Selected = false;
            }
            GnCheckedListItem item = (GnCheckedListItem)((GnCheckBox)sender).Tag;
            _selectedItem = item;
            SelectedItemChange?.Invoke(this, item);
        }
    }
}

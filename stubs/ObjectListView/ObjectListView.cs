// Replaces ObjectListView's ObjectListView control (namespace BrightIdeasSoftware), written for this
// program from how it calls it: a details ListView whose rows are the caller's model objects, each
// cell read from the model by its column's AspectName; sorting, grouping, row and cell formatting,
// button cells, cell editing written back to the model, disabled rows, check boxes and tool tips.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace BrightIdeasSoftware
{
    public class ObjectListView : ListView, ISupportInitialize
    {
        /// <summary>
        /// This stub has only None and DoubleClick, while ObjectListView also offers SingleClick
        /// and F2Only.
        /// </summary>
        public enum CellEditActivateMode { None, DoubleClick }

        static readonly EditorRegistry editorRegistry = new EditorRegistry();

        /// <summary>The editors for cell values, shared by every list of the program.</summary>
        public static EditorRegistry EditorRegistry { get { return editorRegistry; } }

        IEnumerable objects = new ArrayList();
        readonly List<OLVColumn> allColumns = new List<OLVColumn>();
        readonly List<object> disabled = new List<object>();
        OLVColumn sortColumn, checkColumn;
        SortOrder sortOrder = SortOrder.None;
        bool building;
        int rowHeight = -1;
        ToolTipControl tip;
        OLVListItem tipItem;
        int tipColumn = -1;
        CellEditEventArgs editArgs;

        public ObjectListView()
        {
            View = View.Details;
            OwnerDraw = true;
        }

        public event EventHandler<CellClickEventArgs> ButtonClick;
        public event EventHandler<CellRightClickEventArgs> CellRightClick;
        public event EventHandler<ToolTipShowingEventArgs> CellToolTipShowing;
        public event EventHandler<FormatRowEventArgs> FormatRow;
        public event EventHandler<FormatCellEventArgs> FormatCell;
        public event CellEditEventHandler CellEditStarting;
        public event CellEditEventHandler CellEditFinishing;
        public event CellEditEventHandler CellEditFinished;

        /// <summary>Every column, shown or not (IsVisible); RebuildColumns shows the visible ones.</summary>
        public List<OLVColumn> AllColumns { get { return allColumns; } }

        public CellEditActivateMode CellEditActivation { get; set; }
        public bool CellEditUseWholeCell { get; set; }
        public bool SelectAllOnControlA { get; set; } = true;
        public Color SelectedBackColor { get; set; }
        public Color SelectedForeColor { get; set; }
        public Color AlternateRowBackColor { get; set; } = Color.Empty;
        public bool UseAlternatingBackColors { get; set; }
        public bool UseCellFormatEvents { get; set; }
        /// <summary>
        /// This stub stores the value but never reads it. In ObjectListView it shows a filtering
        /// menu when a column header is right-clicked.
        /// </summary>
        public bool ShowFilterMenuOnRightClick { get; set; }
        public bool SortGroupItemsByPrimaryColumn { get; set; } = true;
        public OLVColumn AlwaysGroupByColumn { get; set; }
        public SortOrder AlwaysGroupBySortOrder { get; set; } = SortOrder.None;

        /// <summary>Name of the model's bool property that the row's check box shows and sets.</summary>
        public string CheckedAspectName
        {
            get { return checkColumn?.AspectName; }
            set { checkColumn = string.IsNullOrEmpty(value) ? null : new OLVColumn { AspectName = value }; }
        }

        /// <summary>Rows at least this high: a list without images gets a blank image list of that height.</summary>
        public int RowHeight
        {
            get { return rowHeight; }
            set
            {
                rowHeight = value;
                if (value > 0 && SmallImageList == null) SmallImageList = new ImageList { ImageSize = new Size(1, Math.Min(value, 256)) };
            }
        }

        public void BeginInit() { }

        public void EndInit() { }

        /// <summary>The caller's collection that the rows show; re-read by BuildList and RebuildColumns.</summary>
        public IEnumerable Objects
        {
            get { return objects; }
            set { SetObjects(value); }
        }

        public void SetObjects(IEnumerable collection)
        {
            objects = collection ?? new ArrayList();
            BuildList();
        }

        public object SelectedObject
        {
            get { return SelectedItems.Count == 0 ? null : ((OLVListItem)SelectedItems[0]).RowObject; }
            set { foreach (OLVListItem i in Items) i.Selected = value != null && Equals(i.RowObject, value); }
        }

        public int SelectedIndex
        {
            get { return SelectedIndices.Count == 0 ? -1 : SelectedIndices[0]; }
            set { foreach (ListViewItem i in Items) i.Selected = i.Index == value; }
        }

        public object GetModelObject(int index)
        {
            return index >= 0 && index < Items.Count ? ((OLVListItem)Items[index]).RowObject : null;
        }

        OLVListItem ItemOf(object model)
        {
            foreach (OLVListItem i in Items) if (Equals(i.RowObject, model)) return i;
            return null;
        }

        /// <summary>The caller's list, or a copy of the rows when the collection can't be changed.</summary>
        IList ModelList()
        {
            IList list = objects as IList;
            if (list == null || list.IsFixedSize || list.IsReadOnly)
            {
                list = new ArrayList();
                foreach (object o in objects) list.Add(o);
                objects = list;
            }
            return list;
        }

        /// <summary>
        /// Runs the call again on the window's thread when it comes from another one. A list on a
        /// tab not shown yet has no handle, and Mono then answers InvokeRequired false on any
        /// thread, so the nearest parent with a handle decides, as on .NET.
        /// </summary>
        bool OnUiThread(Action again)
        {
            Control owner = this;
            while (owner != null && !owner.IsHandleCreated) owner = owner.Parent;
            if (owner == null || !owner.InvokeRequired) return true;
            owner.Invoke(again);
            return false;
        }

        /// <summary>Adds the model to the list's objects (once) and shows it.</summary>
        public void AddObject(object model)
        {
            if (!OnUiThread(() => AddObject(model))) return;
            IList list = ModelList();
            if (!list.Contains(model)) list.Add(model);
            BuildList();
        }

        public void RemoveObject(object model)
        {
            if (!OnUiThread(() => RemoveObject(model))) return;
            ModelList().Remove(model);
            disabled.Remove(model);
            BuildList();
        }

        /// <summary>Shows the model's row again from the model's current values.</summary>
        public void RefreshObject(object model)
        {
            if (!OnUiThread(() => RefreshObject(model))) return;
            OLVListItem item = ItemOf(model);
            if (item == null) return;
            building = true;
            FillItem(item);
            FormatItem(item);
            building = false;
        }

        /// <summary>Refreshes the model's row, or adds the model when it isn't listed.</summary>
        public void UpdateObject(object model)
        {
            if (ItemOf(model) == null) AddObject(model);
            else RefreshObject(model);
        }

        public void DisableObject(object model)
        {
            if (!disabled.Contains(model)) disabled.Add(model);
            RefreshObject(model);
        }

        public void EnableObject(object model)
        {
            disabled.Remove(model);
            RefreshObject(model);
        }

        /// <summary>Shows the visible ones of AllColumns, then rebuilds the rows from the objects.</summary>
        public void RebuildColumns()
        {
            if (!OnUiThread(RebuildColumns)) return;
            if (allColumns.Count > 0)
            {
                Columns.Clear();
                foreach (OLVColumn c in allColumns)
                    if (c.IsVisible) Columns.Add(c);
            }
            BuildList();
        }

        public void Sort(OLVColumn column, SortOrder order)
        {
            sortColumn = column;
            sortOrder = order;
            BuildList();
        }

        OLVColumn PrimaryColumn { get { return Columns.Count > 0 ? Columns[0] as OLVColumn : null; } }

        /// <summary>Makes the rows again from the objects: sorted, grouped and formatted.</summary>
        public void BuildList()
        {
            if (!OnUiThread(BuildList)) return;
            List<object> selected = SelectedItems.Cast<OLVListItem>().Select(i => i.RowObject).ToList();
            List<OLVListItem> items = objects.Cast<object>().Select(m => new OLVListItem(m)).ToList();
            building = true;
            foreach (OLVListItem i in items) FillItem(i);
            OLVColumn groupColumn = ShowGroups ? AlwaysGroupByColumn ?? sortColumn : null;
            OLVColumn itemColumn = groupColumn != null && SortGroupItemsByPrimaryColumn ? PrimaryColumn : sortColumn;
            if (itemColumn != null && sortOrder != SortOrder.None)
                items = items.OrderBy(i => i, new ColumnComparer(itemColumn, sortOrder)).ToList();
            BeginUpdate();
            Items.Clear();
            Groups.Clear();
            if (groupColumn != null)
            {
                SortOrder groupOrder = AlwaysGroupBySortOrder != SortOrder.None ? AlwaysGroupBySortOrder
                    : sortOrder != SortOrder.None ? sortOrder : SortOrder.Ascending;
                var groups = items.GroupBy(i => groupColumn.GetValue(i.RowObject)).ToList();
                groups.Sort((a, b) => ColumnComparer.CompareValues(a.Key, b.Key) * (groupOrder == SortOrder.Descending ? -1 : 1));
                items.Clear();
                foreach (var g in groups)
                {
                    ListViewGroup group = new ListViewGroup(groupColumn.ValueToString(g.Key));
                    Groups.Add(group);
                    foreach (OLVListItem i in g) { i.Group = group; items.Add(i); }
                }
            }
            Items.AddRange(items.ToArray());
            foreach (OLVListItem i in Items)
            {
                FormatItem(i);
                if (selected.Contains(i.RowObject) && i.Enabled) i.Selected = true;
            }
            building = false;
            EndUpdate();
            FillFreeSpace();
        }

        void FillItem(OLVListItem item)
        {
            object model = item.RowObject;
            item.Enabled = !disabled.Contains(model);
            item.SubItems.Clear();
            for (int c = 0; c < Math.Max(1, Columns.Count); c++)
            {
                OLVColumn column = c < Columns.Count ? Columns[c] as OLVColumn : null;
                OLVListSubItem sub = new OLVListSubItem();
                if (column != null)
                {
                    sub.ModelValue = column.GetValue(model);
                    sub.Text = column.ValueToString(sub.ModelValue);
                    sub.ImageSelector = column.GetImage(model);
                }
                else if (c == 0) sub.Text = model?.ToString();
                if (c < item.SubItems.Count) item.SubItems[c] = sub;
                else item.SubItems.Add(sub);
            }
            if (CheckBoxes && checkColumn != null) item.Checked = checkColumn.GetValue(model) as bool? ?? false;
        }

        void FormatItem(OLVListItem item)
        {
            item.UseItemStyleForSubItems = !UseCellFormatEvents;
            item.BackColor = UseAlternatingBackColors && item.Index % 2 == 1 ? AlternateRowBackColor : BackColor;
            item.ForeColor = item.Enabled ? ForeColor : SystemColors.GrayText;
            if (!item.Enabled) item.Selected = false;
            FormatRow?.Invoke(this, new FormatRowEventArgs { Item = item, RowIndex = item.Index, DisplayIndex = item.Index });
            if (!UseCellFormatEvents) return;
            for (int c = 0; c < item.SubItems.Count && c < Columns.Count; c++)
            {
                OLVListSubItem sub = (OLVListSubItem)item.SubItems[c];
                sub.ForeColor = item.ForeColor;
                sub.BackColor = item.BackColor;
                FormatCell?.Invoke(this, new FormatCellEventArgs { Item = item, RowIndex = item.Index, DisplayIndex = item.Index,
                    ColumnIndex = c, Column = Columns[c] as OLVColumn, SubItem = sub });
            }
        }

        void FillFreeSpace()
        {
            OLVColumn fill = null;
            int used = 0;
            foreach (ColumnHeader c in Columns)
            {
                if (fill == null && c is OLVColumn o && o.FillsFreeSpace) fill = o;
                else used += c.Width;
            }
            if (fill != null && ClientSize.Width - used > 20) fill.Width = ClientSize.Width - used;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            FillFreeSpace();
        }

        protected override void OnItemSelectionChanged(ListViewItemSelectionChangedEventArgs e)
        {
            // A disabled row can't be selected.
            if (e.IsSelected && e.Item is OLVListItem o && !o.Enabled)
            {
                e.Item.Selected = false;
                return;
            }
            base.OnItemSelectionChanged(e);
        }

        protected override void OnItemChecked(ItemCheckedEventArgs e)
        {
            if (!building && checkColumn != null && e.Item is OLVListItem o) checkColumn.PutValue(o.RowObject, e.Item.Checked);
            base.OnItemChecked(e);
        }

        protected override void OnColumnClick(ColumnClickEventArgs e)
        {
            base.OnColumnClick(e);
            if (Columns[e.Column] is OLVColumn c && c.Sortable)
                Sort(c, sortColumn == c && sortOrder == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending);
        }

        T CellArgs<T>(Point p) where T : CellEventArgs, new()
        {
            ListViewHitTestInfo hit = HitTest(p);
            OLVListItem item = hit.Item as OLVListItem;
            int col = item == null ? -1 : hit.SubItem == null ? 0 : item.SubItems.IndexOf(hit.SubItem);
            return new T
            {
                Item = item, Model = item?.RowObject, RowIndex = item?.Index ?? -1, ColumnIndex = col,
                Column = col >= 0 && col < Columns.Count ? Columns[col] as OLVColumn : null
            };
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            FinishCellEdit();
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Right) return;
            // The right-clicked row is selected before the handlers look at SelectedObject.
            CellRightClickEventArgs args = CellArgs<CellRightClickEventArgs>(e.Location);
            if (args.Item == null) SelectedObject = null;
            else if (!args.Item.Selected && args.Item.Enabled) SelectedObject = args.Model;
            CellRightClick?.Invoke(this, args);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button != MouseButtons.Left) return;
            CellClickEventArgs args = CellArgs<CellClickEventArgs>(e.Location);
            if (args.Column != null && args.Column.IsButton && (args.Item.Enabled || args.Column.EnableButtonWhenItemIsDisabled))
                ButtonClick?.Invoke(this, args);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            CellClickEventArgs args = CellArgs<CellClickEventArgs>(e.Location);
            if (args.Column != null && CellEditActivation == CellEditActivateMode.DoubleClick) StartCellEdit(args.Item, args.ColumnIndex);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.F2 && CellEditActivation != CellEditActivateMode.None && SelectedObject != null) EditModel(SelectedObject);
            if (e.KeyCode == Keys.A && e.Control && SelectAllOnControlA && MultiSelect)
                foreach (OLVListItem i in Items) i.Selected = i.Enabled;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (CellToolTipShowing == null) return;
            ToolTipShowingEventArgs args = CellArgs<ToolTipShowingEventArgs>(e.Location);
            if (args.Item == tipItem && args.ColumnIndex == tipColumn) return;
            tipItem = args.Item;
            tipColumn = args.ColumnIndex;
            if (tip == null) tip = new ToolTipControl();
            tip.Hide(this);
            if (args.Item == null) return;
            CellToolTipShowing(this, args);
            if (!string.IsNullOrEmpty(args.Text)) tip.ShowFor(this, args, e.Location);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            tipItem = null;
            tip?.Hide(this);
        }

        // ----- cell editing -----

        /// <summary>Starts editing the model's row in its first editable column.</summary>
        public void EditModel(object model)
        {
            OLVListItem item = ItemOf(model);
            if (item == null) return;
            for (int c = 0; c < Columns.Count; c++)
                if (Columns[c] is OLVColumn col && col.IsEditable && !string.IsNullOrEmpty(col.AspectName))
                {
                    StartCellEdit(item, c);
                    return;
                }
        }

        static PropertyInfo ValueProperty(Type t)
        {
            // Editors may hide NumericUpDown.Value with a Value of their own type: take the most derived one.
            for (; t != null; t = t.BaseType)
            {
                PropertyInfo p = t.GetProperty("Value", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (p != null) return p;
            }
            return null;
        }

        void StartCellEdit(OLVListItem item, int subItemIndex)
        {
            OLVColumn column = Columns[subItemIndex] as OLVColumn;
            if (item == null || column == null || !column.IsEditable || !item.Enabled) return;
            FinishCellEdit();
            Rectangle r = item.SubItems[subItemIndex].Bounds;
            if (subItemIndex == 0) r.Width = Columns[0].Width;
            CellEditEventArgs e = new CellEditEventArgs(column, EditorRegistry.GetEditor(column.GetValueType(item.RowObject)), item);
            PropertyInfo p = ValueProperty(e.Control.GetType());
            if (p == null) e.Control.Text = e.Value?.ToString() ?? "";
            else if (e.Value != null)
                try { p.SetValue(e.Control, Convert.ChangeType(e.Value, p.PropertyType), null); }
                catch (TargetInvocationException) { } // a value outside the editor's range: it starts at its own
            CellEditStarting?.Invoke(this, e);
            if (e.Cancel)
            {
                e.Control.Dispose();
                return;
            }
            editArgs = e;
            e.Control.Bounds = r;
            e.Control.Font = Font;
            e.Control.KeyDown += EditorKeyDown;
            e.Control.Leave += (s, a) => { if (editArgs != null && editArgs.Control == s) FinishCellEdit(); };
            Controls.Add(e.Control);
            e.Control.BringToFront();
            e.Control.Focus();
        }

        void EditorKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) FinishCellEdit();
            else if (e.KeyCode == Keys.Escape) CancelCellEdit();
            else return;
            e.Handled = e.SuppressKeyPress = true;
        }

        /// <summary>Ends the edit: Finishing handlers may cancel or change NewValue, which is then written to the model.</summary>
        void FinishCellEdit()
        {
            CellEditEventArgs e = editArgs;
            if (e == null) return;
            editArgs = null;
            PropertyInfo p = ValueProperty(e.Control.GetType());
            e.NewValue = p == null ? e.Control.Text : p.GetValue(e.Control, null);
            CellEditFinishing?.Invoke(this, e);
            if (!e.Cancel)
            {
                try { e.Column.PutValue(e.RowObject, e.NewValue); }
                catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException) { e.Cancel = true; }
            }
            RemoveEditor(e.Control);
            RefreshObject(e.RowObject);
            CellEditFinished?.Invoke(this, e);
        }

        void CancelCellEdit()
        {
            CellEditEventArgs e = editArgs;
            if (e == null) return;
            editArgs = null;
            RemoveEditor(e.Control);
        }

        void RemoveEditor(Control c)
        {
            Controls.Remove(c);
            c.Dispose();
            Focus();
        }

        // ----- drawing -----

        protected override void OnDrawColumnHeader(DrawListViewColumnHeaderEventArgs e)
        {
            OLVColumn c = e.Header as OLVColumn;
            if (c == null || c.HeaderForeColor.IsEmpty && c.ShowTextInHeader && c.HeaderTextAlign == null)
            {
                e.DrawDefault = true;
                return;
            }
            e.DrawBackground();
            if (c.ShowTextInHeader)
                TextRenderer.DrawText(e.Graphics, c.Text, e.Font ?? Font, Rectangle.Inflate(e.Bounds, -4, 0),
                    c.HeaderForeColor.IsEmpty ? ForeColor : c.HeaderForeColor, Flags(c.HeaderTextAlign ?? c.TextAlign));
        }

        protected override void OnDrawItem(DrawListViewItemEventArgs e)
        {
            e.DrawDefault = View != View.Details;
        }

        static TextFormatFlags Flags(HorizontalAlignment a)
        {
            TextFormatFlags f = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis;
            return f | (a == HorizontalAlignment.Center ? TextFormatFlags.HorizontalCenter : a == HorizontalAlignment.Right ? TextFormatFlags.Right : TextFormatFlags.Left);
        }

        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            OLVListItem item = e.Item as OLVListItem;
            OLVListSubItem sub = e.SubItem as OLVListSubItem;
            if (item == null || sub == null)
            {
                e.DrawDefault = true;
                return;
            }
            Rectangle r = e.Bounds;
            if (e.ColumnIndex == 0 && Columns.Count > 0) r.Width = Columns[0].Width;
            bool selected = item.Selected && (FullRowSelect || e.ColumnIndex == 0);
            bool own = item.UseItemStyleForSubItems;
            Color back = selected ? (SelectedBackColor.IsEmpty ? SystemColors.Highlight : SelectedBackColor) : own ? item.BackColor : sub.BackColor;
            Color fore = selected ? (SelectedForeColor.IsEmpty ? SystemColors.HighlightText : SelectedForeColor) : own ? item.ForeColor : sub.ForeColor;
            using (Brush b = new SolidBrush(back.IsEmpty ? BackColor : back)) e.Graphics.FillRectangle(b, r);
            if (GridLines)
                using (Pen p = new Pen(SystemColors.ControlLight)) e.Graphics.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
            int image = sub.ImageSelector is int n ? n : sub.ImageSelector is string key && SmallImageList != null ? SmallImageList.Images.IndexOfKey(key) : -1;
            if (SmallImageList != null && image >= 0 && image < SmallImageList.Images.Count)
            {
                Size s = SmallImageList.ImageSize;
                int x = string.IsNullOrEmpty(sub.Text) ? r.X + (r.Width - s.Width) / 2 : r.X + 2;
                SmallImageList.Draw(e.Graphics, x, r.Y + (r.Height - s.Height) / 2, image);
                r.X += s.Width + 4;
                r.Width -= s.Width + 4;
            }
            Font font = own ? item.Font : sub.Font;
            OLVColumn column = e.Header as OLVColumn;
            if (column != null && column.IsButton)
            {
                Size ts = TextRenderer.MeasureText(sub.Text, font);
                Rectangle br = Rectangle.Inflate(e.Bounds, -2, -2);
                if (column.ButtonSizing == OLVColumn.ButtonSizingMode.TextBounds)
                    br = new Rectangle(br.X + Math.Max(0, (br.Width - ts.Width - 12) / 2), br.Y, Math.Min(br.Width, ts.Width + 12), br.Height);
                bool enabled = item.Enabled || column.EnableButtonWhenItemIsDisabled;
                ButtonRenderer.DrawButton(e.Graphics, br, sub.Text, font, false, enabled ? PushButtonState.Normal : PushButtonState.Disabled);
            }
            else
                TextRenderer.DrawText(e.Graphics, sub.Text, font, Rectangle.Inflate(r, -2, 0), fore, Flags(column?.TextAlign ?? HorizontalAlignment.Left));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) tip?.Dispose();
            base.Dispose(disposing);
        }
    }
}

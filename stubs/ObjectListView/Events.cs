// Replaces ObjectListView's event argument classes (namespace BrightIdeasSoftware), with the
// members this program's handlers read and set.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public delegate void CellEditEventHandler(object sender, CellEditEventArgs e);

    /// <summary>A cell of a row: its model object, column and displayed row index.</summary>
    public class CellEventArgs : EventArgs
    {
        public object Model { get; internal set; }
        public OLVColumn Column { get; internal set; }
        public int ColumnIndex { get; internal set; } = -1;
        public int RowIndex { get; internal set; } = -1;
        public OLVListItem Item { get; internal set; }
    }

    public class CellClickEventArgs : CellEventArgs { }

    public class CellRightClickEventArgs : CellEventArgs { }

    public class ToolTipShowingEventArgs : CellEventArgs
    {
        public string Text { get; set; }
        public string Title { get; set; }
        public bool? IsBalloon { get; set; }
        public ToolTipControl.StandardIcons? StandardIcon { get; set; }
    }

    public class FormatRowEventArgs : EventArgs
    {
        public OLVListItem Item { get; internal set; }
        public object Model { get { return Item.RowObject; } }
        public int RowIndex { get; internal set; }
        public int DisplayIndex { get; internal set; }
    }

    public class FormatCellEventArgs : FormatRowEventArgs
    {
        public int ColumnIndex { get; internal set; }
        public OLVColumn Column { get; internal set; }
        public OLVListSubItem SubItem { get; internal set; }
    }

    /// <summary>An edit of one cell. Finishing handlers may set Cancel or change NewValue.</summary>
    public class CellEditEventArgs : EventArgs
    {
        internal CellEditEventArgs(OLVColumn column, Control control, OLVListItem item)
        {
            Column = column;
            Control = control;
            RowObject = item.RowObject;
            Value = column.GetValue(RowObject);
            NewValue = Value;
        }

        public OLVColumn Column { get; private set; }
        public Control Control { get; set; }
        public object RowObject { get; private set; }
        public object Value { get; private set; }
        public object NewValue { get; set; }
        public bool Cancel { get; set; }
    }

    /// <summary>The tool tip that an ObjectListView shows over its cells.</summary>
    public class ToolTipControl : ToolTip
    {
        /// <summary>
        /// This stub's StandardIcons has only None and Info, while ObjectListView's also has
        /// Warning, Error and large icons; ShowFor casts it by number onto the WinForms
        /// ToolTipIcon, where None is 0 and Info is 1.
        /// </summary>
        public enum StandardIcons { None, Info }

        internal void ShowFor(Control owner, ToolTipShowingEventArgs e, Point at)
        {
            IsBalloon = e.IsBalloon ?? false;
            ToolTipTitle = e.Title ?? "";
            ToolTipIcon = (ToolTipIcon)(int)(e.StandardIcon ?? StandardIcons.None);
            Show(e.Text, owner, at.X + 12, at.Y + 18);
        }
    }
}

// Replaces ObjectListView's OLVColumn, list items, ColumnComparer and EditorRegistry (namespace
// BrightIdeasSoftware). Written for this program from how it calls them: a column reads its cell
// value from the row's model object through the property named by AspectName.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    /// <summary>Returns the image (an index or a key of the list's SmallImageList) of a row.</summary>
    public delegate object ImageGetterDelegate(object rowObject);

    /// <summary>Turns a cell's value into the text shown.</summary>
    public delegate string AspectToStringConverterDelegate(object value);

    public class OLVColumn : ColumnHeader
    {
        public enum ButtonSizingMode { CellBounds, TextBounds }

        public string AspectName { get; set; }
        public string AspectToStringFormat { get; set; }
        public AspectToStringConverterDelegate AspectToStringConverter { get; set; }
        public ImageGetterDelegate ImageGetter { get; set; }
        public bool IsEditable { get; set; } = true;
        public bool IsVisible { get; set; } = true;
        public bool IsButton { get; set; }
        public ButtonSizingMode ButtonSizing { get; set; } = ButtonSizingMode.TextBounds;
        public bool EnableButtonWhenItemIsDisabled { get; set; }
        public bool FillsFreeSpace { get; set; }
        public Color HeaderForeColor { get; set; }
        public HorizontalAlignment? HeaderTextAlign { get; set; }
        public bool ShowTextInHeader { get; set; } = true;
        public bool Sortable { get; set; } = true;
        public bool UseFiltering { get; set; } = true;
        public bool AutoCompleteEditor { get; set; } = true;
        public AutoCompleteMode AutoCompleteEditorMode { get; set; } = AutoCompleteMode.Append;

        static MemberInfo FindMember(Type type, string name)
        {
            const BindingFlags flags = BindingFlags.Public | BindingFlags.Instance;
            foreach (PropertyInfo p in type.GetProperties(flags))
                if (p.Name == name && p.GetIndexParameters().Length == 0) return p;
            return type.GetField(name, flags);
        }

        /// <summary>The value of the model's property (or field) named AspectName; null when there is none.</summary>
        internal object GetValue(object model)
        {
            if (model == null || string.IsNullOrEmpty(AspectName)) return null;
            MemberInfo m = FindMember(model.GetType(), AspectName);
            if (m is PropertyInfo p && p.CanRead) return p.GetValue(model, null);
            if (m is FieldInfo f) return f.GetValue(model);
            return null;
        }

        /// <summary>The type of the value this column shows for the model, or null when it has none.</summary>
        internal Type GetValueType(object model)
        {
            if (model == null || string.IsNullOrEmpty(AspectName)) return null;
            MemberInfo m = FindMember(model.GetType(), AspectName);
            return (m as PropertyInfo)?.PropertyType ?? (m as FieldInfo)?.FieldType;
        }

        /// <summary>Writes the value back into the model's property named AspectName, converted to its type.</summary>
        internal void PutValue(object model, object value)
        {
            if (model == null || string.IsNullOrEmpty(AspectName)) return;
            MemberInfo m = FindMember(model.GetType(), AspectName);
            Type t = (m as PropertyInfo)?.PropertyType ?? (m as FieldInfo)?.FieldType;
            if (t == null || (m is PropertyInfo pi && !pi.CanWrite)) return;
            Type target = Nullable.GetUnderlyingType(t) ?? t;
            if (value != null && !target.IsInstanceOfType(value))
                value = target.IsEnum ? Enum.Parse(target, value.ToString()) : Convert.ChangeType(value, target);
            if (m is PropertyInfo p) p.SetValue(model, value, null);
            else ((FieldInfo)m).SetValue(model, value);
        }

        internal string ValueToString(object value)
        {
            if (AspectToStringConverter != null) return AspectToStringConverter(value) ?? "";
            if (value == null) return "";
            if (!string.IsNullOrEmpty(AspectToStringFormat)) return string.Format(AspectToStringFormat, value);
            return value.ToString();
        }

        internal object GetImage(object model)
        {
            return ImageGetter == null || model == null ? null : ImageGetter(model);
        }
    }

    /// <summary>A row of an ObjectListView, holding its model object.</summary>
    public class OLVListItem : ListViewItem
    {
        internal OLVListItem(object model) { RowObject = model; }
        internal object RowObject { get; private set; }
        public bool Enabled { get; set; } = true;
    }

    public class OLVListSubItem : ListViewItem.ListViewSubItem
    {
        internal object ModelValue { get; set; }
        internal object ImageSelector { get; set; }
    }

    /// <summary>Orders rows by one column's values, then by a second column's for equal values.</summary>
    public class ColumnComparer : IComparer, IComparer<OLVListItem>
    {
        readonly OLVColumn column;
        readonly SortOrder order;
        readonly ColumnComparer next;

        internal ColumnComparer(OLVColumn col, SortOrder order)
        {
            this.column = col;
            this.order = order;
        }

        public ColumnComparer(OLVColumn col, SortOrder order, OLVColumn col2, SortOrder order2) : this(col, order)
        {
            if (col != col2 && col2 != null) next = new ColumnComparer(col2, order2);
        }

        public int Compare(object x, object y)
        {
            return Compare((OLVListItem)x, (OLVListItem)y);
        }

        public int Compare(OLVListItem x, OLVListItem y)
        {
            int result = 0;
            if (column != null && order != SortOrder.None)
            {
                result = CompareValues(column.GetValue(x.RowObject), column.GetValue(y.RowObject));
                if (order == SortOrder.Descending) result = -result;
            }
            if (result == 0 && next != null) result = next.Compare(x, y);
            return result;
        }

        internal static int CompareValues(object a, object b)
        {
            if (a == null || a is DBNull) return b == null || b is DBNull ? 0 : -1;
            if (b == null || b is DBNull) return 1;
            if (a is string sa) return string.Compare(sa, b.ToString(), StringComparison.CurrentCultureIgnoreCase);
            if (a is IComparable ca && a.GetType() == b.GetType()) return ca.CompareTo(b);
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCultureIgnoreCase);
        }
    }

    /// <summary>Which control edits a cell, by the type of the value in it.</summary>
    public class EditorRegistry
    {
        readonly Dictionary<Type, Type> editors = new Dictionary<Type, Type>();

        /// <summary>Cells holding values of type valueType are edited with a new controlType.</summary>
        public void Register(Type valueType, Type controlType)
        {
            editors[valueType] = controlType;
        }

        /// <summary>A new editor for a value of that type; a TextBox when none is registered.</summary>
        internal Control GetEditor(Type valueType)
        {
            Type t;
            if (valueType != null && editors.TryGetValue(valueType, out t))
                return (Control)Activator.CreateInstance(t, true);
            return new TextBox();
        }
    }
}

// Replaces ObjectListView's ListViewPrinter and BlockFormat (namespace BrightIdeasSoftware), written
// for this program from how frmStats calls them: a PrintDocument that prints a ListView as a report,
// with a page header and footer, the column headers, group headers, the rows and a watermark.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public enum Sides { Left, Top, Right, Bottom, All }

    /// <summary>How one block of a report is drawn: font, text and background brushes, borders.</summary>
    public class BlockFormat
    {
        readonly Pen[] borders = new Pen[4];

        public Font Font { get; set; } = new Font(FontFamily.GenericSansSerif, 10F);
        public Brush TextBrush { get; set; } = Brushes.Black;
        public Brush BackgroundBrush { get; set; }
        public bool CanWrap { get; set; }
        internal StringAlignment Alignment { get; set; } = StringAlignment.Near;

        public void SetBorderPen(Sides side, Pen p)
        {
            for (int i = 0; i < 4; i++) if (side == Sides.All || (int)side == i) borders[i] = p;
        }

        public void SetBorder(Sides side, float width, Brush brush)
        {
            SetBorderPen(side, new Pen(brush, width));
        }

        public static BlockFormat Header()
        {
            BlockFormat f = new BlockFormat { Font = new Font(FontFamily.GenericSansSerif, 24F), BackgroundBrush = Brushes.WhiteSmoke };
            f.SetBorderPen(Sides.Bottom, new Pen(Color.DarkGray, 0.5f));
            return f;
        }

        public static BlockFormat Footer()
        {
            return new BlockFormat { Font = new Font(FontFamily.GenericSansSerif, 10F, FontStyle.Italic), Alignment = StringAlignment.Center };
        }

        public static BlockFormat GroupHeader()
        {
            BlockFormat f = new BlockFormat { Font = new Font(FontFamily.GenericSansSerif, 12F, FontStyle.Bold) };
            f.SetBorder(Sides.Bottom, 2, Brushes.Gray);
            return f;
        }

        public static BlockFormat ListHeader()
        {
            BlockFormat f = new BlockFormat { Font = new Font(FontFamily.GenericSansSerif, 12F), BackgroundBrush = Brushes.LightGray, CanWrap = true };
            f.SetBorderPen(Sides.All, new Pen(Color.DarkGray, 0.5f));
            return f;
        }

        StringFormat Format()
        {
            return new StringFormat { Alignment = Alignment, LineAlignment = StringAlignment.Center,
                FormatFlags = CanWrap ? 0 : StringFormatFlags.NoWrap, Trimming = StringTrimming.EllipsisCharacter };
        }

        /// <summary>The height the text takes in this format at that width.</summary>
        internal float Height(Graphics g, string text, float width, Font font = null)
        {
            font = font ?? Font;
            float h = CanWrap ? g.MeasureString(text ?? "", font, (int)Math.Max(1, width - 4), Format()).Height : font.GetHeight(g);
            return h + 4 + (borders[1]?.Width ?? 0) + (borders[3]?.Width ?? 0);
        }

        internal void Draw(Graphics g, RectangleF r, string text, Font font = null)
        {
            if (BackgroundBrush != null) g.FillRectangle(BackgroundBrush, r);
            using (StringFormat sf = Format())
                g.DrawString(text ?? "", font ?? Font, TextBrush ?? Brushes.Black, RectangleF.Inflate(r, -2, -2), sf);
            if (borders[0] != null) g.DrawLine(borders[0], r.Left, r.Top, r.Left, r.Bottom);
            if (borders[1] != null) g.DrawLine(borders[1], r.Left, r.Top, r.Right, r.Top);
            if (borders[2] != null) g.DrawLine(borders[2], r.Right, r.Top, r.Right, r.Bottom);
            if (borders[3] != null) g.DrawLine(borders[3], r.Left, r.Bottom, r.Right, r.Bottom);
        }
    }

    /// <summary>Prints a ListView: header, column headers, groups and rows page after page, footer, watermark.</summary>
    public class ListViewPrinter : PrintDocument
    {
        BlockFormat cellFormat = new BlockFormat();
        int nextRow, page;

        public ListView ListView { get; set; }
        public string Header { get; set; }
        public string Footer { get; set; }
        public string Watermark { get; set; }
        public Font WatermarkFont { get; set; }
        public Color WatermarkColor { get; set; }
        /// <summary>Opacity of the watermark, in percent.</summary>
        public int WatermarkTransparency { get; set; } = 50;
        public bool IsShrinkToFit { get; set; } = true;
        public bool IsTextOnly { get; set; }
        public Pen ListGridPen { get; set; } = new Pen(Color.DarkGray, 0.5f);
        public Font ListFont { get; set; }
        public BlockFormat HeaderFormat { get; set; } = BlockFormat.Header();
        public BlockFormat FooterFormat { get; set; } = BlockFormat.Footer();
        public BlockFormat ListHeaderFormat { get; set; } = BlockFormat.ListHeader();
        public BlockFormat GroupHeaderFormat { get; set; } = BlockFormat.GroupHeader();

        /// <summary>The format of the cells; a default one when set to null.</summary>
        public BlockFormat CellFormat
        {
            get { return cellFormat ?? (cellFormat = new BlockFormat()); }
            set { cellFormat = value; }
        }

        public void PrintWithDialog()
        {
            using (PrintDialog dlg = new PrintDialog { Document = this, UseEXDialog = true })
                if (dlg.ShowDialog() == DialogResult.OK) Print();
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            nextRow = 0;
            page = 0;
        }

        /// <summary>Header and footer texts take {0} for the page number and {1} for the date.</summary>
        string Expand(string text)
        {
            return string.IsNullOrEmpty(text) ? text : string.Format(text, page, DateTime.Now);
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            page++;
            Graphics g = e.Graphics;
            RectangleF bounds = e.MarginBounds;
            float y = bounds.Top;
            if (!string.IsNullOrEmpty(Header) && HeaderFormat != null)
            {
                float h = HeaderFormat.Height(g, Expand(Header), bounds.Width);
                HeaderFormat.Draw(g, new RectangleF(bounds.Left, y, bounds.Width, h), Expand(Header));
                y += h + 4;
            }
            float bottom = bounds.Bottom;
            if (!string.IsNullOrEmpty(Footer) && FooterFormat != null)
            {
                float h = FooterFormat.Height(g, Expand(Footer), bounds.Width);
                bottom -= h;
                FooterFormat.Draw(g, new RectangleF(bounds.Left, bottom, bounds.Width, h), Expand(Footer));
            }
            if (ListView != null) e.HasMorePages = PrintRows(g, bounds.Left, y, bounds.Width, bottom);
            PrintWatermark(g, bounds);
        }

        bool PrintRows(Graphics g, float left, float y, float width, float bottom)
        {
            List<ColumnHeader> columns = new List<ColumnHeader>();
            foreach (ColumnHeader c in ListView.Columns) columns.Add(c);
            columns.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));
            float total = 0;
            foreach (ColumnHeader c in columns) total += c.Width;
            float scale = IsShrinkToFit && total > width ? width / total : 1;
            Font font = ListFont ?? CellFormat.Font;

            float x = left, h = 0;
            foreach (ColumnHeader c in columns) h = Math.Max(h, ListHeaderFormat?.Height(g, c.Text, c.Width * scale) ?? 0);
            foreach (ColumnHeader c in columns)
            {
                ListHeaderFormat?.Draw(g, new RectangleF(x, y, c.Width * scale, h), c.Text);
                x += c.Width * scale;
            }
            y += h;

            ListViewGroup lastGroup = nextRow > 0 ? ListView.Items[nextRow - 1].Group : null;
            bool printed = false;
            for (; nextRow < ListView.Items.Count; nextRow++)
            {
                ListViewItem item = ListView.Items[nextRow];
                float rowHeight = 0;
                foreach (ColumnHeader c in columns)
                    rowHeight = Math.Max(rowHeight, CellFormat.Height(g, Text(item, c), c.Width * scale, font));
                float groupHeight = 0;
                bool newGroup = ListView.ShowGroups && item.Group != null && item.Group != lastGroup && GroupHeaderFormat != null;
                if (newGroup) groupHeight = GroupHeaderFormat.Height(g, item.Group.Header, width) + 4;
                if (y + groupHeight + rowHeight > bottom && printed) return true;
                if (newGroup)
                {
                    GroupHeaderFormat.Draw(g, new RectangleF(left, y + 4, width, groupHeight - 4), item.Group.Header);
                    y += groupHeight;
                    lastGroup = item.Group;
                }
                x = left;
                foreach (ColumnHeader c in columns)
                {
                    RectangleF cell = new RectangleF(x, y, c.Width * scale, rowHeight);
                    int image = c.Index < item.SubItems.Count && item.SubItems[c.Index] is OLVListSubItem s && s.ImageSelector is int n ? n
                        : c.Index == 0 ? item.ImageIndex : -1;
                    if (!IsTextOnly && ListView.SmallImageList != null && image >= 0 && image < ListView.SmallImageList.Images.Count)
                    {
                        g.DrawImage(ListView.SmallImageList.Images[image], cell.X, cell.Y, Math.Min(cell.Height, 16), Math.Min(cell.Height, 16));
                        cell = new RectangleF(cell.X + 18, cell.Y, Math.Max(0, cell.Width - 18), cell.Height);
                    }
                    CellFormat.Draw(g, cell, Text(item, c), font);
                    if (ListGridPen != null) g.DrawRectangle(ListGridPen, x, y, c.Width * scale, rowHeight);
                    x += c.Width * scale;
                }
                y += rowHeight;
                printed = true;
            }
            return false;
        }

        static string Text(ListViewItem item, ColumnHeader c)
        {
            return c.Index < item.SubItems.Count ? item.SubItems[c.Index].Text : "";
        }

        void PrintWatermark(Graphics g, RectangleF bounds)
        {
            if (string.IsNullOrEmpty(Watermark)) return;
            Font font = WatermarkFont ?? new Font(FontFamily.GenericSansSerif, 72F);
            Color color = WatermarkColor.IsEmpty ? Color.Gray : WatermarkColor;
            int alpha = Math.Max(0, Math.Min(255, 255 * WatermarkTransparency / 100));
            var state = g.Save();
            g.TranslateTransform(bounds.Left + bounds.Width / 2, bounds.Top + bounds.Height / 2);
            g.RotateTransform(-45);
            using (Brush b = new SolidBrush(Color.FromArgb(alpha, color)))
            using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                g.DrawString(Watermark, font, b, 0, 0, sf);
            g.Restore(state);
        }
    }
}

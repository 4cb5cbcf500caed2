using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace JalriVan
{
    /// <summary>
    /// Lists the tickets of a lot and prints them as cards, three to a row; a dark lot prints white
    /// text on black.
    /// </summary>
    public partial class frmViewTickets : Form
    {
        private List<Tickets> ListOfTickets;
        private bool isDark;
        /// <summary>
        /// Index of the next ticket to print. It is kept between PrintPage calls so that each page
        /// goes on where the last one stopped.
        /// </summary>
        private int printIndex = 0;

        public frmViewTickets(List<Tickets> tickets, bool isDark)
        {
            InitializeComponent();
            this.ListOfTickets = tickets;
            this.isDark = isDark;
        }

        private void frmViewTickets_Load(object sender, EventArgs e)
        {
            foreach (Tickets ticket in ListOfTickets)
            {
                lstTickets.Items.Add(new ListViewItem(new string[] { ticket.Login, ticket.Password, ticket.CreditString, ticket.ValidDateString }));
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintDialog printDialog = new PrintDialog();
            printDialog.Document = printDocument1;
            if (printDialog.ShowDialog() == DialogResult.OK)
            {
                printDocument1.Print();
            }
        }

        private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
            // Restart at the first ticket for every print job. Otherwise a second Print would
            // start at the end of the list and print nothing.
            printIndex = 0;
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            Rectangle area = e.MarginBounds;
            // Cards are a third of the margin width, e.g. 650 / 3 = 216 px, so up to 2 px of a row
            // stay unused. The height is fixed at 110 px, which leaves room for the last text line
            // at Top + 80.
            int width = area.Width / 3, height = 110;
            Brush back = isDark ? Brushes.Black : Brushes.White;
            Brush fore = isDark ? Brushes.White : Brushes.Black;
            using (Font font = new Font("Microsoft Sans Serif", 9F))
            using (Font bold = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold))
            {
                // Only whole cards are drawn, and the page stops when the next row would pass the
                // bottom margin or the tickets run out. A margin 900 px high holds 8 rows (880
                // px), so 24 cards.
                for (int y = area.Top; y + height <= area.Bottom && printIndex < ListOfTickets.Count; y += height)
                {
                    for (int x = area.Left; x + width <= area.Right && printIndex < ListOfTickets.Count; x += width)
                    {
                        Tickets ticket = ListOfTickets[printIndex++];
                        // Insetting by 4 px on every side leaves an 8 px gap between neighbouring
                        // cards.
                        Rectangle card = new Rectangle(x + 4, y + 4, width - 8, height - 8);
                        e.Graphics.FillRectangle(back, card);
                        e.Graphics.DrawRectangle(Pens.Black, card);
                        e.Graphics.DrawString(ticket.Title, bold, fore, card.Left + 6, card.Top + 4);
                        e.Graphics.DrawString("Login: " + ticket.Login, font, fore, card.Left + 6, card.Top + 26);
                        e.Graphics.DrawString("Senha: " + ticket.Password, font, fore, card.Left + 6, card.Top + 44);
                        e.Graphics.DrawString("Crédito: " + ticket.CreditString, font, fore, card.Left + 6, card.Top + 62);
                        // The validity line is printed only for tickets marked Expirate; the other
                        // cards keep that space blank.
                        if (ticket.Expirate)
                            e.Graphics.DrawString("Validade: " + ticket.ValidDateString, font, fore, card.Left + 6, card.Top + 80);
                    }
                }
            }
            // When this is true, PrintPage runs again for the next page with printIndex where this
            // page stopped. An empty list still prints one blank page.
            e.HasMorePages = printIndex < ListOfTickets.Count;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

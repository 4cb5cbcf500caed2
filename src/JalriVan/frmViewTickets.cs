using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace JalriVan
{
    /// <summary>
    /// Shows the tickets of a lot (login, password, credit, expiry) and prints them as cards, three
    /// a row; a dark print fills the cards black with white text.
    /// </summary>
    public partial class frmViewTickets : Form
    {
        private List<Tickets> ListOfTickets;
        private bool _isDark;
        private int next_ticket = 0;

        public frmViewTickets(List<Tickets> tickets, bool isDark)
        {
            InitializeComponent();
            ListOfTickets = tickets;
            _isDark = isDark;
        }

        private void frmViewTickets_Load(object sender, EventArgs e)
        {
            lstTickets.SetObjects(ListOfTickets);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (printDialog1.ShowDialog(this) == DialogResult.OK)
            {
                printDocument1.Print();
            }
        }

        private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
            next_ticket = 0;
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            Rectangle page = e.MarginBounds;
            int width = page.Width / 3;
            int height = 130;
            Brush fill = _isDark ? Brushes.Black : Brushes.White;
            Brush text = _isDark ? Brushes.White : Brushes.Black;

            using (Font title_font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold))
            using (Font font = new Font("Microsoft Sans Serif", 9F))
            {
                for (int y = page.Top; y + height <= page.Bottom && next_ticket < ListOfTickets.Count; y += height)
                {
                    for (int x = page.Left; x + width <= page.Right && next_ticket < ListOfTickets.Count; x += width)
                    {
                        Tickets ticket = ListOfTickets[next_ticket++];
                        Rectangle card = new Rectangle(x + 4, y + 4, width - 8, height - 8);
                        e.Graphics.FillRectangle(fill, card);
                        e.Graphics.DrawRectangle(Pens.Black, card);

                        string lines = "Login: " + ticket.Login + "\nSenha: " + ticket.Password + "\nCrédito: " + ticket.CreditString;
                        if (ticket.Expirate) lines += "\nValidade: " + ticket.ValidDateString;
                        e.Graphics.DrawString(ticket.Title, title_font, text, card.X + 6, card.Y + 6);
                        e.Graphics.DrawString(lines, font, text, card.X + 6, card.Y + 30);
                    }
                }
            }
            e.HasMorePages = next_ticket < ListOfTickets.Count;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

/*
 * Shows takings since the last financial close, either for every employer or for one picked in the
 * combo box, and lets the user print them, record money in or out, or perform a new close.
 * frmStats_Load builds a fixed list of StatsItem rows whose positions match the ITEMS enum and
 * hands it to lstStats. Repopulate zeroes those rows and calls Populate, which fills them from
 * objTransactions and recomputes the sales total kept in current_sales. The combo box, the money
 * buttons and btnFinancialClose all go through Repopulate, so the same row objects are reused and
 * the list is rebuilt in place.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Media;

using BrightIdeasSoftware;
using ua;

namespace JalriVan
{
    public partial class frmStats : Form
    {
        /// <summary>
        /// Fills ListOfEmployers once on load; the combo box entries are built from that list.
        /// </summary>
        private Employers                       objEmployers = new Employers();
        /// <summary>
        /// Source of the per-type statistics read by Populate.
        /// </summary>
        private Transactions                     objTransactions = new Transactions();
        
        /// <summary>
        /// Same order as the combo box entries from index 1 on, because combo index 0 is an extra
        /// entry added before the employers.
        /// </summary>
        private List<Employers.Employer>        ListOfEmployers = new List<Employers.Employer>();
        /// <summary>
        /// Positions must match the ITEMS enum values, because Populate and SendFinancialCloseMail
        /// index this list with (int)ITEMS.
        /// </summary>
        private List<StatsItem>                 ListOfItems = new List<StatsItem>();

        /// <summary>
        /// Sales total from the last Populate run; it is passed to frmMoneyTransaction when money
        /// is added or removed.
        /// </summary>
        private decimal                         current_sales;

        public frmStats()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The declaration order is the list index of each row in ListOfItems, so adding or
        /// reordering members means changing the Add calls in frmStats_Load to match.
        /// </summary>
        public enum ITEMS
        {
            TOTAL_CREDIT,
            TOTAL_TICKETS,
            TOTAL_DEBIT_PAYMENT,
            TOTAL_POST_PAY,
            TOTAL_PRODUCT_BUY,
            TOTAL_PRINT,
            TOTAL_MONEY_IN,
            TOTAL_MONEY_OUT,
            TOTAL_SALES,
            TOTAL_FREE,
            TOTAL_BONUS,
            TOTAL_DISCOUNT,
            TOTAL_DEBIT
        }

        /// <summary>
        /// TOTAIS rows are the summed transaction types and the sales total; STATS rows hold the
        /// other figures, which are shown without a count.
        /// </summary>
        public enum STATS_GROUP
        {
            TOTAIS,
            STATS
        }

        /// <summary>
        /// One row of lstStats; Populate and Repopulate change Count and Value in place on these
        /// objects.
        /// </summary>
        public class StatsItem
        {
            public int          Order { get; set; }
            public string       Name { get; set; }
            public int          Count { get; set; }
            public ITEMS        Item { get; set; }
            public decimal      Value { get; set; }
            /// <summary>
            /// TOTAL_MONEY_OUT uses its own format string; every other item shares a single format.
            /// </summary>
            public string       ValueString { get { if (Item == frmStats.ITEMS.TOTAL_MONEY_OUT) { return String.Format(vp.tz(), Value); } else { return String.Format(vp.hL(), Value); } } }
            public STATS_GROUP  Group { get; set; }
            public bool         isTotal { get; set; }
            public string       GroupDescription { get { if (Group == STATS_GROUP.TOTAIS) { return vp.UA(); } else return vp.Ua(); } }
            /// <summary>
            /// Only non-total rows in the TOTAIS group have their count put into the text, through
            /// a two-argument format of Name and Count.
            /// </summary>
            public string       ItemDescription { get { if (isTotal == true || Group == STATS_GROUP.STATS) { return Name; } else { return String.Format(vp.UB(), Name, Count); } } }

            /// <summary>
            /// Index into imageList1, read by the ImageGetter set in frmStats_Load.
            /// </summary>
            public int Icon
            {
                get
                {
                    // Gives 2 for the sales total, 1 for money out, 0 for other totals, and 3 for
                    // every STATS row, matching the four images in the list.
                    if (Group == STATS_GROUP.TOTAIS)
                    {
                        if (Item == frmStats.ITEMS.TOTAL_SALES)
                        {
                            return 2;
                        }
                        else  if (Item == frmStats.ITEMS.TOTAL_MONEY_OUT)
                        {
                            return 1;
                        }
                        else
                        {
                            return 0;
                        }
                    }
                    else
                    {
                        return 3;
                    }
                }
            }

            /// <summary>
            /// is_total defaults to false; in the shown code only the TOTAL_SALES row passes true,
            /// which makes it red through lstStats_FormatRow.
            /// </summary>
            public StatsItem(int order, string name, int count, decimal value, ITEMS item, STATS_GROUP group, bool is_total = false)
            {
                this.Order      = order;
                this.Name       = name;
                this.Count      = count;
                this.Value      = value;
                this.Item       = item;
                this.Group      = group;
                this.isTotal    = is_total;
            }
        }

        /// <summary>
        /// Setting SelectedIndex below raises SelectedValueChanged, so Repopulate fills the rows
        /// before SetObjects gives them to lstStats.
        /// </summary>
        private void frmStats_Load(object sender, EventArgs e)
        {
            // Employers without money in/out access have both money buttons hidden, so they cannot
            // reach frmMoneyTransaction from here.
            if (Globals.current_employer.HasAccess(Employers.Access.OPTIONS.MONEY_IN_OUT_ACCESS) == false)
            {
                btnAddMoney.Visible = false;
                btnRemoveMoney.Visible = false;
            }

            // Row icons come from StatsItem.Icon rather than from a column value.
            olvColumnIcon.ImageGetter = delegate(object rowObject)
            {
                return ((StatsItem)rowObject).Icon;
            };

            lstStats.AlternateRowBackColor = Color.FromArgb(249, 251, 241);

            // The same format string is used for the label, the title and the close mail, so all
            // three show the close time the same way.
            var last_close = String.Format(vp.GI(), Settings.GetLastFinancialClose());

            lblLastClose.Text = last_close;

            // The title text set by the designer gets the last close time appended.
            this.Text       = this.Text + vp.QA() + last_close + vp.BB();
            lblNow.Text     = String.Format(vp.Qa(), DateTime.Now);

            //  Totais para resumo
            ListOfItems.Add(new StatsItem(0,    vp.QB(), 0, 0, ITEMS.TOTAL_CREDIT, STATS_GROUP.TOTAIS));
            // Order values go 0 to 8 here and 10 to 13 below, but the list positions are 0 to 12
            // in ITEMS order; TOTAL_FREE is at list index 9.
            ListOfItems.Add(new StatsItem(1,    vp.Qb(), 0, 0, ITEMS.TOTAL_TICKETS, STATS_GROUP.TOTAIS));
            ListOfItems.Add(new StatsItem(2,    vp.QC(), 0, 0, ITEMS.TOTAL_DEBIT_PAYMENT, STATS_GROUP.TOTAIS));
            ListOfItems.Add(new StatsItem(3,    vp.Qc(), 0, 0, ITEMS.TOTAL_POST_PAY, STATS_GROUP.TOTAIS));
            ListOfItems.Add(new StatsItem(4,    vp.QD(), 0, 0, ITEMS.TOTAL_PRODUCT_BUY, STATS_GROUP.TOTAIS));
            ListOfItems.Add(new StatsItem(5,    vp.Qd(), 0, 0, ITEMS.TOTAL_PRINT, STATS_GROUP.TOTAIS));
            ListOfItems.Add(new StatsItem(6,    vp.QE(), 0, 0, ITEMS.TOTAL_MONEY_IN, STATS_GROUP.TOTAIS));
            ListOfItems.Add(new StatsItem(7,    vp.Qe(), 0, 0, ITEMS.TOTAL_MONEY_OUT, STATS_GROUP.TOTAIS));
            ListOfItems.Add(new StatsItem(8,    vp.Hh(), 0, 0, ITEMS.TOTAL_SALES, STATS_GROUP.TOTAIS, true));

            // STATS rows start at Order 10, leaving a gap after the sales total at 8.
            ListOfItems.Add(new StatsItem(10,   vp.QF(), 0, 0, ITEMS.TOTAL_FREE, STATS_GROUP.STATS));
            ListOfItems.Add(new StatsItem(11,   vp.Qf(), 0, 0, ITEMS.TOTAL_BONUS, STATS_GROUP.STATS));
            ListOfItems.Add(new StatsItem(12,   vp.QG(), 0, 0, ITEMS.TOTAL_DISCOUNT, STATS_GROUP.STATS));
            ListOfItems.Add(new StatsItem(13,   vp.Qg(), 0, 0, ITEMS.TOTAL_DEBIT, STATS_GROUP.STATS));

            // The false argument is passed to Employers.Populate unchanged.
            objEmployers.Populate(ListOfEmployers, false);

            // Index 0 is the entry with no employer behind it; Repopulate sends -1 for it.
            cboEmployers.Items.Add(vp.QH());

            foreach (Employers.Employer emp in ListOfEmployers)
            {
                // Names are shown in upper case; the list position, not the text, is used to find
                // the employer.
                cboEmployers.Items.Add(emp.Name.ToUpper());
            }

            // Changing from no selection to index 0 raises SelectedValueChanged and so runs
            // Repopulate.
            cboEmployers.SelectedIndex = 0;

            // The description column header shows the chosen combo entry.
            olvColumn10.Text = cboEmployers.Items[cboEmployers.SelectedIndex].ToString();
            lstStats.ShowGroups = true;

            // Rows are grouped by olvColumn1 in descending order, and items inside a group are not
            // re-sorted by the primary column.
            this.lstStats.AlwaysGroupByColumn = this.olvColumn1;
            this.lstStats.AlwaysGroupBySortOrder = SortOrder.Descending;
            this.lstStats.SortGroupItemsByPrimaryColumn = false;

            // lstStats holds the same StatsItem objects that Populate later changes, so a refresh
            // only needs the list rebuilt.
            lstStats.SetObjects(ListOfItems);

            // Rows within each group are then sorted on olvColumn2 in ascending order.
            this.lstStats.Sort(this.olvColumn2, SortOrder.Ascending);
        }

        /// <summary>
        /// employer_id -1 is the value Repopulate sends for combo index 0. Each result key is a
        /// transaction type number and each value a dictionary of fields; matching types set the
        /// row's count and value and add to the sales total, MONEY_OUT subtracts from it. With
        /// credit 100, tickets 50 and money out 30 the sales total is 100 + 50 - 30 = 120.
        /// Discount, debit and bonus fields are summed over every type.
        /// </summary>
        private void Populate(int employer_id = -1, bool refresh = false)
        {
            Dictionary<string, object> result = objTransactions.GetStatsWithLastFinancialClose(employer_id);

            decimal total_sales = 0;
            decimal total_money = 0;
            decimal total_bonus = 0;
            decimal total_free  = 0;
            decimal total_disc  = 0;
            decimal total_debit = 0;
            
            int     total_count = 0;

            // Keys are compared after Convert.ToInt32, so they must be numeric strings matching
            // Transactions.TYPE values.
            foreach (KeyValuePair<string, object> m_pair in result)
            {
                StatsItem   item = null;
                Dictionary<string, object> d_entry = m_pair.Value as Dictionary<string, object>;

                if (Convert.ToInt32(m_pair.Key) == ((int)Transactions.TYPE.CREDIT))
                {
                    item = ListOfItems[((int)ITEMS.TOTAL_CREDIT)];

                    try
                    {
                        total_money     =   Convert.ToDecimal(   d_entry[vp.DU()]);
                        total_count     =   Convert.ToInt32(     d_entry[vp.Dw()]);
                    }
                    catch
                    {
                    }

                    total_sales += total_money;
                }
                else if (Convert.ToInt32(m_pair.Key) == ((int)Transactions.TYPE.TICKET_PAYMENT))
                {
                    item = ListOfItems[((int)ITEMS.TOTAL_TICKETS)];
                    
                    try
                    {
                        total_money     =   Convert.ToDecimal(   d_entry[vp.DU()]);
                        total_count     =   Convert.ToInt32(     d_entry[vp.Dw()]);
                    }
                    catch
                    {
                    }

                    total_sales += total_money;
                }
                else if (Convert.ToInt32(m_pair.Key) == ((int)Transactions.TYPE.DEBIT_PAYMENT))
                {
                    item = ListOfItems[((int)ITEMS.TOTAL_DEBIT_PAYMENT)];
                    
                    try
                    {
                        total_money     =   Convert.ToDecimal(   d_entry[vp.DU()]);
                        total_count     =   Convert.ToInt32(     d_entry[vp.Dw()]);
                    }
                    catch
                    {
                    }

                    total_sales += total_money;
                }
                else if (Convert.ToInt32(m_pair.Key) == ((int)Transactions.TYPE.POSTPAY_PAYMENT))
                {
                    item = ListOfItems[((int)ITEMS.TOTAL_POST_PAY)];
                    
                    try
                    {
                        total_money     =   Convert.ToDecimal(   d_entry[vp.DU()]);
                        total_count     =   Convert.ToInt32(     d_entry[vp.Dw()]);
                    }
                    catch
                    {
                    }

                    total_sales += total_money;
                }
                else if (Convert.ToInt32(m_pair.Key) == ((int)Transactions.TYPE.PRODUCT_BUY))
                {
                    item = ListOfItems[((int)ITEMS.TOTAL_PRODUCT_BUY)];

                    try
                    {
                        total_money     =   Convert.ToDecimal(   d_entry[vp.DU()]);
                        total_count     =   Convert.ToInt32(     d_entry[vp.Dw()]);
                    }
                    catch
                    {
                    }

                    total_sales += total_money;
                }
                else if (Convert.ToInt32(m_pair.Key) == ((int)Transactions.TYPE.PRINT))
                {
                    item = ListOfItems[((int)ITEMS.TOTAL_PRINT)];

                    try
                    {
                        total_money     =   Convert.ToDecimal(   d_entry[vp.DU()]);
                        total_count     =   Convert.ToInt32(     d_entry[vp.Dw()]);
                    }
                    catch
                    {
                    }

                    total_sales += total_money;
                }
                else if (Convert.ToInt32(m_pair.Key) == ((int)Transactions.TYPE.MONEY_IN))
                {
                    item = ListOfItems[((int)ITEMS.TOTAL_MONEY_IN)];

                    try
                    {
                        total_money     =   Convert.ToDecimal(   d_entry[vp.DU()]);
                        total_count     =   Convert.ToInt32(     d_entry[vp.Dw()]);
                    }
                    catch
                    {
                    }

                    total_sales += total_money;
                }
                else if (Convert.ToInt32(m_pair.Key) == ((int)Transactions.TYPE.MONEY_OUT))
                {
                    item = ListOfItems[((int)ITEMS.TOTAL_MONEY_OUT)];

                    try
                    {
                        total_money     =   Convert.ToDecimal(   d_entry[vp.DU()]);
                        total_count     =   Convert.ToInt32(     d_entry[vp.Dw()]);
                    }
                    catch
                    {
                    }

                    // Money taken out lowers the sales total instead of raising it.
                    total_sales -= total_money;                    
                }
                else if (Convert.ToInt32(m_pair.Key) == ((int)Transactions.TYPE.DEBIT))
                {
                    //  Caso especial
                    try
                    {
                        // DEBIT reads a different value field into total_free and gets no row, so
                        // item stays null and no row's count or value is changed here.
                        total_free      =   Convert.ToDecimal(   d_entry[vp.DV()]);
                        total_count     =   Convert.ToInt32(     d_entry[vp.Dw()]);
                    }
                    catch
                    {
                    }
                }

                if (item != null)
                {
                    item.Count = total_count;
                    item.Value = total_money;
                }

                // Runs for every type, including DEBIT and types matched by no branch.
                total_disc  += Convert.ToDecimal(    d_entry[vp.Du()]);
                total_debit += Convert.ToDecimal(    d_entry[vp.DW()]);
                total_bonus += Convert.ToDecimal(    d_entry[vp.Dv()]);
            }

            // Kept for the money dialogs, which are opened with this figure.
            current_sales = total_sales;

            // The sales and STATS rows are written after the loop because they are sums over all
            // types.
            ListOfItems[((int)ITEMS.TOTAL_SALES)].Value     = total_sales;
            ListOfItems[((int)ITEMS.TOTAL_DEBIT)].Value     = total_debit;

            ListOfItems[((int)ITEMS.TOTAL_FREE)].Value      = total_free;
            ListOfItems[((int)ITEMS.TOTAL_BONUS)].Value     = total_bonus;
            ListOfItems[((int)ITEMS.TOTAL_DISCOUNT)].Value  = total_disc;

            // Repopulate always passes true, so lstStats is rebuilt to show the changed values.
            if (refresh == true) {
                lstStats.RebuildColumns();
            }
        }

        private void lstStats_FormatRow(object sender, FormatRowEventArgs e)
        {
            // Total rows get red text; other rows keep the list's colours.
            if ((e.Model as StatsItem).isTotal == true)
            {
                e.Item.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Points the printer at lstStats, so the print reflects its current grouping and the
        /// selected employer header.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            //  Preparar o relatório
            listViewPrinter1.ListView           =   lstStats;
            listViewPrinter1.DocumentName       =   vp.Jt();
            listViewPrinter1.Header             =   vp.fp();
            // The footer is a fixed text with one substring replaced before printing.
            listViewPrinter1.Footer             =   vp.JV().Replace(vp.Jv(), vp.JW());
            listViewPrinter1.Watermark          =   vp.Jw();
            listViewPrinter1.IsShrinkToFit      =   true;
            listViewPrinter1.IsTextOnly         =   false;

            //  Formatar o relatório para esta listagem
            ApplyMinimalFormatting();                               //  Aplicar os formatos essenciais (com remoção de algumas linhas para reduzir tinta
            // Setting the pen to null leaves out the grid lines between printed items.
            listViewPrinter1.ListGridPen        =   null;           //  Sem grelha com os itens

            //  Apresentar o print dialog
            listViewPrinter1.PrintWithDialog();
        }

        /// <summary>
        /// Sets up printer formats with little background fill; every call creates new BlockFormat
        /// objects, so repeated prints start from the same state.
        /// </summary>
        private void ApplyMinimalFormatting()
        {
            //  Sem formatackao especial para os items na grelha
            listViewPrinter1.CellFormat = null;

            listViewPrinter1.ListFont   = new System.Drawing.Font(vp.JT(), 9);

            //  Header (com a data)
            listViewPrinter1.HeaderFormat = BlockFormat.Header();

            listViewPrinter1.HeaderFormat.TextBrush          = Brushes.Black;
            listViewPrinter1.HeaderFormat.BackgroundBrush    = null;

            // A thin black line under the page header is its only border.
            listViewPrinter1.HeaderFormat.SetBorderPen(Sides.Bottom, new Pen(Brushes.Black, 0.5f));

            //  Footer (~nao tem nada)
            listViewPrinter1.FooterFormat = BlockFormat.Footer();

            //  Cabeçalho de grupo
            listViewPrinter1.GroupHeaderFormat = BlockFormat.GroupHeader();

            // The gradient runs from gray to white over the first 200 units, giving the group
            // header a fading bottom border 2 wide.
            Brush groupHeaderBrush = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, 0), new Point(200, 0), Color.Gray, Color.White);
            listViewPrinter1.GroupHeaderFormat.SetBorder(Sides.Bottom, 2, groupHeaderBrush);

            //  Cabeçalho do relatório
            listViewPrinter1.ListHeaderFormat = BlockFormat.ListHeader();
            // Removes the background fill from the column header row.
            listViewPrinter1.ListHeaderFormat.BackgroundBrush = null;     //  Sem o fundo cinzento

            //  Watermark para o item
            listViewPrinter1.WatermarkFont      = null;
            // Empty font and colour settings go with the watermark text set in button1_Click.
            listViewPrinter1.WatermarkColor     = Color.Empty;
        }

        /// <summary>
        /// The mail is sent before the new close time is saved, so it reports the period from the
        /// previous close up to now.
        /// </summary>
        private void btnFinancialClose_Click(object sender, EventArgs e)
        {   
            if (MessageBox.Show(vp.Qh(), vp.dT(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                if (Settings.mail_financial_enabled)
                {
                    SendFinancialCloseMail();
                }

                DateTime now = DateTime.Now;

                // From here on Settings.GetLastFinancialClose returns this time, so later stats
                // start from it.
                Settings.SaveLastFinancialClose(now);

                lblLastClose.Text = String.Format(vp.GI(), now);

                // If index 0 is already selected, setting it again raises no event, so Repopulate
                // is called directly; otherwise changing to index 0 raises SelectedValueChanged,
                // which repopulates.
                if (cboEmployers.SelectedIndex == 0)
                {
                    Repopulate();
                }
                else
                {
                    cboEmployers.SelectedIndex = 0;
                }

                System.Windows.Forms.MessageBox.Show(vp.QI(), vp.hh(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Fills the mail template from the rows as currently shown, so with one employer selected
        /// the mail holds that employer's figures.
        /// </summary>
        private void SendFinancialCloseMail()
        {
            // The signed-in employer, not the one chosen in the combo box, is written into the
            // mail.
            string lab_name             =   Globals.license.company.ToUpper();            
            string now                  =   String.Format(vp.GI(), DateTime.Now);
            string last_close           =   String.Format(vp.GI(), Settings.GetLastFinancialClose());
            string employer             =   Globals.current_employer.Name;

            SendMail mail               =   new SendMail();
            string mail_text;

            mail_text = mail.GetMailTemplate();

            mail_text = mail_text.Replace(vp.Qi(),            lab_name);
            mail_text = mail_text.Replace(vp.QJ(),                now);
            mail_text = mail_text.Replace(vp.Qj(),        last_close);
            mail_text = mail_text.Replace(vp.QK(),           employer);

            int idx;
            StatsItem item;

            idx = (int)(ITEMS.TOTAL_CREDIT);
            item = ListOfItems[idx];
            // Count and value placeholders are built from the enum number, so TOTAL_TICKETS fills
            // the placeholders containing 1; the template must use those numbers.
            mail_text = mail_text.Replace(vp.Qk() + idx + vp.QL(),    item.Count.ToString());
            mail_text = mail_text.Replace(vp.Qk() + idx + vp.Ql(),    item.Value.ToString(vp.kt()));

            idx = (int)(ITEMS.TOTAL_TICKETS);
            item = ListOfItems[idx];
            mail_text = mail_text.Replace(vp.Qk() + idx + vp.QL(),    item.Count.ToString());
            mail_text = mail_text.Replace(vp.Qk() + idx + vp.Ql(),    item.Value.ToString(vp.kt()));

            idx = (int)(ITEMS.TOTAL_DEBIT_PAYMENT);
            item = ListOfItems[idx];
            mail_text = mail_text.Replace(vp.Qk() + idx + vp.QL(),    item.Count.ToString());
            mail_text = mail_text.Replace(vp.Qk() + idx + vp.Ql(),    item.Value.ToString(vp.kt()));

            idx = (int)(ITEMS.TOTAL_POST_PAY);
            item = ListOfItems[idx];
            mail_text = mail_text.Replace(vp.Qk() + idx + vp.QL(),    item.Count.ToString());
            mail_text = mail_text.Replace(vp.Qk() + idx + vp.Ql(),    item.Value.ToString(vp.kt()));

            idx = (int)(ITEMS.TOTAL_PRODUCT_BUY);
            item = ListOfItems[idx];
            mail_text = mail_text.Replace(vp.Qk() + idx + vp.QL(),    item.Count.ToString());
            mail_text = mail_text.Replace(vp.Qk() + idx + vp.Ql(),    item.Value.ToString(vp.kt()));

            idx = (int)(ITEMS.TOTAL_PRINT);
            item = ListOfItems[idx];
            mail_text = mail_text.Replace(vp.Qk() + idx + vp.QL(),    item.Count.ToString());
            mail_text = mail_text.Replace(vp.Qk() + idx + vp.Ql(),    item.Value.ToString(vp.kt()));

            idx = (int)(ITEMS.TOTAL_MONEY_IN);
            item = ListOfItems[idx];
            mail_text = mail_text.Replace(vp.Qk() + idx + vp.QL(),    item.Count.ToString());
            mail_text = mail_text.Replace(vp.Qk() + idx + vp.Ql(),    item.Value.ToString(vp.kt()));

            idx = (int)(ITEMS.TOTAL_MONEY_OUT);
            item = ListOfItems[idx];
            mail_text = mail_text.Replace(vp.Qk() + idx + vp.QL(),    item.Count.ToString());
            mail_text = mail_text.Replace(vp.Qk() + idx + vp.Ql(),    item.Value.ToString(vp.kt()));

            // The sales total and the STATS rows use fixed placeholders and fill in only a value,
            // no count.
            idx = (int)(ITEMS.TOTAL_SALES);
            item = ListOfItems[idx];
            mail_text = mail_text.Replace(vp.QM(),    item.Value.ToString(vp.kt()));

            idx = (int)(ITEMS.TOTAL_FREE);
            item = ListOfItems[idx];
            mail_text = mail_text.Replace(vp.Qm(),    item.Value.ToString(vp.kt()));

            idx = (int)(ITEMS.TOTAL_BONUS);
            item = ListOfItems[idx];
            mail_text = mail_text.Replace(vp.QN(),    item.Value.ToString(vp.kt()));

            idx = (int)(ITEMS.TOTAL_DISCOUNT);
            item = ListOfItems[idx];
            mail_text = mail_text.Replace(vp.Qn(),    item.Value.ToString(vp.kt()));

            idx = (int)(ITEMS.TOTAL_DEBIT);
            item = ListOfItems[idx];
            mail_text = mail_text.Replace(vp.QO(),    item.Value.ToString(vp.kt()));

            // The subject adds the upper-case company name between two fixed texts.
            mail.Send(vp.Qo() + lab_name + vp.BB(), mail_text);
        }

        /// <summary>
        /// Runs on every change of employer and once from frmStats_Load when index 0 is first set.
        /// </summary>
        private void cboEmployers_SelectedValueChanged(object sender, EventArgs e)
        {
            Repopulate();
        }

        /// <summary>
        /// Value and Count are reset, so a type missing from the new result shows zero for both.
        /// </summary>
        private void Repopulate()
        {
            foreach (StatsItem item in ListOfItems)
            {
                item.Value = 0;
                item.Count = 0;
            }

            // Combo index i above 0 maps to ListOfEmployers[i - 1]; index 3 uses the employer at
            // position 2.
            int selected_idx = cboEmployers.SelectedIndex;

            if (selected_idx == 0)
            {
                olvColumn10.Text = cboEmployers.Items[cboEmployers.SelectedIndex].ToString();
                Populate(-1, true);
            }
            else
            {
                // A fixed prefix is put before the employer's name in the header.
                olvColumn10.Text = vp.dC() + cboEmployers.Items[cboEmployers.SelectedIndex].ToString();
                Populate(ListOfEmployers[selected_idx - 1].Id, true);
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The list is reloaded after the dialog closes so a new money-in entry shows in the
        /// totals.
        /// </summary>
        private void btnAddMoney_Click(object sender, EventArgs e)
        {
            using (frmMoneyTransaction frm = new frmMoneyTransaction(Transactions.TYPE.MONEY_IN, current_sales))
            {
                frm.ShowDialog();
            }
            Repopulate();
        }

        private void btnRemoveMoney_Click(object sender, EventArgs e)
        {
            // Same as adding money, but with MONEY_OUT, which Populate subtracts from the sales
            // total.
            using (frmMoneyTransaction frm = new frmMoneyTransaction(Transactions.TYPE.MONEY_OUT, current_sales))
            {
                frm.ShowDialog();
            }
            Repopulate();
        }
    }
}

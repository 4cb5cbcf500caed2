/*
 * Runs a dialog that adds paid or free credit to a customer account. An account comes from the
 * constructor or a search dialog, and its callback decrypts the stored credit and bonus and
 * applies the account's percentage discount to the hourly price of the selected price group.
 * Editing the credit recomputes the bought time and the promotion bonus, and editing the hour or
 * minute spinner recomputes the credit; credit_activated decides which direction is live.
 * Confirming either asks to approve free credit or opens a payment dialog. AddCredit then writes
 * the new totals, records a transaction and pushes the balance to the station of a logged-in
 * session.
 */
using BrightIdeasSoftware;
using EpLibrary.cs;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JalriVan
{
	public class frmAddCredit : Form
	{
		private IContainer components;

		private Panel panel1;

		private TextBox txtLogin;

		private Button findLoginButton;

		private Label label1;

		private Label label2;

		private Panel panel2;

		private Button buttonConfirm;

		private Button btnClose;

		private Label lblHourValue;

		private Label label9;

		private TabControl tabControl1;

		private TabPage tabAddCredit;

		private Label label4;

		private NumericUpDown txtCredit;

		private CheckBox chkFree;

		private Label label3;

		private Panel panel4;

		public Label lblTotalCredit;

		private Label label8;

		private Button button2;

		private Panel panel3;

		public Label lblBonus;

		private Label label6;

		private Button button1;

		private Button button3;

		private Button button4;

		private Button button6;

		private Button button5;

		private DataSet promotions_ds;

		private TabPage tabPage14;

		private ObjectListView lstPromotions;

		private OLVColumn olvColumn2;

		private OLVColumn olvColumn4;

		private OLVColumn olvColumn5;

		private Label label14;

		private Label label5;

		/// <summary>
		/// Promotions listed on the second tab for display; the bonus calculation reads
		/// promotions_ds instead.
		/// </summary>
		private List<Promotion> ListOfPromotions = new List<Promotion>();

		private Accounts objAccounts = new Accounts();

		private Transactions objTransactions = new Transactions();

		private Sessions objSessions = Sessions.Instance;

		/// <summary>
		/// True while the credit box has focus and false once any timer spinner is entered, so
		/// timer values written by CalcHours do not feed back into the credit through CalcCredit.
		/// </summary>
		private bool credit_activated = true;

		private Stations objStations = Stations.Instance;

		private NetworkServer objNetworkServer = NetworkServer.Instance;

		/// <summary>
		/// Threshold and bonus of the last promotion row that CheckForPromotions matched.
		/// </summary>
		private decimal promotion_credit;

		private decimal promotion_bonus;

		private decimal total_bonus;

		/// <summary>
		/// Credit and bonus the account already holds, decrypted from the account row; AddCredit
		/// replaces them with the session values when the user is logged in.
		/// </summary>
		private decimal previous_credit;

		private decimal previous_bonus;

		/// <summary>
		/// -1 means no account has been accepted yet; confirming and showing credit both check it.
		/// </summary>
		private int account_id = -1;

		/// <summary>
		/// Hourly price after the account discount, while lblHourValue shows the price before it.
		/// </summary>
		private decimal hour_value = 0m;

		private int discount = 0;

		private List<PriceGroup> ListOfPriceGroup = new List<PriceGroup>();

		private ComboBox cboPriceGroup;

		private Panel panel5;

		public Label lblDiscountValue;

		private Label lblDiscountDesc;

		private MyNumericUpDown txtTimer3;

		private MyNumericUpDown txtTimer2;

		private MyNumericUpDown txtTimer1;

		private Label label10;

		private Label label7;

		/// <summary>
		/// Amount charged through the payment dialog: the credit rounded to two places, or 0 for
		/// free credit.
		/// </summary>
		private decimal total_pay = 0m;

		private DataRow dr_account;

		private Button btnShowCredit;

		/// <summary>
		/// An account row passed here is applied in Load instead of opening the search dialog.
		/// </summary>
		public frmAddCredit(DataRow dr = null)
		{
			this.dr_account = dr;
			this.InitializeComponent();
		}

		/// <summary>
		/// Fills the list and the combo in the same row order, so a combo index maps directly to
		/// ListOfPriceGroup. Setting SelectedIndex to 0 raises cboPriceGroup_SelectedIndexChanged,
		/// which loads the hourly price.
		/// </summary>
		private void PopulatePriceGroup()
		{
			this.ListOfPriceGroup.Clear();
			this.cboPriceGroup.Items.Clear();
			foreach (DataTable table in new SQLite.Helper.SQLiteHelper(Globals.database).GetTable((Fields.PriceGroups.SELECT)).Tables)
			{
				foreach (DataRow row in table.Rows)
				{
					this.ListOfPriceGroup.Add(new PriceGroup(Convert.ToInt32(row[(Fields.PriceGroups.ID)]), Convert.ToString(row[(Fields.PriceGroups.NAME)])));
					this.cboPriceGroup.Items.Add(Convert.ToString(row[(Fields.PriceGroups.NAME)]));
				}
			}
			if (this.cboPriceGroup.Items.Count > 0)
			{
				this.cboPriceGroup.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// Each row whose threshold the entered credit reaches overwrites the promotion fields, so
		/// the last qualifying row in table order wins. The bonus is that row's bonus once per full
		/// threshold: threshold 10, bonus 2 and credit 25 give floor(2.5) = 2, so bonus 4 and a
		/// total of 29.
		/// </summary>
		private void CheckForPromotions()
		{
			decimal bonus = 0m;
			foreach (DataTable table in this.promotions_ds.Tables)
			{
				foreach (DataRow row in table.Rows)
				{
					if (this.txtCredit.Value >= Convert.ToDecimal(row[(Fields.Promotions.CREDIT)]))
					{
						this.promotion_credit = Convert.ToDecimal(row[(Fields.Promotions.CREDIT)]);
						this.promotion_bonus = Convert.ToDecimal(row[(Fields.Promotions.BONUS)]);
					}
				}
			}
			// Free credit earns no bonus and charges nothing.
			if (!this.chkFree.Checked)
			{
				if (this.promotion_credit != 0m)
				{
					bonus = Convert.ToInt32(Math.Floor(Convert.ToDouble(this.txtCredit.Value / this.promotion_credit))) * this.promotion_bonus;
					this.total_bonus = bonus;
					this.lblBonus.Text = string.Format((Strings.CURR_FORMAT), bonus);
				}
				// Banker's rounding to two places, so 2.345 becomes 2.34.
				this.total_pay = Math.Round(this.txtCredit.Value, 2, MidpointRounding.ToEven);
			}
			else
			{
				this.total_bonus = 0m;
				this.lblBonus.Text = string.Format((Strings.CURR_FORMAT), 0);
				this.total_pay = 0m;
			}
			this.lblTotalCredit.Text = string.Format((Strings.CURR_FORMAT), this.txtCredit.Value + this.total_bonus);
		}

		private void frmAddCredit_Load(object sender, EventArgs e)
		{
			Promotion.PopulatePromotions(this.ListOfPromotions);
			this.lstPromotions.SetObjects(this.ListOfPromotions);
			this.PopulatePriceGroup();
			if (this.dr_account == null)
			{
				this.FindAccountAction();
			}
			else
			{
				this.ObjFindAccount_AccountSelectedCallBack(this.dr_account);
			}
			// DayOfWeek + 1 numbers Sunday as 1 through Saturday as 7, the same numbering passed
			// to Settings.GetHourValue elsewhere; CheckForPromotions reads this data set.
			this.promotions_ds = Promotion.GetPromotionsOfDay(Convert.ToInt32(DateTime.Now.DayOfWeek + 1));
			// Only employees with the free-credit right see the checkbox.
			this.chkFree.Visible = Globals.current_employer.HasAccess(Employers.Access.OPTIONS.ADD_FREE_CREDITS);
		}

		private void frmAddCredit_Shown(object sender, EventArgs e)
		{
			this.txtCredit.Focus();
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Confirm is enabled only on the first tab, so the promotions tab is view-only.
		/// </summary>
		private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.tabControl1.SelectedIndex == 0)
			{
				this.buttonConfirm.Enabled = true;
			}
			else
			{
				this.buttonConfirm.Enabled = false;
			}
		}

		/// <summary>
		/// Receives an account chosen in frmFindAccount or passed to the constructor. It first
		/// clears the entered credit, pending bonus and payment. A blocked or deleted account gets
		/// a message, and account_id and the other account fields keep their earlier values.
		/// </summary>
		private void ObjFindAccount_AccountSelectedCallBack(DataRow dr)
		{
			// This indexes the price-group list by the combo selection. It fails when no price
			// group exists (SelectedIndex -1). It is also called from Load, so PopulatePriceGroup
			// must run first.
			this.hour_value = Settings.GetHourValue(Convert.ToInt32(DateTime.Now.DayOfWeek + 1), DateTime.Now.Hour, this.ListOfPriceGroup[this.cboPriceGroup.SelectedIndex].Id);
			this.txtCredit.Value = 0m;
			this.total_bonus = (this.total_pay = 0m);
			if (dr != null)
			{
				if (Convert.ToBoolean(dr[(Fields.Accounts.IS_BLOCKED)]))
				{
					MessageBox.Show((Strings.ACCOUNT_DISABLED_MSG), (Strings.ATTENTION), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				else if (Convert.ToBoolean(dr[(Fields.Accounts.IS_DELETED)]))
				{
					MessageBox.Show((Strings.ACCOUNT_EXPIRED_MSG), (Strings.ATTENTION), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				else
				{
					// The stored balance, credit and bonus are TripleDES-encrypted strings and must
					// be decrypted with Globals.crypt_key before conversion. A null column is
					// skipped and leaves the value at 0.
					if (Settings.show_debit_msg && !dr.IsNull(Fields.Accounts.BALANCE) && Convert.ToDecimal(Crypt.GetCrypt(CryptAlgo.TripleDES, Convert.ToString(dr[Fields.Accounts.BALANCE]), Globals.crypt_key, CryptType.DECRYPT)) > 0m)
					{
						MessageBox.Show((Strings.ACCOUNT_BALANCE_MSG), (Strings.ATTENTION), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
					this.previous_credit = 0m;
					this.previous_bonus = 0m;
					this.account_id = Convert.ToInt32(dr[(Fields.Accounts.ID)]);
					this.txtLogin.Text = Convert.ToString(dr[(Fields.Accounts.LOGIN)]);
					this.discount = Convert.ToInt32(dr[(Fields.Accounts.DISCOUNT)]);
					if (this.discount == 0)
					{
						this.lblDiscountDesc.Text = (Strings.ACCOUNT_WITHOUT_DISCOUNT);
						this.lblDiscountDesc.Font = new Font(this.lblDiscountDesc.Font, FontStyle.Regular);
						this.lblDiscountDesc.ForeColor = Color.FromArgb(64, 64, 64);
						this.lblDiscountValue.Visible = false;
					}
					else
					{
						this.lblDiscountDesc.Text = (Strings.DISCOUNT + this.discount + Strings.PERCENT);
						this.lblDiscountDesc.Font = new Font(this.lblDiscountDesc.Font, FontStyle.Bold);
						this.lblDiscountDesc.ForeColor = Color.FromArgb(229, 77, 66);
						this.lblDiscountValue.Visible = true;
						// A discount of 20 on an hourly price of 6 removes 1.2, leaving 4.8 for
						// lblDiscountValue; a discount above 100 would go negative and is clamped
						// to 0.
						decimal discount_amount = this.hour_value * this.discount / 100;
						this.hour_value -= discount_amount;
						if (this.hour_value < 0m)
						{
							this.hour_value = 0m;
						}
						this.lblDiscountValue.Text = string.Format((Strings.TIME_COST), this.hour_value);
					}
					if (!dr.IsNull((Fields.Accounts.CREDIT)))
					{
						this.previous_credit = Convert.ToDecimal(Crypt.GetCrypt(CryptAlgo.TripleDES, Convert.ToString(dr[(Fields.Accounts.CREDIT)]), Globals.crypt_key, CryptType.DECRYPT));
					}
					if (!dr.IsNull((Fields.Accounts.BONUS)))
					{
						this.previous_bonus = Convert.ToDecimal(Crypt.GetCrypt(CryptAlgo.TripleDES, Convert.ToString(dr[(Fields.Accounts.BONUS)]), Globals.crypt_key, CryptType.DECRYPT));
					}
				}
			}
		}

		private void findLoginButton_Click(object sender, EventArgs e)
		{
			this.FindAccountAction();
		}

		/// <summary>
		/// Shows the search dialog modally and returns focus to the credit box after it closes,
		/// whether or not an account was chosen.
		/// </summary>
		private void FindAccountAction()
		{
			frmFindAccount frm_find_account = new frmFindAccount();
			frm_find_account.AccountSelectedCallBack += new frmFindAccount.OnAccountSelected(this.ObjFindAccount_AccountSelectedCallBack);
			frm_find_account.ShowDialog();
			this.txtCredit.Focus();
		}

		/// <summary>
		/// Checks run in order: a zero credit only refocuses the box, no account prompts a search,
		/// free credit asks a yes/no question, and paid credit opens frmPay with total_pay.
		/// AddCredit runs only on approval.
		/// </summary>
		private void buttonConfirm_Click(object sender, EventArgs e)
		{
			if (this.txtCredit.Value == 0m)
			{
				this.txtCredit.Focus();
			}
			else if (this.account_id == -1)
			{
				if (MessageBox.Show((Strings.SELECT_ACCOUNT_CONFIRM_CREDIT_MSG), (Strings.ATTENTION), MessageBoxButtons.OK, MessageBoxIcon.Exclamation) == DialogResult.OK)
				{
					this.FindAccountAction();
				}
			}
			else if (this.chkFree.Checked)
			{
				if (MessageBox.Show((Strings.ADD_FREE_CREDIT_ASK_MSG) + this.lblTotalCredit.Text + (Strings.CONFIRM_CREDIT_TO_ACCOUNT_MSG) + this.txtLogin.Text.ToLower() + Strings.END_SYMBOL, (Strings.ATTENTION), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					this.AddCredit();
				}
			}
			else
			{
				using (frmPay frm_pay = new frmPay(this.total_pay, true))
				{
					frm_pay.ShowDialog();
					if (frm_pay.pay_confirm)
					{
						this.AddCredit();
					}
				}
			}
		}

		/// <summary>
		/// When the account is logged in, its session credit and bonus replace the values read from
		/// the account row, so the new total builds on the session balance.
		/// </summary>
		private void AddCredit()
		{
			Sessions.Session userLogged = this.objSessions.GetUserLogged(this.account_id);
			if (userLogged != null)
			{
				this.previous_credit = userLogged.Credit;
				this.previous_bonus = userLogged.Bonus;
			}
			// Stores the old balance plus the new credit and bonus; on failure the form stays open
			// and shows an error.
			if (this.objAccounts.UpdateCreditAndBonus(this.txtCredit.Value + this.previous_credit, this.total_bonus + this.previous_bonus, this.account_id))
			{
				if (this.chkFree.Checked)
				{
					this.objTransactions.AddFreeCreditTransaction(this.account_id, this.txtCredit.Value);
				}
				else
				{
					decimal debt = 0m;
					// With a discount, the debt is the undiscounted price of the whole minutes
					// bought minus the credit paid. At an hourly price of 6 with discount 50,
					// credit 3 buys 60 minutes at 0.05, so the debt is 60 × 0.1 − 3 = 3.
					if (this.discount > 0)
					{
						decimal minute_value = Settings.GetHourValue(Convert.ToInt32(DateTime.Now.DayOfWeek + 1), DateTime.Now.Hour, this.ListOfPriceGroup[this.cboPriceGroup.SelectedIndex].Id) / 60m;
						debt = ((int)this.txtTimer1.Value * 60 + (int)this.txtTimer2.Value) * minute_value - this.txtCredit.Value;
						debt = Math.Round(debt, 2, MidpointRounding.ToEven);
					}
					this.objTransactions.AddCreditTransaction(this.account_id, this.txtCredit.Value, this.total_bonus, 0m, debt, this.total_pay);
				}
				// The session and its station are updated only after the database write succeeds,
				// and UPDATE_CREDIT with the new totals goes out only if the station is found.
				if (userLogged != null)
				{
					userLogged.Credit += this.txtCredit.Value;
					userLogged.Bonus += this.total_bonus;
					Stations.Station station = this.objStations.GetStation(userLogged.Station_Udid);
					if (station != null)
					{
						this.objNetworkServer.SendMessage(station.Socket, COMMAND.UPDATE_CREDIT, Convert.ToString(userLogged.Credit), Convert.ToString(userLogged.Bonus), "", "", "");
					}
				}
				this.Close();
			}
			else
			{
				MessageBox.Show((Strings.ERROR_ADD_CREDIT_MSG), (Strings.DIALOG_ERROR), MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		private void button1_Click(object sender, EventArgs e)
		{
			this.txtCredit.Value = 0m;
			this.txtCredit.Focus();
		}

		/// <summary>
		/// The quick-add buttons clamp to Maximum because assigning a Value above it throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		private void button2_Click(object sender, EventArgs e)
		{
			this.txtCredit.Value = Math.Min(this.txtCredit.Value + 0.5m, this.txtCredit.Maximum);
			this.txtCredit.Focus();
		}

		private void button3_Click(object sender, EventArgs e)
		{
			this.txtCredit.Value = Math.Min(this.txtCredit.Value + 1m, this.txtCredit.Maximum);
			this.txtCredit.Focus();
		}

		private void button4_Click(object sender, EventArgs e)
		{
			this.txtCredit.Value = Math.Min(this.txtCredit.Value + 2m, this.txtCredit.Maximum);
			this.txtCredit.Focus();
		}

		private void button5_Click(object sender, EventArgs e)
		{
			this.txtCredit.Value = Math.Min(this.txtCredit.Value + 5m, this.txtCredit.Maximum);
			this.txtCredit.Focus();
		}

		/// <summary>
		/// This button catches that exception instead, so at 495 a +10 leaves the value at 495
		/// rather than 500.
		/// </summary>
		private void button6_Click(object sender, EventArgs e)
		{
			try
			{
				this.txtCredit.Value += 10m;
			}
			catch
			{
			}
			this.txtCredit.Focus();
		}

		/// <summary>
		/// Entering the credit box makes credit the driving value again and selects its text for
		/// overtyping.
		/// </summary>
		private void txtCredit_Enter(object sender, EventArgs e)
		{
			this.credit_activated = true;
			this.txtCredit.Select(0, this.txtCredit.Text.Length);
		}

		/// <summary>
		/// Time is recomputed first, then the bonus; both read the new value.
		/// </summary>
		private void txtCredit_ValueChanged(object sender, EventArgs e)
		{
			this.CalcHours();
			this.CheckForPromotions();
		}

		private void txtLogin_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)Keys.Escape)
			{
				e.Handled = true;
				this.Close();
			}
			else if (e.KeyChar == '\r')
			{
				this.txtCredit.Focus();
				e.Handled = true;
			}
		}

		private void txtPay_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)Keys.Escape)
			{
				e.Handled = true;
				this.Close();
			}
			else if (e.KeyChar == '\r')
			{
				this.buttonConfirm.Focus();
				e.Handled = true;
			}
		}

		private void chkFree_CheckedChanged(object sender, EventArgs e)
		{
			this.CheckForPromotions();
		}

		/// <summary>
		/// Reloads the base hourly price for the selected group, weekday and hour, shows it
		/// undiscounted, reapplies the account discount to hour_value and recomputes the time.
		/// During Load this fires from PopulatePriceGroup before any account is set, so the
		/// discount is still 0 then.
		/// </summary>
		private void cboPriceGroup_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.hour_value = Settings.GetHourValue(Convert.ToInt32(DateTime.Now.DayOfWeek + 1), DateTime.Now.Hour, this.ListOfPriceGroup[this.cboPriceGroup.SelectedIndex].Id);
			this.lblHourValue.Text = string.Format((Strings.CURR_FORMAT), this.hour_value);
			if (this.discount > 0)
			{
				decimal discount_amount = this.hour_value * this.discount / 100;
				this.hour_value -= discount_amount;
				if (this.hour_value < 0m)
				{
					this.hour_value = 0m;
				}
				this.lblDiscountValue.Text = string.Format((Strings.TIME_COST), this.hour_value);
			}
			this.CalcHours();
		}

		/// <summary>
		/// Converts credit to time at hour_value. An hourly price of 6 gives 0.1 per minute, so
		/// credit 1.5 is 15 minutes: 0 h, 15 min, 0 s. TotalHours is truncated, so hours can exceed
		/// 23. A zero hour_value makes the decimal division throw, and the catch leaves the timers
		/// unchanged.
		/// </summary>
		private void CalcHours()
		{
			try
			{
				decimal minute_value = this.hour_value / 60m;
				TimeSpan timeSpan = TimeSpan.FromMinutes(Convert.ToDouble(this.txtCredit.Value / minute_value));
				this.txtTimer1.Value = (int)timeSpan.TotalHours;
				this.txtTimer2.Value = timeSpan.Minutes;
				this.txtTimer3.Value = timeSpan.Seconds;
			}
			catch
			{
			}
		}

		/// <summary>
		/// Reverse of CalcHours, reached only while a timer spinner has focus. An hourly price of 6
		/// and 1 h 30 min give 90 × 0.1 = 9.00.
		/// </summary>
		private void CalcCredit()
		{
			try
			{
				decimal minute_value = this.hour_value / 60m;
				decimal minutes = this.txtTimer1.Value * 60m + this.txtTimer2.Value;
				// Minutes are truncated to whole minutes before pricing, so seconds never add
				// credit. A time priced past the credit's maximum sells the maximum, and the
				// timers are set back to the time that it buys.
				this.txtCredit.Value = Math.Min((int)minutes * minute_value, this.txtCredit.Maximum);
				if (this.txtCredit.Value == this.txtCredit.Maximum)
				{
					this.CalcHours();
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Escape on Confirm clears the credit instead of closing the form.
		/// </summary>
		private void buttonConfirm_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)Keys.Escape)
			{
				this.button1.PerformClick();
				this.txtCredit.Focus();
				e.Handled = true;
			}
		}

		/// <summary>
		/// Return with a zero credit reselects the text instead of moving to Confirm.
		/// </summary>
		private void txtCredit_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				e.SuppressKeyPress = true;
				this.Close();
			}
			else if (e.KeyCode == Keys.Return)
			{
				if (this.txtCredit.Value == 0m)
				{
					this.txtCredit.Select(0, this.txtCredit.Text.Length);
				}
				else
				{
					this.buttonConfirm.Focus();
				}
				e.SuppressKeyPress = true;
			}
		}

		private void tabAddCredit_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Entering any timer makes time the driving value, so changes to it recompute the credit.
		/// </summary>
		private void txtTimer1_Enter(object sender, EventArgs e)
		{
			this.credit_activated = false;
		}

		private void txtTimer2_Enter(object sender, EventArgs e)
		{
			this.credit_activated = false;
		}

		private void txtTimer3_Enter(object sender, EventArgs e)
		{
			this.credit_activated = false;
		}

		private void txtTimer1_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				e.SuppressKeyPress = true;
				this.Close();
			}
			else if (e.KeyCode == Keys.Return)
			{
				this.buttonConfirm.Focus();
				e.SuppressKeyPress = true;
			}
		}

		private void txtTimer2_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				e.SuppressKeyPress = true;
				this.Close();
			}
			else if (e.KeyCode == Keys.Return)
			{
				this.buttonConfirm.Focus();
				e.SuppressKeyPress = true;
			}
		}

		private void txtTimer3_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
			{
				e.SuppressKeyPress = true;
				this.Close();
			}
			else if (e.KeyCode == Keys.Return)
			{
				this.buttonConfirm.Focus();
				e.SuppressKeyPress = true;
			}
		}

		private void txtTimer1_ValueChanged(object sender, EventArgs e)
		{
			if (!this.credit_activated)
			{
				this.CalcCredit();
			}
		}

		private void txtTimer2_ValueChanged(object sender, EventArgs e)
		{
			if (!this.credit_activated)
			{
				this.CalcCredit();
			}
		}

		private void txtTimer3_ValueChanged(object sender, EventArgs e)
		{
			if (!this.credit_activated)
			{
				this.CalcCredit();
			}
		}

		/// <summary>
		/// Rereads the account from the database rather than using the values loaded in the
		/// callback, and converts credit plus bonus to time. It prices with price group id 1
		/// instead of the combo selection and caps the discount at 90. Credit 5, bonus 1 and an
		/// hourly price of 6 with no discount give 6 / 0.1 = 60 minutes, shown as 1:00:00. Any
		/// exception, such as a missing row, shows nothing.
		/// </summary>
		private void btnShowCredit_Click(object sender, EventArgs e)
		{
			if (this.account_id != -1)
			{
				try
				{
					DataRow row = this.objAccounts.SelectAccountByID(this.account_id).Tables[0].Rows[0];
					decimal credit = 0.0m;
					decimal bonus = 0.0m;
					if (!row.IsNull(Fields.Accounts.CREDIT))
					{
						credit = Convert.ToDecimal(Crypt.GetCrypt(CryptAlgo.TripleDES, Convert.ToString(row[Fields.Accounts.CREDIT]), Globals.crypt_key, CryptType.DECRYPT));
					}
					if (!row.IsNull(Fields.Accounts.BONUS))
					{
						bonus = Convert.ToDecimal(Crypt.GetCrypt(CryptAlgo.TripleDES, Convert.ToString(row[Fields.Accounts.BONUS]), Globals.crypt_key, CryptType.DECRYPT));
					}
					int discount = Convert.ToInt32(row[Fields.Accounts.DISCOUNT]);
					if (discount > 90)
					{
						discount = 90;
					}
					decimal hour_price = Settings.GetHourValue(Convert.ToInt32(DateTime.Now.DayOfWeek + 1), DateTime.Now.Hour, 1);
					decimal discount_amount = hour_price * discount / 100;
					hour_price -= discount_amount;
					if (hour_price < 0m)
					{
						hour_price = 0m;
					}
					decimal minute_value = hour_price / 60m;
					TimeSpan timeSpan = TimeSpan.FromMinutes(Convert.ToDouble((credit + bonus) / minute_value));
					int hours = (int)timeSpan.TotalHours;
					int minutes = timeSpan.Minutes;
					int seconds = timeSpan.Seconds;
					if (hours < 0)
					{
						hours = 0;
					}
					if (minutes < 0)
					{
						minutes = 0;
					}
					if (seconds < 0)
					{
						seconds = 0;
					}
					MessageBox.Show((Strings.ACCOUNT_CREDIT_MSG1) + this.txtLogin.Text + (Strings.ACCOUNT_CREDIT_MSG2) + (Strings.ACCOUNT_CREDIT_MSG3) + string.Format((Strings.PURE_CURR_FORMAT), credit + bonus) + (Strings.ACCOUNT_CREDIT_MSG4) + (Strings.ACCOUNT_CREDIT_MSG5) + string.Format((Strings.TIME_COST_FORMAT), hours, minutes, seconds) + (Strings.ACCOUNT_CREDIT_MSG2) + (Strings.ACCOUNT_CREDIT_MSG6), (Strings.ACCOUNT_CREDIT), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// KeyPreview is set, so F5 reaches the form before the focused control.
		/// </summary>
		private void frmAddCredit_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F5)
			{
				e.SuppressKeyPress = true;
				this.btnShowCredit.PerformClick();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and wires every handler above. The credit box allows 0 to 500 with two
		/// decimals. The hour spinner goes to 999, and the minute and second spinners go to 59,
		/// with the second spinner disabled.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmAddCredit));
			this.panel1 = new Panel();
			this.label9 = new Label();
			this.lblHourValue = new Label();
			this.label2 = new Label();
			this.txtLogin = new TextBox();
			this.findLoginButton = new Button();
			this.label1 = new Label();
			this.panel2 = new Panel();
			this.btnShowCredit = new Button();
			this.buttonConfirm = new Button();
			this.btnClose = new Button();
			this.tabControl1 = new TabControl();
			this.tabAddCredit = new TabPage();
			this.label10 = new Label();
			this.label7 = new Label();
			this.panel5 = new Panel();
			this.lblDiscountValue = new Label();
			this.lblDiscountDesc = new Label();
			this.label5 = new Label();
			this.label4 = new Label();
			this.cboPriceGroup = new ComboBox();
			this.txtCredit = new NumericUpDown();
			this.chkFree = new CheckBox();
			this.label3 = new Label();
			this.panel4 = new Panel();
			this.lblTotalCredit = new Label();
			this.label8 = new Label();
			this.button2 = new Button();
			this.panel3 = new Panel();
			this.lblBonus = new Label();
			this.label6 = new Label();
			this.button1 = new Button();
			this.button3 = new Button();
			this.button4 = new Button();
			this.button6 = new Button();
			this.button5 = new Button();
			this.tabPage14 = new TabPage();
			this.label14 = new Label();
			this.lstPromotions = new ObjectListView();
			this.olvColumn2 = new OLVColumn();
			this.olvColumn4 = new OLVColumn();
			this.olvColumn5 = new OLVColumn();
			this.txtTimer3 = new MyNumericUpDown();
			this.txtTimer2 = new MyNumericUpDown();
			this.txtTimer1 = new MyNumericUpDown();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabAddCredit.SuspendLayout();
			this.panel5.SuspendLayout();
			(this.txtCredit as ISupportInitialize).BeginInit();
			this.panel4.SuspendLayout();
			this.panel3.SuspendLayout();
			this.tabPage14.SuspendLayout();
			(this.lstPromotions as ISupportInitialize).BeginInit();
			(this.txtTimer3 as ISupportInitialize).BeginInit();
			(this.txtTimer2 as ISupportInitialize).BeginInit();
			(this.txtTimer1 as ISupportInitialize).BeginInit();
			base.SuspendLayout();
			this.panel1.BackColor = Color.FromArgb(142, 188, 0);
			this.panel1.Controls.Add(this.label9);
			this.panel1.Controls.Add(this.lblHourValue);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.txtLogin);
			this.panel1.Controls.Add(this.findLoginButton);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Location = new Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(776, 132);
			this.panel1.TabIndex = 20;
			this.label9.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label9.ForeColor = Color.White;
			this.label9.Location = new Point(542, 26);
			this.label9.Name = "label9";
			this.label9.Size = new Size(208, 34);
			this.label9.TabIndex = 3;
			this.label9.Text = (Strings.AC_HOURLY_PRICE);
			this.label9.TextAlign = ContentAlignment.TopRight;
			this.lblHourValue.Font = new Font("Microsoft Sans Serif", 20.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblHourValue.ForeColor = Color.White;
			this.lblHourValue.Location = new Point(546, 69);
			this.lblHourValue.Name = "lblHourValue";
			this.lblHourValue.Size = new Size(204, 34);
			this.lblHourValue.TabIndex = 4;
			this.lblHourValue.Text = "0,00 DH";
			this.lblHourValue.TextAlign = ContentAlignment.TopRight;
			this.label2.AutoSize = true;
			this.label2.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label2.ForeColor = Color.White;
			this.label2.Location = new Point(22, 26);
			this.label2.Name = "label2";
			this.label2.Size = new Size(191, 23);
			this.label2.TabIndex = 2;
			this.label2.Text = (Strings.AC_SELECTED);
			this.txtLogin.BackColor = Color.White;
			this.txtLogin.BorderStyle = BorderStyle.FixedSingle;
			this.txtLogin.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.txtLogin.Location = new Point(103, 71);
			this.txtLogin.MaxLength = 50;
			this.txtLogin.Name = "txtLogin";
			this.txtLogin.ReadOnly = true;
			this.txtLogin.Size = new Size(304, 32);
			this.txtLogin.TabIndex = 0;
			this.txtLogin.TabStop = false;
			this.txtLogin.KeyPress += this.txtLogin_KeyPress;
			this.findLoginButton.BackColor = Color.White;
			this.findLoginButton.BackgroundImage = (Image)componentResourceManager.GetObject("findLoginButton.BackgroundImage");
			this.findLoginButton.BackgroundImageLayout = ImageLayout.Zoom;
			this.findLoginButton.Cursor = Cursors.Hand;
			this.findLoginButton.FlatAppearance.BorderColor = Color.Silver;
			this.findLoginButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(204, 225, 141);
			this.findLoginButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(204, 225, 141);
			this.findLoginButton.FlatStyle = FlatStyle.Flat;
			this.findLoginButton.Location = new Point(425, 71);
			this.findLoginButton.Margin = new Padding(2);
			this.findLoginButton.Name = "findLoginButton";
			this.findLoginButton.Size = new Size(32, 32);
			this.findLoginButton.TabIndex = 15;
			this.findLoginButton.UseVisualStyleBackColor = false;
			this.findLoginButton.Click += this.findLoginButton_Click;
			this.label1.AutoSize = true;
			this.label1.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label1.ForeColor = Color.White;
			this.label1.Location = new Point(22, 72);
			this.label1.Name = "label1";
			this.label1.Size = new Size(62, 23);
			this.label1.TabIndex = 0;
			this.label1.Text = (Strings.AC_LOGIN);
			this.panel2.BackColor = Color.FromArgb(243, 242, 247);
			this.panel2.Controls.Add(this.btnShowCredit);
			this.panel2.Controls.Add(this.buttonConfirm);
			this.panel2.Controls.Add(this.btnClose);
			this.panel2.Dock = DockStyle.Bottom;
			this.panel2.Location = new Point(0, 582);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(776, 64);
			this.panel2.TabIndex = 49;
			this.btnShowCredit.BackColor = Color.White;
			this.btnShowCredit.BackgroundImageLayout = ImageLayout.Zoom;
			this.btnShowCredit.Cursor = Cursors.Hand;
			this.btnShowCredit.FlatAppearance.BorderColor = Color.Silver;
			this.btnShowCredit.FlatAppearance.MouseDownBackColor = Color.FromArgb(204, 225, 141);
			this.btnShowCredit.FlatAppearance.MouseOverBackColor = Color.FromArgb(204, 225, 141);
			this.btnShowCredit.FlatStyle = FlatStyle.Flat;
			this.btnShowCredit.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnShowCredit.ForeColor = Color.FromArgb(64, 64, 64);
			this.btnShowCredit.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnShowCredit.Location = new Point(11, 15);
			this.btnShowCredit.Margin = new Padding(2);
			this.btnShowCredit.Name = "btnShowCredit";
			this.btnShowCredit.Size = new Size(317, 35);
			this.btnShowCredit.TabIndex = 14;
			this.btnShowCredit.Text = (Strings.SHOW_CREDIT_F5);
			this.btnShowCredit.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.btnShowCredit.UseVisualStyleBackColor = false;
			this.btnShowCredit.Click += this.btnShowCredit_Click;
			this.buttonConfirm.BackColor = Color.White;
			this.buttonConfirm.BackgroundImageLayout = ImageLayout.Zoom;
			this.buttonConfirm.Cursor = Cursors.Hand;
			this.buttonConfirm.FlatAppearance.BorderColor = Color.Silver;
			this.buttonConfirm.FlatAppearance.MouseDownBackColor = Color.FromArgb(204, 225, 141);
			this.buttonConfirm.FlatAppearance.MouseOverBackColor = Color.FromArgb(204, 225, 141);
			this.buttonConfirm.FlatStyle = FlatStyle.Flat;
			this.buttonConfirm.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.buttonConfirm.ForeColor = Color.FromArgb(64, 64, 64);
			this.buttonConfirm.Image = (Image)componentResourceManager.GetObject("buttonConfirm.Image");
			this.buttonConfirm.Location = new Point(459, 15);
			this.buttonConfirm.Margin = new Padding(2);
			this.buttonConfirm.Name = "buttonConfirm";
			this.buttonConfirm.Size = new Size(146, 35);
			this.buttonConfirm.TabIndex = 12;
			this.buttonConfirm.Text = (Strings.CONFIRM);
			this.buttonConfirm.TextAlign = ContentAlignment.MiddleRight;
			this.buttonConfirm.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.buttonConfirm.UseVisualStyleBackColor = false;
			this.buttonConfirm.Click += this.buttonConfirm_Click;
			this.buttonConfirm.KeyPress += this.buttonConfirm_KeyPress;
			this.btnClose.BackColor = Color.White;
			this.btnClose.BackgroundImageLayout = ImageLayout.Zoom;
			this.btnClose.Cursor = Cursors.Hand;
			this.btnClose.FlatAppearance.BorderColor = Color.Silver;
			this.btnClose.FlatAppearance.MouseDownBackColor = Color.FromArgb(204, 225, 141);
			this.btnClose.FlatAppearance.MouseOverBackColor = Color.FromArgb(204, 225, 141);
			this.btnClose.FlatStyle = FlatStyle.Flat;
			this.btnClose.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnClose.ForeColor = Color.FromArgb(64, 64, 64);
			this.btnClose.Image = (Image)componentResourceManager.GetObject("btnClose.Image");
			this.btnClose.Location = new Point(618, 15);
			this.btnClose.Margin = new Padding(2);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new Size(146, 35);
			this.btnClose.TabIndex = 13;
			this.btnClose.Text = (Strings.CLOSE_ESC);
			this.btnClose.TextAlign = ContentAlignment.MiddleRight;
			this.btnClose.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.btnClose.UseVisualStyleBackColor = false;
			this.btnClose.Click += this.btnClose_Click;
			this.tabControl1.Controls.Add(this.tabAddCredit);
			this.tabControl1.Controls.Add(this.tabPage14);
			this.tabControl1.Dock = DockStyle.Fill;
			this.tabControl1.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.tabControl1.Location = new Point(0, 132);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new Size(776, 450);
			this.tabControl1.TabIndex = 19;
			this.tabControl1.SelectedIndexChanged += this.tabControl1_SelectedIndexChanged;
			this.tabAddCredit.BackColor = Color.White;
			this.tabAddCredit.Controls.Add(this.txtTimer3);
			this.tabAddCredit.Controls.Add(this.txtTimer2);
			this.tabAddCredit.Controls.Add(this.txtTimer1);
			this.tabAddCredit.Controls.Add(this.label10);
			this.tabAddCredit.Controls.Add(this.label7);
			this.tabAddCredit.Controls.Add(this.panel5);
			this.tabAddCredit.Controls.Add(this.label5);
			this.tabAddCredit.Controls.Add(this.label4);
			this.tabAddCredit.Controls.Add(this.cboPriceGroup);
			this.tabAddCredit.Controls.Add(this.txtCredit);
			this.tabAddCredit.Controls.Add(this.chkFree);
			this.tabAddCredit.Controls.Add(this.label3);
			this.tabAddCredit.Controls.Add(this.panel4);
			this.tabAddCredit.Controls.Add(this.button2);
			this.tabAddCredit.Controls.Add(this.panel3);
			this.tabAddCredit.Controls.Add(this.button1);
			this.tabAddCredit.Controls.Add(this.button3);
			this.tabAddCredit.Controls.Add(this.button4);
			this.tabAddCredit.Controls.Add(this.button6);
			this.tabAddCredit.Controls.Add(this.button5);
			this.tabAddCredit.ForeColor = Color.FromArgb(64, 64, 64);
			this.tabAddCredit.Location = new Point(4, 29);
			this.tabAddCredit.Name = "tabAddCredit";
			this.tabAddCredit.Padding = new Padding(3);
			this.tabAddCredit.Size = new Size(768, 417);
			this.tabAddCredit.TabIndex = 0;
			this.tabAddCredit.Text = (Strings.ADD_CREDIT);
			this.tabAddCredit.Click += this.tabAddCredit_Click;
			this.label10.AutoSize = true;
			this.label10.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label10.ForeColor = Color.FromArgb(64, 64, 64);
			this.label10.Location = new Point(252, 163);
			this.label10.Name = "label10";
			this.label10.Size = new Size(15, 20);
			this.label10.TabIndex = 81;
			this.label10.Text = ":";
			this.label7.AutoSize = true;
			this.label7.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label7.ForeColor = Color.FromArgb(64, 64, 64);
			this.label7.Location = new Point(201, 163);
			this.label7.Name = "label7";
			this.label7.Size = new Size(15, 20);
			this.label7.TabIndex = 80;
			this.label7.Text = ":";
			this.panel5.BackColor = Color.FromArgb(249, 251, 241);
			this.panel5.Controls.Add(this.lblDiscountValue);
			this.panel5.Controls.Add(this.lblDiscountDesc);
			this.panel5.Location = new Point(36, 333);
			this.panel5.Name = "panel5";
			this.panel5.Size = new Size(690, 46);
			this.panel5.TabIndex = 75;
			this.lblDiscountValue.Dock = DockStyle.Right;
			this.lblDiscountValue.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblDiscountValue.ForeColor = Color.FromArgb(229, 77, 66);
			this.lblDiscountValue.Location = new Point(399, 0);
			this.lblDiscountValue.Name = "lblDiscountValue";
			this.lblDiscountValue.Padding = new Padding(0, 0, 10, 0);
			this.lblDiscountValue.Size = new Size(291, 46);
			this.lblDiscountValue.TabIndex = 7;
			this.lblDiscountValue.Text = "0,00";
			this.lblDiscountValue.TextAlign = ContentAlignment.MiddleRight;
			this.lblDiscountDesc.Dock = DockStyle.Left;
			this.lblDiscountDesc.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblDiscountDesc.ForeColor = Color.FromArgb(64, 64, 64);
			this.lblDiscountDesc.Location = new Point(0, 0);
			this.lblDiscountDesc.Name = "lblDiscountDesc";
			this.lblDiscountDesc.Padding = new Padding(10, 0, 0, 0);
			this.lblDiscountDesc.Size = new Size(393, 46);
			this.lblDiscountDesc.TabIndex = 5;
			this.lblDiscountDesc.Text = (Strings.ACCOUNT_WITHOUT_DISCOUNT);
			this.lblDiscountDesc.TextAlign = ContentAlignment.MiddleLeft;
			this.label5.AutoSize = true;
			this.label5.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label5.ForeColor = Color.FromArgb(64, 64, 64);
			this.label5.Location = new Point(31, 35);
			this.label5.Name = "label5";
			this.label5.Size = new Size(137, 20);
			this.label5.TabIndex = 74;
			this.label5.Text = (Strings.ADD_CREDIT_PRICE_GROUP);
			this.label4.AutoSize = true;
			this.label4.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label4.ForeColor = Color.FromArgb(64, 64, 64);
			this.label4.Location = new Point(32, 102);
			this.label4.Name = "label4";
			this.label4.Size = new Size(98, 20);
			this.label4.TabIndex = 67;
			this.label4.Text = (Strings.ADD_CREDIT_TIMER);
			this.cboPriceGroup.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboPriceGroup.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.cboPriceGroup.ForeColor = Color.FromArgb(64, 64, 64);
			this.cboPriceGroup.Location = new Point(176, 30);
			this.cboPriceGroup.Name = "cboPriceGroup";
			this.cboPriceGroup.Size = new Size(278, 31);
			this.cboPriceGroup.TabIndex = 0;
			this.cboPriceGroup.SelectedIndexChanged += this.cboPriceGroup_SelectedIndexChanged;
			this.txtCredit.BackColor = Color.White;
			this.txtCredit.BorderStyle = BorderStyle.FixedSingle;
			this.txtCredit.DecimalPlaces = 2;
			this.txtCredit.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.txtCredit.ForeColor = Color.FromArgb(64, 64, 64);
			this.txtCredit.Location = new Point(146, 95);
			this.txtCredit.Maximum = new decimal(new int[]
			{
				500,
				0,
				0,
				0
			});
			this.txtCredit.Name = "txtCredit";
			this.txtCredit.Size = new Size(162, 37);
			this.txtCredit.TabIndex = 0;
			this.txtCredit.TextAlign = HorizontalAlignment.Right;
			this.txtCredit.ValueChanged += this.txtCredit_ValueChanged;
			this.txtCredit.Enter += this.txtCredit_Enter;
			this.txtCredit.KeyDown += this.txtCredit_KeyDown;
			this.chkFree.AutoSize = true;
			this.chkFree.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.chkFree.ForeColor = Color.FromArgb(64, 64, 64);
			this.chkFree.Location = new Point(631, 35);
			this.chkFree.Name = "chkFree";
			this.chkFree.Size = new Size(94, 24);
			this.chkFree.TabIndex = 10;
			this.chkFree.Text = (Strings.ADD_CREDIT_FREE);
			this.chkFree.CheckedChanged += this.chkFree_CheckedChanged;
			this.label3.AutoSize = true;
			this.label3.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label3.ForeColor = Color.FromArgb(64, 64, 64);
			this.label3.Location = new Point(32, 162);
			this.label3.Name = "label3";
			this.label3.Size = new Size(69, 20);
			this.label3.TabIndex = 68;
			this.label3.Text = (Strings.ADD_CREDIT_BONUS_TIME);
			this.panel4.BackColor = Color.FromArgb(249, 251, 241);
			this.panel4.Controls.Add(this.lblTotalCredit);
			this.panel4.Controls.Add(this.label8);
			this.panel4.Location = new Point(36, 279);
			this.panel4.Name = "panel4";
			this.panel4.Size = new Size(690, 46);
			this.panel4.TabIndex = 71;
			this.lblTotalCredit.Dock = DockStyle.Right;
			this.lblTotalCredit.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblTotalCredit.ForeColor = Color.FromArgb(142, 188, 0);
			this.lblTotalCredit.Location = new Point(556, 0);
			this.lblTotalCredit.Name = "lblTotalCredit";
			this.lblTotalCredit.Padding = new Padding(0, 0, 10, 0);
			this.lblTotalCredit.Size = new Size(134, 46);
			this.lblTotalCredit.TabIndex = 7;
			this.lblTotalCredit.Text = "0,00 DH";
			this.lblTotalCredit.TextAlign = ContentAlignment.MiddleRight;
			this.label8.Dock = DockStyle.Left;
			this.label8.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label8.ForeColor = Color.FromArgb(142, 188, 0);
			this.label8.Location = new Point(0, 0);
			this.label8.Name = "label8";
			this.label8.Padding = new Padding(10, 0, 0, 0);
			this.label8.Size = new Size(393, 46);
			this.label8.TabIndex = 5;
			this.label8.Text = (Strings.ADD_CREDIT_TOTAL_CREDIT_TIME);
			this.label8.TextAlign = ContentAlignment.MiddleLeft;
			this.button2.BackColor = Color.White;
			this.button2.BackgroundImageLayout = ImageLayout.Zoom;
			this.button2.Cursor = Cursors.Hand;
			this.button2.FlatAppearance.BorderColor = Color.Silver;
			this.button2.FlatAppearance.MouseDownBackColor = Color.FromArgb(204, 225, 141);
			this.button2.FlatAppearance.MouseOverBackColor = Color.FromArgb(204, 225, 141);
			this.button2.FlatStyle = FlatStyle.Flat;
			this.button2.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.button2.ForeColor = Color.FromArgb(64, 64, 64);
			this.button2.Location = new Point(328, 149);
			this.button2.Margin = new Padding(2);
			this.button2.Name = "button2";
			this.button2.Size = new Size(126, 50);
			this.button2.TabIndex = 5;
			this.button2.Text = "0,50";
			this.button2.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.button2.UseVisualStyleBackColor = false;
			this.button2.Click += this.button2_Click;
			this.panel3.BackColor = Color.FromArgb(249, 251, 241);
			this.panel3.Controls.Add(this.lblBonus);
			this.panel3.Controls.Add(this.label6);
			this.panel3.Location = new Point(36, 225);
			this.panel3.Name = "panel3";
			this.panel3.Size = new Size(690, 46);
			this.panel3.TabIndex = 70;
			this.lblBonus.Dock = DockStyle.Right;
			this.lblBonus.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lblBonus.ForeColor = Color.FromArgb(64, 64, 64);
			this.lblBonus.Location = new Point(556, 0);
			this.lblBonus.Name = "lblBonus";
			this.lblBonus.Padding = new Padding(0, 0, 10, 0);
			this.lblBonus.Size = new Size(134, 46);
			this.lblBonus.TabIndex = 7;
			this.lblBonus.Text = "0,00 DH";
			this.lblBonus.TextAlign = ContentAlignment.MiddleRight;
			this.label6.Dock = DockStyle.Left;
			this.label6.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.label6.ForeColor = Color.FromArgb(64, 64, 64);
			this.label6.Location = new Point(0, 0);
			this.label6.Name = "label6";
			this.label6.Padding = new Padding(10, 0, 0, 0);
			this.label6.Size = new Size(393, 46);
			this.label6.TabIndex = 5;
			this.label6.Text = (Strings.ADD_CREDIT_BONUS_TIME_2);
			this.label6.TextAlign = ContentAlignment.MiddleLeft;
			this.button1.BackColor = Color.White;
			this.button1.BackgroundImageLayout = ImageLayout.Zoom;
			this.button1.Cursor = Cursors.Hand;
			this.button1.FlatAppearance.BorderColor = Color.Silver;
			this.button1.FlatAppearance.MouseDownBackColor = Color.FromArgb(204, 225, 141);
			this.button1.FlatAppearance.MouseOverBackColor = Color.FromArgb(204, 225, 141);
			this.button1.FlatStyle = FlatStyle.Flat;
			this.button1.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.button1.ForeColor = Color.FromArgb(64, 64, 64);
			this.button1.Location = new Point(328, 89);
			this.button1.Margin = new Padding(2);
			this.button1.Name = "button1";
			this.button1.Size = new Size(126, 50);
			this.button1.TabIndex = 4;
			this.button1.Text = "0,00 DH";
			this.button1.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.button1.UseVisualStyleBackColor = false;
			this.button1.Click += this.button1_Click;
			this.button3.BackColor = Color.White;
			this.button3.BackgroundImageLayout = ImageLayout.Zoom;
			this.button3.Cursor = Cursors.Hand;
			this.button3.FlatAppearance.BorderColor = Color.Silver;
			this.button3.FlatAppearance.MouseDownBackColor = Color.FromArgb(204, 225, 141);
			this.button3.FlatAppearance.MouseOverBackColor = Color.FromArgb(204, 225, 141);
			this.button3.FlatStyle = FlatStyle.Flat;
			this.button3.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.button3.ForeColor = Color.FromArgb(64, 64, 64);
			this.button3.Location = new Point(464, 89);
			this.button3.Margin = new Padding(2);
			this.button3.Name = "button3";
			this.button3.Size = new Size(126, 50);
			this.button3.TabIndex = 6;
			this.button3.Text = "1 DH";
			this.button3.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.button3.UseVisualStyleBackColor = false;
			this.button3.Click += this.button3_Click;
			this.button4.BackColor = Color.White;
			this.button4.BackgroundImageLayout = ImageLayout.Zoom;
			this.button4.Cursor = Cursors.Hand;
			this.button4.FlatAppearance.BorderColor = Color.Silver;
			this.button4.FlatAppearance.MouseDownBackColor = Color.FromArgb(204, 225, 141);
			this.button4.FlatAppearance.MouseOverBackColor = Color.FromArgb(204, 225, 141);
			this.button4.FlatStyle = FlatStyle.Flat;
			this.button4.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.button4.ForeColor = Color.FromArgb(64, 64, 64);
			this.button4.Location = new Point(464, 149);
			this.button4.Margin = new Padding(2);
			this.button4.Name = "button4";
			this.button4.Size = new Size(126, 50);
			this.button4.TabIndex = 7;
			this.button4.Text = "2 DH";
			this.button4.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.button4.UseVisualStyleBackColor = false;
			this.button4.Click += this.button4_Click;
			this.button6.BackColor = Color.White;
			this.button6.BackgroundImageLayout = ImageLayout.Zoom;
			this.button6.Cursor = Cursors.Hand;
			this.button6.FlatAppearance.BorderColor = Color.Silver;
			this.button6.FlatAppearance.MouseDownBackColor = Color.FromArgb(204, 225, 141);
			this.button6.FlatAppearance.MouseOverBackColor = Color.FromArgb(204, 225, 141);
			this.button6.FlatStyle = FlatStyle.Flat;
			this.button6.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.button6.ForeColor = Color.FromArgb(64, 64, 64);
			this.button6.Location = new Point(599, 149);
			this.button6.Margin = new Padding(2);
			this.button6.Name = "button6";
			this.button6.Size = new Size(126, 50);
			this.button6.TabIndex = 9;
			this.button6.Text = "10 DH";
			this.button6.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.button6.UseVisualStyleBackColor = false;
			this.button6.Click += this.button6_Click;
			this.button5.BackColor = Color.White;
			this.button5.BackgroundImageLayout = ImageLayout.Zoom;
			this.button5.Cursor = Cursors.Hand;
			this.button5.FlatAppearance.BorderColor = Color.Silver;
			this.button5.FlatAppearance.MouseDownBackColor = Color.FromArgb(204, 225, 141);
			this.button5.FlatAppearance.MouseOverBackColor = Color.FromArgb(204, 225, 141);
			this.button5.FlatStyle = FlatStyle.Flat;
			this.button5.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.button5.ForeColor = Color.FromArgb(64, 64, 64);
			this.button5.Location = new Point(599, 89);
			this.button5.Margin = new Padding(2);
			this.button5.Name = "button5";
			this.button5.Size = new Size(126, 50);
			this.button5.TabIndex = 8;
			this.button5.Text = "5 DH";
			this.button5.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.button5.UseVisualStyleBackColor = false;
			this.button5.Click += this.button5_Click;
			this.tabPage14.Controls.Add(this.label14);
			this.tabPage14.Controls.Add(this.lstPromotions);
			this.tabPage14.Location = new Point(4, 29);
			this.tabPage14.Name = "tabPage14";
			this.tabPage14.Padding = new Padding(3);
			this.tabPage14.Size = new Size(768, 417);
			this.tabPage14.TabIndex = 1;
			this.tabPage14.Text = (Strings.PROMOTIONS);
			this.tabPage14.UseVisualStyleBackColor = true;
			this.label14.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.label14.ForeColor = Color.FromArgb(64, 64, 64);
			this.label14.Location = new Point(18, 15);
			this.label14.Name = "label14";
			this.label14.Size = new Size(730, 45);
			this.label14.TabIndex = 45;
			this.label14.Text = (Strings.PROMO_MSG);
			this.lstPromotions.AllColumns.Add(this.olvColumn2);
			this.lstPromotions.AllColumns.Add(this.olvColumn4);
			this.lstPromotions.AllColumns.Add(this.olvColumn5);
			this.lstPromotions.BackColor = Color.White;
			this.lstPromotions.BorderStyle = BorderStyle.FixedSingle;
			this.lstPromotions.CellEditActivation = ObjectListView.CellEditActivateMode.DoubleClick;
			this.lstPromotions.CellEditUseWholeCell = false;
			this.lstPromotions.Columns.AddRange(new ColumnHeader[]
			{
				this.olvColumn2,
				this.olvColumn4,
				this.olvColumn5
			});
			this.lstPromotions.Cursor = Cursors.Default;
			this.lstPromotions.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.lstPromotions.ForeColor = Color.FromArgb(64, 64, 64);
			this.lstPromotions.FullRowSelect = true;
			this.lstPromotions.GridLines = true;
			this.lstPromotions.HeaderStyle = ColumnHeaderStyle.Nonclickable;
			this.lstPromotions.HideSelection = false;
			this.lstPromotions.Location = new Point(22, 68);
			this.lstPromotions.MultiSelect = false;
			this.lstPromotions.Name = "lstPromotions";
			this.lstPromotions.SelectAllOnControlA = false;
			this.lstPromotions.SelectedBackColor = Color.FromArgb(179, 210, 85);
			this.lstPromotions.SelectedForeColor = Color.White;
			this.lstPromotions.ShowGroups = false;
			this.lstPromotions.Size = new Size(726, 373);
			this.lstPromotions.TabIndex = 23;
			this.lstPromotions.UseCompatibleStateImageBehavior = false;
			this.lstPromotions.View = View.Details;
			this.olvColumn2.AspectName = "Credit";
			this.olvColumn2.AspectToStringFormat = Strings.PURE_CURR_FORMAT;
			this.olvColumn2.AutoCompleteEditor = false;
			this.olvColumn2.AutoCompleteEditorMode = AutoCompleteMode.None;
			this.olvColumn2.HeaderForeColor = Color.FromArgb(64, 64, 64);
			this.olvColumn2.IsEditable = false;
			this.olvColumn2.Text = (Strings.PROMO_CREDIT);
			this.olvColumn2.Width = 170;
			this.olvColumn4.AspectName = "Bonus";
			this.olvColumn4.AspectToStringFormat = Strings.PURE_CURR_FORMAT;
			this.olvColumn4.HeaderForeColor = Color.FromArgb(64, 64, 64);
			this.olvColumn4.IsEditable = false;
			this.olvColumn4.Sortable = false;
			this.olvColumn4.Text = (Strings.PROMO_BONUS);
			this.olvColumn4.Width = 170;
			this.olvColumn5.AspectName = "Description";
			this.olvColumn5.FillsFreeSpace = true;
			this.olvColumn5.HeaderForeColor = Color.FromArgb(64, 64, 64);
			this.olvColumn5.IsEditable = false;
			this.olvColumn5.Text = (Strings.PROMO_DESCRIPTION);
			this.olvColumn5.Width = 247;
			this.txtTimer3.BackColor = Color.White;
			this.txtTimer3.BorderStyle = BorderStyle.FixedSingle;
			this.txtTimer3.Enabled = false;
			this.txtTimer3.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.txtTimer3.ForeColor = Color.FromArgb(64, 64, 64);
			this.txtTimer3.Location = new Point(262, 155);
			this.txtTimer3.Maximum = new decimal(new int[]
			{
				59,
				0,
				0,
				0
			});
			this.txtTimer3.Name = "txtTimer3";
			this.txtTimer3.Size = new Size(46, 37);
			this.txtTimer3.TabIndex = 3;
			this.txtTimer3.TextAlign = HorizontalAlignment.Right;
			this.txtTimer3.ValueChanged += this.txtTimer3_ValueChanged;
			this.txtTimer3.Enter += this.txtTimer3_Enter;
			this.txtTimer3.KeyDown += this.txtTimer3_KeyDown;
			this.txtTimer2.BackColor = Color.White;
			this.txtTimer2.BorderStyle = BorderStyle.FixedSingle;
			this.txtTimer2.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.txtTimer2.ForeColor = Color.FromArgb(64, 64, 64);
			this.txtTimer2.Location = new Point(211, 155);
			this.txtTimer2.Maximum = new decimal(new int[]
			{
				59,
				0,
				0,
				0
			});
			this.txtTimer2.Name = "txtTimer2";
			this.txtTimer2.Size = new Size(46, 37);
			this.txtTimer2.TabIndex = 2;
			this.txtTimer2.TextAlign = HorizontalAlignment.Right;
			this.txtTimer2.ValueChanged += this.txtTimer2_ValueChanged;
			this.txtTimer2.Enter += this.txtTimer2_Enter;
			this.txtTimer2.KeyDown += this.txtTimer2_KeyDown;
			this.txtTimer1.BackColor = Color.White;
			this.txtTimer1.BorderStyle = BorderStyle.FixedSingle;
			this.txtTimer1.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.txtTimer1.ForeColor = Color.FromArgb(64, 64, 64);
			this.txtTimer1.Location = new Point(146, 155);
			this.txtTimer1.Maximum = new decimal(new int[]
			{
				999,
				0,
				0,
				0
			});
			this.txtTimer1.Name = "txtTimer1";
			this.txtTimer1.Size = new Size(60, 37);
			this.txtTimer1.TabIndex = 1;
			this.txtTimer1.TextAlign = HorizontalAlignment.Right;
			this.txtTimer1.ValueChanged += this.txtTimer1_ValueChanged;
			this.txtTimer1.Enter += this.txtTimer1_Enter;
			this.txtTimer1.KeyDown += this.txtTimer1_KeyDown;
			base.AutoScaleDimensions = new SizeF(10f, 20f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			base.ClientSize = new Size(776, 646);
			base.Controls.Add(this.tabControl1);
			base.Controls.Add(this.panel2);
			base.Controls.Add(this.panel1);
			this.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
			base.KeyPreview = true;
			base.Margin = new Padding(5);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmAddCredit";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = (Strings.ADD_CREDIT);
			base.Load += this.frmAddCredit_Load;
			base.Shown += this.frmAddCredit_Shown;
			base.KeyDown += this.frmAddCredit_KeyDown;
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.tabAddCredit.ResumeLayout(false);
			this.tabAddCredit.PerformLayout();
			this.panel5.ResumeLayout(false);
			(this.txtCredit as ISupportInitialize).EndInit();
			this.panel4.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.tabPage14.ResumeLayout(false);
			(this.lstPromotions as ISupportInitialize).EndInit();
			(this.txtTimer3 as ISupportInitialize).EndInit();
			(this.txtTimer2 as ISupportInitialize).EndInit();
			(this.txtTimer1 as ISupportInitialize).EndInit();
			base.ResumeLayout(false);
		}
	}
}

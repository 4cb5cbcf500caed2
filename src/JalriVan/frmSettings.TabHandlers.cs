/*
 * Handles the events of the settings form's tabs: hourly price groups and their hour-by-day price
 * grid, promotions, general settings sent to clients, employees, internet filters, products,
 * ticket lots, banners and printer prices. Most handlers follow the same path: change rows through
 * SQLiteHelper or a helper object, refill the bound list (ListOfPriceGroup, ListOfPromotions,
 * ListOfBanners and so on), then call RebuildColumns so the ObjectListView shows the new data. The
 * price grid is edited in place: MouseDown records the item and point, DoubleClick runs
 * doEditPrice to lay a text box over the cell, and Enter or Leave pushes the value through
 * EnterValue. hour_value, loaded when the third price tab opens, drives the conversion between
 * promotion amounts and time in the Calc methods. Several lists are filled lazily, the first time
 * their tab is shown.
 */
using BrightIdeasSoftware;
using EpLibrary.cs;
using SQLite.Helper;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Mail;
using System.IO;
using System.Timers;

namespace JalriVan
{
    public partial class frmSettings : Form
    {
        #region Precios por grupo
        /// <summary>
        /// Deletes the selected price group after confirmation. Each station in
        /// ListOfPriceGroup_Stations is written back: checked stations move to group 1 and the
        /// others keep the group they already have. The group row is deleted only after that loop,
        /// and then the list is reloaded.
        /// </summary>
        private void btnPriceGroupsDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Translate.price_group_delete_message, Translate.form_warning, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The flag is set as soon as the user confirms, even when no group turns out to be
                // selected.
                PriceGroupStationsChanged = true;

                PriceGroup priceGroup = (PriceGroup)lstPriceGroup.SelectedObject;
                if (priceGroup != null)
                {
                    SQLiteHelper sqlite_db = new SQLiteHelper(Globals.database);

                    foreach (PriceGroup_Stations station in ListOfPriceGroup_Stations)
                    {
                        int price_group_id = station.GroupPrice_Id;
                        // Example: a checked station in group 4 is stored with group 1, while an
                        // unchecked station in group 4 is stored with 4 again.
                        if (station.IsChecked)
                        {
                            price_group_id = 1;
                        }

                        Dictionary<string, object> d = new Dictionary<string, object>
                        {
                            { "group_price_id", price_group_id }
                        };


                        if (sqlite_db.UpdateSecure("station", d, "id", station.Id))
                        {
                            // The in-memory station changes only after the database accepts the
                            // update, so the list never shows a group that the table didn't store.
                            station.GroupPrice_Id = price_group_id;
                        }
                    }

                    //Elimino grupo
                    sqlite_db.ExecuteQuery("delete from price_group where id = " + priceGroup.Id);

                    MessageBox.Show(Translate.price_grupo_delete_alert, Translate.form_warning, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    // After reloading, the first row is selected, so at least one price group must
                    // remain in the list.
                    PopulatePriceGroup();
                    lstPriceGroup.RebuildColumns();
                    lstPriceGroup.SelectedIndex = 0;
                }
            }
        }
        private void lstPriceGroup_FormatRow(object sender, FormatRowEventArgs e)
        {
            // Even row indexes (0, 2, 4…) get the tint; odd rows keep the list's default colour.
            if (e.RowIndex % 2 == 0)
            {
                e.Item.BackColor = Color.FromArgb(249, 251, 241);
            }
        }
        private void tabControl3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each tab index prepares its own page: 0 focuses the group list, 1 fills the group
            // combo, and 2 loads the price of the current hour.
            if (tabControl3.SelectedIndex == 0)
            {
                lstPriceGroup.SelectedIndex = 0;
                lstPriceGroup.Focus();
            }
            else if (tabControl3.SelectedIndex == 1)
            {
                //Cargo Combo
                cboPriceGroup.Items.Clear();
                // Names are added in ListOfPriceGroup order. cboPriceGroup_SelectedIndexChanged
                // maps the combo index back to that list by position, so the two orders must
                // match.
                foreach (PriceGroup priceGroup in ListOfPriceGroup)
                {
                    cboPriceGroup.Items.Add(priceGroup.Name);
                }
                // Setting index 0 raises SelectedIndexChanged, which loads that group's price
                // table; this needs at least one price group to exist.
                cboPriceGroup.SelectedIndex = 0;

            }
            else if (tabControl3.SelectedIndex == 2)
            {
                // DayOfWeek counts Sunday as 0, so adding 1 gives 1 for Sunday through 7 for
                // Saturday, the same range as the price table's day columns.
                int day_of_week = Convert.ToInt32(DateTime.Now.DayOfWeek + 1);
                // hour_value feeds the conversions between promotion amounts and time; it keeps
                // this value until the tab is shown again.
                hour_value = Settings.GetHourValue(day_of_week, DateTime.Now.Hour, 1);
            }
        }
        /// <summary>
        /// Places txtEdit over the cell under the last mouse-down point. It reads li and X stored
        /// by lstPriceTable_MouseDown, sets subItemSelected for EnterValue, and clears
        /// editCancelled so the following Leave commits. Clicking off a row, on a sub-item the row
        /// doesn't have, or on the hours column only hides the editor.
        /// </summary>
        private void doEditPrice()
        {
            if (li == null)
            {
                txtEdit.Hide();
                return;
            }

            int colLeftPos = 0;
            int colRightPos = 0;

            // Traverse the subitems. The only way to get a row/column from the
            // clicked location is to iterate the columns, totalling the widths
            // until you reach the clicked coordinates.
            for (int j = 0; j < lstPriceTable.Columns.Count; j++)
            {
                colLeftPos = colRightPos;
                colRightPos = colRightPos + lstPriceTable.Columns[j].Width;
                // Example: with columns 60, 80 and 80 wide and X = 100, the first column covers
                // 0–60 and the second 60–140, so subItemSelected becomes 1 and colLeftPos stays at
                // 60 for placing the editor.
                if (X > colLeftPos && X < colRightPos)
                {
                    subItemSelected = j;
                    break;
                }
            }

            if (subItemSelected >= li.SubItems.Count)
            {
                //When users creates a new column and never adds a check reference for that row
                // then index is out of row bounds.
                txtEdit.Hide();
                return;
            }

            subItemText = li.SubItems[subItemSelected].Text;

            // The hours column is recognised by its header text matching Translate.hours and is
            // never edited.
            if (lstPriceTable.Columns[subItemSelected].Text == Translate.hours)
            {
                txtEdit.Hide();
                return;
            }

            //Set edit controls position
            txtEdit.Size = new Size(lstPriceTable.Columns[subItemSelected].Width, li.Bounds.Bottom - li.Bounds.Top);
            // The left edge comes from the hit-test loop and the top from the item's bounds. With
            // the column width and row height, the box covers exactly that cell.
            txtEdit.Location = new Point(colLeftPos, li.Bounds.Y);
            // Cleared for every new edit, so an Escape from an earlier edit doesn't block this one
            // from committing on Leave.
            editCancelled = false;
            txtEdit.Show();

            // Assign Subitem text to the textbox.
            txtEdit.Text = subItemText;

            txtEdit.SelectAll();
            txtEdit.Focus();
        }
        private void lstPriceTable_DoubleClick(object sender, EventArgs e)
        {
            doEditPrice();
        }
        /// <summary>
        /// A double-click carries no coordinates, so doEditPrice reads the item and point from
        /// these fields.
        /// </summary>
        private void lstPriceTable_MouseDown(object sender, MouseEventArgs e)
        {
            li = lstPriceTable.GetItemAt(e.X, e.Y);
            X = e.X;
            Y = e.Y;
        }
        private void txtEdit_KeyDown(object sender, KeyEventArgs e)
        {
        }
        /// <summary>
        /// Writes the value according to the option buttons: opt1 sets only the edited cell, opt2
        /// sets the same column in every row, and opt3 sets every cell from column 1 onward,
        /// leaving column 0 (hours) untouched. If no option is checked, nothing is written.
        /// </summary>
        private void EnterValue(string sValue)
        {
            if (opt1.Checked)
            {
                li.SubItems[subItemSelected].Text = sValue;
            }
            else if (opt2.Checked)
            {
                for (int x = 0; x < lstPriceTable.Items.Count; x++)
                {
                    lstPriceTable.Items[x].SubItems[subItemSelected].Text = sValue;
                }
            }
            else if (opt3.Checked)
            {
                for (int col = 1; col < lstPriceTable.Columns.Count; col++)
                {
                    for (int row = 0; row < lstPriceTable.Items.Count; row++)
                    {
                        lstPriceTable.Items[row].SubItems[col].Text = sValue;
                    }
                }
            }
        }
        /// <summary>
        /// Returns true when the text already holds a '.' or a ','. When it returns false,
        /// separator is left as the caller passed it.
        /// </summary>
        private bool alreadyExist(String text, ref char separator)
        {
            // '.' is checked first. The separator found is returned through separator, so the caller
            // can find its position.
            if (text.IndexOf('.') > -1) // Punto ya ingresado
            {
                separator = '.';
                return true;
            }
            if (text.IndexOf(',') > -1) // Coma ya ingresada
            {
                separator = ',';
                return true;
            }

            return false;
        }
        /// <summary>
        /// Editing rules for a price cell: Enter commits, Escape cancels, and otherwise only
        /// digits, control keys and one separator with at most two decimal places get through.
        /// Setting e.Handled drops the key.
        /// </summary>
        private void txtEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') //Enter
            {
                if (txtEdit.Text.Trim() == "")
                {
                    txtEdit.Text = String.Format("{0:0}", 0);
                }
                // "{0:0}" formats with no decimal places, so the committed value is a whole
                // number: 6.7 becomes 7 and 6.2 becomes 6. Convert.ToDecimal reads the text with
                // the current culture, which decides whether '.' or ',' is the decimal mark.
                txtEdit.Text = String.Format("{0:0}", Convert.ToDecimal(txtEdit.Text));
                EnterValue(txtEdit.Text);
                txtEdit.Hide();
                // Marking the key handled keeps the Enter character out of the box.
                e.Handled = true;
                return;
            }

            // Escape closes the editor without writing the value into the table. The box still
            // raises Leave as it loses the focus; the flag keeps that from committing the value.
            if (e.KeyChar == 27) //Esq
            {
                editCancelled = true;
                txtEdit.Hide();
                e.Handled = true;
                return;
            }

            // Any other printable character is dropped. Control characters such as Backspace still
            // pass.
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) &&
                (e.KeyChar != '.') && (e.KeyChar != ','))
            {
                e.Handled = true;
            }

            // only allow one decimal point
            char separator = new char();
            if ((e.KeyChar == '.') || (e.KeyChar == ','))
            {
                // A separator typed as the first character is refused, whether the box is empty or
                // the caret is at its start.
                if (((TextBox)sender).Text.Length == 0) //Si es '.' primero,no acepta
                    e.Handled = true;
                if (((TextBox)sender).SelectionStart == 0) //Si es '.' primero,no acepta
                    e.Handled = true;
                // Si ya había ingresado '.' o ',', entonces es inválido.
                if (alreadyExist(((TextBox)sender).Text, ref separator))
                {
                    e.Handled = true;
                }

                // A separator inserted before the end is refused when more than two characters
                // follow the caret, since they would all become decimals. Example: in "12345" with
                // the caret after "12", "345" follows and the key is refused; with the caret after
                // "123", "45" follows and the result is "123.45".
                if ((((TextBox)sender).SelectionStart != ((TextBox)sender).Text.Length) && (!e.Handled))
                {
                    if (((TextBox)sender).Text.Substring(((TextBox)sender).SelectionStart).Length > 2)
                    {
                        e.Handled = true;
                    }
                }
            }
            if (Char.IsDigit(e.KeyChar))
            {
                // A digit typed after the separator is refused once two decimals exist: "12.3"
                // accepts one more digit to give "12.34", but "12.34" accepts none. Digits typed
                // before the separator are not limited.
                if (alreadyExist(((TextBox)sender).Text, ref separator))//SI es digito y ya habia ingresado '.' o ','
                {
                    int i = ((TextBox)sender).Text.IndexOf(separator);
                    string valuePartDecimal = ((TextBox)sender).Text.Substring(i + 1);
                    if (((TextBox)sender).SelectionStart > i)
                    {
                        if (valuePartDecimal.Length > 1)
                        {
                            e.Handled = true;
                        }
                    }
                }
            }
        }
        private void txtEdit_Leave(object sender, EventArgs e)
        {
            // Leaving the editor commits the value in the same way as Enter, unless Escape
            // cancelled the edit.
            if (editCancelled)
            {
                return;
            }
            if (txtEdit.Text.Trim() == "")
            {
                txtEdit.Text = String.Format("{0:0}", 0);
            }
            txtEdit.Text = String.Format("{0:0}", Convert.ToDecimal(txtEdit.Text));
            EnterValue(txtEdit.Text);
            txtEdit.Hide();
        }
        private void cboPriceGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo index is used directly as an index into ListOfPriceGroup, which relies on
            // the tabControl3 handler having filled the combo in list order.
            int price_group_id = ListOfPriceGroup[cboPriceGroup.SelectedIndex].Id;

            PopulatePriceTable(price_group_id);
        }
        /// <summary>
        /// Rows are hours 0 to 23 and sub-items 1 to 7 are days. This needs 24 rows and 8
        /// sub-items, and each cell with a price set must convert to decimal.
        /// </summary>
        private void SavePriceTable(int price_group_id)
        {
            // Rows are only inserted here. btnTablePriceSave_Click deletes the group's older rows
            // before calling this.
            SQLiteHelper sqlite_db = new SQLiteHelper(Globals.database);

            for (int day = 1; day <= 7; day++)
            {
                // Hora
                for (int hour = 0; hour <= 23; hour++)
                {
                    // A cell with no price set gets no row; a stored price is shown as "R$ 6".
                    string text = lstPriceTable.Items[hour].SubItems[day].Text;
                    if (text == "&Definir Preço")
                        continue;
                    // Strips the "R$ " prefix that loaded prices carry. Values typed through
                    // txtEdit have no prefix, so both forms convert. Text that isn't numeric once
                    // the prefix is gone throws.
                    decimal unitPrice = Convert.ToDecimal(text.Replace("R$ ", ""));

                    Dictionary<string, object> d = new Dictionary<string, object>
                    {
                        { "price_group_id", price_group_id },
                        { "week_day", day },
                        { "hour", hour },
                        { "price", unitPrice }
                    };

                    if (sqlite_db.InsertSecure("price_hour", d))
                    {
                        // Progress moves per day: width is base × (day − 1) / 6 with integer
                        // division, so day 1 shows 0 and day 7 shows the full width. With a base
                        // of 300, day 4 gives 150. Only successful inserts move the bar.
                        progressShape.Width = (progressShapeBase.Width * (day - 1)) / 6;
                        progressShape.Refresh();
                    }
                }
            }

            // The bar is emptied at the end so it shows nothing between saves.
            progressShape.Width = 0;
            progressShape.Refresh();
        }
        /// <summary>
        /// Replaces the selected group's prices. All of its price_hour rows are deleted before
        /// SavePriceTable inserts rows again from the grid, so any cell left at the placeholder
        /// ends up with no row.
        /// </summary>
        private void btnTablePriceSave_Click(object sender, EventArgs e)
        {
            progressShape.Width = 0;
            progressShape.Refresh();
            // Repaints the whole form so the emptied bar shows before the work starts.
            this.Refresh();

            int price_group_id = ListOfPriceGroup[cboPriceGroup.SelectedIndex].Id;
            SQLiteHelper sqlite_db = new SQLiteHelper(Globals.database);

            //Eliminar primero precios anteriores
            sqlite_db.ExecuteQuery("delete FROM price_hour where price_group_id = " + price_group_id);

            //Guardar precios nuevos
            SavePriceTable(price_group_id);
        }
        #endregion

        #region Promociones
        /// <summary>
        /// Adds a promotion made of a credit amount, a bonus and a weekday index. A zero credit, a
        /// zero bonus or no chosen day moves the focus to that field and saves nothing.
        /// </summary>
        private void btnPromotionSave_Click(object sender, EventArgs e)
        {
            if (txtPromotionCredit.Value == 0)
            {
                txtPromotionCredit.Focus();
                return;
            }

            if (txtPromotionBonus.Value == 0)
            {
                txtPromotionBonus.Focus();
                return;
            }

            if (cboPromotionDayWeek.SelectedIndex == -1)
            {
                cboPromotionDayWeek.Focus();
                return;
            }

            SQLiteHelper sqlite_db = new SQLiteHelper(Globals.database);

            //valido que no exista esta promocion
            string sql = "select promotion_id from wcf_promotions where credit_amount = " + SQLiteHelper.SqlFormatToNumeric(txtPromotionCredit.Value.ToString()) + " and day_week = " + cboPromotionDayWeek.SelectedIndex + " limit 1";
            // Day index 0 drops the day filter, so an existing promotion with the same credit
            // amount on any day blocks the new one. For other days, only a match on both amount
            // and day blocks it.
            if (cboPromotionDayWeek.SelectedIndex == 0)
            {
                sql = "select promotion_id from wcf_promotions where credit_amount = " + SQLiteHelper.SqlFormatToNumeric(txtPromotionCredit.Value.ToString());
            }
            // A true result from the reader is treated as an existing match.
            if (sqlite_db.ExecuteReader(sql))
            {
                MessageBox.Show(Translate.already_exist_promotion, Translate.form_warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Dictionary<string, object> d = new Dictionary<string, object>
                    {
                        { "credit_amount", txtPromotionCredit.Value },
                        { "bonus_amount", txtPromotionBonus.Value },
                        { "day_week", cboPromotionDayWeek.SelectedIndex }
                    };

            if (sqlite_db.InsertSecure("wcf_promotions", d))
            {
                // The fields are cleared only after a successful insert. Index -1 leaves no day
                // chosen, so the next save requires picking one again.
                txtPromotionCredit.Value = 0;
                txtPromotionBonus.Value = 0;
                cboPromotionDayWeek.SelectedIndex = -1;

                Promotion.PopulatePromotions(ListOfPromotions);
                lstPromotions.RebuildColumns();
                // The timer pickers show only a time of day, so a fixed base date at midnight
                // shows zero time. Day and month are both 1, so the culture's date order doesn't
                // change the parse.
                DateTime t = Convert.ToDateTime("1/1/2000 0:0:0");

                txtTimerCredit.Value = t;
                txtTimerBonus.Value = t;
            }
        }
        /// <summary>
        /// Deletes the selected promotion after confirmation. If nothing is selected, the question
        /// is still asked but nothing is removed.
        /// </summary>
        private void btnPromotionDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(Translate.promotion_delete_confirmation, Translate.form_warning, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Promotion objPromotion = (Promotion)lstPromotions.SelectedObject;
                if (objPromotion != null)
                {
                    SQLiteHelper sqlite_db = new SQLiteHelper(Globals.database);
                    sqlite_db.ExecuteQuery("delete from wcf_promotions where promotion_id = " + objPromotion.Id);

                    Promotion.PopulatePromotions(ListOfPromotions);
                    lstPromotions.RebuildColumns();
                }
            }
        }
        #endregion

        #region Miscelaneo
        private void lstPromotions_FormatRow(object sender, FormatRowEventArgs e)
        {
            if (e.RowIndex % 2 == 0)
            {
                e.Item.BackColor = Color.FromArgb(249, 251, 241);
            }
        }
        /// <summary>
        /// Flips the masking rather than copying the checkbox state, so each check or uncheck
        /// reverses whatever masking is current.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            txtPasswordAdmin.UseSystemPasswordChar = !txtPasswordAdmin.UseSystemPasswordChar;
        }
        /// <summary>
        /// Saves every general setting through Settings.SaveSettings and reloads them into the
        /// global instance. It then broadcasts to clients, first a NEW_SETTINGS subset and then the
        /// full internet filter list, and writes banner order back if banners changed. A failed
        /// save shows an error and broadcasts nothing.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            string restrictions = Functions.CheckedListBox_GetAllStatus(lstRestrictions);
            string drives = Functions.CheckedListBox_GetAllStatus(lstDrives);

            //Obtengo el valor de blanqueo de discostock
            int drivesToDeleteValue = 0;
            // Each checked drive adds the value Functions.GetValueFromDrive returns for its index.
            // The total is saved and also sent to clients as ds_delete.
            for (int i = 0; i <= lstDrives.Items.Count - 1; i++)
            {
                if (lstDrives.GetItemChecked(i))
                {
                    drivesToDeleteValue = drivesToDeleteValue + Functions.GetValueFromDrive(i);
                }
            }
            
            // The debit-messages checkbox is passed inverted, so that argument is true when the
            // box is unchecked. cboPort.Text must parse as an integer; otherwise Convert.ToInt32
            // throws before anything is saved.
            if (Settings.SaveSettings(txtUserAdmin.Text, txtPasswordAdmin.Text,
                                  chkOnlyOneAdmin.Checked, chkAllowDebit.Checked, chkBlockLimitDebit.Checked, !chkShowDebitMessages.Checked, txtLimitDebit.Value,
                                  chkDisableChat.Checked, chkDisableClientAccess.Checked, chkDisableChangePassword.Checked, chkCloseAllApps.Checked,
                                  cboActionEndSession.SelectedIndex, txtStartWeb.Text, restrictions, drives, drivesToDeleteValue, chkStockAlert.Checked, chkStockZero.Checked,
                                  chkPayCredit.Checked, chkPrinterMonitor.Checked, chkPauseClient.Checked, chkPauseServer.Checked,
                                  chkMailFinancial.Checked, chkSSL.Checked, chkAuth.Checked, txtSmtp.Text, Convert.ToInt32(cboPort.Text), txtMailTo.Text, txtMailFrom.Text, txtMailUser.Text, txtMailPass.Text))
                                  
            {
                //Cargo settings en instancia global
                Settings.LoadSettings();

                //Si todo OK, envio config a clientes
                Dictionary<string, object> d = new Dictionary<string, object>();
                // Clients receive the user and password in lower case, while SaveSettings got them
                // as typed.
                d.Add("admin_user", txtUserAdmin.Text.ToLower());
                d.Add("admin_password", txtPasswordAdmin.Text.ToLower());
                d.Add("disable_chat", chkDisableChat.Checked);
                d.Add("disable_client_access", chkDisableClientAccess.Checked);
                d.Add("disable_change_password", chkDisableChangePassword.Checked);
                d.Add("end_session_closeallapps", chkCloseAllApps.Checked);
                d.Add("end_session_action", cboActionEndSession.SelectedIndex);
                d.Add("end_session_redirect", txtStartWeb.Text);
                d.Add("restrictions", restrictions);
                d.Add("ds_delete", drivesToDeleteValue);
                objNetworkServer.Broadcast(COMMAND.NEW_SETTINGS, d);

                //Envio Filtro de internet
                d = new Dictionary<string, object>();
                // A fresh dictionary is used, so none of the settings keys travel with the filter
                // broadcast.
                objInternetFilter.Populate(d);
                objNetworkServer.Broadcast(COMMAND.INTERNET_FILTER, d);

                //Si se modifico banners y es correcto, envio banners
                if (BannersChanged)
                {
                    // Banner order is written back only when banners were added, moved or deleted.
                    foreach (Banners.Banner banner in ListOfBanners)
                    {
                        // Each banner's current Order is written through objBanners.Edit, which
                        // keeps stored order in line with the list after adds, moves or deletes.
                        objBanners.Edit(banner.Id, banner.Order);
                    }
                }

                MessageBox.Show(Translate.config_saved_correctly, Translate.config, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show(Translate.error_saved_configuration, Translate.config, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Opens the add dialog modally. The list is reloaded after it closes, whether or not
        /// anything was added.
        /// </summary>
        private void btnNewEmployer_Click(object sender, EventArgs e)
        {
            frmAddEmployers frm = new frmAddEmployers(null);
            frm.ShowDialog();

            PopulateEmployers(true);
        }
        private void btnDeleteEmployer_Click(object sender, EventArgs e)
        {
            Employers.Employer objEmployer = lstEmployers.SelectedObject as Employers.Employer;
            if (objEmployer != null)
            {
                // Employee id 1 is the administrator and is never deleted; this check runs before
                // any confirmation is asked.
                if (objEmployer.Id == 1)
                {
                    MessageBox.Show("El usuario administrador no se puede borrar", Translate.form_warning, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (MessageBox.Show(Translate.about_employer_delete, Translate.form_warning, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (objEmployers.Delete(objEmployer.Id))
                    {
                        PopulateEmployers(true);
                    }
                    else
                    {
                        MessageBox.Show(Translate.about_employer_error_delete, Translate.form_warning, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        private void lstEmployers_FormatRow(object sender, FormatRowEventArgs e)
        {
            // The row for id 1 is tinted. Every other row is set to white explicitly, so each row
            // gets a definite colour.
            if ((e.Model as Employers.Employer).Id == 1)
            {
                e.Item.BackColor = Color.FromArgb(249, 251, 241);
            }
            else
            {
                e.Item.BackColor = Color.White;
            }
        }
        private void linkAll_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Functions.CheckedListBox_CheckedAll(lstDrives, true);
        }
        private void linkClear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Functions.CheckedListBox_CheckedAll(lstDrives, false);
        }
        #endregion

        #region Filtro de Internet
        /// <summary>
        /// Asks for a filter text and stores it as typed. Cancelling or entering blank or
        /// whitespace-only text adds nothing, and the list reloads only when the insert succeeds.
        /// </summary>
        private void btnNewFilter_Click(object sender, EventArgs e)
        {
            InputBoxItem[] items = new InputBoxItem[] {
        new InputBoxItem("filtro", ""),
    };
            InputBox inputBox = InputBox.Show(Translate.filter_of_internet_message, items, InputBoxButtons.OKCancel, 600);
            if (inputBox.Result == InputBoxResult.OK)
            {
                string filter = inputBox.Items["filtro"];
                if (filter.Trim().Length > 0)
                {
                    SQLiteHelper sqlite_db = new SQLiteHelper(Globals.database);
                    Dictionary<string, object> d = new Dictionary<string, object>
                    {
                        { "filter", filter }
                    };

                    if (sqlite_db.InsertSecure("wcf_internet_filter", d))
                    {
                        objInternetFilter.Populate(ListOfInternetFilter);
                        lstInternetFilter.RebuildColumns();
                    }
                }
            }
        }
        /// <summary>
        /// Deletes the selected filter at once, with no confirmation. Clients get the changed list
        /// only when btnSave_Click broadcasts it.
        /// </summary>
        private void btnDeleteFilter_Click(object sender, EventArgs e)
        {
            InternetFilter.Filter objFilter = lstInternetFilter.SelectedObject as InternetFilter.Filter;
            if (objFilter != null)
            {
                objInternetFilter.Delete(objFilter.Id);
                objInternetFilter.Populate(ListOfInternetFilter);
                lstInternetFilter.RebuildColumns();
            }
        }
        #endregion

        #region Productos
        private void btnNewProduct_Click(object sender, EventArgs e)
        {
            frmAddProdutcs frm = new frmAddProdutcs(null);
            frm.ShowDialog();

            PopulateProducts(true);
        }
        /// <summary>
        /// Reloads ListOfProducts and marks each product enabled or disabled in the view according
        /// to its Enabled flag. Passing refresh also rebuilds the columns.
        /// </summary>
        private void PopulateProducts(bool refresh = false)
        {
            objProducts.PopulateProducts(ListOfProducts, false, false);
            foreach (Products.Product product in ListOfProducts)
            {
                if (product.Enabled == false)
                {
                    lstProducts.DisableObject(product);
                }
                else
                {
                    lstProducts.EnableObject(product);
                }
            }
            if (refresh)
            {
                lstProducts.RebuildColumns();
            }
        }
        private void lstProducts_FormatCell(object sender, FormatCellEventArgs e)
        {
            if (e.ColumnIndex == 2)  // My third column - remember to lstProducts.UseCellFormatting = true!
            {
                Products.Product product = e.Model as Products.Product;
                if (product != null)
                {
                    // Stock equal to the minimum counts as low: with Stock 5 and Stock_Min 5 the
                    // first colour is used, and with Stock 6 the second.
                    if (product.Stock <= product.Stock_Min) //Si hay poca cantidad
                    {
                        e.SubItem.ForeColor = Color.FromArgb(229, 77, 66);
                    }
                    else
                    {
                        e.SubItem.ForeColor = Color.FromArgb(142, 188, 0);
                    }
                }
            }
        }
        private void tabPage3_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region Util
        /// <summary>
        /// Opens lot creation modally, then reloads the lots whether or not one was created.
        /// </summary>
        private void btnNewLote_Click(object sender, EventArgs e)
        {
            frmNewTickets frm = new frmNewTickets();
            frm.ShowDialog();
            PopulateTicketLote();
        }
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tab index 3 loads the lots only while the list is empty. After that, the new and
            // delete handlers refresh it.
            if (tabControl1.SelectedIndex == 3)
            {
                if (ListOfTicketsLote.Count == 0)
                {
                    PopulateTicketLote();
                }
            }
        }
        #endregion

        #region Util | Lote de tickets
        /// <summary>
        /// Deletes the selected lot and then its tickets. The tickets go only if the lot was
        /// removed, and the list refreshes only if both steps succeed. With nothing selected, a
        /// warning is shown instead.
        /// </summary>
        private void btnDeleteLote_Click(object sender, EventArgs e)
        {
            TicketsLote objLote = lstTicketsLote.SelectedObject as TicketsLote;
            if (objLote != null)
            {
                if (MessageBox.Show(Translate.delete_ticket_lote_1 + objLote.Id + Translate.delete_ticket_lote_2 + objLote.Amount + Translate.delete_ticket_lote_3,
                                    Translate.form_warning, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (objAccounts.ExcludeTicketLote(objLote.Id))
                    {
                        if (objAccounts.ExcludeTickets(objLote.Id))
                        {
                            PopulateTicketLote();
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(Translate.delete_ticket_lote_warning, Translate.form_warning, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        #endregion

        #region Banners
        /// <summary>
        /// Copies each chosen image into the banners folder under a free name and registers it with
        /// the next order number. Numbering continues from the Order of the last entry in
        /// ListOfBanners: if that is 3 and two files are picked, they get 4 and 5; with no banners,
        /// the first gets 1. The list is reloaded and sorted even when the dialog is cancelled.
        /// </summary>
        private void btnNewBanner_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = Translate.filter_img;
                dialog.Multiselect = true;
                int order = 0;
                if (ListOfBanners.Count > 0)
                {
                    order = ListOfBanners[ListOfBanners.Count - 1].Order;
                }

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    foreach (string sFileName in dialog.FileNames)
                    {
                        order++;

                        string name = GenerateFileName(Path.GetExtension(sFileName));
                        FolderHelper.CopyFile(sFileName, name, true);

                        // Only the file name is registered; the file has already been copied to
                        // that path.
                        objBanners.New(Path.GetFileName(name), order);

                        BannersChanged = true;
                    }
                }
            }

            objBanners.Populate(ListOfBanners);
            lstBanners.RebuildColumns();
            // Sorts ascending on the list's fourth column each time the list is reloaded.
            lstBanners.Sort(lstBanners.AllColumns[3], SortOrder.Ascending);

        }
        /// <summary>
        /// Returns the first free path of the form banners\banner[i] plus extension under the
        /// module directory, counting i up from 1. Example: with banner[1].png and banner[2].png
        /// present and extension ".png", it returns …\banner[3].png. The loop runs until a free
        /// name is found.
        /// </summary>
        private string GenerateFileName(string extension)
        {
            string result = "";

            int i = 1;
            bool endProcess = false;
            string folder_dest = FolderHelper.GetModuleFileDirectory() + @"\banners";

            while (!endProcess)
            {
                // The {1} slot is always filled with an empty string, so nothing comes between
                // "banner" and the bracket. The extension from Path.GetExtension already includes
                // its dot.
                string name = string.Format(@"{0}\banner{1}[{2}]{3}", folder_dest, "", i, extension);
                if (!FolderHelper.IsFileExist(name))
                {
                    result = name;
                    endProcess = true;
                }
                else { i++; }
            }

            return result;
        }
        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tab index 4 loads banners only while the list is empty. Later changes reload through
            // the add and delete handlers.
            if (tabControl2.SelectedIndex == 4)
            {
                if (ListOfBanners.Count == 0)
                {
                    objBanners.Populate(ListOfBanners);
                    lstBanners.RebuildColumns();
                    lstBanners.Sort(lstBanners.AllColumns[3], SortOrder.Ascending);
                }
            }
        }
        private void lstBanners_SelectedIndexChanged(object sender, EventArgs e)
        {
            Banners.Banner objBanner = lstBanners.SelectedObject as Banners.Banner;

            if (objBanner != null)
            {
                // LoadAsync fetches the preview without holding up the form. Clearing the
                // selection empties the preview.
                imgPreviewBanner.LoadAsync(objBanner.FullPathFile);
            }
            else
            {
                imgPreviewBanner.Image = null;
            }
        }
        private void btnDeleteBanner_Click(object sender, EventArgs e)
        {
            Banners.Banner objBanner = lstBanners.SelectedObject as Banners.Banner;

            if (objBanner != null)
            {
                if (MessageBox.Show(Translate.delete_banner, Translate.form_warning, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Setting the flag makes the next save write back the order of the remaining
                    // banners.
                    BannersChanged = true;

                    // Errors while deleting the file are ignored, so the database row is removed
                    // even if the file is missing or locked.
                    try
                    {
                        File.Delete(objBanner.FullPathFile);
                    }
                    catch { }

                    objBanners.Delete(objBanner.Id);
                    objBanners.Populate(ListOfBanners);
                    lstBanners.RebuildColumns();
                    lstBanners.Sort(lstBanners.AllColumns[3], SortOrder.Ascending);
                }
            }
        }
        /// <summary>
        /// Deletes the selected product after confirmation, then reloads the list with columns
        /// rebuilt.
        /// </summary>
        private void btnDeleteProduct_Click(object sender, EventArgs e)
        {
            Products.Product objProduct = lstProducts.SelectedObject as Products.Product;

            if (objProduct != null)
            {
                if (MessageBox.Show(Translate.about_product_confirmation_delete, Translate.form_warning, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    objProducts.Delete(objProduct.Id);
                    PopulateProducts(true);
                }
            }
        }
        #endregion

        #region Monitor de impresion
        private void chkPrinterMonitor_CheckedChanged(object sender, EventArgs e)
        {
            // The print price panel can be used only while printer monitoring is checked.
            panelPrint.Enabled = chkPrinterMonitor.Checked;
        }
        private void btnAddPrinterPrice_Click(object sender, EventArgs e)
        {
            frmAddPrinterPrice frm = new frmAddPrinterPrice();
            frm.ShowDialog();

            // An empty printer_name means the dialog gave no printer, and nothing is added.
            // Otherwise the price is stored, Settings reloads its printer price list, and the view
            // is rebuilt.
            if (frm.printer_name != "")
            {
                Settings.AddNewPrinterPrice(frm.printer_name, frm.color_price, frm.black_price);

                Settings.PopulatePrinterPrices();
                lstPrinterPrices.RebuildColumns();
            }
        }
        /// <summary>
        /// Copies the edited price into the row object (column 1 is the colour price, column 2 the
        /// black price), then writes both prices for that printer. An edit in any other column
        /// writes the unchanged prices. NewValue must convert to decimal, or Convert.ToDecimal
        /// throws.
        /// </summary>
        private void lstPrinterPrices_CellEditFinishing(object sender, CellEditEventArgs e)
        {
            PrinterMonitor.PrintPrices printPrices = e.RowObject as PrinterMonitor.PrintPrices;

            if (e.Column.Index == 1) //Color price
            {
                printPrices.ColorPrice = Convert.ToDecimal(e.NewValue);
            }
            else if (e.Column.Index == 2) //Black Price
            {
                printPrices.BlackPrice = Convert.ToDecimal(e.NewValue);
            }
            Settings.EditPrinterPrice(printPrices.Id, printPrices.ColorPrice, printPrices.BlackPrice);
        }

        #region Promociones

        #region Actualizacion de campos txtTimerCredit y txtPromotionCredit

        /// <summary>
        /// Turns the promotion credit into time, using hour_value as the price of one hour. The
        /// price per minute is hour_value / 60, and minutes = credit / price per minute. Example:
        /// hour_value 6 gives 0.1 per minute, so a credit of 3 gives 30 minutes and the timer shows
        /// 00:30. When hour_value is 0, the timer keeps its value and no division happens.
        /// </summary>
        private void CalcCreditHours()
        {
            if (hour_value == 0)
            {
                //Falta configurar tabla de precios
                return;
            }

            decimal min_value = hour_value / 60;

            double min = Convert.ToDouble(txtPromotionCredit.Value / min_value);
            DateTime dt = Convert.ToDateTime("1/1/2000 0:0:0");
            dt = dt.AddMinutes(min);
            txtTimerCredit.Value = dt;
        }
        /// <summary>
        /// The reverse of CalcCreditHours: the timer's minutes, truncated to whole minutes, times
        /// the price per minute. Example: 01:15 with 30 seconds is 75.5 minutes, truncated to 75,
        /// which with hour_value 6 gives 7.5. Only the time of day is read, so the date part never
        /// counts.
        /// </summary>
        private void CalcCredit()
        {
            if (hour_value == 0)
            {
                //Falta configurar tabla de precios
                return;
            }

            decimal min_value = hour_value / 60;

            double min = txtTimerCredit.Value.TimeOfDay.TotalMinutes;
            txtPromotionCredit.Value = (int)min * min_value;
        }
        /// <summary>
        /// Recalculates only while the user edits this control. The Calc methods set the other
        /// control's Value, which raises that control's ValueChanged, and its Focused check keeps
        /// it from recalculating back.
        /// </summary>
        private void txtPromotionCredit_ValueChanged(object sender, EventArgs e)
        {
            if (txtPromotionCredit.Focused)
            {
                CalcCreditHours();
            }
        }
        /// <summary>
        /// Recalculates again on leaving, so the time matches the final amount.
        /// </summary>
        private void txtPromotionCredit_Leave(object sender, EventArgs e)
        {
            CalcCreditHours();
        }
        private void txtTimerCredit_ValueChanged(object sender, EventArgs e)
        {
            if (txtTimerCredit.Focused)
            {
                CalcCredit();
            }
        }
        private void txtTimerCredit_Leave(object sender, EventArgs e)
        {
            CalcCredit();
        }
        #endregion

        #region Actualizacion de campos txtTimerBonus y txtPromotionBonus

        /// <summary>
        /// Same conversion as CalcCreditHours, applied to the bonus amount and txtTimerBonus.
        /// </summary>
        private void CalcBonusHours()
        {
            if (hour_value == 0)
            {
                //Falta configurar tabla de precios
                return;
            }

            decimal min_value = hour_value / 60;

            double min = Convert.ToDouble(txtPromotionBonus.Value / min_value);
            DateTime dt = Convert.ToDateTime("1/1/2000 0:0:0");
            dt = dt.AddMinutes(min);
            txtTimerBonus.Value = dt;
        }
        /// <summary>
        /// Same conversion as CalcCredit, from txtTimerBonus to the bonus amount; seconds are
        /// dropped the same way.
        /// </summary>
        private void CalcBonus()
        {
            if (hour_value == 0)
            {
                //Falta configurar tabla de precios
                return;
            }

            decimal min_value = hour_value / 60;

            double min = txtTimerBonus.Value.TimeOfDay.TotalMinutes;
            txtPromotionBonus.Value = (int)min * min_value;
        }
        /// <summary>
        /// Same focus guard as txtPromotionCredit_ValueChanged, so bonus and bonus time don't keep
        /// updating each other.
        /// </summary>
        private void txtPromotionBonus_ValueChanged(object sender, EventArgs e)
        {
            if (txtPromotionBonus.Focused)
            {
                CalcBonusHours();
            }
        }
        private void txtPromotionBonus_Leave(object sender, EventArgs e)
        {
            CalcBonusHours();
        }
        private void txtTimerBonus_ValueChanged(object sender, EventArgs e)
        {
            if (txtTimerBonus.Focused)
            {
                CalcBonus();
            }
        }
        private void txtTimerBonus_Leave(object sender, EventArgs e)
        {
            CalcBonus();
        }

        #endregion
        #endregion
        #endregion

        /// <summary>
        /// The mail settings panel can be used only while financial mail is checked.
        /// </summary>
        private void chkMailFinancial_CheckedChanged(object sender, EventArgs e)
        {
            panel_mail.Enabled = chkMailFinancial.Checked;
        }
    }
}

/*
 * Writes rows to the transactions table of Globals.database for each kind of money movement and
 * reads them back, with a new SQLiteHelper per call. Each insert builds a column-to-value
 * dictionary and stamps it with the current time, Globals.current_employer.Id and a TYPE member.
 * Some inserts return success, others the new row id. Reversal flags a credit row and then lowers
 * the account's stored credit and bonus through Accounts. The readers query by date range: one
 * refills a caller's list with live credit rows, the other totals rows per type since the last
 * financial close.
 */
using System;
using System.Collections.Generic;
using SQLite.Helper;
using System.Data;
using System.Data.SQLite;
using EpServerEngine.cs;


namespace JalriVan
{
  public class Transactions
  {
    /// <summary>
    /// Returns the new row id rather than success, and only paid is non-zero.
    /// </summary>
    public int AddProductTransaction(int account_id, decimal paid)
    {
      SQLiteHelper sqlH = new SQLiteHelper(Globals.database);
      Dictionary<string, object> values = new Dictionary<string, object>()
      {
        {"account_id", account_id },
        {"credit", 0 },
        {"bonus", 0 },
        {"debit", 0 },
        {"discount", 0 },
        {"paid", paid },
        {"created", DateTime.Now },
        {"employer_id", Globals.current_employer.Id },
        {"type", Transactions.TYPE.PRODUCT_BUY }
      };
      return sqlH.InsertSecureGetID("transactions", values);
    }

    /// <summary>
    /// Same columns as a product purchase but returns only whether the insert succeeded.
    /// </summary>
    public bool AddDebitPaymentTransaction(int account_id, decimal paid)
    {
      SQLiteHelper sqlH = new SQLiteHelper(Globals.database);
      Dictionary<string, object> values = new Dictionary<string, object>()
      {
        {"account_id", account_id },
        {"credit", 0 },
        {"bonus", 0 },
        {"debit", 0 },
        {"discount", 0 },
        {"paid", paid },
        {"created", DateTime.Now },
        {"employer_id", Globals.current_employer.Id },
        {"type", Transactions.TYPE.DEBIT_PAYMENT }
      };
      return sqlH.InsertSecure("transactions", values);
    }

    /// <summary>
    /// debit defaults to 0 when omitted; bonus is always 0 for this type.
    /// </summary>
    public bool AddPostPayTransaction(int account_id, decimal credit, decimal discount, decimal paid, decimal debit = 0)
    {
      SQLiteHelper sqlH = new SQLiteHelper(Globals.database);
      Dictionary<string, object> values = new Dictionary<string, object>()
      {
        {"account_id", account_id },
        {"credit", credit },
        {"bonus", 0 },
        {"debit", debit },
        {"discount", discount },
        {"paid", paid },
        {"created", DateTime.Now },
        {"employer_id", Globals.current_employer.Id },
        {"type", Transactions.TYPE.POSTPAY_PAYMENT }
      };
      return sqlH.InsertSecure("transactions", values);
    }

    /// <summary>
    /// Records every amount exactly as passed; this method does not change the account's balances.
    /// </summary>
    public bool AddCreditTransaction(int account_id, decimal credit, decimal bonus, decimal debit, decimal discount, decimal paid)
    {
      SQLiteHelper sqlH = new SQLiteHelper(Globals.database);
      Dictionary<string, object> values = new Dictionary<string, object>()
      {
        {"account_id", account_id },
        {"credit", credit },
        {"bonus", bonus },
        {"debit", debit },
        {"discount", discount },
        {"paid", paid },
        {"created", DateTime.Now },
        {"employer_id", Globals.current_employer.Id },
        {"type", Transactions.TYPE.CREDIT }
      };
      return sqlH.InsertSecure("transactions", values);
    }

    /// <summary>
    /// Only this insert sets isfree, and it omits bonus, debit, discount and paid, so those columns
    /// get whatever the table supplies by default.
    /// </summary>
    public bool AddFreeCreditTransaction(int account_id, decimal credit)
    {
      SQLiteHelper sqlH = new SQLiteHelper(Globals.database);
      Dictionary<string, object> values = new Dictionary<string, object>()
      {
        {"account_id", account_id },
        {"credit", credit },
        {"isfree", true },
        {"created", DateTime.Now },
        {"employer_id", Globals.current_employer.Id },
        {"type", Transactions.TYPE.FREE_CREDIT }
      };
      return sqlH.InsertSecure("transactions", values);
    }

    /// <summary>
    /// Marks the row as reversed with the time and current employer, then subtracts the
    /// transaction's credit and bonus from the account's current balances. Returns false without
    /// touching balances when the flag update fails. Because the flag is written first, a false
    /// from UpdateCreditAndBonus leaves the row flagged with balances unchanged.
    /// </summary>
    public bool ReverseCreditTransaction(Transactions.CreditTransaction transaction)
    {
      SQLiteHelper sqlH = new SQLiteHelper(Globals.database);
      Dictionary<string, object> values = new Dictionary<string, object>()
      {
        {"isreversal", true },
        {"reversal_date", DateTime.Now },
        {"reversal_employer_id", Globals.current_employer.Id }
      };
      if(sqlH.UpdateSecure("transactions", values, "id", transaction.Id))
      {
        Accounts acc = new Accounts();
        decimal credit;
        decimal bonus;
        acc.GetCreditAndBonus(transaction.Account_Id, out credit, out bonus);
        // Clamped at zero: an account holding 5 credit when a transaction of 8 is reversed ends at
        // 0, not -3; bonus is handled the same way.
        credit -= transaction.Credit;
        if (credit<0)
        {
          credit = 0;
        }
        bonus -= transaction.Bonus;
        if (bonus < 0)
        {
          bonus = 0;
        }
        return acc.UpdateCreditAndBonus(credit, bonus, transaction.Account_Id);
      }
      return false;
    }

    /// <summary>
    /// Clears and refills the caller's list with non-reversed CREDIT rows for the account created
    /// within the given days, and returns that same list instance.
    /// </summary>
    public List<Transactions.CreditTransaction> GetCreditTransactions(DateTime start_date, DateTime finish_date, int account_id, List<Transactions.CreditTransaction> ListOfCreditTransactions)
    {
      start_date = start_date.Date;
      finish_date = finish_date.Date;
      // Widens the range to whole days: the start becomes midnight and any finish time becomes
      // 23:59:59 of its day, so both end days are fully included.
      finish_date = finish_date.AddDays(1);
      finish_date = finish_date.AddSeconds(-1);
      ListOfCreditTransactions.Clear();
      SQLiteHelper sqlH = new SQLiteHelper(Globals.database);
      DataSet ds = new DataSet();
      using (var cn = new SQLiteConnection(sqlH.ConnectionString))
      {
        cn.Open();
        using (var cmd = new SQLiteCommand(cn))
        {
          string query = "SELECT transactions.id, transactions.account_id, transactions.created, transactions.credit, transactions.bonus, transactions.discount, transactions.paid, transactions.isfree, transactions.employer_id";
          query += ", transactions.type, transactions.isreversal, transactions.reversal_employer_id, transactions.reversal_date, employers.name FROM transactions ";
          // The LEFT JOIN keeps rows whose employer has no match; their name comes back null.
          query += "LEFT JOIN employers ON employers.id = employer_id WHERE isreversal = @value1 AND type = @value2 AND account_id=@value3 AND transactions.created >= @value4 AND transactions.created <= @value5";
          cmd.CommandText = query;
          cmd.Prepare();
          cmd.Parameters.AddWithValue("@value1", 0);
          // The type filter compares against the enum's integer value.
          cmd.Parameters.AddWithValue("@value2", (int)Transactions.TYPE.CREDIT);
          cmd.Parameters.AddWithValue("@value3", account_id);
          cmd.Parameters.Add("@value4", DbType.DateTime).Value = start_date;
          cmd.Parameters.Add("@value5", DbType.DateTime).Value = finish_date;
          try
          {
            using (var da = new SQLiteDataAdapter(cmd))
            {
              da.Fill(ds);
            }
          }
          catch (SQLiteException) { throw; }
        }
        cn.Close();
      }
      foreach (DataTable t in ds.Tables)
      {
        foreach (DataRow r in t.Rows)
        {
          string employerName = "";
          int reversalEmployerId = -1;
          // Fallbacks used when a reversal column is null: the current time and id -1.
          DateTime reversalDate = DateTime.Now;
          if (!r.IsNull("reversal_date"))
          {
            reversalDate = System.Convert.ToDateTime(r["reversal_date"]);
          }
          if (!r.IsNull("reversal_employer_id"))
          {
            reversalEmployerId = System.Convert.ToInt32(r["reversal_employer_id"]);
          }
          if (!r.IsNull("name"))
          {
            employerName = System.Convert.ToString(r["name"]);
          }
          // A null employer name becomes an empty string in both name arguments, because
          // Convert.ToString gives an empty string for DBNull.
          ListOfCreditTransactions.Add(new CreditTransaction(System.Convert.ToInt32(r["id"]), System.Convert.ToInt32(r["account_id"]), System.Convert.ToDateTime(r["created"]),
          System.Convert.ToDecimal(r["credit"]), System.Convert.ToDecimal(r["bonus"]), System.Convert.ToDecimal(r["discount"]), System.Convert.ToDecimal(r["paid"]),
          System.Convert.ToBoolean(r["isfree"]), System.Convert.ToInt32(r["employer_id"]), System.Convert.ToString(r["name"]),
          System.Convert.ToBoolean(r["isreversal"]), reversalEmployerId, employerName, reversalDate));
        }
      }
      return ListOfCreditTransactions;
    }

    /// <summary>
    /// Adding or reordering members shifts their numeric values, which the type column stores.
    /// </summary>
    public enum TYPE
    {
      CREDIT,
      FREE_CREDIT,
      DEBIT,
      DEBIT_PAYMENT,
      POSTPAY_PAYMENT,
      PRODUCT_BUY,
      PRINT,
      TICKET_PAYMENT,
      MONEY_IN,
      MONEY_OUT
    }

    public class CreditTransaction
    {
      public int Id { get; set; }
      public int Account_Id { get; set; }
      public DateTime Created { get; set; }
      public decimal Credit { get; set; }
      public decimal Bonus { get; set; }
      public decimal Discount { get; set; }
      public decimal Paid { get; set; }
      public bool isFree { get; set; }
      public bool isReversal { get; set; }
      public int CreateEmployeeId { get; set; }
      public string CreateEmployeeName { get; set; }
      public int ReversalEmployeeId { get; set; }
      public string ReversalEmployeeName { get; set; }
      public DateTime ReversalDate { get; set; }

      /// <summary>
      /// Reversed rows get one marker string. Otherwise the result is empty when the current
      /// employer lacks CanReverse, or a different marker when the employer has it. Reversal is
      /// checked first, so it wins regardless of permission.
      /// </summary>
      public string Action
      {
        get
        {
          if (this.isReversal)
          {
            return "INATIVA";
          }
          else if (!Globals.current_employer.CanReverse)
          {
            return "";
          }
          return "CLIQUE!";
        }
      }

      public CreditTransaction(int id, int account_id, DateTime created, decimal credit, decimal bonus, decimal discount, decimal paid, bool isfree, int create_employee_id, string create_employee_name,
        bool isreversal, int reversal_employee_id, string reversal_employee_name, DateTime reversal_date)
      {
        this.Id = id;
        this.Account_Id = account_id;
        this.Created = created;
        this.Credit = credit;
        this.Bonus = bonus;
        this.Discount = discount;
        this.Paid = paid;
        this.isFree = isfree;
        this.isReversal = isreversal;
        this.CreateEmployeeId = create_employee_id;
        this.CreateEmployeeName = create_employee_name;
        this.ReversalEmployeeId = reversal_employee_id;
        this.ReversalEmployeeName = reversal_employee_name;
        this.ReversalDate = reversal_date;
      }
    }

    /// <summary>
    /// The ticket id goes into the account_id column; returns the new row id.
    /// </summary>
    public int AddTicketTransaction(decimal paid, int ticket_id)
    {
      SQLiteHelper sqlH = new SQLiteHelper(Globals.database);
      Dictionary<string, object> values = new Dictionary<string, object>()
      {
        {"account_id", ticket_id },
        {"credit", 0 },
        {"bonus", 0 },
        {"debit", 0 },
        {"discount", 0 },
        {"paid", paid },
        {"created", DateTime.Now },
        {"employer_id", Globals.current_employer.Id },
        {"type", Transactions.TYPE.TICKET_PAYMENT }
      };
      return sqlH.InsertSecureGetID("transactions", values);
    }

    /// <summary>
    /// account_id -1 marks a row tied to no account, as in AddMoneyOUT and AddPrintTransaction.
    /// </summary>
    public bool AddMoneyIN(decimal paid)
    {
      SQLiteHelper sqlH = new SQLiteHelper(Globals.database);
      Dictionary<string, object> values = new Dictionary<string, object>()
      {
        {"account_id", -1 },
        {"credit", 0 },
        {"bonus", 0 },
        {"debit", 0 },
        {"discount", 0 },
        {"paid", paid },
        {"created", DateTime.Now },
        {"employer_id", Globals.current_employer.Id },
        {"type", Transactions.TYPE.MONEY_IN }
      };
      return sqlH.InsertSecure("transactions", values);
    }

    /// <summary>
    /// paid is stored as given; only the MONEY_OUT type, not the sign, separates it from
    /// AddMoneyIN.
    /// </summary>
    public bool AddMoneyOUT(decimal paid)
    {
      SQLiteHelper sqlH = new SQLiteHelper(Globals.database);
      Dictionary<string, object> values = new Dictionary<string, object>()
      {
        {"account_id", -1 },
        {"credit", 0 },
        {"bonus", 0 },
        {"debit", 0 },
        {"discount", 0 },
        {"paid", paid },
        {"created", DateTime.Now },
        {"employer_id", Globals.current_employer.Id },
        {"type", Transactions.TYPE.MONEY_OUT }
      };
      return sqlH.InsertSecure("transactions", values);
    }

    /// <summary>
    /// Returns the new row id, like the product and ticket inserts.
    /// </summary>
    public int AddPrintTransaction(decimal paid)
    {
      SQLiteHelper sqlH = new SQLiteHelper(Globals.database);
      Dictionary<string, object> values = new Dictionary<string, object>()
      {
        {"account_id", -1 },
        {"credit", 0 },
        {"bonus", 0 },
        {"debit", 0 },
        {"discount", 0 },
        {"paid", paid },
        {"created", DateTime.Now },
        {"employer_id", Globals.current_employer.Id },
        {"type", Transactions.TYPE.PRINT }
      };
      return sqlH.InsertSecureGetID("transactions", values);
    }

    /// <summary>
    /// Totals transactions per type from the last financial close to the end of today, for one
    /// employer or, with the default -1, for all employers. Returns a map from the type column's
    /// value as text to a dictionary holding total (row count) and the summed credit, bonus,
    /// discount, paid and debit. Types with no rows in the range get no key.
    /// </summary>
    public Dictionary<string, object> GetStatsWithLastFinancialClose(int employer_id = -1)
    {
      Dictionary<string, object> returnStats = new Dictionary<string, object>();
      DateTime FinancialClosed = Settings.GetLastFinancialClose();
      // End of today at 23:59:59, so every row created today is counted.
      DateTime Today = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

      SQLiteHelper sqlH = new SQLiteHelper(Globals.database);
      DataSet ds = new DataSet();
      using (var cn = new SQLiteConnection(sqlH.ConnectionString))
      {
        cn.Open();
        using (var cmd = new SQLiteCommand(cn))
        {
          string query;
          if (employer_id == -1)
          {
            query = "SELECT type, COUNT(*) as total, SUM(credit) as credit, SUM(bonus) as bonus, SUM(discount) as discount, SUM(paid) as paid, SUM(debit) as debit FROM transactions WHERE created >= @value1 AND created <= @value2 GROUP BY type";
          }
          else
          {
            query = "SELECT type, COUNT(*) as total, SUM(credit) as credit, SUM(bonus) as bonus, SUM(discount) as discount, SUM(paid) as paid, SUM(debit) as debit FROM transactions WHERE employer_id = @value3 AND created >= @value1 AND created <= @value2 GROUP BY type";
          }
          cmd.CommandText = query;
          cmd.Prepare();
          // Added for both queries, though only the per-employer query references it.
          cmd.Parameters.AddWithValue("@value3", employer_id);
          cmd.Parameters.Add("@value1", DbType.DateTime).Value = FinancialClosed;
          cmd.Parameters.Add("@value2", DbType.DateTime).Value = Today;
          try
          {
            using (var da = new SQLiteDataAdapter(cmd))
            {
              da.Fill(ds);
            }
          }
          catch (SQLiteException) { throw; }
        }
        cn.Close();
      }
      foreach (DataTable t in ds.Tables)
      {
        foreach (DataRow r in t.Rows)
        {
          decimal credit = 0.0m;
          decimal bonus = 0.0m;
          decimal discount = 0.0m;
          decimal paid = 0.0m;
          decimal debit = 0.0m;
          // SUM yields null when every value in the group is null, so each missing sum becomes 0.
          if (!r.IsNull("credit"))
          {
            credit = System.Convert.ToDecimal(r["credit"]);
          }
          if (!r.IsNull("bonus"))
          {
            bonus = System.Convert.ToDecimal(r["bonus"]);
          }
          if (!r.IsNull("discount"))
          {
            discount = System.Convert.ToDecimal(r["discount"]);
          }
          if (!r.IsNull("paid"))
          {
            paid = System.Convert.ToDecimal(r["paid"]);
          }
          if (!r.IsNull("debit"))
          {
            debit = System.Convert.ToDecimal(r["debit"]);
          }
          Dictionary<string, object> info = new Dictionary<string, object>()
          {
            {"total", System.Convert.ToInt32(r["total"])},
            {"credit", credit },
            {"bonus", bonus },
            {"discount", discount },
            {"paid", paid },
            {"debit", debit }
          };
          // GROUP BY type returns one row per type, so Add never meets a duplicate key.
          returnStats.Add(r["type"].ToString(), info);
        }
      }
      return returnStats;
    }
  }
}

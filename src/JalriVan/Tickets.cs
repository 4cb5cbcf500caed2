/*
 * Holds one prepaid ticket: its credentials, credit and expiry, with read-only properties that
 * format them for display and for a barcode. The constructor uppercases title, login and password,
 * so every derived string is uppercase.
 */
using System;
using EpServerEngine.cs;
using EpLibrary.cs;
namespace JalriVan
{
  public class Tickets
  {
    public int Id { get; set; }
    public int Lote_Id { get; set; }
    public bool IsDark { get; set; }
    public string Title { get; set; }
    public string User { get; set; }
    public string Pw { get; set; }
    public string Login
    {
      get
      {
        return "N" + User;
      }
    }
    public string Password
    {
      get
      {
        return "P" + Pw;
      }
    }
    public bool Expirate { get; set; }
    public decimal Credit { get; set; }
    public string CreditString
    {
      get
      {
        return string.Format("{0:C}", Credit);
      }
    }
    public DateTime ValidDate { get; set; }
    public string ValidDateString
    {
      get
      {
        string result = "";
        // Empty when the ticket does not expire, so ValidDate is shown only when it applies.
        if (Expirate)
        {
          result = string.Format("{0:dd/MM/yy HH:mm}", ValidDate);
        }
        return result;
      }
    }
    /// <summary>
    /// Wraps the user and password in fixed markers; for User "AB12" and Pw "X9" the result is
    /// "LAB12WPX9L".
    /// </summary>
    public string BarCode
    {
      get
      {
        return "L" + User + "WP" + Pw + "L";
      }
    }

    public Tickets(int id, string title, string login, string password, decimal credit, DateTime valid_date, bool expirate, int lote_id = 0, bool isdark = false)
    {
      Id = id;
      // A null title, login or password throws here.
      Title = title.ToUpper();
      User = login.ToUpper();
      Pw = password.ToUpper();
      Credit = credit;
      ValidDate = valid_date;
      Expirate = expirate;
      IsDark = isdark;
      Lote_Id = lote_id;
    }
  }
}

/*
 * Holds one ticket batch as plain values set once by the constructor: id, expiry flag and date,
 * employer id, amount, creation time and dark flag.
 */
using System;
using EpServerEngine.cs;
using EpLibrary.cs;
namespace JalriVan
{
  public class TicketsLote
  {
    public int Id { get; set; }
    public bool Expires { get; set; }
    public bool IsDark { get; set; }
    public DateTime Expirate_date { get; set; }
    public int Employer_id { get; set; }
    public int Amount { get; set; }
    public DateTime Created { get; set; }

    public string Action
    {
      get
      {
        // Always empty for a batch, unlike CreditTransaction.Action.
        return "";
      }
    }

    public TicketsLote(int id, bool expires, DateTime expirate_date, int employer_id, int amount, DateTime created, bool isdark)
    {
      Id = id;
      Expires = expires;
      Expirate_date = expirate_date;
      Employer_id = employer_id;
      Amount = amount;
      Created = created;
      IsDark = isdark;
    }
  }
}

namespace JalriVan
{
    /// <summary>
    /// A price group: the stations in it are charged by its own hourly price table.
    /// </summary>
    public class PriceGroup
    {
        public PriceGroup(int id, string name)
        {
            Id = id;
            Name = name;
        }

        public int Id { get; set; }
        public string Name { get; set; }
    }
}

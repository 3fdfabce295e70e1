namespace ZalviVel.Product
{
    /// <summary>
    /// A product found by a text search: id, Russian name, registration date and number, pack
    /// text (for supplements and devices: the maker) and composition, in that constructor order.
    /// The same shape as Mol.IdRDNZC, read as PrId and RName.
    /// </summary>
    public class IdRDNZC : Mol.IdRDNZC
    {
        public IdRDNZC(int id, string rname, string date, string number, string zip, string comp)
            : base(id, rname, date, number, zip, comp)
        {
        }

        public int PrId
        { get { return PId; } }

        public string RName
        { get { return RNAME; } }
    }
}

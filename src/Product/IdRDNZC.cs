namespace ZalviVel.Product
{
    /// <summary>
    /// A product found by a text search: id, Russian name, registration date and number, pack
    /// text (for supplements and devices: the maker) and composition, in that constructor order.
    /// </summary>
    public class IdRDNZC
    {
        private int Id;
        private string Rname;
        private string Date;
        private string Number;
        private string Zip;
        private string Comp;

        public IdRDNZC(int id, string rname, string date, string number, string zip, string comp)
        {
            Id = id;
            Rname = rname;
            Date = date;
            Number = number;
            Zip = zip;
            Comp = comp;
        }

        public int PrId
        { get { return Id; } }

        public string RName
        { get { return Rname; } }

        public string DATE
        { get { return Date; } }

        public string NUMBER
        { get { return Number; } }

        public string ZIP
        { get { return Zip; } }
    }
}

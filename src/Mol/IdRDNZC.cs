namespace ZalviVel.Mol
{
    /// <summary>
    /// A product that holds an active substance: id, Russian name, registration date and number,
    /// pack text and composition, in that constructor order.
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

        public int PId
        { get { return Id; } }

        public string RNAME
        { get { return Rname; } }

        public string DATE
        { get { return Date; } }

        public string NUMBER
        { get { return Number; } }

        public string ZIP
        { get { return Zip; } }
    }
}

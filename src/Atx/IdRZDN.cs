namespace ZalviVel.Atx
{
    /// <summary>
    /// One product of a classification node: id, Russian name, pack text, registration date and
    /// number. The pack text comes before the date and the number in the constructor.
    /// </summary>
    public class IdRZDN
    {
        private int id;
        private string rname;
        private string Zip;
        private string Date;
        private string Number;

        public IdRZDN(int Id, string RName, string zip, string date, string number)
        {
            id = Id;
            rname = RName;
            Zip = zip;
            Date = date;
            Number = number;
        }

        public int Id
        { get { return id; } }

        public string RName
        { get { return rname; } }

        public string zip
        { get { return Zip; } }

        public string DATE
        { get { return Date; } }

        public string NUMBER
        { get { return Number; } }
    }
}

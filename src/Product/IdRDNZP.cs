namespace ZalviVel.Product
{
    /// <summary>
    /// A product with its registration data and its p10 flag.
    /// </summary>
    public class IdRDNZP
    {
        private int Id;
        private string Rname;
        private string Date;
        private string Number;
        private string Zip;
        private bool P10;

        public IdRDNZP(int id, string rname, string date, string number, string zip, bool p10)
        {
            Id = id;
            Rname = rname;
            Date = date;
            Number = number;
            Zip = zip;
            P10 = p10;
        }
    }
}

namespace ZalviVel.Cfg
{
    /// <summary>
    /// A product of a clinical-pharmacological pointer. Unlike the other IdRZDN classes its
    /// properties are ID, NAME and ZIP in capitals.
    /// </summary>
    public class IdRZDN
    {
        private int Id;
        private string Name;
        private string Zip;
        private string Date;
        private string Number;

        public IdRZDN(int id, string name, string zip, string date, string number)
        {
            Id = id;
            Name = name;
            Zip = zip;
            Date = date;
            Number = number;
        }

        public int ID
        { get { return Id; } }

        public string NAME
        { get { return Name; } }

        public string ZIP
        { get { return Zip; } }

        public string DATE
        { get { return Date; } }

        public string NUMBER
        { get { return Number; } }
    }
}

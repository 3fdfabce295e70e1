namespace ZalviVel.Mol
{
    /// <summary>
    /// An active substance (or its document): id, Russian name and Latin or English name.
    /// </summary>
    public class IdRE
    {
        private int id;
        private string rname;
        private string ename;

        public IdRE(int Id, string RName, string EName)
        {
            id = Id;
            rname = RName;
            ename = EName;
        }

        public int Id
        { get { return id; } }

        public string RName
        { get { return rname; } }

        public string EName
        { get { return ename; } }
    }
}

namespace ZalviVel.Mol
{
    /// <summary>
    /// The description document of an active substance (ArticleID=1): DocumentID, Russian and
    /// English name, as ID, RNAME and ENAME.
    /// </summary>
    public class DRE : All.IREP
    {
        public DRE(int id, string rname, string ename)
            : base(id, rname, ename, "")
        {
        }
    }
}

namespace ZalviVel.All
{
    /// <summary>
    /// A pharmacotherapeutic group: id, name and the upper-cased first letter; the same shape as
    /// Health.INP.
    /// </summary>
    public class INP : Health.INP
    {
        public INP(int id, string name, string parentcode)
            : base(id, name, parentcode)
        {
        }
    }
}

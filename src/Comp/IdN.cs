namespace ZalviVel.Comp
{
    /// <summary>
    /// A company id with its display text (name, legal form and country).
    /// </summary>
    public class IdN
    {
        private int id;
        private string Name;

        public IdN(int Id, string name)
        {
            id = Id;
            Name = name;
        }

        public int Id
        { get { return id; } }

        public string NAME
        { get { return Name; } }
    }
}

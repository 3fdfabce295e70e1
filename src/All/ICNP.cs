/*
 * Holds an integer ID alongside a code, a name and a parent code; it carries the same string
 * fields as CNP plus the ID, with pass-through properties and no checks on any value.
 */
using System.Windows.Forms;
namespace ZalviVel.All
{
    public class ICNP
    {
        private int Id;
        private string Code;
        private string Name;
        private string Parentcode;

        /// <summary>
        /// Leaves ID at 0 and the strings null until set.
        /// </summary>
        public ICNP()
        { 
        }

        public ICNP(int id, string code, string name, string parentcode)
        {
            Id = id;
            Code = code;
            Name = name;
            Parentcode = parentcode;
        }

        public int ID
        {
            get { return Id; }
            set { Id = value; }
        }

        public string CODE
        {
            get { return Code; }
            set { Code = value; }
        }

        public string NAME
        {
            get { return Name; }
            set { Name = value; }
        }

        public string PARENTCODE
        {
            get { return Parentcode; }
            set { Parentcode = value; }
        }
    }
}

/*
 * Holds an integer ID, RNAME and ENAME strings and a parent code, exposed unchanged through
 * read-write properties.
 */
using System.Windows.Forms;
namespace ZalviVel.All
{
    public class IREP
    {
        private int Id;
        private string Rname;
        private string Ename;
        private string Parentcode;

        /// <summary>
        /// All four values are required here and none is checked, so nulls and empty strings are
        /// stored as given.
        /// </summary>
        public IREP(int id, string rname, string ename, string parentcode)
        {
            Id = id;
            Rname = rname;
            Ename = ename;
            Parentcode = parentcode;
        }

        public int ID
        {
            get { return Id; }
            set { Id = value; }
        }

        public string RNAME
        {
            get { return Rname; }
            set { Rname = value; }
        }

        public string ENAME
        {
            get { return Ename; }
            set { Ename = value; }
        }

        public string PARENTCODE
        {
            get { return Parentcode; }
            set { Parentcode = value; }
        }
    }
}

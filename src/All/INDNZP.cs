/*
 * Holds an integer ID and five strings (name, DAT, NUMB, ZIP and a parent code) set together by a
 * single constructor; the properties store and return values unchanged.
 */
using System.Windows.Forms;
namespace ZalviVel.All
{
   public  class INDNZP
    {
        private int Id;
        private string Name;
        /// <summary>
        /// DAT, NUMB and ZIP are kept as strings, so no format or range is checked on them.
        /// </summary>
        private string Dat;
        private string Numb;
        private string Zip;
        private string Parentcode;

        /// <summary>
        /// Every value must be supplied here because there is no parameterless constructor; nulls
        /// are accepted.
        /// </summary>
        public INDNZP(int id, string name, string dat, string numb, string zip, string parentcode)
        {
            Id = id;
            Name = name;
            Dat = dat;
            Numb = numb;
            Zip = zip;
            Parentcode = parentcode;
        }

        public int ID
        {
            get { return Id; }
            set { Id = value; }
        }

        public string NAME
        {
            get { return Name; }
            set { Name = value; }
        }

        public string DAT
        {
            get { return Dat; }
            set { Dat = value; }
        }

        public string NUMB
        {
            get { return Numb; }
            set { Numb = value; }
        }

        public string ZIP
        {
            get { return Zip; }
            set { Zip = value; }
        }

        public string PARENTCODE
        {
            get { return Parentcode; }
            set { Parentcode = value; }
        }
    }
}

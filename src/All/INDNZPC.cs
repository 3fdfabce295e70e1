/*
 * Holds the same six values as INDNZP plus a COMP string, in a separate class rather than a
 * subclass, so instances of the two types are not interchangeable and converting one to the other
 * means copying each field.
 */
using System.Windows.Forms;
namespace ZalviVel.All
{
    public class INDNZPC
    {
        private int Id;
        private string Name;
        private string Dat;
        private string Numb;
        private string Zip;
        private string Parentcode;
        private string Comp;

        /// <summary>
        /// Parameters follow the field order, with comp last; no value is checked and nulls are
        /// accepted.
        /// </summary>
        public INDNZPC(int id, string name, string dat, string numb, string zip, string parentcode, string comp)
        {
            Id = id;
            Name = name;
            Dat = dat;
            Numb = numb;
            Zip = zip;
            Parentcode = parentcode;
            this.Comp = comp;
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

        /// <summary>
        /// Like the other properties, COMP stores and returns the value unchanged; the this
        /// qualifier makes no difference here.
        /// </summary>
        public string COMP
        {
            get
            {
                return this.Comp;
            }
            set
            {
                this.Comp = value;
            }
        }
    }
}

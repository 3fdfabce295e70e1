/*
 * Holds an ICDCODE string alongside the code, name and parent code that CNP carries, all as
 * strings with pass-through properties and no validation.
 */
using System.Windows.Forms;
namespace ZalviVel.All
{
    public class IcCNP
    {
        private string Icdcode;
        private string Code;
        private string Name;
        private string Parentcode;

        /// <summary>
        /// Leaves every field null until its property is set.
        /// </summary>
        public IcCNP()
        { 
        }

        /// <summary>
        /// Argument order matches the fields, so icdcode comes first, before code.
        /// </summary>
        public IcCNP(string icdcode, string code, string name, string parentcode)
        {
            Icdcode = icdcode;
            Code = code;
            Name = name;
            Parentcode = parentcode;
        }

        public string ICDCODE
        {
            get { return Icdcode; }
            set { Icdcode = value; }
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

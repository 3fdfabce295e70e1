/*
 * Holds a code, a name and a parent code as plain strings, exposed through read-write properties
 * that store and return values unchanged, with no validation.
 */
using System.Windows.Forms;
namespace ZalviVel.All
{
    public class CNP
    {
        private string Code;
        private string Name;
        private string Parentcode;

        /// <summary>
        /// Leaves all three fields null until the properties are set.
        /// </summary>
        public CNP()
        { 
        }

        public CNP(string code, string name, string parentcode)
        {
            Code = code;
            Name = name;
            Parentcode = parentcode;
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

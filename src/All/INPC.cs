/*
 * Holds an integer ID, a name, a country and a parent code with pass-through properties and no
 * validation.
 */
using System.Windows.Forms;
namespace ZalviVel.All
{
    public class INPC
    {
        private int Id;
        private string Name;
        private string Parentcode;
        private string Country;


        /// <summary>
        /// Country precedes parentcode here, the reverse of the field order; swapping the two
        /// arguments compiles but stores each in the other's field.
        /// </summary>
        public INPC(int id, string name, string country, string parentcode)
        {
            Id = id;
            Name = name;
            Parentcode = parentcode;
            Country = country;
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

        public string PARENTCODE
        {
            get { return Parentcode; }
            set { Parentcode = value; }
        }

        public string COUNTRY
        {
            get { return Country; }
            set { Country = value; }
        }      
    }
}

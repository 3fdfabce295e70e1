/*
 * Pairs one GDDBMol with a list of SubClass entries. Both are stored as passed in, with no checks
 * or queries, so either may be null.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace ZalviVel.Health
{
    public class MolClass
    {
        private GDDBMol _gm;
        private List<SubClass> _sc;
        public GDDBMol GM
        { 
            get { return _gm; } 
            set { _gm = value; } 
        }
        public List<SubClass> SC
        {
            get { return _sc; }
            set { _sc = value; }
        }
        public MolClass(GDDBMol gm, List<SubClass> sc)
        { GM = gm; SC = sc; }
       
    }
}

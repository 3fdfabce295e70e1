/*
 * Holds a product's id and name together with a list of MolClass entries. It only stores what its
 * constructor or setters receive, runs no queries and does no checks, so the list may be null.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZalviVel.Health
{
    public class Allergy_Prod
    {
        private int Id;
        private string Name;
        private List<MolClass> _mc;        
        public int ID
        { get { return Id; } set { Id = value; } }
        public string NAME
        { get { return Name; } set { Name = value; } }
        public List<MolClass> MC
        {
            get { return _mc; }
            set { _mc = value; }
        }
        
        public Allergy_Prod(int id, string name, List<MolClass> mc)
        { ID = id; NAME = name; MC = mc; }
       
    }
}

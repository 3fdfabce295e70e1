/*
 * Reads molecules from the Molecule table into IREP objects that carry the id, the Russian name,
 * the Latin name and an index letter. The methods differ in sort order and in which name gives the
 * letter: getIREPClass_eng sorts by and indexes on the Latin name, and the others use the Russian
 * name. The full and letter-filtered lists count rows first and return null on zero, reusing one
 * command for both queries. The id lookup returns a list of zero or one items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZalviVel.Health
{
    public class IREP
    {
        private int Id;        
        /// <summary>
        /// Every query here fills RNAME from RusName and ENAME from LatName.
        /// </summary>
        private string Rname;
        private string Ename;
        /// <summary>
        /// Holds the first character of whichever name the calling method chose, upper-cased when
        /// the name is longer than one character.
        /// </summary>
        private string Parentcode;
        public IREP(int id,string rname,string ename,string parentcode)
        { Id=id; Rname = rname; Ename = ename;  Parentcode = parentcode; }
        public int ID
        { get { return Id; } set { Id = value; } }
        public string RNAME
        { get { return Rname; } set { Rname = value; } }
        public string ENAME
        { get { return Ename; } set { Ename = value; } }
        public string PARENTCODE
        { get { return Parentcode; } set { Parentcode = value; } }
        

        /// <summary>
        /// Returns all molecules in Latin-name order, grouped by the Latin initial. It returns null
        /// when the table is empty.
        /// </summary>
        public static List<IREP> getIREPClass_eng(string constring)
        {
            List<IREP> Li = new List<IREP>();
            string id, name,lname,parcode;   
            int colvo;     
            
            using SqlConnection data_con = new SqlConnection(constring);
            string sql = "select count(*) from Molecule";
            SqlCommand cmd = new SqlCommand(sql, data_con);
            data_con.Open();
            SqlDataReader rd = cmd.ExecuteReader();
            colvo = 0;
            if (rd.Read())
            {
                // The count comes back as an object; it is formatted to text and parsed rather
                // than cast.
                id = string.Format("{0}", rd[0]);
                colvo=int.Parse(id);
                rd.Close();
            }
            if (colvo == 0)
            {
                return null;
            }

            cmd.CommandText = "select MoleculeID,RusName,LatName from Molecule order by LatName";
            rd = cmd.ExecuteReader();
            while (rd.Read())
            {
                id = string.Format("{0}", rd[0]);
                name = string.Format("{0}", rd[1]);
                lname = string.Format("{0}", rd[2]);
                // Here the letter comes from the Latin name to match the LatName order. Example:
                // 'aspirinum' gives 'A'. A one-character name is kept without upper-casing.
                if (lname.Length > 1)
                {
                    parcode = lname.Remove(1).ToUpper();
                }
                else
                {
                    parcode = lname;
                }
                Li.Add(new IREP(int.Parse(id), name, lname, parcode));
            }
            rd.Close();
            data_con.Close();
            return Li;
        }
        /// <summary>
        /// Works like the Latin listing, but sorts by RusName and takes the index letter from the
        /// Russian name. It also returns null when the table is empty.
        /// </summary>
        public static List<IREP> getIREPClass_rus(string constring)
        {
            List<IREP> Li = new List<IREP>();
            string id, name, lname,parcode;    
            int colvo;

            using SqlConnection data_con = new SqlConnection(constring);
            string sql = "select count(*) from Molecule";
            SqlCommand cmd = new SqlCommand(sql, data_con);
            data_con.Open();
            SqlDataReader rd = cmd.ExecuteReader();
            colvo = 0;
            if (rd.Read())
            {
                id = string.Format("{0}", rd[0]);
                colvo = int.Parse(id);
                rd.Close();
            }
            if (colvo == 0)
            {
                return null;
            }

            cmd.CommandText = "select MoleculeID,RusName,LatName from Molecule order by RusName";
            rd = cmd.ExecuteReader();
            while (rd.Read())
            {
                id = string.Format("{0}", rd[0]);
                name = string.Format("{0}", rd[1]);
                lname=string.Format("{0}", rd[2]);
                if (name.Length > 1)
                {
                    parcode = name.Remove(1).ToUpper();
                }
                else
                {                    
                    parcode = name;
                }
                Li.Add(new IREP(int.Parse(id), name,lname, parcode));
            }
            rd.Close();
            data_con.Close();
            return Li;
        }
        /// <summary>
        /// Returns the molecule with the given id as a one-item list, or an empty list when none
        /// exists. The letter is taken from the Russian name.
        /// </summary>
        public static List<IREP> getIREPClass_byMolId(string constring, int MolId)
        {
            List<IREP> Li = new List<IREP>();
            string id, name, lname, parcode;

            using SqlConnection data_con = new SqlConnection(constring);
            string sql = "select MoleculeID,RusName,LatName from Molecule where MoleculeID=" + MolId.ToString();
            SqlCommand cmd = new SqlCommand(sql, data_con);
            data_con.Open();
            SqlDataReader rd = cmd.ExecuteReader();            
            if (rd.Read())
            {
                id = string.Format("{0}", rd[0]);
                name = string.Format("{0}", rd[1]);
                lname = string.Format("{0}", rd[2]);
                if (name.Length > 1)
                {
                    parcode = name.Remove(1).ToUpper();
                }
                else
                {
                    parcode = name;
                }
                Li.Add(new IREP(int.Parse(id), name, lname, parcode));
            }
            rd.Close();
            data_con.Close();
            return Li;
        }

        /// <summary>
        /// let lists the allowed first characters of RusName as a SQL Server '[...]' set, so two
        /// letters select names starting with either one. A null let is sent as an empty string.
        /// Zero matches return null before the list query runs.
        /// </summary>
        public static List<IREP> getIREPClass_rus_byLet(string constring,string let)
        {
            List<IREP> Li = new List<IREP>();
            string id, name, lname,parcode;
            int colvo;
            
            using SqlConnection data_con = new SqlConnection(constring);
            string sql = "select count(*) from Molecule where RusName like '[' + @let + ']%'";
            SqlCommand cmd = new SqlCommand(sql, data_con);
            cmd.Parameters.AddWithValue("@let", let ?? "");
            data_con.Open();
            SqlDataReader rd = cmd.ExecuteReader();
            colvo = 0;
            if (rd.Read())
            {
                id = string.Format("{0}", rd[0]);
                colvo = int.Parse(id);
                rd.Close();
            }
            if (colvo == 0)
            {
                return null;
            }

            // The @let parameter stays on cmd after CommandText changes, so this query matches the
            // rows that were counted.
            cmd.CommandText = "select MoleculeID,RusName,LatName from Molecule where RusName like '[' + @let + ']%' order by RusName";
            rd = cmd.ExecuteReader();
            while (rd.Read())
            {
                id = string.Format("{0}", rd[0]);
                name = string.Format("{0}", rd[1]);
                lname = string.Format("{0}", rd[2]);
                if (name.Length > 1)
                {
                    parcode = name.Remove(1).ToUpper();
                }
                else
                {
                    parcode = name;
                }
                Li.Add(new IREP(int.Parse(id), name,lname, parcode));
            }
            rd.Close();
            data_con.Close();
            return Li;
        }

    }

}

/*
 * Holds a substance class id and its Russian name, and loads from SQL Server the classes linked to
 * one molecule id.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZalviVel.Health
{
    public class SubClass
    {
        private int Id;
        private string Name;
        public int ID
        { get { return Id; } set { Id = value; } }
        public string NAME
        { get { return Name; } set { Name = value; } }
        public SubClass(int id, string name)
        { ID = id; NAME = name; }
        /// <summary>
        /// Joins MOLECULE_SUBSTANCE to SUBSTANCE_CLASS on the class id and filters MOLECULEID by
        /// gddbMolid, so the inner join drops links whose class row is missing. There is no ORDER
        /// BY, so rows come back in no set order. An unmatched id gives an empty list rather than
        /// null.
        /// </summary>
        public static List<SubClass> getSubstanceClass(string constring,int gddbMolid)
        {
            List<SubClass> Li = new List<SubClass>();
            string id, name;

            using SqlConnection data_con = new SqlConnection(constring);
            string sql = "SELECT MOLECULE_SUBSTANCE.SUBSTANCECLASSID, SUBSTANCE_CLASS.SUBSTANCECLASSNAME_RUSS "+
                         "FROM MOLECULE_SUBSTANCE INNER JOIN SUBSTANCE_CLASS " +
                         "ON MOLECULE_SUBSTANCE.SUBSTANCECLASSID = SUBSTANCE_CLASS.SUBSTANCECLASSID "+
                         "WHERE MOLECULE_SUBSTANCE.MOLECULEID="+gddbMolid.ToString();
            SqlCommand cmd = new SqlCommand(sql, data_con);
            data_con.Open();
            SqlDataReader rd = cmd.ExecuteReader();
            while (rd.Read())
            {
                id = string.Format("{0}", rd[0]);
                name = string.Format("{0}", rd[1]);
                // int.Parse throws if the class id is NULL, because NULL formats as an empty
                // string.
                Li.Add(new SubClass(int.Parse(id), name));
            }
            rd.Close();
            data_con.Close();
            return Li;
        }
    }
}

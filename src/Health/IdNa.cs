/*
 * Reads per-login id and name pairs from two tables into IdNa objects. Each method opens its own
 * connection and returns the rows in the table's num order. Both pass the login as a parameter,
 * send a null login as an empty string and return an empty list, not null, when nothing matches.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZalviVel.Health
{
    public class IdNa
    {
        private int _id;
        private string _name;
        public int ID
        { get { return _id; } set { _id = value; } }
        public string NAME
        { get { return _name; } set { _name = value; } }

        public IdNa(int id, string name)
        { ID = id; NAME = name; }
        /// <summary>
        /// Reads Tabl_Login_Health for the login. int.Parse throws if an id is NULL or not numeric.
        /// </summary>
        public static List<IdNa> getIdNaHealth(string constring, string login)
        {
            List<IdNa> Li = new List<IdNa>();
            string _id, _name;

            using SqlConnection data_con = new SqlConnection(constring);
            string sql = "select id,name from Tabl_Login_Health where login=@login order by num";
            SqlCommand cmd = new SqlCommand(sql, data_con);
            cmd.Parameters.AddWithValue("@login", login ?? "");
            data_con.Open();
            SqlDataReader rd = cmd.ExecuteReader();
            while (rd.Read())
            {
                _id = string.Format("{0}", rd[0]);
                _name = string.Format("{0}", rd[1]);                
                Li.Add(new IdNa(int.Parse(_id), _name));
            }
            rd.Close();
            data_con.Close();
            return Li;
        }
        /// <summary>
        /// Reads Tabl_Login_Anamnez filtered by both login and ind. ind is an int, so it goes
        /// straight into the SQL text, while login stays a parameter.
        /// </summary>
        public static List<IdNa> getIdNa(string constring, string login, int ind)
        {
            List<IdNa> Li = new List<IdNa>();
            string _id, _name;

            using SqlConnection data_con = new SqlConnection(constring);
            string sql = "select id,name from Tabl_Login_Anamnez where login=@login and ind="+ind.ToString()+" order by num";
            SqlCommand cmd = new SqlCommand(sql, data_con);
            cmd.Parameters.AddWithValue("@login", login ?? "");
            data_con.Open();
            SqlDataReader rd = cmd.ExecuteReader();
            while (rd.Read())
            {
                _id = string.Format("{0}", rd[0]);
                _name = string.Format("{0}", rd[1]);                
                Li.Add(new IdNa(int.Parse(_id), _name));
            }
            rd.Close();
            data_con.Close();
            return Li;
        }

    }
}

/*
 * Reads health issues and substance classes from SQL Server into INP objects holding an id, a name
 * and an index letter. Every query method opens its own connection, reads rows with a
 * SqlDataReader and sets PARENTCODE from the name. A name longer than one character gives its
 * first character in upper case, and a shorter name is kept whole. getINPHEALTHISSUE,
 * getINPHEALTHISSUE_byName, getINPHEALTHISSUEbyid, getINPClass and getINPClassbyLet return null
 * when no rows match. getINPClass_byClId returns an empty list instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZalviVel.Health
{
    public class INP
    {
        private int Id;
        private string Name;        
        /// <summary>
        /// In every query below this is derived from the name rather than read from a column.
        /// </summary>
        private string Parentcode;
        public INP(int id,string name,string parentcode)
        { Id=id; Name=name; Parentcode=parentcode; }
        public int ID
        { get { return Id; } set { Id = value; } }
        public string NAME
        { get { return Name; } set { Name = value; } }
        public string PARENTCODE
        { get { return Parentcode; } set { Parentcode = value; } }

        /// <summary>
        /// Lists all health issues sorted by the Russian description. The rows are read first, and
        /// an empty result is turned into null afterwards, so callers must check for null rather
        /// than for Count == 0.
        /// </summary>
        public static List<INP> getINPHEALTHISSUE(string constring)
        {
            List<INP> Li = new List<INP>();
            string id, name, parcode;          

            using SqlConnection data_con = new SqlConnection(constring);

            string sql = "select HEALTHISSUEID,HEALTHISSUEDESC_RUS from dbo.HEALTH_ISSUE order by HEALTHISSUEDESC_RUS";
            SqlCommand cmd = new SqlCommand(sql, data_con);
            data_con.Open();
            SqlDataReader rd = cmd.ExecuteReader();
            while (rd.Read())
            {
                id = string.Format("{0}", rd[0]);
                name = string.Format("{0}", rd[1]);
                // Example: 'flu' gives 'F'. A one-character description is kept unchanged, because
                // that branch skips ToUpper, and an empty one gives an empty code.
                if (name.Length > 1)
                {
                    parcode = name.Remove(1).ToUpper();
                }
                else
                {
                    parcode = name;
                }
                // int.Parse throws if the id column is NULL, because NULL formats as an empty
                // string.
                Li.Add(new INP(int.Parse(id), name, parcode));
            }            
            rd.Close();
            data_con.Close();

            if (Li.Count == 0)
            {
                return null;
            }
            return Li;
        }
        /// <summary>
        /// Prefix search: the name is passed as a parameter and '%' is appended in SQL, so 'ast'
        /// matches every description starting with 'ast' under the column's collation. A null name
        /// is sent as an empty string. Returns null when nothing matches.
        /// </summary>
        public static List<INP> getINPHEALTHISSUE_byName(string constring, string name)
        {
            List<INP> Li = new List<INP>();
            string id, sname, parcode;

            using SqlConnection data_con = new SqlConnection(constring);

            string sql = "select HEALTHISSUEID,HEALTHISSUEDESC_RUS from dbo.HEALTH_ISSUE where HEALTHISSUEDESC_RUS like @name + '%' order by HEALTHISSUEDESC_RUS";
            SqlCommand cmd = new SqlCommand(sql, data_con);
            cmd.Parameters.AddWithValue("@name", name ?? "");
            data_con.Open();
            SqlDataReader rd = cmd.ExecuteReader();
            while (rd.Read())
            {
                id = string.Format("{0}", rd[0]);
                sname = string.Format("{0}", rd[1]);
                if (sname.Length > 1)
                {
                    parcode = sname.Remove(1).ToUpper();
                }
                else
                {
                    parcode = sname;
                }
                Li.Add(new INP(int.Parse(id), sname, parcode));
            }            
            rd.Close();
            data_con.Close();

            if (Li.Count == 0)
            {
                return null;
            }
            return Li;
        }

        /// <summary>
        /// Returns a one-element list for an existing id and null otherwise. The id is an int, so
        /// it is concatenated straight into the SQL text.
        /// </summary>
        public static List<INP> getINPHEALTHISSUEbyid(string constring, int id)
        {
            List<INP> Li = new List<INP>();
            string id_s, name, parcode;

            using SqlConnection data_con = new SqlConnection(constring);

            string sql = "select HEALTHISSUEID,HEALTHISSUEDESC_RUS from dbo.HEALTH_ISSUE where HEALTHISSUEID="+id.ToString();
            SqlCommand cmd = new SqlCommand(sql, data_con);
            data_con.Open();
            SqlDataReader rd = cmd.ExecuteReader();
            if (rd.Read())
            {
                id_s = string.Format("{0}", rd[0]);
                name = string.Format("{0}", rd[1]);
                if (name.Length > 1)
                {
                    parcode = name.Remove(1).ToUpper();
                }
                else
                {
                    parcode = name;
                }
                Li.Add(new INP(int.Parse(id_s), name, parcode));
            }
            rd.Close();
            data_con.Close();

            if (Li.Count == 0)
            {
                return null;
            }
            return Li;
        }

        /// <summary>
        /// Returns all substance classes by Russian name. It returns null when the table is empty.
        /// </summary>
        public static List<INP> getINPClass(string constring)
        {
            List<INP> Li = new List<INP>();
            string id, name, parcode;
            int colvo;

            using SqlConnection data_con = new SqlConnection(constring);
            // The count query decides the null result before the list query runs. When the count
            // row is read, the reader is closed so that the same command can be reused.
            string sql = "select count(*) from SUBSTANCE_CLASS";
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
            // The using declaration still disposes the connection on this early return.
            if (colvo == 0)
            {
                return null;
            }

            cmd.CommandText = "select SUBSTANCECLASSID,SUBSTANCECLASSNAME_RUSS from SUBSTANCE_CLASS order by SUBSTANCECLASSNAME_RUSS";
            rd = cmd.ExecuteReader();
            while (rd.Read())
            {
                id = string.Format("{0}", rd[0]);
                name = string.Format("{0}", rd[1]);
                if (name.Length > 1)
                {
                    parcode = name.Remove(1).ToUpper();
                }
                else
                {
                    parcode = name;
                }
                Li.Add(new INP(int.Parse(id), name, parcode));
            }
            rd.Close();
            data_con.Close();
            return Li;
        }

        /// <summary>
        /// Returns zero or one class for the id. Unlike the health issue lookup, an unknown id
        /// gives an empty list here, not null.
        /// </summary>
        public static List<INP> getINPClass_byClId(string constring,int ClId)
        {
            List<INP> Li = new List<INP>();
            string id, name, parcode;


            using SqlConnection data_con = new SqlConnection(constring);
            string sql = "select SUBSTANCECLASSID,SUBSTANCECLASSNAME_RUSS from SUBSTANCE_CLASS where SUBSTANCECLASSID="+ClId.ToString();
            SqlCommand cmd = new SqlCommand(sql, data_con);
            data_con.Open();
            SqlDataReader rd = cmd.ExecuteReader();
            if (rd.Read())
            {
                id = string.Format("{0}", rd[0]);
                name = string.Format("{0}", rd[1]);
                if (name.Length > 1)
                {
                    parcode = name.Remove(1).ToUpper();
                }
                else
                {
                    parcode = name;
                }
                Li.Add(new INP(int.Parse(id), name, parcode));
            }
            rd.Close();
            data_con.Close();
            return Li;
        }

        public static List<INP> getINPClassbyLet(string constring, string let)
        {
            List<INP> Li = new List<INP>();
            string id, name, parcode;
            int colvo;
            
            using SqlConnection data_con = new SqlConnection(constring);
            // In SQL Server, '[' + let + ']%' builds a character-set pattern, so each character of
            // let is an allowed first character. For example, let 'AB' matches names starting with
            // A or with B, not the two-letter prefix. A null let is sent as an empty string, and a
            // zero count returns null.
            string sql = "select count(*) from SUBSTANCE_CLASS  where SUBSTANCECLASSNAME_RUSS like '[' + @let + ']%' ";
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

            // Changing CommandText keeps the @let parameter already on cmd, so the list query
            // filters exactly as the count did.
            cmd.CommandText = "select SUBSTANCECLASSID,SUBSTANCECLASSNAME_RUSS from SUBSTANCE_CLASS where SUBSTANCECLASSNAME_RUSS like '[' + @let + ']%' order by SUBSTANCECLASSNAME_RUSS";
            rd = cmd.ExecuteReader();
            while (rd.Read())
            {
                id = string.Format("{0}", rd[0]);
                name = string.Format("{0}", rd[1]);
                if (name.Length > 1)
                {
                    parcode = name.Remove(1).ToUpper();
                }
                else
                {
                    parcode = name;
                }
                Li.Add(new INP(int.Parse(id), name, parcode));
            }
            rd.Close();
            data_con.Close();
            return Li;
        }
        /// <summary>
        /// Removes every NUL character from the string; a null argument makes Replace throw.
        /// </summary>
        protected static string del_tegi(string ss)
        {
            return ss.Replace("\0", "");
        }       
    }

}

/*
 * Reads products from the Product table into INZP objects holding the id, the Russian name, the
 * ZipInfo text and an index letter taken from the name. Each method opens its own connection. The
 * listing methods count matching rows first and return null on zero, then run the sorted select on
 * the same command. The id lookup returns a list of zero or one entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZalviVel.Health
{
    public class INZP
    {
        private int Id;
        private string Name;        
        /// <summary>
        /// Holds the ZipInfo column as text; a NULL value becomes an empty string through
        /// string.Format.
        /// </summary>
        private string Zip;
        private string Parentcode;
        
        public INZP(int id, string name,string zip,string parentcode)
        { Id = id; Name = name;  Zip = zip; Parentcode = parentcode; }
        public int ID
        { get { return Id; } set { Id = value; } }
        public string NAME
        { get { return Name; } set { Name = value; } }
        public string ZIP
        { get { return Zip; } set { Zip = value; } }
        public string PARENTCODE
        { get { return Parentcode; } set { Parentcode = value; } }
        
       
        /// <summary>
        /// Lists every product ordered by RusName and then ZipInfo, so products with the same name
        /// sit together, ordered by their ZipInfo text.
        /// </summary>
        public static List<INZP> getINZPClass(string constring)
        {
            List<INZP> Li = new List<INZP>();
            string id, name, zip, parcode;    
            int colvo;

            using SqlConnection data_con = new SqlConnection(constring);
            string sql = "select count(*) from Product";
            SqlCommand cmd = new SqlCommand(sql, data_con);
            data_con.Open();
            SqlDataReader rd = cmd.ExecuteReader();
            colvo = 0;
            // The reader is closed here so the command can run the list query. A zero count
            // returns null, and the using declaration still disposes the connection.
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

            cmd.CommandText = "select ProductID,RusName,ZipInfo from Product order by RusName,ZipInfo";
            rd = cmd.ExecuteReader();
            while (rd.Read())
            {
                id = string.Format("{0}", rd[0]);
                name = string.Format("{0}", rd[1]);
                zip = string.Format("{0}", rd[2]);
                // Example: 'Aspirin' gives 'A'. A one-character name is kept as it is, without
                // upper-casing, and an empty name gives an empty code.
                if (name.Length > 1)
                {
                    parcode = name.Remove(1).ToUpper();
                }
                else
                {
                    parcode = name;
                }
                // int.Parse throws if ProductID formats as an empty string or as non-numeric text.
                Li.Add(new INZP(int.Parse(id), name,zip,parcode));
            }
            rd.Close();
            data_con.Close();
            return Li;
        }

        /// <summary>
        /// The product id is an int and is concatenated into the SQL. An unknown id gives an empty
        /// list rather than null.
        /// </summary>
        public static List<INZP> getINZPClass_byPrId(string constring,int PrId)
        {
            List<INZP> Li = new List<INZP>();
            string id, name, zip, parcode;

            using SqlConnection data_con = new SqlConnection(constring);            
            string sql = "select ProductID,RusName,ZipInfo from Product where ProductID="+PrId.ToString();
            SqlCommand cmd = new SqlCommand(sql, data_con);
            data_con.Open();
            SqlDataReader rd = cmd.ExecuteReader();            
            if (rd.Read())
            {
                id = string.Format("{0}", rd[0]);
                name = string.Format("{0}", rd[1]);
                zip = string.Format("{0}", rd[2]);
                if (name.Length > 1)
                {
                    parcode = name.Remove(1).ToUpper();
                }
                else
                {
                    parcode = name;
                }
                Li.Add(new INZP(int.Parse(id), name, zip, parcode));
            }
            rd.Close();
            data_con.Close();
            return Li;
        }

        /// <summary>
        /// let is a set of allowed first characters for the SQL Server '[...]%' pattern, so 'AB'
        /// selects names beginning with A or with B. A null let is sent as an empty string.
        /// </summary>
        public static List<INZP> getINZPClassbyLet(string constring, string let)
        {
            List<INZP> Li = new List<INZP>();
            string id, name, zip, parcode;  
            int colvo;            

            using SqlConnection data_con = new SqlConnection(constring);
            string sql = "select count(*) from Product where RusName like '[' + @let + ']%'";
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

            // Reassigning CommandText keeps the @let parameter added earlier, so the count and the
            // list filter the same way.
            cmd.CommandText = "select ProductID,RusName,ZipInfo from Product where RusName like '[' + @let + ']%' order by RusName,ZipInfo";
            rd = cmd.ExecuteReader();
            while (rd.Read())
            {
                id = string.Format("{0}", rd[0]);
                name = string.Format("{0}", rd[1]);
                zip = string.Format("{0}", rd[2]);
                if (name.Length > 1)
                {
                    parcode = name.Remove(1).ToUpper();
                }
                else
                {
                    parcode = name;
                }
                Li.Add(new INZP(int.Parse(id), name,zip,parcode));
            }
            rd.Close();
            data_con.Close();
            return Li;
        }       
    }

}

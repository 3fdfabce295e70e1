/*
 * Looks up GDDB molecule id and name pairs in SQL Server, either all of those linked to a product
 * or the one linked to a single molecule. Each method opens its own connection from the given
 * string, reads rows with a SqlDataReader and builds GDDBMol objects. getGDDBMol_byPrId works in
 * two stages on one command: it collects the ids first and then fetches each name.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZalviVel.Health
{
    public class GDDBMol
    {
        private int Id;
        private string Name;
        public int ID
        { get { return Id; } set { Id = value; } }
        public string NAME
        { get { return Name; } set { Name = value; } }
        public GDDBMol(int id, string name)
        { ID = id; NAME = name; }
        /// <summary>
        /// Walks from Product_Item to Item_ActiveIngredient to MoleculeName to Molecule through
        /// nested IN subqueries and collects the GDDB ids. The query has no DISTINCT, so if two
        /// Molecule rows share a GDDB id, that id is collected twice and the result holds two equal
        /// entries. Ids with no GDDB_Molecule row are left out, and an unmatched product gives an
        /// empty list, not null.
        /// </summary>
        public static List<GDDBMol> getGDDBMol_byPrId(string constring, int prodid)
        {
            List<GDDBMol> Li = new List<GDDBMol>();
            List<int> mol = new List<int>();

            int id;

            string id_s, name;

            using SqlConnection data_con = new SqlConnection(constring);

            string sql = "select GDDB_MoleculeID "+
                         "from Molecule "+
                         "where MoleculeID IN (select MoleculeID "+ 
                                              "from MoleculeName "+
                                              "where MoleculeNameID IN (select MoleculeNameID " +
                                                                       "from Item_ActiveIngredient "+
                                                                       "where ItemID IN (select ItemID from Product_Item where ProductID="+prodid.ToString()+")))";
            SqlCommand cmd = new SqlCommand(sql, data_con);
            data_con.Open();
            SqlDataReader rd = cmd.ExecuteReader();
            while (rd.Read())
            {
                id_s = string.Format("{0}", rd[0]);
                if (id_s != null)
                {
                    // A NULL column formats as an empty string, so this check skips molecules
                    // without a GDDB id. Any other non-numeric text makes int.Parse throw.
                    if (id_s != "")
                    {
                        id = int.Parse(id_s);
                        mol.Add(id);
                    }
                }
            }
            // The reader must be closed before the same command and connection run the name
            // lookups below.
            rd.Close();
            if (mol.Count > 0)
            {
                for (int i = 0; i < mol.Count; i++)
                {
                    sql = "select GDDB_MOLECULENAME "+
                          "from GDDB_Molecule "+
                          "where GDDB_MOLECULEID=" + mol[i].ToString();
                    cmd.CommandText = sql;
                    rd = cmd.ExecuteReader();
                    // Only the first name row is used; an id without a GDDB_Molecule row adds
                    // nothing.
                    if (rd.Read())
                    {
                        name = string.Format("{0}", rd[0]);
                        GDDBMol gm = new GDDBMol(mol[i], name);
                        Li.Add(gm);
                    }
                    rd.Close();
                }
            }
            data_con.Close();
            return Li;
        }

        /// <summary>
        /// Goes from a Molecule id to its GDDB row through an IN subquery. Only the first row read
        /// is used, and null is returned when the molecule has no linked GDDB row.
        /// </summary>
        public static GDDBMol getGDDBMol_byMolId(string constring, int Molid)
        {
            int id;
            string id_s, name;

            using SqlConnection data_con = new SqlConnection(constring);

            string sql = "select GDDB_MOLECULEID,GDDB_MOLECULENAME "+
                         "from GDDB_Molecule "+
                         "where GDDB_MOLECULEID IN (select GDDB_MOLECULEID from Molecule where MoleculeID=" + Molid.ToString() + ")";
            SqlCommand cmd = new SqlCommand(sql, data_con);
            data_con.Open();
            SqlDataReader rd = cmd.ExecuteReader();
            if (rd.Read())
            {
                id_s = string.Format("{0}", rd[0]);
                name = string.Format("{0}", rd[1]);
                id = int.Parse(id_s);
                GDDBMol gm = new GDDBMol(id, name);
                rd.Close();
                data_con.Close();
                return gm;
            }
            data_con.Close();
            return null;
        }

    }
}

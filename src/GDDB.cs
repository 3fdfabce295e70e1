/*
 * Reads molecule, route and interaction-class data for a product from a SQL Server database and
 * holds the results in small nested objects. getGDDBMol turns a product id into GMMOL entries, and
 * getGDDBRoute gives one route id for the product. getGDDBClass and getGDDBHEALTHClass take those
 * molecules and that route and build GMClass groups, each pairing one molecule with its GCl
 * classes. A GDDB instance bundles a Tagg for the product with such a GMClass list. Each query
 * method opens its own connection from the given connection string, and the class methods take the
 * molecule list and route as arguments.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace ZalviVel
{
    /// <summary>
    /// Pairs one product Tagg with the GMClass list built for it; both references are stored as
    /// given, with no checks.
    /// </summary>
    class GDDB
    {
        private Tagg _prod;
        public Tagg PROD
        {
            get { return _prod; }
            set { _prod = value; }
        }
        private List<GMClass> _gmol;
        public List<GMClass> GMOL
        {
            get { return _gmol; }
            set { _gmol = value; }
        }

        public GDDB( Tagg prod, List<GMClass> gmol)
        {
            PROD = prod;
            GMOL = gmol;
        }
        /// <summary>
        /// Plain holder for product fields. The constructor takes the flag first and the route
        /// last, so callers must follow its parameter order rather than the property order.
        /// </summary>
        public class Tagg
        {
            private int Id;
            private string Name;
            private bool Flg;
            private string Dat;//дата актуализации
            private string Numb;//номер
            private string Zip;//ссылка
            private int _route;

            public int ID
            {
                set { Id = value; }
                get { return Id; }
            }
            public string NAME
            {
                set { Name = value; }
                get { return Name; }
            }
            public bool FLG
            {
                set { Flg = value; }
                get { return Flg; }
            }
            public string DAT
            {
                set { Dat = value; }
                get { return Dat; }
            }
            public string NUMB
            {
                set { Numb = value; }
                get { return Numb; }
            }
            public string ZIP
            {
                set { Zip = value; }
                get { return Zip; }
            }
            public int Route
            {
                set { _route = value; }
                get { return _route; }
            }
            public Tagg(bool flg, string name, int id, string dat, string numb, string zip, int route)
            {
                Flg = flg;
                Name = name;
                Id = id;
                Dat = dat;
                Numb = numb;
                Zip = zip;
                Route = route;
            }
        }
        /// <summary>
        /// One molecule together with the classes found for it; the query methods build one only
        /// when that class list is non-empty.
        /// </summary>
        public class GMClass
        {
            private GMMOL _mol;
            public GMMOL MOL
            {
                get { return _mol; }
                set { _mol = value; }
            }
            private List<GCl> _cl;
            public List<GCl> CLA
            {
                get { return _cl; }
                set { _cl = value; }
            }
            public GMClass(GMMOL mol, List<GCl> cla)
            {
                MOL = mol;
                CLA = cla;
            }
          }
        /// <summary>
        /// Molecule id and name as built by getGDDBMol, where the id is the GDDB molecule id that
        /// the class queries later match on.
        /// </summary>
        public class GMMOL
        {
            private int Id;
            private string Name;

            public int ID
            {
                set { Id = value; }
                get { return Id; }
            }
            public string NAME
            {
                set { Name = value; }
                get { return Name; }
            }
            public GMMOL(int id, string name)
            {
                ID = id;
                NAME = name;
            }
        }
        /// <summary>
        /// One interaction class row: its id, its name and the route id it applies to.
        /// </summary>
        public class GCl
        {
            private int Id;
            private string Name;
            private int _route;
            public int ID
            {
                set { Id = value; }
                get { return Id; }
            }
            public string NAME
            {
                set { Name = value; }
                get { return Name; }
            }
            public int Route
            {
                set { _route = value; }
                get { return _route; }
            }

            public GCl(int id, string name, int route)
            {
                ID = id;
                NAME = name;
                Route = route;
            }
        }
            /// <summary>
            /// Works in two phases on one connection: first it collects (GDDB molecule id, GDDB
            /// molecule name id) pairs for every molecule reached from the product through its
            /// items' active ingredients, then it looks up one name per pair. Pairs that get no
            /// name are dropped, so the result can be shorter than the pair list, and a product
            /// with no matches gives an empty list.
            /// </summary>
            public static List<GMMOL> getGDDBMol(string constring, int prodid)
        {
            List<GMMOL> mmol = new List<GMMOL>();
            // The two lists are kept index-aligned, so entry i of each comes from the same row.
            List<int> molid = new List<int>();
            List<int> molnameid = new List<int>();

            using SqlConnection conn = new SqlConnection(constring);
            string query = "select GDDB_MoleculeID,GDDB_MOLECULENAMEID from Molecule where MoleculeID IN (select MoleculeID from MoleculeName where MoleculeNameID IN (select MoleculeNameID from Item_ActiveIngredient where ItemID IN (select ItemID from Product_Item where ProductID=@prodid)))";
            SqlCommand comm = new SqlCommand(query, conn);
            comm.Parameters.AddWithValue("@prodid", prodid);
            conn.Open();
            SqlDataReader read = comm.ExecuteReader();
            string sm1, sm2;
            int mid, mnameid;
            while (read.Read())
            {
                // string.Format turns a DBNull column into an empty string, so the empty check is
                // what skips rows with a NULL id.
                sm1 = string.Format("{0}", read[0]);
                sm2 = string.Format("{0}", read[1]);
                if (sm1 != "" && sm1 != null && sm2 != "" && sm2 != null)
                {
                    try
                    {
                        // Both values are parsed before either is added, so a row where only one
                        // parses adds nothing and the two lists stay aligned.
                        mid = int.Parse(sm1);
                        mnameid = int.Parse(sm2);
                        molid.Add(mid);
                        molnameid.Add(mnameid);
                    }
                    catch { }
                }
            }
            // The reader must be closed before the command runs again, because a connection allows
            // only one open reader unless multiple active result sets are enabled.
            read.Close();
            // The equal-count check guards the index-based loop below, which reads both lists at
            // the same position.
            if (molid.Count > 0 && molid.Count == molnameid.Count)
            {
                string sm;
                for (int i = 0; i < molid.Count; i++)
                {
                    query = "select GDDB_MOLECULENAME from GDDB_Molecule where GDDB_MOLECULENAMEID=@molnameid and GDDB_MOLECULEID=@molid";
                    // The same command object is reused: its text and parameters are replaced on
                    // each pass, and Clear keeps the earlier @prodid and the previous pair from
                    // staying on the command.
                    comm.CommandText=query;
                    comm.Parameters.Clear();
                    comm.Parameters.AddWithValue("@molnameid", molnameid[i]);
                    comm.Parameters.AddWithValue("@molid", molid[i]);
                    read = comm.ExecuteReader();
                    // Only the first name row is used; if no row matches the pair, that molecule
                    // is not added.
                    if (read.Read())
                    {
                        sm = string.Format("{0}", read[0]);
                        GMMOL mol = new GMMOL(molid[i], sm);
                        mmol.Add(mol);
                    }
                    read.Close();
                }
            }
            conn.Close();
            return mmol;
        }
        /// <summary>
        /// Returns the last route id in the result that parses as an integer, or -1 when there is
        /// none. Example: rows 3, NULL, 5 give 5, and a result of only NULL rows gives -1. The
        /// query has no ORDER BY, so which id counts as last depends on the order the server
        /// returns.
        /// </summary>
        public static int getGDDBRoute(string constring, int prodid)
        {
            int res = -1;
            string sm;
            using SqlConnection conn = new SqlConnection(constring);
            string query = "select DrugDSMRouteID from dbo.Route_Of_Admin where RouteID IN  (select RouteID from dbo.Product_Item_Route where ProductID=@prodid)";
            SqlCommand comm = new SqlCommand(query, conn);
            comm.Parameters.AddWithValue("@prodid", prodid);
                conn.Open();
                SqlDataReader read = comm.ExecuteReader();
                while (read.Read())
                {
                    sm = string.Format("{0}", read[0]);
                    if (sm != "" && sm  != null)
                    {
                        try
                        {
                           res = int.Parse(sm);
                        }
                        catch { }
                    }
                }
                read.Close();
                conn.Close();
            
            return res;
        }
        /// <summary>
        /// For each molecule, reads every interaction class linked to its id, keeps only the rows
        /// whose route equals Route, and groups them under that molecule. Molecules with no kept
        /// rows are left out, so result positions need not line up with gmol. The route is compared
        /// in code rather than in the query, so rows for all routes are read and then discarded
        /// here.
        /// </summary>
        public static List<GMClass> getGDDBClass(string constring, List<GMMOL> gmol, int Route)
        {
            List<GMClass> cla = new List<GMClass>();
            int cId, route;
            string sId, cName, sRoute;
            byte[] cGlCla;
            using SqlConnection conn = new SqlConnection(constring);
            conn.Open();
            for (int k = 0; k < gmol.Count; k++)
            {
                string query = "SELECT GDDB_AUDRUG_MOLECULE_ROUTE_INTERACT.DRUGINTERACTCLASSID, GDDB_AU_DRUG_INTERACT_CLASS.DRUGINTERACTCLASSDESC, GDDB_AUDRUG_MOLECULE_ROUTE_INTERACT.DSMROUTEID FROM GDDB_AUDRUG_MOLECULE_ROUTE_INTERACT INNER JOIN GDDB_AU_DRUG_INTERACT_CLASS ON GDDB_AUDRUG_MOLECULE_ROUTE_INTERACT.DRUGINTERACTCLASSID = GDDB_AU_DRUG_INTERACT_CLASS.DRUGINTERACTCLASSID WHERE (GDDB_AUDRUG_MOLECULE_ROUTE_INTERACT.MOLECULEID =@molid)";
                SqlCommand comm = new SqlCommand(query, conn);
                comm.Parameters.AddWithValue("@molid", gmol[k].ID);
                SqlDataReader read = comm.ExecuteReader();
                List<GCl> mcla = new List<GCl>();
                while (read.Read())
                {
                    sId = string.Format("{0}", read[0]);
                    // Column 1 comes back as bytes, and the class name is the text returned by
                    // passing them to Sho.fun.Get_str_decr.
                    cGlCla = (byte[])read.GetValue(1);
                    cName = Sho.fun.Get_str_decr(cGlCla);
                    sRoute = string.Format("{0}", read[2]);
                    if (sId != "" && sId != null && sRoute != "" && sRoute != null)
                    {
                        try
                        {
                            cId = int.Parse(sId);
                            route = int.Parse(sRoute);
                            // Example: with Route 2, a row with route 2 is kept and a row with
                            // route 5 is skipped; a parse failure on either id also skips the row.
                            if (Route == route)
                            {
                                GCl ccla = new GCl(cId, cName, route);
                                mcla.Add(ccla);
                            }
                        }
                        catch { }
                    }

                }
                read.Close();
                if (mcla.Count > 0)
                {
                    GMClass gmcla = new GMClass(gmol[k], mcla);
                    cla.Add(gmcla);
                }
            }
            conn.Close();
            return cla;
        }
        /// <summary>
        /// Same grouping as getGDDBClass but for health-issue classes. Here the route is filtered
        /// by the query itself, so every GCl takes the Route argument as its route, and the class
        /// name is read as plain text.
        /// </summary>
        public static List<GMClass> getGDDBHEALTHClass(string constring, List<GMMOL> gmol, int Route)
        {
            List<GMClass> cla = new List<GMClass>();
            int cId;
            string sId, cName;
            using SqlConnection conn = new SqlConnection(constring);
            conn.Open();
            for (int k = 0; k < gmol.Count; k++)
            {
                string query = @"SELECT     HEALTH_MOL_ROUTE_INTERACT.HEALTHISSUEINTERACTCLASSID, HEALTH_ISSUE_INTERACT_CLASS.HEALTHISSUEINTERACTCLASSDESC
                                        FROM         HEALTH_MOL_ROUTE_INTERACT INNER JOIN
                                        HEALTH_ISSUE_INTERACT_CLASS ON 
                                HEALTH_MOL_ROUTE_INTERACT.HEALTHISSUEINTERACTCLASSID = HEALTH_ISSUE_INTERACT_CLASS.HEALTHISSUEINTERACTCLASSID
                WHERE     (HEALTH_MOL_ROUTE_INTERACT.MOLECULEID =@molid) AND (HEALTH_MOL_ROUTE_INTERACT.DSMROUTEID =@route)";
                SqlCommand comm = new SqlCommand(query, conn);
                comm.Parameters.AddWithValue("@molid", gmol[k].ID);
                comm.Parameters.AddWithValue("@route", Route);
                SqlDataReader read = comm.ExecuteReader();
                List<GCl> mcla = new List<GCl>();
                while (read.Read())
                {
                    // Column 0 is the health-issue interaction class id. Rows whose id is NULL
                    // or not an integer are skipped.
                    sId = string.Format("{0}", read[0]);
                    // A NULL name becomes an empty string and does not cause the row to be
                    // skipped.
                    cName = string.Format("{0}", read[1]);
                    if (sId != "" && sId != null)
                    {
                        try
                        {
                            cId = int.Parse(sId);
                            GCl ccla = new GCl(cId, cName, Route);
                            mcla.Add(ccla);
                        }
                        catch { }
                    }

                }
                read.Close();
                // As in getGDDBClass, only molecules with at least one class are added to the
                // result.
                if (mcla.Count > 0)
                {
                    GMClass gmcla = new GMClass(gmol[k], mcla);
                    cla.Add(gmcla);
                }
            }
            conn.Close();
            return cla;
        }
    }
}

/*
 * Reads reference classifiers and product lists from a SQL Server database for the main form, and
 * each method opens its own connection from the form's constring. Every method works in two steps.
 * A count(*) query runs first, and a zero result makes the method return null rather than an empty
 * list. Then the same command object gets new text and is read row by row into a list. Overloads
 * taking pin, p10 or pld can add a p10=1 filter to both queries, while overloads without them run
 * the unfiltered form; product lookups reach Product through link tables with nested IN subqueries
 * and sort by RusName then ZipInfo.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using ZalviVel.All;
using System.IO.Compression;
using System.Xml.Serialization;

namespace ZalviVel
{
    public partial class Form_main : Form
    {
        /// <summary>
        /// Returns dbo.ClinicoPhPointers rows as ICNP items ordered by Code. The p10=1 filter
        /// applies only when pin is not 1 and p10 is nonzero, so pin 1 overrides p10. For example,
        /// (1,1) and (0,0) both return every row, while (0,1) returns only rows with p10=1. Returns
        /// null, not an empty list, when the count is zero.
        /// </summary>
        public List<ZalviVel.All.ICNP> All_Get_CFG_ICNP(int pin, int p10)
        {
            int count;
            String sid, scode, sn, spc;
            String s;

            s = "select count(*) from dbo.ClinicoPhPointers";
            // The count query takes the same filter as the list query below, so a zero here means
            // the list would also be empty.
            if (pin == 1)//ИЛ
                s = "select count(*) from dbo.ClinicoPhPointers";
            else
            {
                if (p10 == 0)//не По РЛС
                    s = "select count(*) from dbo.ClinicoPhPointers";
                else
                    s = "select count(*) from dbo.ClinicoPhPointers where p10=1";
            }
            using SqlConnection cn = new SqlConnection(constring);
            // This one command object also runs the list query later; only its CommandText is
            // swapped.
            SqlCommand myCommand = new SqlCommand(s, cn);
            cn.Open();
            SqlDataReader myReader = myCommand.ExecuteReader();
            count = 0;
            // count(*) always yields exactly one row, so this branch runs and closes the reader.
            // The reader has to be closed before the command executes again on the same
            // connection.
            if (myReader.Read())
            {
                // The scalar is formatted to text and parsed back to int; count(*) returns an int,
                // so the parse succeeds.
                sid = String.Format("{0}", myReader[0]);
                count = Int32.Parse(sid);
                myReader.Close();
            }
            // Callers get null for an empty result and must test for it before iterating.
            if (count == 0)
                return null;
            List<ICNP> lst = new List<ICNP>();
            // Same branching as the count query, so both statements agree on which rows qualify.
            if (pin == 1)//ИЛ
                s = "select ClPhPointerID,Code,Name,ParentCode from dbo.ClinicoPhPointers order by Code";
            else
            {
                if (p10 == 0)//не По РЛС
                    s = "select ClPhPointerID,Code,Name,ParentCode from dbo.ClinicoPhPointers order by Code";
                else
                    s = "select ClPhPointerID,Code,Name,ParentCode from dbo.ClinicoPhPointers where p10=1 order by Code";
            }
            myCommand.CommandText = s;
            myReader = myCommand.ExecuteReader();
            while (myReader.Read())
            {
                // Each column is turned into text with String.Format. A NULL column becomes an
                // empty string because DBNull formats as empty.
                sid = String.Format("{0}", myReader[0]);
                scode = String.Format("{0}", myReader[1]);
                sn = String.Format("{0}", myReader[2]);
                spc = String.Format("{0}", myReader[3]);
                
                    // Only the ID is parsed back to an integer; Int32.Parse would throw
                    // FormatException if it came back NULL, since it arrives as an empty string.
                    // Rows arrive ordered by Code and the list keeps that order.
                    lst.Add(new ICNP(Int32.Parse(sid), scode, sn, spc));
                
            }
            // Only the reader is closed here; the using declaration disposes the connection when
            // the method returns, on this path, on the early null return and on an exception.
            myReader.Close();
            return lst;
        }

        /// <summary>
        /// Unfiltered overload that runs the same query as the (pin, p10) version called with pin
        /// 1. It returns every ClinicoPhPointers row ordered by Code, or null when the table is
        /// empty.
        /// </summary>
        public List<ICNP> All_Get_CFG_ICNP()
        {
            int count;
            String sid, scode, sn, spc;
            String s;

            s = "select count(*) from dbo.ClinicoPhPointers";
            using SqlConnection cn = new SqlConnection(constring);
            SqlCommand myCommand = new SqlCommand(s, cn);
            cn.Open();
            SqlDataReader myReader = myCommand.ExecuteReader();
            count = 0;
            if (myReader.Read())
            {
                sid = String.Format("{0}", myReader[0]);
                count = Int32.Parse(sid);
            }
            // The reader is closed outside the if, so it is released whatever Read returned,
            // before the command runs again.
            myReader.Close();
            if (count == 0)
                return null;
            List<ICNP> lst = new List<ICNP>();
            s = "select ClPhPointerID,Code,Name,ParentCode from dbo.ClinicoPhPointers order by Code";
            myCommand.CommandText = s;
            // The connection is still open from the count step, so the list query reuses it
            // without reopening.
            myReader = myCommand.ExecuteReader();
            while (myReader.Read())
            {
                sid = String.Format("{0}", myReader[0]);
                scode = String.Format("{0}", myReader[1]);
                sn = String.Format("{0}", myReader[2]);
                spc = String.Format("{0}", myReader[3]);
                lst.Add(new ICNP(Int32.Parse(sid), scode, sn, spc));

            }
            myReader.Close();
            return lst;
        }

        /// <summary>
        /// Returns Nozology rows as IcCNP items ordered by Code. It uses the same pin/p10 rule as
        /// All_Get_CFG_ICNP: the p10=1 filter applies only for pin other than 1 together with a
        /// nonzero p10.
        /// </summary>
        public List<ZalviVel.All.IcCNP> All_Get_ICD_IcCNP(int pin, int p10)
        {
            int count;
            String sid, scode, sn, spc;
            String s;

            s = "select count(*) from Nozology";
            using SqlConnection cn = new SqlConnection(constring);
            // The connection object exists before the query text is chosen; nothing reaches the
            // server until cn.Open below.
            if (pin == 1)//ИЛ
                s = "select count(*) from Nozology";
            else
            {
                if (p10 == 0)//не По РЛС
                    s = "select count(*) from Nozology";
                else
                    s = "select count(*) from Nozology where p10=1";
            }
            SqlCommand myCommand = new SqlCommand(s, cn);
            cn.Open();
            SqlDataReader myReader = myCommand.ExecuteReader();
            count = 0;
            // count(*) always returns one row, so the close inside this branch is always reached
            // before the list query executes.
            if (myReader.Read())
            {
                sid = String.Format("{0}", myReader[0]);
                count = Int32.Parse(sid);
                myReader.Close();
            }
            List<IcCNP> lst = new List<IcCNP>();
            // A zero count gives null, and the list created just above is dropped unused.
            if (count == 0)
                return null;
            // This mirrors the count branches, so (1, anything) and (0,0) read all rows and (0,1)
            // reads only p10=1 rows.
            if (pin == 1)//ИЛ
                s = "select NozologyCode,Code,Name,ParentCode from Nozology order by Code";
            else
            {
                if (p10 == 0)//не По РЛС
                    s = "select NozologyCode,Code,Name,ParentCode from Nozology order by Code";
                else
                    s = "select NozologyCode,Code,Name,ParentCode from Nozology where p10=1 order by Code";
            }
            myCommand.CommandText = s;
            myReader = myCommand.ExecuteReader();
            while (myReader.Read())
            {
                sid = String.Format("{0}", myReader[0]);
                scode = String.Format("{0}", myReader[1]);
                sn = String.Format("{0}", myReader[2]);
                spc = String.Format("{0}", myReader[3]);
                // Unlike the ICNP readers, NozologyCode goes to the IcCNP constructor as the
                // formatted string with no integer parse. A NULL code therefore becomes an empty
                // string instead of raising an exception.
                lst.Add(new ZalviVel.All.IcCNP(sid, scode, sn, spc));
            }
            myReader.Close();
            return lst;
        }

        /// <summary>
        /// Unfiltered overload of the Nozology reader, running the same query as the (pin, p10)
        /// version called with pin 1.
        /// </summary>
        public List<ZalviVel.All.IcCNP> All_Get_ICD_IcCNP()
        {
            int count;
            String sid, scode, sn, spc;
            String s;

            s = "select count(*) from Nozology";
            using SqlConnection cn = new SqlConnection(constring);
           
            SqlCommand myCommand = new SqlCommand(s, cn);
            cn.Open();
            SqlDataReader myReader = myCommand.ExecuteReader();
            count = 0;
            if (myReader.Read())
            {
                sid = String.Format("{0}", myReader[0]);
                count = Int32.Parse(sid);
            }
            // The reader is closed unconditionally here, before the command is reused for the list
            // query.
            myReader.Close();
            List<IcCNP> lst = new List<IcCNP>();
            if (count == 0)
                return null;
           
            s = "select NozologyCode,Code,Name,ParentCode from Nozology order by Code";
            
            myCommand.CommandText = s;
            myReader = myCommand.ExecuteReader();
            while (myReader.Read())
            {
                sid = String.Format("{0}", myReader[0]);
                scode = String.Format("{0}", myReader[1]);
                sn = String.Format("{0}", myReader[2]);
                spc = String.Format("{0}", myReader[3]);
                lst.Add(new ZalviVel.All.IcCNP(sid, scode, sn, spc));
            }
            myReader.Close();
            return lst;
        }

        /// <summary>
        /// Lists products linked in Product_ATC to exactly the given ATC code, as Atx.IdRZDN items
        /// sorted by RusName then ZipInfo. pld 1 keeps only products with p10=1. The IN subquery
        /// lists each product once, even if Product_ATC holds more than one link from it to that
        /// code.
        /// </summary>
        public List<ZalviVel.Atx.IdRZDN> Atx_Get_ATC_PIdRZDN_byCode(String Code, int pld)
        {
            int count;
            String sid, sn, szi, srd, srn;
            String s;

            using SqlConnection cn = new SqlConnection(constring);
            s = "";
            if (pld == 1)//По РЛС
                s = "select count(*) from Product where p10=1 and ProductID IN (select ProductID from Product_ATC where ATCCode=@code)";
            else
                s = "select count(*) from Product where ProductID IN (select ProductID from Product_ATC where ATCCode=@code)";
            SqlCommand myCommand = new SqlCommand(s, cn);
            // The code travels as a parameter. A null Code is sent as an empty string, which
            // matches only rows whose ATCCode is empty.
            myCommand.Parameters.AddWithValue("@code", Code ?? "");

            cn.Open();
            SqlDataReader myReader = myCommand.ExecuteReader();
            count = 0;
            if (myReader.Read())
            {
                sid = String.Format("{0}", myReader[0]);
                count = Int32.Parse(sid);
                myReader.Close();
            }
            if (count == 0)
                return null;
            List<Atx.IdRZDN> lst = new List<Atx.IdRZDN>();
            // The parameter added earlier stays on the command, so @code in this list query binds
            // to the same value without being added again.
            if (pld == 1)//По РЛС
                s = "select ProductID,RusName,ZipInfo, RegistrationDate, RegistrationNumber from dbo.Product where p10=1 and ProductID in(select ProductID from Product_ATC where ATCCode=@code) order by RusName,ZipInfo";
            else
                s = "select ProductID,RusName,ZipInfo, RegistrationDate, RegistrationNumber from dbo.Product where ProductID in(select ProductID from Product_ATC where ATCCode=@code) order by RusName,ZipInfo";
            myCommand.CommandText = s;
            myReader = myCommand.ExecuteReader();

            // Each row supplies five columns in the order of the SELECT list: ProductID, RusName,
            // ZipInfo, RegistrationDate and RegistrationNumber.
            while (myReader.Read())
            {
                sid = String.Format("{0}", myReader[0]);
                sn = String.Format("{0}", myReader[1]);
                szi = String.Format("{0}", myReader[2]);
                srd = String.Format("{0}", myReader[3]);
                srn = String.Format("{0}", myReader[4]);
                // RegistrationDate reaches the item as formatted text, so its layout follows the
                // current culture's date format.
                lst.Add(new Atx.IdRZDN(Int32.Parse(sid), sn, szi,srd,srn));
            }
            myReader.Close();
            return lst;
        }

        public List<ZalviVel.Atx.IdRZDN> Atx_Get_ATC_PIdRZDN_byPartCode(String Code, int pld)
        {
            int count;
            String sid, sn, szi, srd, srn;
            String s;

            using SqlConnection cn = new SqlConnection(constring);
            s = "";
            if (pld == 1)//По РЛС
                s = "select count(*) from Product where p10=1 and ProductID IN (select ProductID from Product_ATC where ATCCode like @code + '%')";
            else
                s = "select count(*) from Product where ProductID IN (select ProductID from Product_ATC where ATCCode like @code + '%')";
            SqlCommand myCommand = new SqlCommand(s, cn);
            // A null or empty Code turns the pattern into '%', which matches every non-NULL
            // ATCCode, so every product with any ATC link is returned.
            myCommand.Parameters.AddWithValue("@code", Code ?? "");

            cn.Open();
            SqlDataReader myReader = myCommand.ExecuteReader();
            count = 0;
            if (myReader.Read())
            {
                sid = String.Format("{0}", myReader[0]);
                count = Int32.Parse(sid);
                myReader.Close();
            }
            if (count == 0)
                return null;
            List<Atx.IdRZDN> lst = new List<Atx.IdRZDN>();
            if (pld == 1)//По РЛС
                s = "select ProductID,RusName,ZipInfo, RegistrationDate, RegistrationNumber from dbo.Product where p10=1 and ProductID in(select ProductID from Product_ATC where ATCCode like @code + '%') order by RusName,ZipInfo";
            else
                s = "select ProductID,RusName,ZipInfo, RegistrationDate, RegistrationNumber from dbo.Product where ProductID in(select ProductID from Product_ATC where ATCCode like @code + '%') order by RusName,ZipInfo";
            // The @code parameter from the count step is still attached, so both queries use the
            // same prefix.
            myCommand.CommandText = s;
            myReader = myCommand.ExecuteReader();

            while (myReader.Read())
            {
                sid = String.Format("{0}", myReader[0]);
                sn = String.Format("{0}", myReader[1]);
                szi = String.Format("{0}", myReader[2]);
                srd = String.Format("{0}", myReader[3]);
                srn = String.Format("{0}", myReader[4]);
                lst.Add(new Atx.IdRZDN(Int32.Parse(sid), sn, szi, srd, srn));
            }
            myReader.Close();
            return lst;
        }

        /// <summary>
        /// Overload without pld. It runs the same prefix search with no p10 filter, like the pld
        /// version called with any value other than 1.
        /// </summary>
        public List<ZalviVel.Atx.IdRZDN> Atx_Get_ATC_PIdRZDN_byPartCode(String Code)
        {
            int count;
            String sid, sn, szi, srd, srn;
            String s;

            using SqlConnection cn = new SqlConnection(constring);
            s = "";
            
                s = "select count(*) from Product where ProductID IN (select ProductID from Product_ATC where ATCCode like @code + '%')";
            SqlCommand myCommand = new SqlCommand(s, cn);
            // A null Code becomes an empty string, so the pattern is '%' and every product with a
            // non-NULL ATC code link matches.
            myCommand.Parameters.AddWithValue("@code", Code ?? "");

            cn.Open();
            SqlDataReader myReader = myCommand.ExecuteReader();
            count = 0;
            if (myReader.Read())
            {
                sid = String.Format("{0}", myReader[0]);
                count = Int32.Parse(sid);
            }
            // The reader is closed outside the if, so it is released before the command is reused.
            myReader.Close();
            if (count == 0)
                return null;
            List<Atx.IdRZDN> lst = new List<Atx.IdRZDN>();
           
                s = "select ProductID,RusName,ZipInfo, RegistrationDate, RegistrationNumber from dbo.Product where ProductID in(select ProductID from Product_ATC where ATCCode like @code + '%') order by RusName,ZipInfo";
            myCommand.CommandText = s;
            myReader = myCommand.ExecuteReader();

            while (myReader.Read())
            {
                sid = String.Format("{0}", myReader[0]);
                sn = String.Format("{0}", myReader[1]);
                szi = String.Format("{0}", myReader[2]);
                srd = String.Format("{0}", myReader[3]);
                srn = String.Format("{0}", myReader[4]);
                lst.Add(new Atx.IdRZDN(Int32.Parse(sid), sn, szi, srd, srn));
            }
            myReader.Close();
            return lst;
        }

        /// <summary>
        /// Lists products linked to one PhThGroupsID through Product_PhThGrp; pld 1 keeps only
        /// p10=1 products. The id is written into the SQL text in decimal form instead of being
        /// bound as a parameter, so id 42 yields the condition PhThGroupsID=42.
        /// </summary>
        public List<ZalviVel.Atx.IdRZDN> Atx_Get_FTG_PIdRZDN_byID(Int32 id, int pld)
        {
            int count;
            String sid, sn, szi, srd, srn;
            String s;

            using SqlConnection cn = new SqlConnection(constring);
            s = "";
            if (pld == 1)//По РЛС
                s = "select count(*) from Product where p10=1 and ProductID IN (select ProductID from Product_PhThGrp where PhThGroupsID=" + id + ")";
            else
                s = "select count(*) from Product where ProductID IN (select ProductID from Product_PhThGrp where PhThGroupsID=" + id + ")";
            // No parameters are attached because the id is already part of the command text.
            SqlCommand myCommand = new SqlCommand(s, cn);

            cn.Open();
            SqlDataReader myReader = myCommand.ExecuteReader();
            count = 0;
            if (myReader.Read())
            {
                sid = String.Format("{0}", myReader[0]);
                count = Int32.Parse(sid);
                myReader.Close();
            }
            if (count == 0)
                return null;
            List<Atx.IdRZDN> lst = new List<Atx.IdRZDN>();
            // The list query embeds the same id, so it selects exactly the products the count
            // covered.
            if (pld == 1)//По РЛС
                s = "select ProductID,RusName,ZipInfo, RegistrationDate, RegistrationNumber from dbo.Product where p10=1 and ProductID in(select ProductID from Product_PhThGrp where PhThGroupsID=" + id + ") order by RusName,ZipInfo";
            else
                s = "select ProductID,RusName,ZipInfo, RegistrationDate, RegistrationNumber from dbo.Product where ProductID in(select ProductID from Product_PhThGrp where PhThGroupsID=" + id + ") order by RusName,ZipInfo";
            myCommand.CommandText = s;
            myReader = myCommand.ExecuteReader();

            while (myReader.Read())
            {
                sid = String.Format("{0}", myReader[0]);
                sn = String.Format("{0}", myReader[1]);
                szi = String.Format("{0}", myReader[2]);
                srd = String.Format("{0}", myReader[3]);
                srn = String.Format("{0}", myReader[4]);
                // Items are built from the same five columns in the same order as the ATC
                // searches.
                lst.Add(new Atx.IdRZDN(Int32.Parse(sid), sn, szi, srd, srn));
            }
            myReader.Close();
            return lst;
        }

        /// <summary>
        /// Searches by group name prefix in three levels. PhThGroups rows whose Name starts with
        /// name supply their ids, those ids select Product_PhThGrp links, and those links select
        /// products. With name "Anti", every group whose name begins with Anti contributes, and a
        /// product in two such groups still appears once.
        /// </summary>
        public List<ZalviVel.Atx.IdRZDN> Atx_Get_FTG_PIdRZDN_byPartName(String name, int pld)
        {
            int count;
            String sid, sn, szi, srd, srn;
            String s;

            using SqlConnection cn = new SqlConnection(constring);
            s = "";
            if (pld == 1)//По РЛС
                s = "select count(*) from Product where p10=1 and ProductID IN (select ProductID from Product_PhThGrp where PhThGroupsID IN (select id from dbo.PhThGroups where Name like @name + '%'))";
            else
                s = "select count(*) from Product where ProductID IN (select ProductID from Product_PhThGrp where PhThGroupsID IN (select id from dbo.PhThGroups where Name like @name + '%'))";

            SqlCommand myCommand = new SqlCommand(s, cn);
            // A null name becomes an empty string, making the pattern '%' match every group with a
            // non-NULL Name.
            myCommand.Parameters.AddWithValue("@name", name ?? "");

            cn.Open();
            SqlDataReader myReader = myCommand.ExecuteReader();
            count = 0;
            if (myReader.Read())
            {
                sid = String.Format("{0}", myReader[0]);
                count = Int32.Parse(sid);
                myReader.Close();
            }
            if (count == 0)
                return null;
            List<Atx.IdRZDN> lst = new List<Atx.IdRZDN>();
            // The list query repeats the nested subqueries of the count query with the same @name
            // binding, so the two stay consistent.
            if (pld == 1)//По РЛС
                s = "select ProductID,RusName,ZipInfo, RegistrationDate, RegistrationNumber from dbo.Product where p10=1 and ProductID in(select ProductID from Product_PhThGrp where PhThGroupsID IN (select id from dbo.PhThGroups where Name like @name + '%')) order by RusName,ZipInfo";
            else
                s = "select ProductID,RusName,ZipInfo, RegistrationDate, RegistrationNumber from dbo.Product where ProductID in(select ProductID from Product_PhThGrp where PhThGroupsID IN (select id from dbo.PhThGroups where Name like @name + '%')) order by RusName,ZipInfo";
            myCommand.CommandText = s;
            myReader = myCommand.ExecuteReader();

            while (myReader.Read())
            {
                sid = String.Format("{0}", myReader[0]);
                sn = String.Format("{0}", myReader[1]);
                szi = String.Format("{0}", myReader[2]);
                srd = String.Format("{0}", myReader[3]);
                srn = String.Format("{0}", myReader[4]);
                lst.Add(new Atx.IdRZDN(Int32.Parse(sid), sn, szi, srd, srn));
            }
            myReader.Close();
            return lst;
        }

        /// <summary>
        /// Overload without pld, running the same three-level name-prefix search with no p10
        /// filter.
        /// </summary>
        public List<ZalviVel.Atx.IdRZDN> Atx_Get_FTG_PIdRZDN_byPartName(String name)
        {
            int count;
            String sid, sn, szi, srd, srn;
            String s;

            using SqlConnection cn = new SqlConnection(constring);
            s = "";

            s = "select count(*) from Product where ProductID IN (select ProductID from Product_PhThGrp where PhThGroupsID IN (select id from dbo.PhThGroups where Name like @name + '%'))";

            SqlCommand myCommand = new SqlCommand(s, cn);
            // A null name is sent as an empty string, widening the match to every named group.
            myCommand.Parameters.AddWithValue("@name", name ?? "");

            cn.Open();
            SqlDataReader myReader = myCommand.ExecuteReader();
            count = 0;
            if (myReader.Read())
            {
                sid = String.Format("{0}", myReader[0]);
                count = Int32.Parse(sid);
            }
            // The reader is closed outside the if, before the command is reused for the list
            // query.
            myReader.Close();
            if (count == 0)
                return null;
            List<Atx.IdRZDN> lst = new List<Atx.IdRZDN>();
          
                s = "select ProductID,RusName,ZipInfo, RegistrationDate, RegistrationNumber from dbo.Product where ProductID in(select ProductID from Product_PhThGrp where PhThGroupsID IN (select id from dbo.PhThGroups where Name like @name + '%')) order by RusName,ZipInfo";
            myCommand.CommandText = s;
            myReader = myCommand.ExecuteReader();

            while (myReader.Read())
            {
                sid = String.Format("{0}", myReader[0]);
                sn = String.Format("{0}", myReader[1]);
                szi = String.Format("{0}", myReader[2]);
                srd = String.Format("{0}", myReader[3]);
                srn = String.Format("{0}", myReader[4]);
                lst.Add(new Atx.IdRZDN(Int32.Parse(sid), sn, szi, srd, srn));
            }
            myReader.Close();
            return lst;
        }

        /// <summary>
        /// Lists products reachable from one ClinicoPhPointers ID in two hops.
        /// Document_ClPhPointers gives the documents tagged with pid, and Product_Document gives
        /// the products of those documents. pld 1 keeps only p10=1 products. pid is inserted as
        /// text through ToString, so pid 7 becomes ClPhPointerID=7.
        /// </summary>
        public List<ZalviVel.Cfg.IdRZDN> Cfg_Get_CFG_PIdRZDN_byPID(int pid, int pld)
        {
            int count;
            String sid, sn, szi, srd, srn;
            String s;

            using SqlConnection cn = new SqlConnection(constring);
            s = "";
            if (pld == 1)//По РЛС
                s = "select count(*) from Product where p10=1 and ProductID IN (select ProductID from dbo.Product_Document where DocumentID IN (select DocumentID from dbo.Document_ClPhPointers where ClPhPointerID=" + pid.ToString() + "))";
            else
                s = "select count(*) from Product where ProductID IN (select ProductID from dbo.Product_Document where DocumentID IN (select DocumentID from dbo.Document_ClPhPointers where ClPhPointerID=" + pid.ToString() + "))";
            // The command carries no parameters because pid is already in the text.
            SqlCommand myCommand = new SqlCommand(s, cn);

            cn.Open();
            SqlDataReader myReader = myCommand.ExecuteReader();
            count = 0;
            if (myReader.Read())
            {
                sid = String.Format("{0}", myReader[0]);
                count = Int32.Parse(sid);
                myReader.Close();
            }
            if (count == 0)
                return null;
            // Items are Cfg.IdRZDN, a type separate from Atx.IdRZDN, built from the same five
            // columns.
            List<Cfg.IdRZDN> lst = new List<Cfg.IdRZDN>();
            // The list query nests the same two subqueries as the count query, so a product tied
            // to pid through several documents is listed once.
            if (pld == 1)//По РЛС
                s = "select ProductID,RusName,ZipInfo,RegistrationDate,RegistrationNumber from Product where p10=1 and ProductID IN(select ProductID from dbo.Product_Document where DocumentID IN (select DocumentID from dbo.Document_ClPhPointers where ClPhPointerID=" + pid.ToString() + ")) order by RusName,ZipInfo";
            else
                s = "select ProductID,RusName,ZipInfo,RegistrationDate,RegistrationNumber from Product where ProductID IN(select ProductID from dbo.Product_Document where DocumentID IN (select DocumentID from dbo.Document_ClPhPointers where ClPhPointerID=" + pid.ToString() + ")) order by RusName,ZipInfo";
            myCommand.CommandText = s;
            myReader = myCommand.ExecuteReader();

            while (myReader.Read())
            {
                sid = String.Format("{0}", myReader[0]);
                sn = String.Format("{0}", myReader[1]);
                szi = String.Format("{0}", myReader[2]);
                srd = String.Format("{0}", myReader[3]);
                srn = String.Format("{0}", myReader[4]);
                lst.Add(new Cfg.IdRZDN(Int32.Parse(sid), sn, szi,srd,srn));
            }
            myReader.Close();
            return lst;
        }

        /// <summary>
        /// Code-prefix form of the pointer search. Every ClinicoPhPointers row whose Code starts
        /// with code contributes its documents, and those documents contribute their products. A
        /// short prefix therefore takes in every longer code that begins with it.
        /// </summary>
        public List<ZalviVel.Cfg.IdRZDN> Cfg_Get_CFG_PIdRZDN_byPartCode(String code, int pld)
        {
            int count;
            String sid, sn, szi, srd, srn;
            String s;

            using SqlConnection cn = new SqlConnection(constring);
            s = "";
            if (pld == 1)//По РЛС
                s = "select count(*) from Product where p10=1 and ProductID IN (select ProductID from dbo.Product_Document where DocumentID IN (select DocumentID from dbo.Document_ClPhPointers where ClPhPointerID IN (select ClPhPointerID from dbo.ClinicoPhPointers where Code like @code + '%')))";
            else
                s = "select count(*) from Product where ProductID IN (select ProductID from dbo.Product_Document where DocumentID IN (select DocumentID from dbo.Document_ClPhPointers where ClPhPointerID IN (select ClPhPointerID from dbo.ClinicoPhPointers where Code like @code + '%')))";
            SqlCommand myCommand = new SqlCommand(s, cn);
            // A null code becomes an empty string; the pattern '%' then matches every pointer with
            // a non-NULL Code.
            myCommand.Parameters.AddWithValue("@code", code ?? "");

            cn.Open();
            SqlDataReader myReader = myCommand.ExecuteReader();
            count = 0;
            if (myReader.Read())
            {
                sid = String.Format("{0}", myReader[0]);
                count = Int32.Parse(sid);
                myReader.Close();
            }
            if (count == 0)
                return null;
            List<Cfg.IdRZDN> lst = new List<Cfg.IdRZDN>();
            // The list query keeps the three nested subqueries of the count query and reuses the
            // bound @code.
            if (pld == 1)//По РЛС
                s = "select ProductID,RusName,ZipInfo,RegistrationDate,RegistrationNumber from Product where p10=1 and ProductID IN(select ProductID from dbo.Product_Document where DocumentID IN (select DocumentID from dbo.Document_ClPhPointers where ClPhPointerID IN (select ClPhPointerID from dbo.ClinicoPhPointers where Code like @code + '%'))) order by RusName,ZipInfo";
            else
                s = "select ProductID,RusName,ZipInfo,RegistrationDate,RegistrationNumber from Product where ProductID IN(select ProductID from dbo.Product_Document where DocumentID IN (select DocumentID from dbo.Document_ClPhPointers where ClPhPointerID IN (select ClPhPointerID from dbo.ClinicoPhPointers where Code like @code + '%'))) order by RusName,ZipInfo";
            myCommand.CommandText = s;
            myReader = myCommand.ExecuteReader();

            while (myReader.Read())
            {
                sid = String.Format("{0}", myReader[0]);
                sn = String.Format("{0}", myReader[1]);
                szi = String.Format("{0}", myReader[2]);
                srd = String.Format("{0}", myReader[3]);
                srn = String.Format("{0}", myReader[4]);
                lst.Add(new Cfg.IdRZDN(Int32.Parse(sid), sn, szi, srd, srn));
            }
            myReader.Close();
            return lst;
        }

        /// <summary>
        /// Overload without pld, running the same code-prefix pointer search with no p10 filter.
        /// </summary>
        public List<ZalviVel.Cfg.IdRZDN> Cfg_Get_CFG_PIdRZDN_byPartCode(String code)
        {
            int count;
            String sid, sn, szi, srd, srn;
            String s;

            using SqlConnection cn = new SqlConnection(constring);
            s = "";
           
                s = "select count(*) from Product where ProductID IN (select ProductID from dbo.Product_Document where DocumentID IN (select DocumentID from dbo.Document_ClPhPointers where ClPhPointerID IN (select ClPhPointerID from dbo.ClinicoPhPointers where Code like @code + '%')))";
            SqlCommand myCommand = new SqlCommand(s, cn);
            // A null code is sent as an empty string, which matches all pointers with a non-NULL
            // Code.
            myCommand.Parameters.AddWithValue("@code", code ?? "");

            cn.Open();
            SqlDataReader myReader = myCommand.ExecuteReader();
            count = 0;
            if (myReader.Read())
            {
                sid = String.Format("{0}", myReader[0]);
                count = Int32.Parse(sid);
            }
            // The reader is closed unconditionally before the command runs its second statement.
            myReader.Close();
            if (count == 0)
                return null;
            List<Cfg.IdRZDN> lst = new List<Cfg.IdRZDN>();
           
                s = "select ProductID,RusName,ZipInfo,RegistrationDate,RegistrationNumber from Product where ProductID IN(select ProductID from dbo.Product_Document where DocumentID IN (select DocumentID from dbo.Document_ClPhPointers where ClPhPointerID IN (select ClPhPointerID from dbo.ClinicoPhPointers where Code like @code + '%'))) order by RusName,ZipInfo";
            myCommand.CommandText = s;
            myReader = myCommand.ExecuteReader();

            while (myReader.Read())
            {
                sid = String.Format("{0}", myReader[0]);
                sn = String.Format("{0}", myReader[1]);
                szi = String.Format("{0}", myReader[2]);
                srd = String.Format("{0}", myReader[3]);
                srn = String.Format("{0}", myReader[4]);
                lst.Add(new Cfg.IdRZDN(Int32.Parse(sid), sn, szi, srd, srn));
            }
            myReader.Close();
            return lst;
        }

        /// <summary>
        /// Lists products whose documents are linked in Document_IndicNozology to the given
        /// NozologyCode, reached through Product_Document. pld 1 keeps only p10=1 products. The
        /// match uses = rather than LIKE, so only that exact code counts.
        /// </summary>
        public List<ZalviVel.Mkb.IdRZDN> Mkb_Get_ICD_PIdRZDN_byICDCode(String Code, int pld)
        {
            int count;
            String sid, sn, szi, srd, srn;
            String s;

            using SqlConnection cn = new SqlConnection(constring);
            s = "";
            if (pld == 1)//По РЛС
                s = "select count(*) from Product where p10=1 and ProductID IN(select ProductID from dbo.Product_Document where DocumentID IN (select DocumentID from Document_IndicNozology where NozologyCode=@code))";
            else
                s = "select count(*) from Product where ProductID IN(select ProductID from dbo.Product_Document where DocumentID IN (select DocumentID from Document_IndicNozology where NozologyCode=@code))";
            SqlCommand myCommand = new SqlCommand(s, cn);
            // A null Code is bound as an empty string, which matches only links whose NozologyCode
            // is empty.
            myCommand.Parameters.AddWithValue("@code", Code ?? "");

            cn.Open();
            SqlDataReader myReader = myCommand.ExecuteReader();
            count = 0;
            if (myReader.Read())
            {
                sid = String.Format("{0}", myReader[0]);
                count = Int32.Parse(sid);
                myReader.Close();
            }
            if (count == 0)
                return null;
            List<Mkb.IdRZDN> lst = new List<Mkb.IdRZDN>();
            // The list query uses the same nested subqueries and the @code parameter already on
            // the command.
            if (pld == 1)//По РЛС
                s = "select ProductID,RusName,ZipInfo, RegistrationDate, RegistrationNumber from Product where p10=1 and ProductID IN(select ProductID from dbo.Product_Document where DocumentID IN (select DocumentID from Document_IndicNozology where NozologyCode=@code)) order by RusName,ZipInfo";
            else
                s = "select ProductID,RusName,ZipInfo, RegistrationDate, RegistrationNumber from Product where ProductID IN(select ProductID from dbo.Product_Document where DocumentID IN (select DocumentID from Document_IndicNozology where NozologyCode=@code)) order by RusName,ZipInfo";
            myCommand.CommandText = s;
            myReader = myCommand.ExecuteReader();

            while (myReader.Read())
            {
                sid = String.Format("{0}", myReader[0]);
                sn = String.Format("{0}", myReader[1]);
                szi = String.Format("{0}", myReader[2]);
                srd = String.Format("{0}", myReader[3]);
                srn = String.Format("{0}", myReader[4]);
                // Items are Mkb.IdRZDN, built from the same five formatted columns as the Atx and
                // Cfg lookups.
                lst.Add(new Mkb.IdRZDN(Int32.Parse(sid), sn, szi, srd, srn));
            }
            myReader.Close();
            // The reader is closed by now, and the connection is disposed by the using declaration
            // as the method returns.
            return lst;
        }
    }
}

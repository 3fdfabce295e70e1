/*
 * Builds the alphabetical drug index panel and loads product lists from a SQL Server database for
 * it and for other panels. The menu handler shows the panel, fetches rows once through
 * All_Get_alf_drug, copies them into the shared L_drug list and groups them under letter nodes
 * taken from the shared L_str list. The shared flg_alf_drug flag stops the tree from being rebuilt
 * after a successful, non-empty load. Each loader opens its own connection from constring, runs a
 * count query and returns null when it is zero, then reuses the same command for the row query and
 * maps each row into an INDNZPC or IdRZDN object. The INDNZPC loaders derive a one-letter grouping
 * key from the name, which the tree builder matches against L_str.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Security.Cryptography;
using ZalviVel.All;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using ZalviVel.Sho;
using ZalviVel.Mkb;
namespace ZalviVel
{
    public partial class Form_main : Form
    {
        #region Панели
        #region Список препаратов. Список препаратов
        /// <summary>
        /// Shows the alphabetical drug index panel and, on the first successful load, fills PAD_tV
        /// with a root node, one node per starting letter and an "[Другие]" node for names whose
        /// key matches no letter.
        /// </summary>
        private void TSMI_alf_Pnt_Click(object sender, EventArgs e)
        {
            // L_str is rebuilt on every click, even when the tree already exists. The order of
            // these Adds is the order of the letter nodes: 26 Latin letters, then 29 Cyrillic
            // ones. Ё, Ъ, Ы and Ь are not in the list, so names keyed by them fall into
            // "[Другие]".
            L_str.Clear();
            L_str.Add("A");
            L_str.Add("B");
            L_str.Add("C");
            L_str.Add("D");
            L_str.Add("E");
            L_str.Add("F");
            L_str.Add("G");
            L_str.Add("H");
            L_str.Add("I");
            L_str.Add("J");
            L_str.Add("K");
            L_str.Add("L");
            L_str.Add("M");
            L_str.Add("N");
            L_str.Add("O");
            L_str.Add("P");
            L_str.Add("Q");
            L_str.Add("R");
            L_str.Add("S");
            L_str.Add("T");
            L_str.Add("U");
            L_str.Add("V");
            L_str.Add("W");
            L_str.Add("X");
            L_str.Add("Y");
            L_str.Add("Z");
            L_str.Add("А");
            L_str.Add("Б");
            L_str.Add("В");
            L_str.Add("Г");
            L_str.Add("Д");
            L_str.Add("Е");
            L_str.Add("Ж");
            L_str.Add("З");
            L_str.Add("И");
            L_str.Add("Й");
            L_str.Add("К");
            L_str.Add("Л");
            L_str.Add("М");
            L_str.Add("Н");
            L_str.Add("О");
            L_str.Add("П");
            L_str.Add("Р");
            L_str.Add("С");
            L_str.Add("Т");
            L_str.Add("У");
            L_str.Add("Ф");
            L_str.Add("Х");
            L_str.Add("Ц");
            L_str.Add("Ч");
            L_str.Add("Ш");
            L_str.Add("Щ");
            L_str.Add("Э");
            L_str.Add("Ю");
            L_str.Add("Я");
            // Other panels are closed first so that PAD can take the whole client area. PAD is
            // shown even if the load below fails, leaving it with whatever tree it already had.
            panels_close();
            PAD.Dock = DockStyle.Fill;
            PAD.Visible = true;
            // Collapsing Panel2 leaves only the tree half of the split container visible.
            PAD_SC1.Panel2Collapsed = true;
            statusStripOld.Items[tSSLab_PAD.Name].Visible = true;
            statusStripOld.Visible = true;
            // Once a load has succeeded, later clicks only re-show the panel and skip the database
            // round trip. This return comes before the wait cursor is set.
            if (flg_alf_drug) { return; }
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            List<INDNZPC> ls_drug = null;
            try
            {
                // Any exception from the loader (opening the connection, running SQL or parsing an
                // ID) lands in the catch. Its message is shown and the method returns with
                // flg_alf_drug still false, so the next click tries again.
                ls_drug = All_Get_alf_drug();
            }
            catch
            {
                MessageBox.Show("Ошибка чтения из базы данных. Алфавитный указатель препаратов.");
                return;
            }
            // Null means the count query found no DRUG or GOME products. An empty list means
            // products exist but none survived the joins to a main company and country. Both leave
            // the flag false.
            if (ls_drug == null || ls_drug.Count == 0)
            {
                MessageBox.Show("Не заполнен Алфавитный указатель препаратов");
            }
            else
            {
                // The flag is set before the tree is built, so an exception while building would
                // still block later rebuilds.
                flg_alf_drug = true;
                PAD_tV.Nodes.Clear();
                String s_id;
                String s_name;
                String s_dat;
                String s_numb;
                String s_zip;
                String s_pk;
                String s_comp;
                int COb = 0;
                // Copies each record into the form-level L_drug list, which the grouping below
                // consumes. The ID is turned into a string and parsed back to an int. The list is
                // appended to, not cleared.
                for (; COb < ls_drug.Count; COb++)
                {
                    s_id = ls_drug[COb].ID.ToString();
                    s_name = ls_drug[COb].NAME;
                    s_dat = ls_drug[COb].DAT;
                    s_numb = ls_drug[COb].NUMB;
                    s_zip = ls_drug[COb].ZIP;
                    s_pk = ls_drug[COb].PARENTCODE;
                    s_comp = ls_drug[COb].COMP;
                    L_drug.Add(new INDNZPC(int.Parse(s_id), s_name, s_dat, s_numb, s_zip, s_pk, s_comp));
                }
                System.Windows.Forms.TreeNode nd;
                Tagg o;

                COb = 0;
                // The root node's label shows L_drug.Count at this point, before the grouping
                // removes items. Its Tag is built with false and the running counter COb, which is
                // 0 here.
                nd = new TreeNode("Алфавитный указатель препаратов (Всего: " + L_drug.Count.ToString() + ")");
                o = new Tagg(false, "", COb, "", "", "");
                nd.Tag = o;
                COb++;
                PAD_tV.Nodes.Add(nd);
                // Walks the letters in L_str order. Each group node's Tag carries the current COb
                // value, and COb is incremented for every node, leaf nodes included.
                foreach (string s in L_str)
                {
                    // An exact match on the key set by the loader. For example, "аспирин" gets the
                    // key "А" (Cyrillic) and lands under "[ А ]". A Latin "A" key never matches
                    // the Cyrillic one, because they are different characters.
                    List<INDNZPC> ls = L_drug.FindAll(delegate(INDNZPC a) { return a.PARENTCODE == s; });
                    if (ls.Count > 0)
                    {
                        nd = new TreeNode("[ " + s + " ]");
                        o = new Tagg(false, "", COb, "", "", "");
                        nd.Tag = o;
                        COb++;
                        PAD_tV.Nodes.Add(nd);
                        foreach (INDNZPC a in ls)
                        {
                            // The display text is NAME, ZIP and COMP, each passed through
                            // Sho.fun.html_to_str and joined with two spaces.
                            TreeNode n = new TreeNode(Sho.fun.html_to_str(a.NAME) + "  " + Sho.fun.html_to_str(a.ZIP) + "  " + Sho.fun.html_to_str(a.COMP));
                            // Unlike group nodes, a leaf's Tag is built with true and the
                            // product's own ID, name, registration date, number and ZIP text.
                            Tagg oo = new Tagg(true, a.NAME, a.ID, a.DAT, a.NUMB, a.ZIP);
                            n.Tag = oo;
                            COb++;
                            nd.Nodes.Add(n);
                            // Removing from L_drug is allowed here because the loop iterates the
                            // separate list ls. Afterwards L_drug holds only the items no letter
                            // claimed.
                            L_drug.Remove(a);
                        }
                    }
                }
                // Leftovers include names that start with a digit or with a letter missing from
                // L_str, empty names (key ""), and one-character names. A one-character name keeps
                // its original case, so "а" is not uppercased and matches nothing.
                if (L_drug.Count > 0)
                {
                    nd = new TreeNode("[Другие]");
                    o = new Tagg(false, "", COb, "", "", "");
                    nd.Tag = o;
                    COb++;
                    PAD_tV.Nodes.Add(nd);
                    foreach (INDNZPC a in L_drug)
                    {
                        TreeNode n = new TreeNode(Sho.fun.html_to_str(a.NAME) + "  " + Sho.fun.html_to_str(a.ZIP) + "  " + Sho.fun.html_to_str(a.COMP));
                        Tagg oo = new Tagg(true, a.NAME, a.ID, a.DAT, a.NUMB, a.ZIP);
                        n.Tag = oo;
                        COb++;
                        nd.Nodes.Add(n);
                    }
                }
            }
            // Reached after building the tree or after the "not filled" message. The catch path
            // returns earlier without this line.
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Loads products with their main company for the index. pin == 0 keeps only products
        /// linked to CompanyID 104 or 120. Otherwise pld == 1 keeps only rows with p10 = 1, and any
        /// other pld keeps every product. Returns null when the count is zero.
        /// </summary>
        public List<INDNZPC> All_Get_alf_drug(int pin, int pld)
        {
            #region Шапка
            int COb = 0;
            String s_id;
            String s_name;
            String s_ch;
            String s_dat;
            String s_numb;
            String s_zip;
            String s_comp;
            using SqlConnection cn = new SqlConnection(constring);
            String s_SQL = "";
            if (pin == 0)
            {
                s_SQL = "select count(*) from Product where ProductID IN (select ProductID from Product_Company where CompanyID=104 or CompanyID=120)";
            }
            else
            {
                if (pld == 1)
                {
                    s_SQL = "select count(*) from Product where p10=1";
                }
                else
                {
                    s_SQL = "select count(*) from Product";
                }
            }
            SqlCommand cmd = new SqlCommand(s_SQL, cn);
            cn.Open();
            SqlDataReader dr = cmd.ExecuteReader();
            COb = 0;
            // count(*) always yields one row, so the reader is closed inside this branch before
            // the command is reused.
            if (dr.Read())
            {
                s_id = String.Format("{0}", dr[0]);
                COb = int.Parse(s_id);
                dr.Close();
            }
            // The count is taken on Product alone, without the joins used below. A non-zero count
            // can therefore still produce an empty list, so callers must handle both null and
            // empty.
            if (COb == 0) { return null; }
            List<INDNZPC> ls = new List<INDNZPC>();
            #endregion
            #region Код
            // These row queries repeat the count filters and add inner joins. A product appears
            // once per Product_Company row with ItsMainCompany = 1 whose company and country rows
            // exist, and not at all if it has none.
            if (pin == 0)
            {
                s_SQL = "SELECT     Product.ProductID, Product.RusName, Product.RegistrationDate, Product.RegistrationNumber, Product.ZipInfo, Company.LocalName + ' (' + Country.RusName + ')' " +
                   "FROM         Product INNER JOIN Product_Company ON Product.ProductID = Product_Company.ProductID INNER JOIN Company ON Product_Company.CompanyID = Company.CompanyID " +
                   "INNER JOIN Country ON Company.CountryCode = Country.CountryCode WHERE     (Product_Company.ItsMainCompany = 1 and Product.ProductID IN (select ProductID from Product_Company where CompanyID=104 or CompanyID=120) ) " +
                   "order by Product.RusName,Product.ZipInfo";
            }
            else
            {
                if (pld == 1)
                {
                    s_SQL = "SELECT     Product.ProductID, Product.RusName, Product.RegistrationDate, Product.RegistrationNumber, Product.ZipInfo, Company.LocalName + ' (' + Country.RusName + ')' "+
                       "FROM         Product INNER JOIN Product_Company ON Product.ProductID = Product_Company.ProductID INNER JOIN Company ON Product_Company.CompanyID = Company.CompanyID " +
                       "INNER JOIN Country ON Company.CountryCode = Country.CountryCode WHERE     (Product_Company.ItsMainCompany = 1) and Product.p10=1 order by Product.RusName,Product.ZipInfo";
                }
                else
                {
                    s_SQL = "SELECT     Product.ProductID, Product.RusName, Product.RegistrationDate, Product.RegistrationNumber, Product.ZipInfo, Company.LocalName + ' (' + Country.RusName + ')' "+
                       "FROM         Product INNER JOIN Product_Company ON Product.ProductID = Product_Company.ProductID INNER JOIN Company ON Product_Company.CompanyID = Company.CompanyID " +
                       "INNER JOIN Country ON Company.CountryCode = Country.CountryCode WHERE     (Product_Company.ItsMainCompany = 1) order by Product.RusName,Product.ZipInfo";
                }
            }
            // The same command and open connection are reused. The previous reader had to be
            // closed first, because a connection serves one open reader at a time unless MARS is
            // enabled.
            cmd.CommandText = s_SQL;
            dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                // String.Format turns DBNull into an empty string, so NULL columns arrive as "".
                // The registration date is formatted with the current culture.
                s_id = String.Format("{0}", dr[0]);
                s_name = String.Format("{0}", dr[1]);
                s_dat = String.Format("{0}", dr[2]);
                s_numb = String.Format("{0}", dr[3]);
                s_zip = String.Format("{0}", dr[4]);
                s_comp = String.Format("{0}", dr[5]);
                // The key is the first character uppercased: "парацетамол" gives "П". Names of
                // length 0 or 1 are used as they are, without uppercasing.
                if (s_name.Length > 1)
                {
                    s_ch = s_name.Remove(1).ToUpper();
                }
                else
                {
                    s_ch = s_name;
                }
                // The argument order is ID, name, date, number, ZIP, key, company. The key goes
                // into the PARENTCODE slot that the tree builder groups on.
                ls.Add(new INDNZPC(int.Parse(s_id), s_name, s_dat, s_numb, s_zip, s_ch, s_comp));
            }
            dr.Close();
            #endregion
            return ls;
        }
        /// <summary>
        /// Same loading pattern as the overload above, restricted to products whose ProductTypeCode
        /// is DRUG or GOME. This is the loader the index click handler calls.
        /// </summary>
        public List<INDNZPC> All_Get_alf_drug()
        {
            #region Шапка
            int COb = 0;
            String s_id;
            String s_name;
            String s_ch;
            String s_dat;
            String s_numb;
            String s_zip;
            String s_comp;
            using SqlConnection cn = new SqlConnection(constring);
            String s_SQL = "";
            // The count and the row query filter on the same type codes, but only the row query
            // requires a main company and a country, so the list can be shorter than the count.
            s_SQL = "select count(*) from Product where ProductTypeCode='DRUG' or ProductTypeCode='GOME'";
            SqlCommand cmd = new SqlCommand(s_SQL, cn);
            cn.Open();
            SqlDataReader dr = cmd.ExecuteReader();
            COb = 0;
            if (dr.Read())
            {
                s_id = String.Format("{0}", dr[0]);
                COb = int.Parse(s_id);
            }
            dr.Close();
            if (COb == 0) { return null; }
            List<INDNZPC> ls = new List<INDNZPC>();
            #endregion
            #region Код
            s_SQL = "SELECT     Product.ProductID, Product.RusName, Product.RegistrationDate, Product.RegistrationNumber, Product.ZipInfo, Company.LocalName + ' (' + Country.RusName + ')' "+
                "FROM         Product INNER JOIN Product_Company ON Product.ProductID = Product_Company.ProductID INNER JOIN Company ON Product_Company.CompanyID = Company.CompanyID " +
                "INNER JOIN Country ON Company.CountryCode = Country.CountryCode WHERE     (Product_Company.ItsMainCompany = 1) and (ProductTypeCode='DRUG' or ProductTypeCode='GOME') order by Product.RusName,Product.ZipInfo";
            cmd.CommandText = s_SQL;
            dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                s_id = String.Format("{0}", dr[0]);
                s_name = String.Format("{0}", dr[1]);
                s_dat = String.Format("{0}", dr[2]);
                s_numb = String.Format("{0}", dr[3]);
                s_zip = String.Format("{0}", dr[4]);
                s_comp = String.Format("{0}", dr[5]);
                // Same key rule as above: first character uppercased, with names of length 0 or 1
                // kept as they are.
                if (s_name.Length > 1)
                {
                    s_ch = s_name.Remove(1).ToUpper();
                }
                else
                {
                    s_ch = s_name;
                }
                ls.Add(new INDNZPC(int.Parse(s_id), s_name, s_dat, s_numb, s_zip, s_ch, s_comp));
            }
            dr.Close();
            #endregion
            return ls;
        }
        /// <summary>
        /// Loads products of type SUBS with their main company, keyed by first letter. Returns null
        /// when none exist and possibly an empty list when none join.
        /// </summary>
        public List<INDNZPC> All_Get_alf_subs()
        {
            #region Шапка
            int COb = 0;
            String s_id;
            String s_name;
            String s_ch;
            String s_dat;
            String s_numb;
            String s_zip;
            String s_comp;
            using SqlConnection cn = new SqlConnection(constring);
            String s_SQL = "";
            // Only the type code in this count and in the row query below differs from the other
            // type-specific loaders.
            s_SQL = "select count(*) from Product where ProductTypeCode='SUBS'";
            SqlCommand cmd = new SqlCommand(s_SQL, cn);
            cn.Open();
            SqlDataReader dr = cmd.ExecuteReader();
            COb = 0;
            if (dr.Read())
            {
                s_id = String.Format("{0}", dr[0]);
                COb = int.Parse(s_id);
            }
            dr.Close();
            if (COb == 0) { return null; }
            List<INDNZPC> ls = new List<INDNZPC>();
            #endregion
            #region Код
            s_SQL = "SELECT     Product.ProductID, Product.RusName, Product.RegistrationDate, Product.RegistrationNumber, Product.ZipInfo, Company.LocalName + ' (' + Country.RusName + ')' "+
                "FROM         Product INNER JOIN Product_Company ON Product.ProductID = Product_Company.ProductID INNER JOIN Company ON Product_Company.CompanyID = Company.CompanyID " +
                "INNER JOIN Country ON Company.CountryCode = Country.CountryCode WHERE     (Product_Company.ItsMainCompany = 1) and (ProductTypeCode='SUBS') order by Product.RusName,Product.ZipInfo";
            cmd.CommandText = s_SQL;
            dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                s_id = String.Format("{0}", dr[0]);
                s_name = String.Format("{0}", dr[1]);
                s_dat = String.Format("{0}", dr[2]);
                s_numb = String.Format("{0}", dr[3]);
                s_zip = String.Format("{0}", dr[4]);
                s_comp = String.Format("{0}", dr[5]);
                if (s_name.Length > 1)
                {
                    s_ch = s_name.Remove(1).ToUpper();
                }
                else
                {
                    s_ch = s_name;
                }
                ls.Add(new INDNZPC(int.Parse(s_id), s_name, s_dat, s_numb, s_zip, s_ch, s_comp));
            }
            dr.Close();
            #endregion
            return ls;
        }
        /// <summary>
        /// Loads products of type ALRG in the same way as the SUBS loader.
        /// </summary>
        public List<INDNZPC> All_Get_alf_alrg()
        {
            #region Шапка
            int COb = 0;
            String s_id;
            String s_name;
            String s_ch;
            String s_dat;
            String s_numb;
            String s_zip;
            String s_comp;
            using SqlConnection cn = new SqlConnection(constring);
            String s_SQL = "";
            s_SQL = "select count(*) from Product where ProductTypeCode='ALRG'";
            SqlCommand cmd = new SqlCommand(s_SQL, cn);
            cn.Open();
            SqlDataReader dr = cmd.ExecuteReader();
            COb = 0;
            if (dr.Read())
            {
                s_id = String.Format("{0}", dr[0]);
                COb = int.Parse(s_id);
            }
            dr.Close();
            if (COb == 0) { return null; }
            List<INDNZPC> ls = new List<INDNZPC>();
            #endregion
            #region Код
            s_SQL = "SELECT     Product.ProductID, Product.RusName, Product.RegistrationDate, Product.RegistrationNumber, Product.ZipInfo, Company.LocalName + ' (' + Country.RusName + ')' "+
                "FROM         Product INNER JOIN Product_Company ON Product.ProductID = Product_Company.ProductID INNER JOIN Company ON Product_Company.CompanyID = Company.CompanyID " +
                "INNER JOIN Country ON Company.CountryCode = Country.CountryCode WHERE     (Product_Company.ItsMainCompany = 1) and (ProductTypeCode='ALRG') order by Product.RusName,Product.ZipInfo";
            cmd.CommandText = s_SQL;
            dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                s_id = String.Format("{0}", dr[0]);
                s_name = String.Format("{0}", dr[1]);
                s_dat = String.Format("{0}", dr[2]);
                s_numb = String.Format("{0}", dr[3]);
                s_zip = String.Format("{0}", dr[4]);
                s_comp = String.Format("{0}", dr[5]);
                if (s_name.Length > 1)
                {
                    s_ch = s_name.Remove(1).ToUpper();
                }
                else
                {
                    s_ch = s_name;
                }
                ls.Add(new INDNZPC(int.Parse(s_id), s_name, s_dat, s_numb, s_zip, s_ch, s_comp));
            }
            dr.Close();
            #endregion
            return ls;
        }
        /// <summary>
        /// Loads products of type DIAG in the same way as the SUBS loader.
        /// </summary>
        public List<INDNZPC> All_Get_alf_diag()
        {
            #region Шапка
            int COb = 0;
            String s_id;
            String s_name;
            String s_ch;
            String s_dat;
            String s_numb;
            String s_zip;
            String s_comp;
            using SqlConnection cn = new SqlConnection(constring);
            String s_SQL = "";
            s_SQL = "select count(*) from Product where ProductTypeCode='DIAG'";
            SqlCommand cmd = new SqlCommand(s_SQL, cn);
            cn.Open();
            SqlDataReader dr = cmd.ExecuteReader();
            COb = 0;
            if (dr.Read())
            {
                s_id = String.Format("{0}", dr[0]);
                COb = int.Parse(s_id);
            }
            dr.Close();
            if (COb == 0) { return null; }
            List<INDNZPC> ls = new List<INDNZPC>();
            #endregion
            #region Код
            s_SQL = "SELECT     Product.ProductID, Product.RusName, Product.RegistrationDate, Product.RegistrationNumber, Product.ZipInfo, Company.LocalName + ' (' + Country.RusName + ')' "+
                "FROM         Product INNER JOIN Product_Company ON Product.ProductID = Product_Company.ProductID INNER JOIN Company ON Product_Company.CompanyID = Company.CompanyID " +
                "INNER JOIN Country ON Company.CountryCode = Country.CountryCode WHERE     (Product_Company.ItsMainCompany = 1) and (ProductTypeCode='DIAG') order by Product.RusName,Product.ZipInfo";
            cmd.CommandText = s_SQL;
            dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                s_id = String.Format("{0}", dr[0]);
                s_name = String.Format("{0}", dr[1]);
                s_dat = String.Format("{0}", dr[2]);
                s_numb = String.Format("{0}", dr[3]);
                s_zip = String.Format("{0}", dr[4]);
                s_comp = String.Format("{0}", dr[5]);
                if (s_name.Length > 1)
                {
                    s_ch = s_name.Remove(1).ToUpper();
                }
                else
                {
                    s_ch = s_name;
                }
                ls.Add(new INDNZPC(int.Parse(s_id), s_name, s_dat, s_numb, s_zip, s_ch, s_comp));
            }
            dr.Close();
            #endregion
            return ls;
        }
        /// <summary>
        /// Loads products of type SRED in the same way as the SUBS loader.
        /// </summary>
        public List<INDNZPC> All_Get_alf_sred()
        {
            #region Шапка
            int COb = 0;
            String s_id;
            String s_name;
            String s_ch;
            String s_dat;
            String s_numb;
            String s_zip;
            String s_comp;
            using SqlConnection cn = new SqlConnection(constring);
            String s_SQL = "";
            s_SQL = "select count(*) from Product where ProductTypeCode='SRED'";
            SqlCommand cmd = new SqlCommand(s_SQL, cn);
            cn.Open();
            SqlDataReader dr = cmd.ExecuteReader();
            COb = 0;
            if (dr.Read())
            {
                s_id = String.Format("{0}", dr[0]);
                COb = int.Parse(s_id);
            }
            dr.Close();
            if (COb == 0) { return null; }
            List<INDNZPC> ls = new List<INDNZPC>();
            #endregion
            #region Код
            s_SQL = "SELECT     Product.ProductID, Product.RusName, Product.RegistrationDate, Product.RegistrationNumber, Product.ZipInfo, Company.LocalName + ' (' + Country.RusName + ')' "+
                "FROM         Product INNER JOIN Product_Company ON Product.ProductID = Product_Company.ProductID INNER JOIN Company ON Product_Company.CompanyID = Company.CompanyID " +
                "INNER JOIN Country ON Company.CountryCode = Country.CountryCode WHERE     (Product_Company.ItsMainCompany = 1) and (ProductTypeCode='SRED') order by Product.RusName,Product.ZipInfo";
            cmd.CommandText = s_SQL;
            dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                s_id = String.Format("{0}", dr[0]);
                s_name = String.Format("{0}", dr[1]);
                s_dat = String.Format("{0}", dr[2]);
                s_numb = String.Format("{0}", dr[3]);
                s_zip = String.Format("{0}", dr[4]);
                s_comp = String.Format("{0}", dr[5]);
                if (s_name.Length > 1)
                {
                    s_ch = s_name.Remove(1).ToUpper();
                }
                else
                {
                    s_ch = s_name;
                }
                ls.Add(new INDNZPC(int.Parse(s_id), s_name, s_dat, s_numb, s_zip, s_ch, s_comp));
            }
            dr.Close();
            #endregion
            return ls;
        }
        /// <summary>
        /// Loads every row of cr_BAD ordered by product name. The table has no date or ZIP columns
        /// here, so those fields are filled with empty strings.
        /// </summary>
        public List<INDNZPC> All_Get_alf_bad()
        {
            #region Шапка
            int COb = 0;
            String s_id;
            String s_name;
            String s_ch;
            String s_numb;
            String s_comp;
            using SqlConnection cn = new SqlConnection(constring);
            String s_SQL = "";
            s_SQL = "select count(*) from cr_BAD";
            SqlCommand cmd = new SqlCommand(s_SQL, cn);
            cn.Open();
            SqlDataReader dr = cmd.ExecuteReader();
            COb = 0;
            if (dr.Read())
            {
                s_id = String.Format("{0}", dr[0]);
                COb = int.Parse(s_id);
            }
            dr.Close();
            if (COb == 0) { return null; }
            List<INDNZPC> ls = new List<INDNZPC>();
            #endregion
            #region Код
            // The row query has no joins or filters, so a non-zero count always yields that many
            // items.
            s_SQL = "select id,product,num_reg,company1 from cr_BAD order by product";
            cmd.CommandText = s_SQL;
            dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                s_id = String.Format("{0}", dr[0]);
                s_name = String.Format("{0}", dr[1]);
                s_numb = String.Format("{0}", dr[2]);
                s_comp = String.Format("{0}", dr[3]);
                // The key comes from the second character, uppercased: "xаб" gives "А". Names of
                // length 1 or 2 are kept whole, so a two-character name gets a two-character key
                // that matches no single letter in L_str.
                if (s_name.Length > 2)
                {
                    s_ch = s_name.Substring(1);
                    s_ch = s_ch.Remove(1).ToUpper();
                }
                else
                {
                    s_ch = s_name;
                }
                // Empty strings are passed for the date and ZIP positions of the INDNZPC
                // constructor.
                ls.Add(new INDNZPC(int.Parse(s_id), s_name, "", s_numb, "", s_ch, s_comp));
            }
            dr.Close();
            #endregion
            return ls;
        }
        /// <summary>
        /// Same as the parameterless drug loader, but limited to ProductTypeCode DRUG, without
        /// GOME.
        /// </summary>
        public List<INDNZPC> All_Get_alf_drug_forService()
        {
            #region Шапка
            int COb = 0;
            String s_id;
            String s_name;
            String s_ch;
            String s_dat;
            String s_numb;
            String s_zip;
            String s_comp;
            using SqlConnection cn = new SqlConnection(constring);
            String s_SQL = "";
            // The row query below adds the main-company and country joins, so the list may be
            // shorter than this count.
            s_SQL = "select count(*) from Product where ProductTypeCode='DRUG'";
            SqlCommand cmd = new SqlCommand(s_SQL, cn);
            cn.Open();
            SqlDataReader dr = cmd.ExecuteReader();
            COb = 0;
            if (dr.Read())
            {
                s_id = String.Format("{0}", dr[0]);
                COb = int.Parse(s_id);
            }
            dr.Close();
            if (COb == 0) { return null; }
            List<INDNZPC> ls = new List<INDNZPC>();
            #endregion
            #region Код
            s_SQL = "SELECT     Product.ProductID, Product.RusName, Product.RegistrationDate, Product.RegistrationNumber, Product.ZipInfo, Company.LocalName + ' (' + Country.RusName + ')' "+
                "FROM         Product INNER JOIN Product_Company ON Product.ProductID = Product_Company.ProductID INNER JOIN Company ON Product_Company.CompanyID = Company.CompanyID " +
                "INNER JOIN Country ON Company.CountryCode = Country.CountryCode WHERE     (Product_Company.ItsMainCompany = 1) and Product.ProductTypeCode='DRUG' order by Product.RusName,Product.ZipInfo";
            cmd.CommandText = s_SQL;
            dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                s_id = String.Format("{0}", dr[0]);
                s_name = String.Format("{0}", dr[1]);
                s_dat = String.Format("{0}", dr[2]);
                s_numb = String.Format("{0}", dr[3]);
                s_zip = String.Format("{0}", dr[4]);
                s_comp = String.Format("{0}", dr[5]);
                if (s_name.Length > 1)
                {
                    s_ch = s_name.Remove(1).ToUpper();
                }
                else
                {
                    s_ch = s_name;
                }
                ls.Add(new INDNZPC(int.Parse(s_id), s_name, s_dat, s_numb, s_zip, s_ch, s_comp));
            }
            dr.Close();
            #endregion
            return ls;
        }
        #endregion Список препаратов. Список препаратов
        #region МКБ. Список
        /// <summary>
        /// Finds products linked through Product_Document and Document_IndicNozology to any
        /// NozologyCode that starts with Code. With pld == 1 only products with p10 = 1 are kept.
        /// Returns null when nothing matches, otherwise a list ordered by name and ZIP text.
        /// </summary>
        public List<IdRZDN> Mkb_Get_ICD_PIdRZDN_byPartICDCode(String Code, int pld)
        {
            #region Шапка
            int COb = 0;
            String s_id;
            String s_name;
            String s_dat;
            String s_numb;
            String s_zip;
            using SqlConnection cn = new SqlConnection(constring);
            String s_SQL = "";
            // The prefix match runs inside LIKE, so "J45" matches "J45", "J45.0" and so on. A null
            // Code becomes "", which matches every non-null code. Any % or _ inside Code still
            // acts as a wildcard.
            if (pld == 1)
            {
                s_SQL = "select count(*) from Product where p10=1 and ProductID IN" +
                            "(select ProductID from dbo.Product_Document where DocumentID IN " +
                            "(select DocumentID from Document_IndicNozology where NozologyCode like @Code + '%'))";
            }
            else
            {
                s_SQL = "select count(*) from Product where ProductID IN" +
                            "(select ProductID from dbo.Product_Document where DocumentID IN " +
                            "(select DocumentID from Document_IndicNozology where NozologyCode like @Code + '%'))";
            }
            SqlCommand cmd = new SqlCommand(s_SQL, cn);
            // The parameter is added once and stays on the command, so the second query, which
            // uses the same @Code name, reuses it.
            cmd.Parameters.AddWithValue("@Code", Code ?? "");
            cn.Open();
            SqlDataReader dr = cmd.ExecuteReader();
            COb = 0;
            if (dr.Read())
            {
                s_id = String.Format("{0}", dr[0]);
                COb = int.Parse(s_id);
                dr.Close();
            }
            // The count and row queries share the same IN filters on Product and have no joins. A
            // non-zero count therefore means the list has exactly that many items, and each
            // product appears once no matter how many documents match.
            if (COb == 0) { return null; }
            List<IdRZDN> ls_drug = new List<IdRZDN>();
            #endregion
            #region Код
            if (pld == 1)
            {
                s_SQL = "select ProductID,RusName,ZipInfo, RegistrationDate, RegistrationNumber from Product where p10=1 and ProductID IN" +
                            "(select ProductID from dbo.Product_Document where DocumentID IN " +
                            "(select DocumentID from Document_IndicNozology where NozologyCode like @Code + '%')) order by RusName,ZipInfo";
            }
            else
            {
                s_SQL = "select ProductID,RusName,ZipInfo, RegistrationDate, RegistrationNumber from Product where ProductID IN" +
                            "(select ProductID from dbo.Product_Document where DocumentID IN " +
                            "(select DocumentID from Document_IndicNozology where NozologyCode like @Code + '%')) order by RusName,ZipInfo";
            }
            cmd.CommandText = s_SQL;
            dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                s_id = String.Format("{0}", dr[0]);
                s_name = String.Format("{0}", dr[1]);
                s_zip = String.Format("{0}", dr[2]);
                s_dat = String.Format("{0}", dr[3]);
                s_numb = String.Format("{0}", dr[4]);
                // The reader yields the columns in the order ID, name, ZIP, date, number, which is
                // the order IdRZDN takes them. This differs from the column order of the INDNZPC
                // loaders.
                ls_drug.Add(new IdRZDN(int.Parse(s_id), s_name, s_zip, s_dat, s_numb));
            }
            dr.Close();
            #endregion
            return ls_drug;
        }
        /// <summary>
        /// Same prefix search as the overload above, without the p10 filter. It behaves like that
        /// overload called with any pld other than 1.
        /// </summary>
        public List<IdRZDN> Mkb_Get_ICD_PIdRZDN_byPartICDCode(String Code)
        {
            #region Шапка
            int COb = 0;
            String s_id;
            String s_name;
            String s_dat;
            String s_numb;
            String s_zip;
            using SqlConnection cn = new SqlConnection(constring);
            String s_SQL = "";
            s_SQL = "select count(*) from Product where ProductID IN" +
                        "(select ProductID from dbo.Product_Document where DocumentID IN " +
                        "(select DocumentID from Document_IndicNozology where NozologyCode like @Code + '%'))";
            SqlCommand cmd = new SqlCommand(s_SQL, cn);
            cmd.Parameters.AddWithValue("@Code", Code ?? "");
            cn.Open();
            SqlDataReader dr = cmd.ExecuteReader();
            COb = 0;
            if (dr.Read())
            {
                s_id = String.Format("{0}", dr[0]);
                COb = int.Parse(s_id);
            }
            // The reader is closed here whether or not a row was read, before the command is
            // reused.
            dr.Close();
            if (COb == 0) { return null; }
            List<IdRZDN> ls_drug = new List<IdRZDN>();
            #endregion
            #region Код
            // This uses the same filter as the count query, so a non-zero count means the same
            // number of rows are returned.
            s_SQL = "select ProductID,RusName,ZipInfo, RegistrationDate, RegistrationNumber from Product where ProductID IN" +
                        "(select ProductID from dbo.Product_Document where DocumentID IN " +
                        "(select DocumentID from Document_IndicNozology where NozologyCode like @Code + '%')) order by RusName,ZipInfo";
            cmd.CommandText = s_SQL;
            dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                s_id = String.Format("{0}", dr[0]);
                s_name = String.Format("{0}", dr[1]);
                s_zip = String.Format("{0}", dr[2]);
                s_dat = String.Format("{0}", dr[3]);
                s_numb = String.Format("{0}", dr[4]);
                ls_drug.Add(new IdRZDN(int.Parse(s_id), s_name, s_zip, s_dat, s_numb));
            }
            dr.Close();
            #endregion
            return ls_drug;
        }
        #endregion МКБ. Список
        #endregion Панели
    }
}

/*
 * Builds alphabetical indexes of products, active substances (molecules) and molecule-linked
 * documents from the SQL Server database behind the main form. It also shows the active-substance
 * index as a tree grouped by Latin initial letter. Most query methods open their own connection
 * from constring and first run a count query to decide whether to return null. They then reuse the
 * same command with a second SELECT and map each row to an INDNZPC or IREP object, whose group key
 * is the upper-cased first character of the name the rows are ordered by. The pin and pld
 * arguments choose between a filter on companies 104 or 120, a filter on Product.p10=1, and no
 * filter, with pin==0 checked first. TSMI_Alf_Pntr_AV_Click calls All_Get_alf_AV(use_Pin,
 * use_PLD), copies the result into L_AV and consumes L_AV while building PAM_tV, guarded by
 * flg_alf_AV so that later clicks reuse the built tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using ZalviVel;
using ZalviVel.All;

namespace ZalviVel
{
    public partial class Form_main : Form
    {
        /// <summary>
        /// Returns products whose Russian or English name starts with name, as INDNZPC records
        /// ordered by RusName then ZipInfo, or null when the count query finds none. pin==0 takes
        /// precedence, so pin=0 with pld=1 applies only the company 104/120 filter and ignores p10.
        /// pin!=0 with pld==1 filters on p10=1, and any other pld gives the unfiltered prefix
        /// search.
        /// </summary>
        public List<INDNZPC> All_Get_alf_drug_byName(int pin, int pld, string name)
        {
            int cntr;
            String NID,NRName,numb,dat,zip,comp,alfa;

            using SqlConnection cn = new SqlConnection(constring);

            string com = "";



            if (pin == 0)
            {
                com = "select count(*) from Product where (RusName like @name + '%' or EngName like @name + '%') and ProductID IN (select ProductID from Product_Company where CompanyID=104 or CompanyID=120)";
            }
            else if (pld == 1)
            {
                com = "select count(*) from Product where p10=1 and (RusName like @name + '%' or EngName like @name + '%')";
            }
            else
            {
                com = "select count(*) from Product where (RusName like @name + '%' or EngName like @name + '%')";

            }






            SqlCommand cm = new SqlCommand(com, cn);
            // name ?? "" turns a null name into an empty prefix, so the pattern becomes '%' and
            // every product with a non-null name matches. Because the SQL builds the pattern as
            // @name + '%', any % or _ inside name also acts as a LIKE wildcard.
            cm.Parameters.AddWithValue("@name", name ?? "");
            cn.Open();
            // count(*) without GROUP BY yields exactly one row, so Read succeeds here; the value
            // is formatted to text and parsed back to an int.
            SqlDataReader dr = cm.ExecuteReader();

            cntr = 0;
            if (dr.Read())
            {

                NID = string.Format("{0}", dr[0]);

                cntr = int.Parse(NID);


                // The count reader is closed before cm is executed again, so the second
                // ExecuteReader does not meet an open reader on the same connection.
                dr.Close();

            }

            // Null, not an empty list, signals no match. A non-zero count can still end in an
            // empty list, because the count query lacks the ItsMainCompany condition and the
            // Company/Country inner joins of the list query.
            if (cntr == 0)
            {
                return null;
            }



            List<INDNZPC> L = new List<INDNZPC>();



            // Repeats the count query's branch order so both queries use the same filter. The
            // inner joins drop products whose company or country row is missing, and a product
            // with several main-company rows appears once per such row.
            if (pin == 0)
            {
                com = "SELECT     Product.ProductID, Product.RusName, Product.RegistrationDate, Product.RegistrationNumber, Product.ZipInfo, Company.LocalName + ' (' + Country.RusName + ')' "
                + "FROM         Product INNER JOIN Product_Company ON Product.ProductID = Product_Company.ProductID INNER JOIN Company "
               + "ON Product_Company.CompanyID = Company.CompanyID INNER JOIN Country ON Company.CountryCode = Country.CountryCode "
                + "WHERE     (Product_Company.ItsMainCompany = 1 and (Product.RusName like @name + '%' or Product.EngName like @name + '%') and Product.ProductID IN (select ProductID from Product_Company where CompanyID=104 or CompanyID=120) ) order by Product.RusName,Product.ZipInfo";

            }
            else if (pld == 1)
            {


                com = "SELECT     Product.ProductID, Product.RusName, Product.RegistrationDate, Product.RegistrationNumber, Product.ZipInfo, Company.LocalName + ' (' + Country.RusName + ')' "
               + "FROM         Product INNER JOIN Product_Company ON Product.ProductID = Product_Company.ProductID INNER JOIN Company "
               + "ON Product_Company.CompanyID = Company.CompanyID INNER JOIN Country ON Company.CountryCode = Country.CountryCode "
                + "WHERE     (Product_Company.ItsMainCompany = 1) and (Product.RusName like @name + '%' or Product.EngName like @name + '%') and Product.p10=1 order by Product.RusName,Product.ZipInfo";

            }
            else
            {
                com = "SELECT     Product.ProductID, Product.RusName, Product.RegistrationDate, Product.RegistrationNumber, Product.ZipInfo, Company.LocalName + ' (' + Country.RusName + ')' "
              + "FROM         Product INNER JOIN Product_Company ON Product.ProductID = Product_Company.ProductID INNER JOIN Company "
              + "ON Product_Company.CompanyID = Company.CompanyID INNER JOIN Country ON Company.CountryCode = Country.CountryCode "
               + "WHERE     (Product_Company.ItsMainCompany = 1) and (Product.RusName like @name + '%' or Product.EngName like @name + '%') order by Product.RusName,Product.ZipInfo";



            }



            // Changing CommandText reuses cm with @name still bound, so the list query sees the
            // same prefix as the count query.
            cm.CommandText = com;
            dr = cm.ExecuteReader();


            while (dr.Read())
            {

                // string.Format("{0}", ...) turns a DBNull column into an empty string and a date
                // into text in the current culture, so dat carries formatted text rather than a
                // DateTime.
                NID = string.Format("{0}", dr[0]);
                NRName = string.Format("{0}", dr[1]);
                dat = string.Format("{0}", dr[2]);
                numb = string.Format("{0}", dr[3]);
                zip = string.Format("{0}", dr[4]);
                comp = string.Format("{0}", dr[5]);

                // The group key is the first character upper-cased, e.g. "abc" gives "A". A name
                // of one character or none is used unchanged, so "x" stays lower-case "x" and an
                // empty RusName gives an empty key.
                if (NRName.Length > 1)
                {
                    alfa = NRName.Remove(1).ToUpper();


                }
                else
                {
                    alfa = NRName;
                }


                // Argument order matches the select columns except that the group key is passed
                // before the company.
                L.Add(new INDNZPC(int.Parse(NID), NRName,dat,numb,zip,alfa,comp));



            }

            // The using declaration on cn disposes the connection when the method returns, after
            // this last reader is closed.
            dr.Close();




            return L;

        }



        /// <summary>
        /// Runs the same product search as the unfiltered branch of the three-argument overload: a
        /// prefix match on RusName or EngName, main-company rows only, ordered by RusName then
        /// ZipInfo. It returns null when the count is zero.
        /// </summary>
        public List<INDNZPC> All_Get_alf_drug_byName(string name)
        {
            int cntr;
            String NID, NRName, numb, dat, zip, comp, alfa;

            using SqlConnection cn = new SqlConnection(constring);

            string com = "";



            com = "select count(*) from Product where (RusName like @name + '%' or EngName like @name + '%')";



            SqlCommand cm = new SqlCommand(com, cn);
            cm.Parameters.AddWithValue("@name", name ?? "");
            cn.Open();
            SqlDataReader dr = cm.ExecuteReader();

            cntr = 0;
            if (dr.Read())
            {

                NID = string.Format("{0}", dr[0]);

                cntr = int.Parse(NID);





            }
            // Closing before the zero test means the early null return leaves no reader open.
            dr.Close();

            if (cntr == 0)
            {
                return null;
            }



            List<INDNZPC> L = new List<INDNZPC>();



            // The count above has none of the main-company or Company/Country joins used here, so
            // a positive count may still produce an empty list.
            com = "SELECT     Product.ProductID, Product.RusName, Product.RegistrationDate, Product.RegistrationNumber, Product.ZipInfo, Company.LocalName + ' (' + Country.RusName + ')' "
                + "FROM         Product INNER JOIN Product_Company ON Product.ProductID = Product_Company.ProductID INNER JOIN Company "
               + "ON Product_Company.CompanyID = Company.CompanyID INNER JOIN Country ON Company.CountryCode = Country.CountryCode "
                + "WHERE     (Product_Company.ItsMainCompany = 1) and (Product.RusName like @name + '%' or Product.EngName like @name + '%') order by Product.RusName,Product.ZipInfo";






            cm.CommandText = com;
            dr = cm.ExecuteReader();


            while (dr.Read())
            {

                NID = string.Format("{0}", dr[0]);
                NRName = string.Format("{0}", dr[1]);
                dat = string.Format("{0}", dr[2]);
                numb = string.Format("{0}", dr[3]);
                zip = string.Format("{0}", dr[4]);
                comp = string.Format("{0}", dr[5]);

                if (NRName.Length > 1)
                {
                    // The key comes from RusName, matching the ORDER BY RusName, so records with
                    // the same key arrive next to each other.
                    alfa = NRName.Remove(1).ToUpper();


                }
                else
                {
                    alfa = NRName;
                }


                L.Add(new INDNZPC(int.Parse(NID), NRName, dat, numb, zip, alfa, comp));



            }
            dr.Close();


            return L;

        }




        /// <summary>
        /// Lists products that belong to any document flagged NewForCurrentEdition=1, each with its
        /// main company and that company's country, ordered by RusName then ZipInfo. There is no
        /// name parameter and no count query, so the list is built first.
        /// </summary>
        public List<INDNZPC> All_Get_alf_drug_new()
        {


            String NID, NRName, numb, dat, zip, comp, alfa;

            using SqlConnection cn = new SqlConnection(constring);

            string com = "";




            // The documents are reached through nested IN subqueries rather than a join, so a
            // product linked to several new documents is not repeated for each document.
            com = "SELECT     Product.ProductID, Product.RusName, Product.RegistrationDate, Product.RegistrationNumber, Product.ZipInfo, Company.LocalName + ' (' + Country.RusName + ')' "
            + "FROM         Product INNER JOIN Product_Company ON Product.ProductID = Product_Company.ProductID INNER JOIN Company "
           + "ON Product_Company.CompanyID = Company.CompanyID INNER JOIN Country ON Company.CountryCode = Country.CountryCode "
            + "WHERE     (Product_Company.ItsMainCompany = 1) and Product.ProductID IN (select ProductID from dbo.Product_Document where DocumentID IN (select DocumentID  from dbo.Document where NewForCurrentEdition=1)) order by Product.RusName,Product.ZipInfo";





            SqlCommand cm = new SqlCommand(com, cn);
            cn.Open();
            SqlDataReader dr = cm.ExecuteReader();




            List<INDNZPC> L = new List<INDNZPC>();




            while (dr.Read())
            {

                NID = string.Format("{0}", dr[0]);
                NRName = string.Format("{0}", dr[1]);
                dat = string.Format("{0}", dr[2]);
                numb = string.Format("{0}", dr[3]);
                zip = string.Format("{0}", dr[4]);
                comp = string.Format("{0}", dr[5]);

                if (NRName.Length > 1)
                {
                    alfa = NRName.Remove(1).ToUpper();


                }
                else
                {
                    alfa = NRName;
                }


                L.Add(new INDNZPC(int.Parse(NID), NRName, dat, numb, zip, alfa, comp));



            }
            dr.Close();

            // An empty result becomes null, giving the same result as the other loaders, where
            // null means nothing found.
            if (L.Count == 0)
            {
                return null;
            }



            return L;

        }



        /// <summary>
        /// Returns active substances (Molecule rows) as IREP records ordered by LatName, with the
        /// group key taken from LatName. pin==0 limits them to molecules used in products whose
        /// main company is 104 or 120. Otherwise pld==0 returns every molecule and pld==1 limits
        /// them to molecules used in products with p10=1.
        /// </summary>
        public List<IREP> All_Get_alf_AV(int pin, int pld)
        {
            int cntr;
            String NID,NRName,ename,alfa;
            string com = "";



            if (pin == 0)
            {
                // The filter walks Molecule → MoleculeName → Item_ActiveIngredient → Product_Item
                // → product. A molecule is kept if any of its names is an active ingredient of any
                // item of a qualifying product, and IN keeps each molecule once however many
                // products use it.
                com = "select count(*) from Molecule where MoleculeID IN (select MoleculeID from MoleculeName where " +
            "MoleculeNameID IN (select MoleculeNameID from Item_ActiveIngredient where ItemID IN " +
            "(select ItemID from Product_Item where ProductID IN (select ProductID from Product_Company where ItsMainCompany=1 and (CompanyID=104 or CompanyID=120) ))))";
            }
            else if (pld == 0)
            {
                com = "select count(*) from Molecule";
            }
            else if (pld == 1)
            {
                com = "select count(*) from Molecule where MoleculeID IN (select MoleculeID from MoleculeName where " +
           "MoleculeNameID IN (select MoleculeNameID from Item_ActiveIngredient where ItemID IN " +
           "(select ItemID from Product_Item where ProductID IN (select ProductID from Product where p10=1))))";
            }


            using SqlConnection cn = new SqlConnection(constring);
            // cm is created after the branch so it carries the chosen count query; these queries
            // take no parameters.
            SqlCommand cm = new SqlCommand(com, cn);
            cn.Open();
            SqlDataReader dr = cm.ExecuteReader();

            cntr = 0;
            if (dr.Read())
            {

                NID = string.Format("{0}", dr[0]);

                cntr = int.Parse(NID);


                dr.Close();

            }

            // Null signals an empty index; TSMI_Alf_Pntr_AV_Click reports null and an empty list
            // with the same message.
            if (cntr == 0)
            {
                return null;
            }



            List<IREP> L = new List<IREP>();



            // Uses the same branch order and the same subqueries as the count, so the list covers
            // the molecules that were counted.
            if (pin == 0)
            {
                com = "select MoleculeID,RusName,LatName from Molecule where MoleculeID IN (select MoleculeID from MoleculeName " +
                "where MoleculeNameID IN (select MoleculeNameID from Item_ActiveIngredient where ItemID IN " +
                "(select ItemID from Product_Item where ProductID IN (select ProductID from Product_Company where ItsMainCompany=1 and (CompanyID=104 or CompanyID=120) )))) order by LatName";

            }
            else if (pld == 0)
            {
                com = "select MoleculeID,RusName,LatName from Molecule order by LatName";

            }
            else if (pld == 1)
            {
                com = "select MoleculeID,RusName,LatName from Molecule where MoleculeID IN (select MoleculeID from MoleculeName " +
               "where MoleculeNameID IN (select MoleculeNameID from Item_ActiveIngredient where ItemID IN " +
               "(select ItemID from Product_Item where ProductID IN (select ProductID from Product where p10=1)))) order by LatName";

            }

            cm.CommandText = com;
            dr = cm.ExecuteReader();


            while (dr.Read())
            {

                NID = string.Format("{0}", dr[0]);
                NRName = string.Format("{0}", dr[1]);
                ename = string.Format("{0}", dr[2]);

                // The group key comes from LatName, e.g. "paracetamolum" gives "P". The click
                // handler files keys outside upper-case A–Z, including a single lower-case letter
                // or an empty LatName, under [Другие].
                if (ename.Length > 1)
                {
                    alfa = ename.Remove(1).ToUpper();
                }
                else
                {
                    alfa = ename;
                }

                // The click handler rebuilds these records as new IREP(ID, RNAME, ENAME,
                // PARENTCODE), so it depends on this argument order of id, Russian name, Latin
                // name and key.
                L.Add(new IREP(int.Parse(NID), NRName, ename, alfa));



            }
            dr.Close();


            return L;

        }

        /// <summary>
        /// In this one-flag variant, pin==0 keeps the company 104/120 filter and any other pin
        /// returns every molecule; both are ordered by LatName and keyed on it.
        /// </summary>
        public List<IREP> All_Get_alf_AV(int pin)
        {
            int cntr;
            String NID, NRName, ename, alfa;
            string com = "";



            if (pin == 0)
            {
                com = "select count(*) from Molecule where MoleculeID IN (select MoleculeID from MoleculeName where " +
            "MoleculeNameID IN (select MoleculeNameID from Item_ActiveIngredient where ItemID IN " +
             "(select ItemID from Product_Item where ProductID IN (select ProductID from Product_Company where ItsMainCompany=1 and (CompanyID=104 or CompanyID=120) ))))";
            }
            else
            {
                com = "select count(*) from Molecule";
            }



            using SqlConnection cn = new SqlConnection(constring);
            SqlCommand cm = new SqlCommand(com, cn);
            cn.Open();
            SqlDataReader dr = cm.ExecuteReader();

            cntr = 0;
            if (dr.Read())
            {

                NID = string.Format("{0}", dr[0]);

                cntr = int.Parse(NID);




            }
            // Closing here, before the zero test, leaves no reader open if the method returns
            // null.
            dr.Close();

            if (cntr == 0)
            {
                return null;
            }


            List<IREP> L = new List<IREP>();

            if (pin == 0)
            {
                com = "select MoleculeID,RusName,LatName from Molecule where MoleculeID IN (select MoleculeID from MoleculeName " +
                "where MoleculeNameID IN (select MoleculeNameID from Item_ActiveIngredient where ItemID IN " +
                "(select ItemID from Product_Item where ProductID IN (select ProductID from Product_Company where ItsMainCompany=1 and (CompanyID=104 or CompanyID=120) )))) order by LatName";
            }
            else
            {
                com = "select MoleculeID,RusName,LatName from Molecule order by LatName";
            }

            cm.CommandText = com;
            dr = cm.ExecuteReader();


            while (dr.Read())
            {

                NID = string.Format("{0}", dr[0]);
                NRName = string.Format("{0}", dr[1]);
                ename = string.Format("{0}", dr[2]);

                if (ename.Length > 1)
                {
                    alfa = ename.Remove(1).ToUpper();
                }
                else
                {
                    alfa = ename;
                }

                L.Add(new IREP(int.Parse(NID), NRName, ename, alfa));



            }
            dr.Close();


            return L;

        }


        /// <summary>
        /// Lists documents with ArticleID=1 that are linked through Molecule_Document to a molecule
        /// present in Molecule. They are returned as IREP records of DocumentID, RusName and
        /// EngName, ordered and grouped by EngName, or null when the count is zero.
        /// </summary>
        public List<IREP> Get_alf_MNN()
        {
            int cntr;
            String NID, NRName, ename, alfa;
            string com = "";



            // The \r\n sequences inside the SQL text are only whitespace to the server.
            com = "select count(*) from Document where ArticleID=1 and DocumentID IN \r\n(select DocumentID from Molecule_Document where MoleculeID IN\r\n(select MoleculeID from Molecule))";



            using SqlConnection cn = new SqlConnection(constring);
            SqlCommand cm = new SqlCommand(com, cn);
            cn.Open();
            SqlDataReader dr = cm.ExecuteReader();

            cntr = 0;
            if (dr.Read())
            {

                NID = string.Format("{0}", dr[0]);

                cntr = int.Parse(NID);




            }
            dr.Close();

            if (cntr == 0)
            {
                return null;
            }


            List<IREP> L = new List<IREP>();


            // Repeats the count query's filter, so the list holds the documents that were counted.
            com = "select DocumentID,RusName,EngName from Document where ArticleID=1 and DocumentID IN\r\n(select DocumentID from Molecule_Document where MoleculeID IN\r\n(select MoleculeID from Molecule))  order by EngName";


            cm.CommandText = com;
            dr = cm.ExecuteReader();


            while (dr.Read())
            {

                NID = string.Format("{0}", dr[0]);
                NRName = string.Format("{0}", dr[1]);
                ename = string.Format("{0}", dr[2]);

                if (ename.Length > 1)
                {
                    alfa = ename.Remove(1).ToUpper();
                }
                else
                {
                    alfa = ename;
                }

                L.Add(new IREP(int.Parse(NID), NRName, ename, alfa));



            }
            dr.Close();


            return L;

        }


        /// <summary>
        /// Returns the same documents as Get_alf_MNN, but ordered by RusName and keyed on the
        /// upper-cased first letter of RusName, giving a Russian-alphabet index.
        /// </summary>
        public List<IREP> Get_alf_MNN_rus()
        {
            int cntr;
            String NID, NRName, ename, alfa;
            string com = "";



            com = "select count(*) from Document where ArticleID=1 and DocumentID IN \r\n(select DocumentID from Molecule_Document where MoleculeID IN\r\n(select MoleculeID from Molecule))";



            using SqlConnection cn = new SqlConnection(constring);
            SqlCommand cm = new SqlCommand(com, cn);
            cn.Open();
            SqlDataReader dr = cm.ExecuteReader();

            cntr = 0;
            if (dr.Read())
            {

                NID = string.Format("{0}", dr[0]);

                cntr = int.Parse(NID);




            }
            dr.Close();

            if (cntr == 0)
            {
                return null;
            }


            List<IREP> L = new List<IREP>();


            com = "select DocumentID,RusName,EngName from Document where ArticleID=1 and DocumentID IN\r\n(select DocumentID from Molecule_Document where MoleculeID IN\r\n(select MoleculeID from Molecule))  order by RusName";


            cm.CommandText = com;
            dr = cm.ExecuteReader();


            while (dr.Read())
            {

                NID = string.Format("{0}", dr[0]);
                NRName = string.Format("{0}", dr[1]);
                ename = string.Format("{0}", dr[2]);

                // The key comes from RusName here, matching the ORDER BY RusName, so records
                // sharing a key stay next to each other.
                if (NRName.Length > 1)
                {
                    alfa = NRName.Remove(1).ToUpper();
                }
                else
                {
                    alfa = NRName;
                }

                L.Add(new IREP(int.Parse(NID), NRName, ename, alfa));



            }
            dr.Close();


            return L;

        }




        /// <summary>
        /// This parameterless variant returns molecules used as active ingredients in products
        /// whose ProductTypeCode is 'DRUG' or 'GOME', ordered and keyed by LatName. It takes no pin
        /// or pld, and neither the company nor the p10 filter applies.
        /// </summary>
        public List<IREP> All_Get_alf_AV()
        {
            int cntr;
            String NID, NRName, ename, alfa;
            string com = "";



            com = "select count(*) from Molecule where MoleculeID IN \r\n(select MoleculeID from MoleculeName where MoleculeNameID IN\r\n" +
        "(select MoleculeNameID from Item_ActiveIngredient where ItemID IN\r\n" +
        "(select ItemID from Product_Item where ProductID IN \r\n" +
        "(select ProductID from Product where ProductTypeCode='DRUG' or ProductTypeCode='GOME' ))))";



            using SqlConnection cn = new SqlConnection(constring);
            SqlCommand cm = new SqlCommand(com, cn);
            cn.Open();
            SqlDataReader dr = cm.ExecuteReader();

            cntr = 0;
            if (dr.Read())
            {

                NID = string.Format("{0}", dr[0]);

                cntr = int.Parse(NID);




            }
            dr.Close();

            if (cntr == 0)
            {
                return null;
            }


            List<IREP> L = new List<IREP>();




            // Uses the same subquery chain as the count, so both cover the same molecules.
            com = "select MoleculeID,RusName,LatName from Molecule where MoleculeID IN \r\n(select MoleculeID from MoleculeName where MoleculeNameID IN\r\n" +
        "(select MoleculeNameID from Item_ActiveIngredient where ItemID IN\r\n" +
        "(select ItemID from Product_Item where ProductID IN \r\n" +
        "(select ProductID from Product where ProductTypeCode='DRUG' or ProductTypeCode='GOME' )))) order by LatName";


            cm.CommandText = com;
            dr = cm.ExecuteReader();


            while (dr.Read())
            {

                NID = string.Format("{0}", dr[0]);
                NRName = string.Format("{0}", dr[1]);
                ename = string.Format("{0}", dr[2]);

                if (ename.Length > 1)
                {
                    alfa = ename.Remove(1).ToUpper();
                }
                else
                {
                    alfa = ename;
                }

                L.Add(new IREP(int.Parse(NID), NRName, ename, alfa));



            }
            dr.Close();


            return L;

        }



        /// <summary>
        /// Runs a prefix search on LatName or RusName within the same pin/pld filters as
        /// All_Get_alf_AV(int, int), ordered and keyed by LatName. A null name becomes an empty
        /// prefix and matches every molecule with a non-null name.
        /// </summary>
        public List<IREP> All_Get_alf_AV_byName(int pin, int pld, string name)
        {
            int cntr;
            String NID, NRName, ename, alfa;

            using SqlConnection cn = new SqlConnection(constring);

            string com = "";

            if (pin == 0)
            {
                com = "select count(*) from Molecule where (LatName like @name + '%' or RusName like @name + '%') and MoleculeID IN (select MoleculeID from MoleculeName where " +
           "MoleculeNameID IN (select MoleculeNameID from Item_ActiveIngredient where ItemID IN " +
           "(select ItemID from Product_Item where ProductID IN (select ProductID from Product_Company where ItsMainCompany=1 and (CompanyID=104 or CompanyID=120) ))))";
            }
            else if (pld == 0)
            {
                com = "select count(*) from Molecule where (LatName like @name + '%' or RusName like @name + '%')";
            }
            else if (pld == 1)
            {
                com = "select count(*) from Molecule where (LatName like @name + '%' or RusName like @name + '%') and MoleculeID IN (select MoleculeID from MoleculeName where " +
            "MoleculeNameID IN (select MoleculeNameID from Item_ActiveIngredient where ItemID IN " +
            "(select ItemID from Product_Item where ProductID IN (select ProductID from Product where p10=1))))";

            }


            SqlCommand cm = new SqlCommand(com, cn);
            // The parameter is bound once and stays on cm for the list query that reuses it.
            cm.Parameters.AddWithValue("@name", name ?? "");
            cn.Open();
            SqlDataReader dr = cm.ExecuteReader();

            cntr = 0;
            if (dr.Read())
            {

                NID = string.Format("{0}", dr[0]);

                cntr = int.Parse(NID);


                dr.Close();

            }

            if (cntr == 0)
            {
                return null;
            }



            List<IREP> L = new List<IREP>();


            if (pin == 0)
            {
                com = "select MoleculeID,RusName,LatName from Molecule where (LatName like @name + '%' or RusName like @name + '%') and MoleculeID IN (select MoleculeID from MoleculeName " +
                "where MoleculeNameID IN (select MoleculeNameID from Item_ActiveIngredient where ItemID IN " +
                "(select ItemID from Product_Item where ProductID IN (select ProductID from Product_Company where ItsMainCompany=1 and (CompanyID=104 or CompanyID=120) )))) order by LatName";

            }
            else if (pld == 0)
            {
                com = "select MoleculeID,RusName,LatName from Molecule where (LatName like @name + '%' or RusName like @name + '%') order by LatName";

            }
            else if (pld == 1)
            {
                com = "select MoleculeID,RusName,LatName from Molecule where (LatName like @name + '%' or RusName like @name + '%') and MoleculeID IN (select MoleculeID from MoleculeName " +
               "where MoleculeNameID IN (select MoleculeNameID from Item_ActiveIngredient where ItemID IN " +
               "(select ItemID from Product_Item where ProductID IN (select ProductID from Product where p10=1)))) order by LatName";

            }



            // The new CommandText keeps the @name parameter, so the list applies the same prefix
            // as the count.
            cm.CommandText = com;
            dr = cm.ExecuteReader();


            while (dr.Read())
            {

                NID = string.Format("{0}", dr[0]);
                NRName = string.Format("{0}", dr[1]);
                ename = string.Format("{0}", dr[2]);

                if (ename.Length > 1)
                {
                    alfa = ename.Remove(1).ToUpper();
                }
                else
                {
                    alfa = ename;
                }

                L.Add(new IREP(int.Parse(NID), NRName, ename, alfa));



            }
            dr.Close();


            return L;
        }



        /// <summary>
        /// Uses the same pin/pld filters as All_Get_alf_AV(int, int), but orders by RusName and
        /// keys on RusName's first letter, for an index in Russian alphabetical order.
        /// </summary>
        public List<IREP> All_Get_alf_AV_rus(int pin, int pld)
        {
            int cntr;
            String NID, NRName, ename, alfa;

            using SqlConnection cn = new SqlConnection(constring);

            string com = "";



            if (pin == 0)
            {
                com = "select count(*) from Molecule where MoleculeID IN (select MoleculeID from MoleculeName where " +
            "MoleculeNameID IN (select MoleculeNameID from Item_ActiveIngredient where ItemID IN " +
            "(select ItemID from Product_Item where ProductID IN (select ProductID from Product_Company where ItsMainCompany=1 and (CompanyID=104 or CompanyID=120) ))))";
            }
            else if (pld == 0)
            {
                com = "select count(*) from Molecule";
            }
            else if (pld == 1)
            {
                com = "select count(*) from Molecule where MoleculeID IN (select MoleculeID from MoleculeName where " +
           "MoleculeNameID IN (select MoleculeNameID from Item_ActiveIngredient where ItemID IN " +
           "(select ItemID from Product_Item where ProductID IN (select ProductID from Product where p10=1))))";

            }
            SqlCommand cm = new SqlCommand(com, cn);
            cn.Open();
            SqlDataReader dr = cm.ExecuteReader();

            cntr = 0;
            if (dr.Read())
            {

                NID = string.Format("{0}", dr[0]);

                cntr = int.Parse(NID);


                dr.Close();

            }

            if (cntr == 0)
            {
                return null;
            }



            List<IREP> L = new List<IREP>();

            if (pin == 0)
            {
                com = "select MoleculeID,RusName,LatName from Molecule where MoleculeID IN (select MoleculeID from MoleculeName " +
                "where MoleculeNameID IN (select MoleculeNameID from Item_ActiveIngredient where ItemID IN " +
                "(select ItemID from Product_Item where ProductID IN (select ProductID from Product_Company where ItsMainCompany=1 and (CompanyID=104 or CompanyID=120) )))) order by RusName";
            }
            else if (pld == 0)
            {
                com = "select MoleculeID,RusName,LatName from Molecule order by RusName";
            }
            else if (pld == 1)
            {
                com = "select MoleculeID,RusName,LatName from Molecule where MoleculeID IN (select MoleculeID from MoleculeName " +
             "where MoleculeNameID IN (select MoleculeNameID from Item_ActiveIngredient where ItemID IN " +
             "(select ItemID from Product_Item where ProductID IN (select ProductID from Product where p10=1)))) order by RusName";
            }


            cm.CommandText = com;
            dr = cm.ExecuteReader();


            while (dr.Read())
            {

                NID = string.Format("{0}", dr[0]);
                NRName = string.Format("{0}", dr[1]);
                ename = string.Format("{0}", dr[2]);

                // The key comes from RusName because the rows are ordered by RusName; a name of
                // one character or none is used unchanged, without upper-casing.
                if (NRName.Length > 1)
                {
                    alfa = NRName.Remove(1).ToUpper();


                }
                else
                {
                    alfa = NRName;
                }

                L.Add(new IREP(int.Parse(NID), NRName, ename, alfa));



            }
            dr.Close();


            return L;
        }



        /// <summary>
        /// Shows the active-substance panel. On the first successful load it fills PAM_tV with a
        /// root node, one node per Latin letter that has entries, and a final [Другие] node for
        /// everything else.
        /// </summary>
        private void TSMI_Alf_Pntr_AV_Click(object sender, EventArgs e)
        {

            // L_str is rebuilt on every click, before the flag check, so after this block it holds
            // the 26 letters A–Z in order, which fixes the order of the letter nodes.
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




            // panels_close runs first; then PAM is docked to fill the form and shown with its
            // second split panel collapsed, and its status label is made visible.
            panels_close();

            PAM.Dock = DockStyle.Fill;
            PAM.Visible = true;
            PAM_SC1.Panel2Collapsed = true;
            statusStripOld.Items[tSSLab_PAM.Name].Visible = true;

            statusStripOld.Visible = true;





            // After a successful build the tree stays in PAM_tV, so later clicks only show the
            // panel. The flag is set only when the list is non-empty, so an empty result or a
            // database error leads to a new query on the next click.
            if (flg_alf_AV)
            {
                return;
            }

            Cursor.Current = Cursors.WaitCursor;
            List<IREP> alfList = null;
            // Any exception from the query is reported in a message box, and the handler returns
            // without touching the tree or the flag.
            try
            {
                alfList = All_Get_alf_AV(use_Pin, use_PLD);
            }
            catch
            {
                MessageBox.Show("Ошибка чтения из базы данных. Алфавитный указатель активных веществ.");

                return;
            }

            if (alfList == null || alfList.Count == 0)
            {
                MessageBox.Show("Не заполнен Алфавитный указатель активных веществ.");
            }
            else
            {
                PAM_tV.Nodes.Clear();
                // The root label shows the total number of fetched records.
                TreeNode tN = new TreeNode("Алф. указ. активных веществ. (Всего: " + alfList.Count.ToString() + ").");
                // The root tag holds false with -1 values; group nodes also get false, while item
                // nodes get true with the names and the molecule ID.
                Tag_AV tg = new Tag_AV(false, "-1", "-1", -1);
                tN.Tag = tg;


                PAM_tV.Nodes.Add(tN);


                this.flg_alf_AV = true;
                String NID, NRName, ename, alfa;


                // L_AV is cleared and filled with new IREP copies of the fetched records. It
                // serves as a working list: the letter loop removes each record it places, and
                // whatever remains afterwards forms the [Другие] group.
                L_AV.Clear();

                for (int n = 0; n < alfList.Count; n++)
                {

                    NID = alfList[n].ID.ToString();
                    NRName = alfList[n].RNAME;
                    ename = alfList[n].ENAME;
                    alfa = alfList[n].PARENTCODE;

                    L_AV.Add(new IREP(int.Parse(NID), NRName, ename, alfa));



                }



                // ncn grows by one for each group node and by one for each item node, but only
                // group tags store it. With 2 items under A and 1 under B, A gets 0, ncn reaches
                // 3, B gets 3, and ncn ends at 5.
                int ncn = 0;
                foreach (string tr in L_str)
                {

                    // FindAll returns a new list, so removing records from L_AV in the inner loop
                    // does not disturb the iteration over ls. The match is exact and
                    // case-sensitive, so only upper-case keys A–Z are grouped here.
                    List<IREP> ls = L_AV.FindAll(a =>

                        a.PARENTCODE == tr
                    );

                    // A letter with no entries gets no node.
                    if (ls.Count > 0)
                    {


                        TreeNode tNN = new TreeNode("[ " + tr + " ]");
                        PAM_tV.Nodes.Add(tNN);


                        Tag_AV tA2 = new Tag_AV(false, ncn.ToString(), ncn.ToString(), ncn);
                        tNN.Tag = tA2;
                        ncn = ncn + 1;



                        foreach (IREP r in ls)
                        {
                            // The item text shows the Latin name first, then the Russian name.
                            TreeNode tN22 = new TreeNode(r.ENAME + " / " + r.RNAME);
                            Tag_AV tA22 = new Tag_AV(true, r.RNAME, r.ENAME, r.ID);
                            tN22.Tag = tA22;
                            ncn = ncn + 1;
                            tNN.Nodes.Add(tN22);
                            // Removing each placed record leaves only unmatched keys in L_AV for
                            // the [Другие] node.
                            L_AV.Remove(r);
                        }



                    }


                }

                // Records whose key is not one of A–Z, such as a Cyrillic or digit initial, a
                // single lower-case letter or an empty LatName, go under [Другие] in LatName
                // order.
                if (L_AV.Count > 0)
                {

                    TreeNode tNN = new TreeNode("[Другие]");

                    Tag_AV tA2 = new Tag_AV(false, ncn.ToString(), ncn.ToString(), ncn);
                    tNN.Tag = tA2;
                    ncn = ncn + 1;

                    PAM_tV.Nodes.Add(tNN);


                    foreach (IREP r in L_AV)
                    {
                        TreeNode tN22 = new TreeNode(r.ENAME + " / " + r.RNAME);
                        Tag_AV tA22 = new Tag_AV(true, r.RNAME, r.ENAME, r.ID);
                        tN22.Tag = tA22;
                        ncn = ncn + 1;
                        tNN.Nodes.Add(tN22);

                    }
                }

            }


            // The default cursor is restored on every path that reaches the end, including the
            // empty-index message.
            Cursor.Current = Cursors.Default;
        }

    }
}

/*
 * Reads a SQL Server catalogue of molecules, documents, products, companies, ATC rows and
 * PhThGroups rows into lists of small record objects for the form. All but one method use the same
 * two steps on one connection built from constring. First a count(*) query runs; a count of zero
 * returns null, or 0 for the int methods. Otherwise the same SqlCommand is reused with new
 * CommandText, and every column is turned into text with String.Format before the records are
 * built. Name searches bind the user text to @name and use the po flag to choose prefix or
 * substring matching, while pin, pld and p10 add filters.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace ZalviVel
{
    public partial class Form_main : Form
    {
        /// <summary>
        /// Connection string for every query method here. Each method builds and disposes its own
        /// SqlConnection from it, so it must hold a usable value before any call.
        /// </summary>
        private string constring;

        /// <summary>
        /// Finds molecules whose LatName or RusName matches name and returns them as
        /// IdRE(MoleculeID, RusName, LatName), sorted by RusName. When pin is 0, only molecules
        /// reached through MoleculeName, Item_ActiveIngredient, Product_Item and Product_Company
        /// are kept, where that company is the main company (ItsMainCompany=1) and CompanyID is 104
        /// or 120. Any other pin value searches the whole Molecule table. If nothing matches, the
        /// result is null, not an empty list.
        /// </summary>
        public List<Mol.IdRE> Mol_Get_MIdRE_byName(string name, bool po, int pin)
        {
            int countstr;
            string ssql;
            string rname, ename, sid;
            ssql = "";
            // The count query picked here must use the same WHERE clause as the list query picked
            // later for the same pin and po. Otherwise the null-on-zero check would describe a
            // different row set from the one that is read.
            if (pin == 0)
            {
                // With po true the pattern is name + '%', a prefix match: "asp" matches "aspirin"
                // but not "acetylaspirin". With po false it is '%' + name + '%', which matches
                // both.
                if (po)
                { ssql = "select count(*) from Molecule where (LatName like @name + '%' or RusName like @name + '%') and MoleculeID IN (select MoleculeID from MoleculeName where MoleculeNameID IN (select MoleculeNameID from Item_ActiveIngredient where ItemID IN (select ItemID from Product_Item where ProductID IN (select ProductID from Product_Company where ItsMainCompany=1 and (CompanyID=104 or CompanyID=120) ))))"; }
                else
                { ssql = "select count(*) from Molecule where (LatName like '%' + @name + '%' or RusName like '%' + @name + '%') and MoleculeID IN (select MoleculeID from MoleculeName where MoleculeNameID IN (select MoleculeNameID from Item_ActiveIngredient where ItemID IN (select ItemID from Product_Item where ProductID IN (select ProductID from Product_Company where ItsMainCompany=1 and (CompanyID=104 or CompanyID=120) ))))"; }
            }
            else
            {
                if (po)
                { ssql = "select count(*) from Molecule where LatName like @name + '%' or RusName like @name + '%'"; }
                else
                { ssql = "select count(*) from Molecule where LatName like '%' + @name + '%' or RusName like '%' + @name + '%'"; }
            }

            using SqlConnection cn = new SqlConnection(constring);
            SqlCommand cmd = new SqlCommand(ssql, cn);
            // A null name is bound as an empty string, so the pattern becomes '%' and matches
            // every non-null name. Any % or _ typed by the user is still a LIKE wildcard, because
            // only the surrounding text is fixed.
            cmd.Parameters.AddWithValue("@name", name ?? "");
            cn.Open();

            SqlDataReader myReader;
            // The count query returns a single row with a single column.
            myReader = cmd.ExecuteReader();
            countstr = 0;
            if (myReader.Read())
            {
                sid = String.Format("{0}", myReader[0]);
                // The count is formatted to text and parsed back to an int. Zero keeps the method
                // on the null-return path.
                countstr = int.Parse(sid);

            }
            // The reader has to be closed before the second ExecuteReader on this connection.
            // Without multiple active result sets, a SqlConnection allows only one open reader at
            // a time.
            myReader.Close();
            if (countstr == 0)
            {
                // Callers must check for null. No match gives null, never an empty list.
                return null;
            }
            else
            {
                List<Mol.IdRE> moliev = new List<Mol.IdRE>();

                // The branches mirror the count query above. The only difference is the selected
                // columns plus order by RusName.
                if (pin == 0)
                {
                    if (po)
                    { ssql = "select MoleculeID,RusName,LatName from Molecule where (LatName like @name + '%' or RusName like @name + '%') and MoleculeID IN (select MoleculeID from MoleculeName where MoleculeNameID IN (select MoleculeNameID from Item_ActiveIngredient where ItemID IN (select ItemID from Product_Item where ProductID IN (select ProductID from Product_Company where ItsMainCompany=1 and (CompanyID=104 or CompanyID=120) )))) order by RusName"; }
                    else
                    { ssql = "select MoleculeID,RusName,LatName from Molecule where (LatName like '%' + @name + '%' or RusName like '%' + @name + '%') and MoleculeID IN (select MoleculeID from MoleculeName where MoleculeNameID IN (select MoleculeNameID from Item_ActiveIngredient where ItemID IN (select ItemID from Product_Item where ProductID IN (select ProductID from Product_Company where ItsMainCompany=1 and (CompanyID=104 or CompanyID=120) )))) order by RusName"; }
                }
                else
                {
                    if (po)
                    { ssql = "select MoleculeID,RusName,LatName from Molecule where LatName like @name + '%' or RusName like @name + '%' order by RusName"; }
                    else
                    { ssql = "select MoleculeID,RusName,LatName from Molecule where LatName like '%' + @name + '%' or RusName like '%' + @name + '%' order by RusName"; }
                }
                // The same command is reused, so the @name parameter added earlier stays bound and
                // needs no second AddWithValue.
                cmd.CommandText = ssql;
                myReader = cmd.ExecuteReader();

                while (myReader.Read())
                {
                    // Column 0 is MoleculeID. It is parsed back to an int for the record, so a
                    // value that formats to a non-number would make int.Parse throw.
                    sid = String.Format("{0}", myReader[0]);
                    rname = String.Format("{0}", myReader[1]);
                    ename = String.Format("{0}", myReader[2]);
                    // The columns are selected as MoleculeID, RusName, LatName, so the record gets
                    // the Russian name second and the Latin name third.
                    moliev.Add(new Mol.IdRE(int.Parse(sid), rname, ename));
                }

                myReader.Close();
                return moliev;
            }

        }
        //---------------------------------------------------------------------------------------------------------------   
        public List<Mol.IdRE> Mol_Get_DIdRE_byName(string name, bool po)
        {
            // Finds documents with ArticleID=1 that are linked through Molecule_Document to any
            // molecule whose LatName or RusName matches name. Each is returned as IdRE(DocumentID,
            // RusName, EngName), sorted by EngName. The result is null when the count is zero. The
            // po flag picks prefix or substring matching, as in the molecule search.
            int countstr;
            string ssql;
            string rname, ename, sid;
            ssql = "";
            if (po)
            { ssql = "select count(*) from Document where ArticleID=1 and DocumentID IN (select DocumentID from Molecule_Document where MoleculeID IN(select MoleculeID from Molecule where (LatName like @name + '%' or RusName like @name + '%') )) "; }
            else
            { ssql = "select count(*) from Document where ArticleID=1 and DocumentID IN (select DocumentID from Molecule_Document where MoleculeID IN(select MoleculeID from Molecule where (LatName like '%' + @name + '%' or RusName like '%' + @name + '%') ))"; }

            using SqlConnection cn = new SqlConnection(constring);
            SqlCommand cmd = new SqlCommand(ssql, cn);
            // A null name becomes an empty string, which turns the match into '%' and selects
            // every document with ArticleID=1 that is linked to a named molecule.
            cmd.Parameters.AddWithValue("@name", name ?? "");
            cn.Open();

            SqlDataReader myReader;
            myReader = cmd.ExecuteReader();
            countstr = 0;
            if (myReader.Read())
            {
                sid = String.Format("{0}", myReader[0]);
                countstr = int.Parse(sid);

            }
            // Closing here frees the connection for the list query that runs on the same command.
            myReader.Close();
            if (countstr == 0)
            {
                // Null signals "no documents"; callers have to tell it apart from a list.
                return null;
            }
            else
            {
                List<Mol.IdRE> moliev = new List<Mol.IdRE>();

                // Same filter as the count query. Only the selected columns and the ordering are
                // added.
                if (po)
                { ssql = "select DocumentID,RusName,EngName from Document where ArticleID=1 and DocumentID IN (select DocumentID from Molecule_Document where MoleculeID IN(select MoleculeID from Molecule where (LatName like @name + '%' or RusName like @name + '%') ))  order by EngName"; }
                else
                { ssql = "select DocumentID,RusName,EngName from Document where ArticleID=1 and DocumentID IN (select DocumentID from Molecule_Document where MoleculeID IN(select MoleculeID from Molecule where (LatName like '%' + @name + '%' or RusName like '%' + @name + '%')  ))  order by EngName"; }

                // The @name parameter is still attached to cmd, so the list query sees the same
                // search text as the count.
                cmd.CommandText = ssql;
                myReader = cmd.ExecuteReader();

                while (myReader.Read())
                {
                    sid = String.Format("{0}", myReader[0]);
                    rname = String.Format("{0}", myReader[1]);
                    ename = String.Format("{0}", myReader[2]);
                    // DocumentID is parsed back to an int; the two name columns are kept as text,
                    // and NULL becomes an empty string.
                    moliev.Add(new Mol.IdRE(int.Parse(sid), rname, ename));
                }

                myReader.Close();
                return moliev;
            }

        }
        //---------------------------------------------------------------------------------------------------------------   
        public List<Mol.IdRE> Mol_Get_DIdRE_byRusName(string name, bool po)
        {
            // Uses the same count query and document filter as Mol_Get_DIdRE_byName. The only
            // difference is that the list is sorted by RusName instead of EngName, so the same
            // name gives the same documents in a different order.
            int countstr;
            string ssql;
            string rname, ename, sid;
            ssql = "";
            if (po)
            { ssql = "select count(*) from Document where ArticleID=1 and DocumentID IN (select DocumentID from Molecule_Document where MoleculeID IN(select MoleculeID from Molecule where (LatName like @name + '%' or RusName like @name + '%') )) "; }
            else
            { ssql = "select count(*) from Document where ArticleID=1 and DocumentID IN (select DocumentID from Molecule_Document where MoleculeID IN(select MoleculeID from Molecule where (LatName like '%' + @name + '%' or RusName like '%' + @name + '%') ))"; }

            using SqlConnection cn = new SqlConnection(constring);
            SqlCommand cmd = new SqlCommand(ssql, cn);
            // An empty or null name matches every document with ArticleID=1 that is linked to a
            // molecule with a non-null name.
            cmd.Parameters.AddWithValue("@name", name ?? "");
            cn.Open();

            SqlDataReader myReader;
            myReader = cmd.ExecuteReader();
            countstr = 0;
            if (myReader.Read())
            {
                sid = String.Format("{0}", myReader[0]);
                countstr = int.Parse(sid);

            }
            // The reader is closed before the command is reused for the list query.
            myReader.Close();
            if (countstr == 0)
            {
                return null;
            }
            else
            {
                List<Mol.IdRE> moliev = new List<Mol.IdRE>();

                // The WHERE clause is copied from the count query above; only order by RusName is
                // added.
                if (po)
                { ssql = "select DocumentID,RusName,EngName from Document where ArticleID=1 and DocumentID IN (select DocumentID from Molecule_Document where MoleculeID IN(select MoleculeID from Molecule where (LatName like @name + '%' or RusName like @name + '%') ))  order by RusName"; }
                else
                { ssql = "select DocumentID,RusName,EngName from Document where ArticleID=1 and DocumentID IN (select DocumentID from Molecule_Document where MoleculeID IN(select MoleculeID from Molecule where (LatName like '%' + @name + '%' or RusName like '%' + @name + '%')  ))  order by RusName"; }

                cmd.CommandText = ssql;
                myReader = cmd.ExecuteReader();

                while (myReader.Read())
                {
                    sid = String.Format("{0}", myReader[0]);
                    rname = String.Format("{0}", myReader[1]);
                    ename = String.Format("{0}", myReader[2]);
                    // The records are built as IdRE(DocumentID, RusName, EngName), in the same
                    // shape as the EngName-sorted overload.
                    moliev.Add(new Mol.IdRE(int.Parse(sid), rname, ename));
                }

                myReader.Close();
                return moliev;

            }
        }
        //----------------------------------------------------------------------------------------------------------------
        public List<Product.IdRDNZP> Get_PIdRDNZP_forPLD()
        {
            // Loads every row of dbo.Product as IdRDNZP(ProductID, RusName, RegistrationDate,
            // RegistrationNumber, ZipInfo, flag), sorted by RusName then ZipInfo. The count query
            // only decides between null (an empty table) and a full list. No filter is applied.
            int countstr;
            string ssql;
            string rname, rdate, rnumb, zipinfo, p10, sid;
            ssql = "";

            using SqlConnection cn = new SqlConnection(constring);
            // The count has no WHERE clause, so null is returned only when the Product table is
            // empty.
            ssql = "select count(*) from dbo.Product";
            SqlCommand cmd = new SqlCommand(ssql, cn);
            cn.Open();

            SqlDataReader myReader;
            myReader = cmd.ExecuteReader();
            countstr = 0;
            if (myReader.Read())
            {
                sid = String.Format("{0}", myReader[0]);
                countstr = int.Parse(sid);
                // The reader is closed only when the count row was read, which happens before the
                // command is reused for the list query.
                myReader.Close();
            }
            if (countstr == 0)
            {
                return null;
            }
            else
            {
                List<Product.IdRDNZP> lpodr = new List<Product.IdRDNZP>();
                
                // With the secondary sort on ZipInfo, products sharing a RusName come out in
                // ZipInfo order.
                ssql = "select ProductID,RusName,RegistrationDate,RegistrationNumber,ZipInfo,p10 from dbo.Product order by RusName,ZipInfo";
                cmd.CommandText = ssql;
                myReader = cmd.ExecuteReader();

                while (myReader.Read())
                {
                    sid = String.Format("{0}", myReader[0]);
                    rname = String.Format("{0}", myReader[1]);
                    // RegistrationDate is kept as text from String.Format, so its format follows
                    // the value's own ToString under the current culture. A NULL date becomes an
                    // empty string.
                    rdate = String.Format("{0}", myReader[2]);
                    rnumb = String.Format("{0}", myReader[3]);
                    zipinfo = String.Format("{0}", myReader[4]);
                    p10 = String.Format("{0}", myReader[5]);
                    // The flag is true only when the formatted p10 text is exactly "1". NULL
                    // formats as an empty string, and any other text counts as false.
                    if (p10 == "1")
                    {
                        lpodr.Add(new Product.IdRDNZP(int.Parse(sid), rname, rdate, rnumb, zipinfo, true));
                    }
                    else
                    {
                        lpodr.Add(new Product.IdRDNZP(int.Parse(sid), rname, rdate, rnumb, zipinfo,false));
                    }
                }

                myReader.Close();
                return lpodr;
            }

        }
        //----------------------------------------------------------------------------------------------------------------
        public List<Mol.IdRDNZC> Mol_Get_PIdRDNZC_byMolID(int mol)
        {
            // Lists the products that contain the molecule mol as an active ingredient. It follows
            // MoleculeName to Item_ActiveIngredient, then Product_Item, then Product, and returns
            // IdRDNZC(ProductID, RusName, RegistrationDate, RegistrationNumber, ZipInfo,
            // Composition) sorted by RusName. The result is null when no product is linked.
            int countstr;
            string ssql;
            string rname, rdate, rnumb, zipinfo, comp, sid;
            ssql = "";

            using SqlConnection cn = new SqlConnection(constring);
            // The molecule id is put into the SQL text as its decimal digits: mol = 5 yields
            // "MoleculeID=5". No parameter is used here.
            ssql = "select count(*) from dbo.Product where ProductID in (select ProductID from dbo.Product_Item where ItemID in (select ItemID from dbo.Item_ActiveIngredient where MoleculeNameID in (select MoleculeNameID from dbo.MoleculeName where MoleculeID=" + mol.ToString() + ")))";
            SqlCommand cmd = new SqlCommand(ssql, cn);
            cn.Open();

            SqlDataReader myReader;
            myReader = cmd.ExecuteReader();
            countstr = 0;
            if (myReader.Read())
            {
                sid = String.Format("{0}", myReader[0]);
                countstr = int.Parse(sid);
                // Closing happens inside the branch that read the count row, before the list query
                // runs on the same command.
                myReader.Close();
            }
            if (countstr == 0)
            {
                // Null means the molecule has no products through its names; callers must check
                // for it.
                return null;
            }
            else
            {
                List<Mol.IdRDNZC> lpodr = new List<Mol.IdRDNZC>();
                
                // Uses the same nested IN chain as the count query, so the rows read here are
                // exactly the ones counted.
                ssql = "select ProductID,RusName,RegistrationDate,RegistrationNumber,ZipInfo,Composition from dbo.Product where ProductID in (select ProductID from dbo.Product_Item where ItemID in (select ItemID from dbo.Item_ActiveIngredient where MoleculeNameID in (select MoleculeNameID from dbo.MoleculeName where MoleculeID=" + mol.ToString() + "))) order by RusName";
                cmd.CommandText = ssql;
                myReader = cmd.ExecuteReader();

                while (myReader.Read())
                {
                    sid = String.Format("{0}", myReader[0]);
                    rname = String.Format("{0}", myReader[1]);
                    rdate = String.Format("{0}", myReader[2]);
                    rnumb = String.Format("{0}", myReader[3]);
                    zipinfo = String.Format("{0}", myReader[4]);
                    // Composition is read as text; a NULL composition becomes an empty string.
                    comp = String.Format("{0}", myReader[5]);
                    lpodr.Add(new Mol.IdRDNZC(int.Parse(sid), rname, rdate, rnumb, zipinfo, comp));
                }

                myReader.Close();
                return lpodr;
            }

        }
        //----------------------------------------------------------------------------------------------------------------
        public int Mol_Get_CountArt1_byMolId(int ID)
        {
            // Counts the documents with ArticleID=1 that are linked to the molecule ID through
            // Molecule_Document. It returns the count directly, with 0 meaning none, and does not
            // run a second query.
            int countstr;

            string ssql, sid;
            ssql = "";

            using SqlConnection cn = new SqlConnection(constring);
            // ID is put into the SQL as plain digits, e.g. ID = 12 gives "MoleculeID=12".
            ssql = "select count(*) from Document where ArticleID=1 and DocumentID IN (select DocumentID from Molecule_Document where MoleculeID=" + ID.ToString() + ")";
            SqlCommand cmd = new SqlCommand(ssql, cn);
            cn.Open();

            SqlDataReader myReader;
            myReader = cmd.ExecuteReader();
            countstr = 0;
            if (myReader.Read())
            {
                sid = String.Format("{0}", myReader[0]);
                countstr = int.Parse(sid);
                myReader.Close();
            }

            // countstr starts at 0, so the result is 0 if the count row was not read.
            return countstr;
        }
        //----------------------------------------------------------------------------------------------------------------

        public List<Comp.IdN> Comp_Get_CIdN_byName(string name, bool po,int pin,int pld)
        {
            // Searches companies by LocalName and returns IdN(CompanyID, display text). When pin
            // is 0, only CompanyID 104 or 120 are kept. When pin is not 0, pld 0 searches every
            // company, and pld 1 keeps only companies that are the main company of at least one
            // product with p10=1. The po flag picks prefix or substring matching, and a zero count
            // returns null.
            int countstr;
            string ssql;
            string cname, country, prop, sid;
            ssql = "";
            using SqlConnection cn = new SqlConnection(constring);
            // The pin 0 case ignores pld completely. pld matters only when pin is not 0, and only
            // the values 0 and 1 are given a query.
            if (pin == 0)
            {
                if (po)
                { ssql = "select count(*) from Company where LocalName like @name + '%' and (CompanyID=104 or CompanyID=120)"; }
                else
                { ssql = "select count(*) from Company where LocalName like '%' + @name + '%' and (CompanyID=104 or CompanyID=120)"; }
            }
            else
            {
                // pld = 0 means no extra filter beyond the name match.
                if (pld == 0)
                {
                    if (po)
                    { ssql = "select count(*) from Company where LocalName like @name + '%'"; }
                    else
                    { ssql = "select count(*) from Company where LocalName like '%' + @name + '%'"; }
                }
                else if (pld==1)
                {
                    // pld = 1 adds the Product_Company and Product subqueries, so the count covers
                    // only main companies of products whose p10 is 1.
                    if (po) { ssql = "select count(*) from Company where LocalName like @name + '%' and CompanyID IN(select Distinct CompanyID from Product_Company where ItsMainCompany=1 and ProductID IN(select ProductID from Product where p10=1))"; }
                    else { ssql = "select count(*) from Company where LocalName like '%' + @name + '%' and CompanyID IN(select Distinct CompanyID from Product_Company where ItsMainCompany=1 and ProductID IN(select ProductID from Product where p10=1))"; }
                }
            }
            SqlCommand cmd = new SqlCommand(ssql, cn);
            // A null name is bound as an empty string, which with the LIKE pattern matches every
            // company that has a non-null LocalName.
            cmd.Parameters.AddWithValue("@name", name ?? "");
            cn.Open();

            SqlDataReader myReader;
            myReader = cmd.ExecuteReader();
            countstr = 0;
            if (myReader.Read())
            {
                sid = String.Format("{0}", myReader[0]);
                countstr = int.Parse(sid);
                
                // The count reader is closed inside this branch, before the command is reused for
                // the list query.
                myReader.Close();
            }
            if (countstr == 0)
            {
                // Null means no company matched the chosen filter.
                return null;
            }
            else
            {
                List<Comp.IdN> lpodr = new List<Comp.IdN>();
                // These branches repeat the count filters, with a join to Country added for the
                // country name.
                if (pin == 0)
                {
                    if (po)
                    { ssql = "SELECT     Company.CompanyID, Company.LocalName, Country.RusName, Company.Property FROM         Company INNER JOIN Country ON Company.CountryCode = Country.CountryCode WHERE     (Company.LocalName LIKE @name + '%' and (Company.CompanyID=104 or Company.CompanyID=120)) order by Company.LocalName"; }
                    else
                    { ssql = "SELECT     Company.CompanyID, Company.LocalName, Country.RusName, Company.Property FROM         Company INNER JOIN Country ON Company.CountryCode = Country.CountryCode WHERE     (Company.LocalName LIKE '%' + @name + '%' and (Company.CompanyID=104 or Company.CompanyID=120)) order by Company.LocalName"; }
                }else
                {
                    if (pld==0)
                    {
                        if (po)
                        { ssql = "SELECT     Company.CompanyID, Company.LocalName, Country.RusName, Company.Property FROM         Company INNER JOIN Country ON Company.CountryCode = Country.CountryCode WHERE     (Company.LocalName LIKE @name + '%') order by Company.LocalName"; }
                        else
                        { ssql = "SELECT     Company.CompanyID, Company.LocalName, Country.RusName, Company.Property FROM         Company INNER JOIN Country ON Company.CountryCode = Country.CountryCode WHERE     (Company.LocalName LIKE '%' + @name + '%') order by Company.LocalName"; }
                    }else if (pld==1)
                    {
                        if (po) { ssql = "SELECT     Company.CompanyID, Company.LocalName, Country.RusName, Company.Property FROM         Company INNER JOIN Country ON Company.CountryCode = Country.CountryCode WHERE     (Company.LocalName LIKE @name + '%') and Company.CompanyID IN(select Distinct CompanyID from Product_Company where ItsMainCompany=1 and ProductID IN(select ProductID from Product where p10=1)) order by LocalName"; }
                        else { ssql = "SELECT     Company.CompanyID, Company.LocalName, Country.RusName, Company.Property FROM         Company INNER JOIN Country ON Company.CountryCode = Country.CountryCode WHERE     (Company.LocalName LIKE '%' + @name + '%') and Company.CompanyID IN(select Distinct CompanyID from Product_Company where ItsMainCompany=1 and ProductID IN(select ProductID from Product where p10=1)) order by LocalName"; }
                    }
                }
                cmd.CommandText = ssql;
                // The list uses INNER JOIN Country, but the count has no join. A matching company
                // with no Country row is counted but not listed, so the list can be shorter than
                // the count and can even be empty.
                myReader = cmd.ExecuteReader();

                while (myReader.Read())
                {
                    sid = String.Format("{0}", myReader[0]);
                    cname = String.Format("{0}", myReader[1]);
                    country = String.Format("{0}", myReader[2]);
                    prop = String.Format("{0}", myReader[3]);
                    // The display text is LocalName, a space, Property, then the country's RusName
                    // in brackets. For LocalName "Alpha", Property "Ltd" and country "X" this
                    // gives "Alpha Ltd (X)". A NULL Property formats as empty and leaves two
                    // spaces.
                    lpodr.Add(new Comp.IdN(int.Parse(sid), cname + " " +  prop + " ("+ country + ")"));
                }

                myReader.Close();
                return lpodr;
            }

        }
        //----------------------------------------------------------------------------------------------------------------

        public List<Comp.IdN> Comp_Get_CIdN_byName(string name, bool po)
        {
            // Searches companies by LocalName and keeps only those that are the main company of at
            // least one product whose ProductTypeCode is 'DRUG' or 'GOME'. The result is the same
            // IdN(CompanyID, display text) list, sorted by LocalName, or null when the count is
            // zero.
            int countstr;
            string ssql;
            string cname, country, prop, sid;
            ssql = "";
            using SqlConnection cn = new SqlConnection(constring);
            // po true matches names that start with the text; po false matches names that contain
            // it anywhere.
            if (po)
            { ssql = "select count(*) from Company where LocalName like @name + '%' and CompanyID IN(select CompanyID from Product_Company where ItsMainCompany=1 and ProductID IN(select ProductID from Product where ProductTypeCode='DRUG' or ProductTypeCode='GOME'))"; }
            else { ssql = "select count(*) from Company where LocalName like '%' + @name + '%' and CompanyID IN(select CompanyID from Product_Company where ItsMainCompany=1 and ProductID IN(select ProductID from Product where ProductTypeCode='DRUG' or ProductTypeCode='GOME'))"; }
            SqlCommand cmd = new SqlCommand(ssql, cn);
            // A null name becomes an empty string, so every company that meets the product-type
            // rule and has a non-null LocalName matches.
            cmd.Parameters.AddWithValue("@name", name ?? "");
            cn.Open();

            SqlDataReader myReader;
            myReader = cmd.ExecuteReader();
            countstr = 0;
            if (myReader.Read())
            {
                sid = String.Format("{0}", myReader[0]);
                countstr = int.Parse(sid);
                
            }
            // The reader is closed here on both paths, so the command is free for the list query.
            myReader.Close();
            if (countstr == 0)
            {
                return null;
            }
            else
            {
                List<Comp.IdN> lpodr = new List<Comp.IdN>();
                
                // Same filter as the count, plus INNER JOIN Country. Companies with no Country row
                // are left out of the list even though they were counted.
                if (po)
                { ssql = "SELECT     Company.CompanyID, Company.LocalName, Country.RusName, Company.Property FROM         Company INNER JOIN Country ON Company.CountryCode = Country.CountryCode WHERE     (Company.LocalName LIKE @name + '%')  and CompanyID IN(select CompanyID from Product_Company where ItsMainCompany=1 and ProductID IN(select ProductID from Product where ProductTypeCode='DRUG' or ProductTypeCode='GOME')) order by Company.LocalName"; }
                else
                { ssql = "SELECT     Company.CompanyID, Company.LocalName, Country.RusName, Company.Property FROM         Company INNER JOIN Country ON Company.CountryCode = Country.CountryCode WHERE     (Company.LocalName LIKE '%' + @name + '%')   and CompanyID IN(select CompanyID from Product_Company where ItsMainCompany=1 and ProductID IN(select ProductID from Product where ProductTypeCode='DRUG' or ProductTypeCode='GOME')) order by Company.LocalName"; }
                cmd.CommandText = ssql;
                myReader = cmd.ExecuteReader();

                while (myReader.Read())
                {
                    sid = String.Format("{0}", myReader[0]);
                    cname = String.Format("{0}", myReader[1]);
                    country = String.Format("{0}", myReader[2]);
                    prop = String.Format("{0}", myReader[3]);
                    // Built like the pin/pld overload: "LocalName Property (country RusName)".
                    lpodr.Add(new Comp.IdN(int.Parse(sid), cname + " " + prop + " (" + country + ")"));
                }

                myReader.Close();
                return lpodr;
            }

        }
        //----------------------------------------------------------------------------------------------
        public List<Comp.IdRZDN> Comp_Get_PIdRZDN_byCompID(int CompID)
        {
            // Lists every product linked to the company in Product_Company, whether or not it is
            // the main company. The result is IdRZDN(ProductID, RusName, ZipInfo,
            // RegistrationDate, RegistrationNumber), sorted by RusName then ZipInfo, or null when
            // no product is linked.
            int countstr;
            string ssql;
            string rname, rdate, rnumb, zipinfo, sid;
            ssql = "";
            using SqlConnection cn = new SqlConnection(constring);

            // CompID is put into the SQL as digits: CompID = 104 gives "CompanyID=104".
            ssql = "select count(*) from Product where ProductID IN (select ProductID from Product_Company where CompanyID=" + CompID.ToString() + ")";
            SqlCommand cmd = new SqlCommand(ssql, cn);
            cn.Open();

            SqlDataReader myReader;
            myReader = cmd.ExecuteReader();
            countstr = 0;
            if (myReader.Read())
            {
                sid = String.Format("{0}", myReader[0]);
                countstr = int.Parse(sid);
                // The reader is closed inside the branch that read the count, before the list
                // query runs.
                myReader.Close();
            }
            if (countstr == 0)
            {
                return null;
            }
            else
            {
                List<Comp.IdRZDN> lpodr = new List<Comp.IdRZDN>();
                
                // The list keeps the count's filter but selects ZipInfo before the registration
                // fields, which is a different column order from the other product lists.
                ssql = "select ProductID,RusName,ZipInfo,RegistrationDate,RegistrationNumber from dbo.Product where ProductID in(select ProductID from Product_Company where CompanyID=" + CompID.ToString() + ") order by RusName,ZipInfo";
                cmd.CommandText = ssql;
                myReader = cmd.ExecuteReader();

                while (myReader.Read())
                {
                    sid = String.Format("{0}", myReader[0]);
                    rname = String.Format("{0}", myReader[1]);
                    zipinfo = String.Format("{0}", myReader[2]);
                    rdate = String.Format("{0}", myReader[3]);
                    rnumb = String.Format("{0}", myReader[4]);
                    // The constructor takes the fields in the SELECT order: id, name, ZipInfo,
                    // date, number.
                    lpodr.Add(new Comp.IdRZDN(int.Parse(sid), rname, zipinfo, rdate, rnumb));
                }

                myReader.Close();
                return lpodr;
            }
        }
        //--------------------------------------------------------------------------------------
        public int Comp_Get_InfoPid_byCompID(int CompID)
        {
            // Returns one InfoPageID linked to the company's products. It follows Product_Company
            // (main company only), then Product_Document, then Document_InfoPage, and returns 0
            // when no such row exists.
            int countstr;

            string ssql;
            string sid;
            ssql = "";
            using SqlConnection cn = new SqlConnection(constring);

            // The count includes duplicate InfoPageID rows. It only decides whether any link
            // exists.
            ssql = "select count(*) from dbo.Document_InfoPage where DocumentID IN (select DocumentID from dbo.Product_Document where ProductID IN (select ProductID from Product_Company where ItsMainCompany=1 and CompanyID=" + CompID.ToString() + "))";
            SqlCommand cmd = new SqlCommand(ssql, cn);
            cn.Open();
            SqlDataReader myReader;
            myReader = cmd.ExecuteReader();
            countstr = 0;
            if (myReader.Read())
            {
                sid = String.Format("{0}", myReader[0]);
                countstr = int.Parse(sid);
                myReader.Close();
            }
            if (countstr == 0)
            {
                // 0 stands for "no info page"; callers compare against it rather than null.
                return 0;
            }
            else
            {
                int retrId=0;
                // Distinct removes repeats, but several different InfoPageIDs can still come back.
                ssql = "select Distinct InfoPageID from dbo.Document_InfoPage where DocumentID IN (select DocumentID from dbo.Product_Document where ProductID IN (select ProductID from Product_Company where ItsMainCompany=1 and CompanyID=" + CompID.ToString() + "))";
                cmd.CommandText = ssql;
                myReader = cmd.ExecuteReader();
                // Only the first row the reader yields is used. The query has no order by, so when
                // several pages exist the one returned is whichever the server sends first.
                if (myReader.Read())
                {
                    sid = String.Format("{0}", myReader[0]);
                    retrId = int.Parse(sid);
                }
                myReader.Close();
                return retrId;
            }
        }
        //--------------------------------------------------------------------------------------
        //--------------------------------------------------------------------------------------
        public List<All.CNP> All_Get_ATC_CNP(int pin ,int p10)
        {
            // Loads ATC rows as CNP(ATCCode, RusName, ParentATCCode), sorted by ATCCode. pin 1
            // loads every row. Any other pin loads every row when p10 is 0, and only rows with
            // p10=1 otherwise. The result is null when the chosen set is empty.
            int countstr;

            string ssql;
            string Cod,Rus,CodP, sid;
            ssql = "";
            using SqlConnection cn = new SqlConnection(constring);
            // Three cases exist. pin = 1 gives all rows, pin = 0 with p10 = 0 gives all rows, and
            // pin = 0 with p10 = 1 gives only p10=1 rows. The list query below has to pick the
            // same case.
            if (pin == 1)
            {
                ssql = "select count(*) from dbo.ATC";
            }
            else
            {
                if (p10 == 0)
                {
                    ssql = "select count(*) from dbo.ATC";
                }
                else
                {
                    ssql = "select count(*) from dbo.ATC where p10=1";
                }
            }
            SqlCommand cmd = new SqlCommand(ssql, cn);
            cn.Open();
            SqlDataReader myReader;
            myReader = cmd.ExecuteReader();
            countstr = 0;
            if (myReader.Read())
            {
                sid = String.Format("{0}", myReader[0]);
                countstr = int.Parse(sid);
                // The reader is closed inside the branch that read the count, before the command
                // is reused.
                myReader.Close();
            }
            if (countstr == 0)
            {
                return null;
            }
            else
            {
                List<All.CNP> cnp = new List<All.CNP>();
                if (pin == 1)
                {
                    // Ordering by ATCCode returns rows in code order, with each parent code listed
                    // before longer codes that start with it.
                    ssql = "select ATCCode,RusName,ParentATCCode from ATC order by ATCCode";
                }
                else
                {
                    if (p10 == 0)
                    {
                        ssql = "select ATCCode,RusName,ParentATCCode from ATC order by ATCCode";
                    }
                    else
                    {
                        ssql = "select ATCCode,RusName,ParentATCCode from ATC where p10=1 order by ATCCode";
                    }
                }
                cmd.CommandText = ssql;
                myReader = cmd.ExecuteReader();
                while (myReader.Read())
                {
                    Cod = String.Format("{0}", myReader[0]);
                    Rus = String.Format("{0}", myReader[1]);
                    // A NULL ParentATCCode becomes an empty string, so top-level rows carry "" as
                    // their parent.
                    CodP = String.Format("{0}", myReader[2]);
                    cnp.Add(new All.CNP(Cod,Rus,CodP));
                }

                myReader.Close();
                return cnp;
            }
        }
        //--------------------------------------------------------------------------------------
        public List<All.CNP> All_Get_ATC_CNP()
        {
            // Loads every ATC row with no p10 filter, giving the same result as the pin 1
            // overload: CNP(ATCCode, RusName, ParentATCCode) sorted by ATCCode, or null when the
            // table is empty.
            int countstr;

            string ssql;
            string Cod, Rus, CodP, sid;
            ssql = "";
            using SqlConnection cn = new SqlConnection(constring);
            ssql = "select count(*) from dbo.ATC";
            SqlCommand cmd = new SqlCommand(ssql, cn);
            cn.Open();
            SqlDataReader myReader;
            myReader = cmd.ExecuteReader();
            countstr = 0;
            if (myReader.Read())
            {
                sid = String.Format("{0}", myReader[0]);
                countstr = int.Parse(sid);
            }
            // Closed on both paths, so the list query can run on the same connection.
            myReader.Close();
            if (countstr == 0)
            {
                return null;
            }
            else
            {
                List<All.CNP> cnp = new List<All.CNP>();
                // Same columns and ordering as the filtered overload, without the WHERE clause.
                ssql = "select ATCCode,RusName,ParentATCCode from ATC order by ATCCode";
                
                cmd.CommandText = ssql;
                myReader = cmd.ExecuteReader();
                while (myReader.Read())
                {
                    Cod = String.Format("{0}", myReader[0]);
                    Rus = String.Format("{0}", myReader[1]);
                    CodP = String.Format("{0}", myReader[2]);
                    cnp.Add(new All.CNP(Cod, Rus, CodP));
                }

                myReader.Close();
                return cnp;
            }
        }
        //--------------------------------------------------------------------------------------
        public List<All.INP> All_Get_FTG_INP(int pin, int p10)
        {
            // Loads PhThGroups rows as INP(id, Name, first letter), sorted by Name. The same
            // pin/p10 rules as the ATC loader decide whether only p10=1 rows are kept, and the
            // result is null when the chosen set is empty.
            int countstr;

            string ssql;
            string Cod, Rus, FB, sid;
            ssql = "";
            using SqlConnection cn = new SqlConnection(constring);
            // pin = 1, or pin not 1 with p10 = 0, reads every group; pin not 1 with p10 not 0
            // reads only p10=1 groups.
            if (pin == 1)
            {
                ssql = "select count(*) from PhThGroups";
            }
            else
            {
                if (p10 == 0)
                {
                    ssql = "select count(*) from PhThGroups";
                }
                else
                {
                    ssql = "select count(*) from PhThGroups where p10=1";
                }
            }
            SqlCommand cmd = new SqlCommand(ssql, cn);
            cn.Open();
            SqlDataReader myReader;
            myReader = cmd.ExecuteReader();
            countstr = 0;
            if (myReader.Read())
            {
                sid = String.Format("{0}", myReader[0]);
                countstr = int.Parse(sid);
                // The reader is closed in the branch that read the count, before the list query
                // reuses the command.
                myReader.Close();
            }
            if (countstr == 0)
            {
                return null;
            }
            else
            {
                List<All.INP> cnp = new List<All.INP>();
                if (pin == 1)
                {
                    ssql = "select id,Name from PhThGroups order by Name";
                }
                else
                {
                    if (p10 == 0)
                    {
                        ssql = "select id,Name from PhThGroups order by Name";
                    }
                    else
                    {
                        ssql = "select id,Name from PhThGroups where p10=1 order by Name";
                    }
                }
                cmd.CommandText = ssql;
                myReader = cmd.ExecuteReader();
                while (myReader.Read())
                {
                    Cod = String.Format("{0}", myReader[0]);
                    Rus = String.Format("{0}", myReader[1]);
                    // The first letter is upper-cased only when Name has at least two characters:
                    // "analgesics" gives "A". A one-character name is kept as it is, not
                    // upper-cased, and an empty or NULL name gives "".
                    if (Rus.Length > 1)
                        { FB = Rus.Remove(1).ToUpper(); }
                    else { FB = Rus; }
                    // The id column is parsed to an int, so it has to format as a number.
                    cnp.Add(new All.INP(int.Parse(Cod), Rus, FB));
                }

                myReader.Close();
                return cnp;
            }
        }
        //--------------------------------------------------------------------------------------
        public List<All.INP> All_Get_FTG_INP()
        {
            // Loads every PhThGroups row with no p10 filter, giving the same records as the pin 1
            // overload. The result is null when the table is empty.
            int countstr;

            string ssql;
            string Cod, Rus, FB, sid;
            ssql = "";
            using SqlConnection cn = new SqlConnection(constring);
            ssql = "select count(*) from PhThGroups";
            SqlCommand cmd = new SqlCommand(ssql, cn);
            cn.Open();
            SqlDataReader myReader;
            myReader = cmd.ExecuteReader();
            countstr = 0;
            if (myReader.Read())
            {
                sid = String.Format("{0}", myReader[0]);
                countstr = int.Parse(sid);
            }
            // The reader is closed on both paths, so the command is free for the list query.
            myReader.Close();
            if (countstr == 0)
            {
                return null;
            }
            else
            {
                List<All.INP> cnp = new List<All.INP>();
                ssql = "select id,Name from PhThGroups order by Name";
                cmd.CommandText = ssql;
                myReader = cmd.ExecuteReader();
                while (myReader.Read())
                {
                    Cod = String.Format("{0}", myReader[0]);
                    Rus = String.Format("{0}", myReader[1]);
                    // Same first-letter rule: names of two or more characters give their first
                    // character in upper case, shorter names are kept unchanged.
                    if (Rus.Length > 1)
                    { FB = Rus.Remove(1).ToUpper(); }
                    else { FB = Rus; }
                    cnp.Add(new All.INP(int.Parse(Cod), Rus, FB));
                }

                myReader.Close();
                return cnp;
            }
        }
        //--------------------------------------------------------------------------------------
    }
}

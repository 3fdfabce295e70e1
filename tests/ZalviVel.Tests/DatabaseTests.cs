/*
 * Calls the program's static loaders on the sample database and checks their results against known
 * rows: molecules, route and interaction classes, health issues, saved lists, a drug's document
 * sections, and a connection that is used again after a failed query. Each test passes the
 * fixture's connection string straight to the loaders.
 */
using System.Data.SqlClient;
using System.Linq;
using Xunit;
using ZalviVel.Health;

namespace ZalviVel.Tests
{
    /// <summary>
    /// The program's own loaders over the SQL Server stand-in and the sample database.
    /// </summary>
    [Collection("app")]
    public class DatabaseTests
    {
        readonly string con;

        public DatabaseTests(AppFixture app)
        {
            con = app.ConString;
        }

        [Fact]
        public void GddbLoaders_ReadMoleculesRouteAndInteractionClasses()
        {
            // Ibuprofen (GDDB molecule 5002) in Ибуфен, given by DSM route 10.
            var mols = GDDB.getGDDBMol(con, 1006);
            // Product 1006 maps to exactly one molecule; Select compares the IDs in order.
            Assert.Equal(new[] { 5002 }, mols.Select(m => m.ID));
            int route = GDDB.getGDDBRoute(con, 1006);
            Assert.Equal(10, route);
            // Classes are fetched for the molecule list and route read just above, so this step
            // depends on both calls.
            var cls = GDDB.getGDDBClass(con, mols, route);
            Assert.NotEmpty(cls.SelectMany(c => c.CLA));
            Assert.All(cls.SelectMany(c => c.CLA), c => Assert.False(string.IsNullOrEmpty(c.NAME)));
            Assert.NotEmpty(GDDB.getGDDBHEALTHClass(con, mols, route).SelectMany(c => c.CLA));
            // Cetirizine has no GDDB molecule; a diagnostic has no route.
            Assert.Empty(GDDB.getGDDBMol(con, 1010));
            // A missing route comes back as -1, not as an exception.
            Assert.Equal(-1, GDDB.getGDDBRoute(con, 1401));
        }

        [Fact]
        public void HealthLoaders_ReadIssuesClassesMoleculesAndSavedLists()
        {
            Assert.Equal(6, INP.getINPHEALTHISSUE(con).Count);
            // The lowercase fragment finds a capitalised name, so the match ignores case in this
            // database; Single also demands exactly one hit.
            Assert.Equal("Бронхиальная астма", INP.getINPHEALTHISSUE_byName(con, "бронх").Single().NAME);
            // No match gives null, not an empty list.
            Assert.Null(INP.getINPHEALTHISSUE_byName(con, "Нет такого"));
            Assert.Contains(SubClass.getSubstanceClass(con, 5002), c => c.NAME == "Нестероидные противовоспалительные средства");
            Assert.Equal(2, GDDBMol.getGDDBMol_byPrId(con, 1002).Count);
            Assert.Contains(INZP.getINZPClassbyLet(con, "АБ"), p => p.NAME == "Анальгетин");
            Assert.NotEmpty(IREP.getIREPClass_byMolId(con, 2));
            // Lists saved under "root" come back as exactly these IDs, in this order.
            Assert.Equal(new[] { 1, 2 }, IdNa.getIdNaHealth(con, "root").Select(x => x.ID));
            Assert.Equal(new[] { 1006, 1009 }, IdNa.getIdNa(con, "root", 0).Select(x => x.ID));
        }

        [Fact]
        public void DrugDocument_IsReadAndDecrypted()
        {
            Assert.Equal(1, Sho.fun.Doc_Count_Doc_byPrID(con, 1001));
            // The description arrives as separate strings, one <P> paragraph per section with its
            // heading; Contains leaves their order unchecked.
            string[] doc = Sho.fun.Doc_Get_Description_byPrID(con, 1001);
            Assert.Contains(doc, s => s == "<P>Фармакологическое действие: Анальгетин оказывает выраженное терапевтическое действие.</P>");
            Assert.Contains(doc, s => s == "<P>Режим дозирования: Анальгетин назначают внутрь по 1 таблетке 2 раза в сутки.</P>");
            Assert.Contains(doc, s => s == "<P>Показания: Анальгетин применяют при состояниях, указанных в инструкции.</P>");
        }

        [Fact]
        public void FailingRead_GivesSqlException_AndTheConnectionGoesOn()
        {
            using (var c = new SqlConnection(con))
            {
                c.Open();
                var cmd = new SqlCommand("select NoSuchColumn from Product", c);
                // The unknown column makes ExecuteReader throw a SqlException, and then the same
                // command and open connection are used again.
                Assert.Throws<SqlException>(() => cmd.ExecuteReader());
                // The '%' is appended in SQL to the parameter, so "анал" becomes a prefix match
                // that exactly one product meets.
                cmd.CommandText = "select count(*) from Product where RusName like @name + '%'";
                cmd.Parameters.AddWithValue("@name", "анал");
                using (var rd = cmd.ExecuteReader())
                {
                    Assert.True(rd.Read());
                    Assert.Equal(1, (int)rd.GetValue(0));
                }
            }
        }
    }
}

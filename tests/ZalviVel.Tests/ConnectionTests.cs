/*
 * Checks that the main window's loaders and three static letter lookups give their connection back
 * by running each one twice on a connection string of its own. Failing builds that string, runs
 * the calls and collects the failures. The main-window test writes the string into the form's
 * private connection field through reflection, while the lookups take it as an argument. Both
 * tests end in Assert.Empty, so a failure message lists each failing call with its error.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Xunit;
using ZalviVel.Health;

namespace ZalviVel.Tests
{
    /// <summary>
    /// Every loader gives its connection back to the pool, also when it finds nothing: each one
    /// runs twice over a pool of one connection of its own, so a connection left open makes the
    /// second run wait for the pool and fail.
    /// </summary>
    [Collection("app")]
    public class ConnectionTests
    {
        /// <summary>
        /// Fixture shared by the "app" collection; it gives the base connection string and runs
        /// window code through Run.
        /// </summary>
        readonly AppFixture app;

        public ConnectionTests(AppFixture app)
        {
            this.app = app;
        }

        /// <summary>The names, with their errors, of the calls whose second run failed.</summary>
        List<string> Failing<T>(Dictionary<string, Action<T>> calls, Func<string, T> over)
        {
            // Entries run in the dictionary's enumeration order, each on a fresh T from over; an
            // empty result means every call ran twice without throwing.
            var failed = new List<string>();
            foreach (var c in calls)
            {
                // Putting the key into Application Name makes each entry's string distinct, so
                // SqlClient keeps a separate pool for it. With Max Pool Size=1, a connection the
                // first run keeps open leaves none for the second, and Connect Timeout=2 bounds
                // that wait before it throws.
                T on = over(app.ConString + ";Max Pool Size=1;Connect Timeout=2;Application Name=" + c.Key);
                // Both runs share one try, so an entry gives at most one message, from whichever
                // run throws first. Any exception counts, including a failed Assert inside the
                // call, and GetBaseException gives the innermost error's text.
                try { c.Value(on); c.Value(on); }
                catch (Exception e) { failed.Add(c.Key + ": " + e.GetBaseException().Message); }
            }
            return failed;
        }

        [Fact]
        public void MainWindowLoaders_ReleaseTheirConnection()
        {
            // One form instance serves every entry; it is created through app.Run and, in finally,
            // disposed the same way.
            Form_main form = app.Run(() => new Form_main());
            // constring is a private instance field, so GetField needs Instance and NonPublic; the
            // test relies on the loaders reading it for their connection.
            FieldInfo constring = typeof(Form_main).GetField("constring", BindingFlags.Instance | BindingFlags.NonPublic);
            // Keys are both report labels and Application Name values, so a repeated key makes the
            // initializer throw. A trailing digit tells overloads apart by argument count, e.g.
            // All_Get_ATC_CNP2 calls the two-argument form and All_Get_ATC_CNP0 the one without
            // arguments.
            var calls = new Dictionary<string, Action<Form_main>>
            {
                { "Mol_Get_MIdRE_byName", f => f.Mol_Get_MIdRE_byName("Ibu", true, 1) },
                { "Mol_Get_DIdRE_byName", f => f.Mol_Get_DIdRE_byName("Ibu", true) },
                { "Mol_Get_DIdRE_byRusName", f => f.Mol_Get_DIdRE_byRusName("Яяя", true) },
                { "Get_PIdRDNZP_forPLD", f => f.Get_PIdRDNZP_forPLD() },
                { "Mol_Get_PIdRDNZC_byMolID", f => f.Mol_Get_PIdRDNZC_byMolID(2) },
                { "Mol_Get_CountArt1_byMolId", f => f.Mol_Get_CountArt1_byMolId(2) },
                { "Comp_Get_CIdN_byName4", f => f.Comp_Get_CIdN_byName("Аль", true, 1, 0) },
                { "Comp_Get_CIdN_byName2", f => f.Comp_Get_CIdN_byName("Яяя", true) },
                { "Comp_Get_PIdRZDN_byCompID", f => f.Comp_Get_PIdRZDN_byCompID(104) },
                { "Comp_Get_InfoPid_byCompID", f => f.Comp_Get_InfoPid_byCompID(104) },
                { "All_Get_ATC_CNP2", f => f.All_Get_ATC_CNP(0, 0) },
                { "All_Get_ATC_CNP0", f => f.All_Get_ATC_CNP() },
                { "All_Get_FTG_INP2", f => f.All_Get_FTG_INP(0, 0) },
                { "All_Get_FTG_INP0", f => f.All_Get_FTG_INP() },
                { "All_Get_CFG_ICNP2", f => f.All_Get_CFG_ICNP(0, 0) },
                { "All_Get_CFG_ICNP0", f => f.All_Get_CFG_ICNP() },
                { "All_Get_ICD_IcCNP2", f => f.All_Get_ICD_IcCNP(0, 0) },
                { "All_Get_ICD_IcCNP0", f => f.All_Get_ICD_IcCNP() },
                { "Atx_Get_ATC_PIdRZDN_byCode", f => f.Atx_Get_ATC_PIdRZDN_byCode("M01AE01", 0) },
                { "Atx_Get_ATC_PIdRZDN_byPartCode2", f => f.Atx_Get_ATC_PIdRZDN_byPartCode("M01", 0) },
                { "Atx_Get_ATC_PIdRZDN_byPartCode1", f => f.Atx_Get_ATC_PIdRZDN_byPartCode("Z99") },
                { "Atx_Get_FTG_PIdRZDN_byID", f => f.Atx_Get_FTG_PIdRZDN_byID(2, 0) },
                { "Atx_Get_FTG_PIdRZDN_byPartName2", f => f.Atx_Get_FTG_PIdRZDN_byPartName("НПВС", 0) },
                { "Atx_Get_FTG_PIdRZDN_byPartName1", f => f.Atx_Get_FTG_PIdRZDN_byPartName("НПВС") },
                { "Cfg_Get_CFG_PIdRZDN_byPID", f => f.Cfg_Get_CFG_PIdRZDN_byPID(3, 0) },
                { "Cfg_Get_CFG_PIdRZDN_byPartCode2", f => f.Cfg_Get_CFG_PIdRZDN_byPartCode("01", 0) },
                { "Cfg_Get_CFG_PIdRZDN_byPartCode1", f => f.Cfg_Get_CFG_PIdRZDN_byPartCode("01") },
                { "Mkb_Get_ICD_PIdRZDN_byICDCode", f => f.Mkb_Get_ICD_PIdRZDN_byICDCode("A00", 0) },
                { "Mkb_Get_ICD_PIdRZDN_byPartICDCode2", f => f.Mkb_Get_ICD_PIdRZDN_byPartICDCode("M", 0) },
                { "Mkb_Get_ICD_PIdRZDN_byPartICDCode1", f => f.Mkb_Get_ICD_PIdRZDN_byPartICDCode("M") },
                { "All_Get_alf_drug2", f => f.All_Get_alf_drug(0, 0) },
                { "All_Get_alf_drug0", f => f.All_Get_alf_drug() },
                { "All_Get_alf_subs", f => f.All_Get_alf_subs() },
                { "All_Get_alf_alrg", f => f.All_Get_alf_alrg() },
                { "All_Get_alf_diag", f => f.All_Get_alf_diag() },
                { "All_Get_alf_sred", f => f.All_Get_alf_sred() },
                { "All_Get_alf_bad", f => f.All_Get_alf_bad() },
                { "All_Get_alf_drug_forService", f => f.All_Get_alf_drug_forService() },
                { "All_Get_alf_drug_byName3", f => f.All_Get_alf_drug_byName(0, 0, "Яяя") },
                { "All_Get_alf_drug_byName1", f => f.All_Get_alf_drug_byName("ана") },
                { "All_Get_alf_drug_new", f => f.All_Get_alf_drug_new() },
                { "All_Get_alf_AV2", f => f.All_Get_alf_AV(0, 0) },
                { "All_Get_alf_AV1", f => f.All_Get_alf_AV(0) },
                { "All_Get_alf_AV0", f => f.All_Get_alf_AV() },
                { "Get_alf_MNN", f => f.Get_alf_MNN() },
                { "Get_alf_MNN_rus", f => f.Get_alf_MNN_rus() },
                { "All_Get_alf_AV_byName", f => f.All_Get_alf_AV_byName(0, 0, "Ibu") },
                { "All_Get_alf_AV_rus", f => f.All_Get_alf_AV_rus(0, 0) },
                { "All_Get_alf_comp2", f => f.All_Get_alf_comp(0, 0) },
                { "All_Get_alf_comp0", f => f.All_Get_alf_comp() },
            };
            try
            {
                // over stores the entry's string in the field and returns the same form, so both
                // runs of an entry share that entry's pool.
                Assert.Empty(Failing(calls, con => { constring.SetValue(form, con); return form; }));
            }
            finally { app.Run(form.Dispose); }
        }

        [Fact]
        public void LetterLookups_ReleaseTheirConnection_WhenNothingMatches()
        {
            // These lookups are static and take the connection string itself. Each must return
            // null for "Ъ", and a non-null result is caught by Failing and reported like a
            // connection failure.
            var calls = new Dictionary<string, Action<string>>
            {
                { "getINPClassbyLet", con => Assert.Null(INP.getINPClassbyLet(con, "Ъ")) },
                { "getINZPClassbyLet", con => Assert.Null(INZP.getINZPClassbyLet(con, "Ъ")) },
                { "getIREPClass_rus_byLet", con => Assert.Null(IREP.getIREPClass_rus_byLet(con, "Ъ")) },
            };
            Assert.Empty(Failing(calls, con => con));
        }
    }
}

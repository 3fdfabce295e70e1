/*
 * Exercises the main window's drug searches by active substance, maker, ATC, ICD-10, KFU and FTG,
 * plus the two substance indexes. It works through their trees, their search boxes and the grids
 * these fill. Each test runs its clicks inside app.Main and then compares the returned list of
 * dialog texts, in order, with the descriptions the double-clicks should have opened. The Pick
 * helpers select a tree node or grid row and then raise the named handler, and Col reads one grid
 * column as strings for the assertions. Empty boxes, searches that find nothing and code levels
 * that list no drugs are checked too, including that several of them open no dialog at all.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZalviVel.Tests
{
    /// <summary>
    /// Препараты → Поиск по активному веществу / по производителю / по ATC / по МКБ-10 / по КФУ /
    /// по ФТГ, and Активные вещества → Указатель МНН / русские наименования: the trees, the name
    /// and code searches and the windows their grids open.
    /// </summary>
    [Collection("app")]
    public class SubstanceAndClassifierTests
    {
        readonly AppFixture app;

        public SubstanceAndClassifierTests(AppFixture app)
        {
            this.app = app;
        }


        /// <summary>
        /// Selects the node that AppFixture.Node finds. If no such node exists, the test fails at
        /// NotNull before the handler is raised, so a missing node is reported here rather than
        /// inside the handler.
        /// </summary>
        static void Pick(Form_main f, TreeView tv, string node, string handler)
        {
            tv.SelectedNode = AppFixture.Node(tv.Nodes, node);
            Assert.NotNull(tv.SelectedNode);
            AppFixture.Raise(f, handler);
        }

        /// <summary>
        /// Selects the row, then raises the handler. A -1 from Array.IndexOf on a missing name
        /// makes Rows[-1] throw.
        /// </summary>
        static void Pick(Form_main f, DataGridView g, int row, string handler)
        {
            g.Rows[row].Selected = true;
            AppFixture.Raise(f, handler);
        }

        /// <summary>
        /// Returns column c of every row in grid order. The cast throws if a cell holds a
        /// non-string value, and a null cell stays null.
        /// </summary>
        static string[] Col(DataGridView g, int c)
        {
            return g.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[c].Value).ToArray();
        }

        [Fact]
        public void ActiveSubstance_TreeAndSearch_ListDrugsAndOpenTheirDescription()
        {
            var seen = app.Main(f =>
            {
                f.TSMI_Find_Drug_byMol.PerformClick();
                Assert.True(f.PAM.Visible);
                // Ten substances in this tree.
                Assert.Equal("Алф. указ. активных веществ. (Всего: 10).", f.PAM_tV.Nodes[0].Text);
                Pick(f, f.PAM_tV, "Warfarin", "PAM_tV_DoubleClick");
                // Double-clicking a substance fills the drug grid with its drugs, and cell 1 holds
                // the drug name.
                Assert.Equal(new[] { "Варфарекс" }, Col(f.PAM_dGV_drug, 1));
                Pick(f, f.PAM_dGV_drug, 0, "PAM_dGV_drug_DoubleClick");
                f.PAM_tB_name.Text = "Ибупро";
                f.PAM_but_find.PerformClick();
                Assert.Equal("Найдено Активных веществ: 1", f.PAM_lab_count_AV.Text);
                Assert.True(f.PAM_dGV_AV.Visible);   // also after the tree's drug list
                Pick(f, f.PAM_dGV_AV, 0, "PAM_dGV_AV_DoubleClick");
                // Ordinal order puts the Latin 'Nurofix' before the Cyrillic names, because Latin
                // letters have lower code points.
                Assert.Equal(new[] { "Nurofix", "Брустан", "Ибуфен" }, Col(f.PAM_dGV_drug, 1).OrderBy(s => s, StringComparer.Ordinal));
                // The row is found by name because the grid's own order is not checked.
                Pick(f, f.PAM_dGV_drug, Array.IndexOf(Col(f.PAM_dGV_drug, 1), "Ибуфен"), "PAM_dGV_drug_DoubleClick");
            });
            // Only the two drug-grid double-clicks open dialogs; the tree and substance-grid
            // double-clicks only fill grids.
            Assert.Equal(new[] { "Описание лекарственного препарата 'Варфарекс'", "Описание лекарственного препарата 'Ибуфен'" }, seen);
        }

        [Fact]
        public void NameSearches_PromptOrSayNotFound_AndTreesKeepToCompanies104And120()
        {
            var seen = app.Main(f =>
            {
                f.TSMI_Find_Drug_byMol.PerformClick();
                // Metformin and Omeprazole are reached on other screens (the ICD and ATC tests
                // open them), yet they must be absent from this tree.
                Assert.Null(AppFixture.Node(f.PAM_tV.Nodes, "Metformin"));
                Assert.Null(AppFixture.Node(f.PAM_tV.Nodes, "Omeprazole"));
                f.PAM_tB_name.Text = "";
                f.PAM_but_find.PerformClick();
                Assert.Equal("Где название?", f.PAM_tB_name.Text);
                // 'мет' finds no substance either and gives the first of the two identical
                // not-found messages below; 'Яяя' gives the second.
                f.PAM_tB_name.Text = "мет";
                f.PAM_but_find.PerformClick();
                f.PAM_tB_name.Text = "Яяя";
                f.PAM_but_find.PerformClick();

                f.TSMI_Find_Drug_byComp.PerformClick();
                // The maker tree holds two entries, and none of the listed names may be among
                // them.
                Assert.Equal("Алфавитный указатель производителей. (Всего: 2)", f.PAC_tV.Nodes[0].Text);
                foreach (string c in new[] { "Гамма", "Дельта", "Omega" }) Assert.Null(AppFixture.Node(f.PAC_tV.Nodes, c));
                f.PAC_tB_name.Text = "";
                f.PAC_but_find.PerformClick();
                Assert.Equal("Где название?", f.PAC_tB_name.Text);
                f.PAC_tB_name.Text = "Яяя";
                f.PAC_but_find.PerformClick();
            });
            // Three not-found messages in search order; the two empty-box prompts add none.
            Assert.Equal(new[]
            {
                "Не найдены Активные вещества. Измените параметры запроса.",
                "Не найдены Активные вещества. Измените параметры запроса.",
                "Не найдены производители. Измените параметры запроса.",
            }, seen);
        }

        [Fact]
        public void Makers_TreeAndSearch_ListDrugsAndOpenTheirDescription()
        {
            var seen = app.Main(f =>
            {
                f.TSMI_Find_Drug_byComp.PerformClick();
                Assert.True(f.PAC.Visible);
                Pick(f, f.PAC_tV, "Бета Медика", "PAC_tV_DoubleClick");
                // The maker's drug list must include its own drug and leave out another maker's.
                Assert.Contains("Варфарекс", Col(f.PAC_dGV_drug, 1));
                Assert.DoesNotContain("Анальгетин", Col(f.PAC_dGV_drug, 1));
                f.PAC_tB_name.Text = "Гамма";
                f.PAC_but_find.PerformClick();
                Assert.Equal("Найдено производителей: 1", f.PAC_lab_count_comp.Text);
                Assert.True(f.PAC_dGV_Comp.Visible);   // also after the tree's drug list
                // Picking the found maker's row lists its drugs but opens no dialog, so only
                // Диаметин's description is expected.
                Pick(f, f.PAC_dGV_Comp, 0, "PAC_dGV_Comp_DoubleClick");
                Assert.Contains("Диаметин", Col(f.PAC_dGV_drug, 1));
                // This grid's handler name ends in '_1'.
                Pick(f, f.PAC_dGV_drug, Array.IndexOf(Col(f.PAC_dGV_drug, 1), "Диаметин"), "PAC_dGV_drug_DoubleClick_1");
            });
            Assert.Equal(new[] { "Описание лекарственного препарата 'Диаметин'" }, seen);
        }

        [Fact]
        public void InnIndex_TreeAndSearch_OpenTheSubstanceDescription()
        {
            var seen = app.Main(f =>
            {
                f.указательМННToolStripMenuItem.PerformClick();
                // Twelve entries in the МНН index.
                Assert.Equal("Указатель МНН (Всего: 12)", f.panel_MNN_tV.Nodes[0].Text);
                Pick(f, f.panel_MNN_tV, "Warfarin", "panel_MNN_tV_DoubleClick");
                f.panel_MNN_tB_name.Text = "Ibu";
                f.panel_MNN_but_find.PerformClick();
                Assert.Equal("Найдено МНН: 1", f.panel_MNN_lab_count_AV.Text);
                Pick(f, f.panel_MNN_dGV_MNN, 0, "panel_MNN_dGV_MNN_DoubleClick");
            });
            // Descriptions are titled with the Latin name, then the Russian name, for both the
            // tree pick and the grid pick.
            Assert.Equal(new[] { "Описание активного вещества 'Warfarin / Варфарин'", "Описание активного вещества 'Ibuprofen / Ибупрофен'" }, seen);
        }

        [Fact]
        public void RussianNameIndex_TreeAndSearch_OpenTheSubstanceDescription()
        {
            var seen = app.Main(f =>
            {
                f.указательАктивныхВеществрусскиеНаименованияToolStripMenuItem.PerformClick();
                Assert.Equal("Указатель активных веществ (Всего: 12)", f.panel_AVrus_tV.Nodes[0].Text);
                Pick(f, f.panel_AVrus_tV, "Варфарин", "panel_AVrus_tV_DoubleClick");
                f.panel_AVrus_tB_name.Text = "Пара";
                f.panel_AVrus_but_find.PerformClick();
                DataGridViewRow row = f.panel_AVrus_dGV.Rows[0];
                // In this grid, cell 1 holds the Russian name and cell 2 the Latin one, yet the
                // description title below still puts the Latin name first.
                Assert.Equal("Парацетамол | Paracetamol", row.Cells[1].Value + " | " + row.Cells[2].Value);
                Pick(f, f.panel_AVrus_dGV, 0, "panel_AVrus_dGV_DoubleClick");
            });
            Assert.Equal(new[] { "Описание активного вещества 'Warfarin / Варфарин'", "Описание активного вещества 'Paracetamol / Парацетамол'" }, seen);
        }

        [Fact]
        public void Atc_TreeAndCodeSearch_FillBothGridsAndOpenDescriptions()
        {
            var seen = app.Main(f =>
            {
                f.TSMI_Find_Drug_byATC.PerformClick();
                // ATC tree leaves read code, two spaces, name. Picking a leaf fills both the drug
                // grid and the substance grid.
                Pick(f, f.PATC_tV, "A02BC01  Омепразол", "PATC_tV_DoubleClick");
                Assert.Equal("Найдено препаратов: 1", f.PATC_SC_lab_drug.Text);
                Assert.Equal(new[] { "Гастромакс" }, Col(f.PATC_dGV_drug, 1));
                Assert.Equal(new[] { "Омепразол" }, Col(f.PATC_dGV_AV, 1));
                // Searching by the code prefix 'N02' finds two drugs and three substances.
                f.PATC_tB_name.Text = "N02";
                f.PATC_but.PerformClick();
                Assert.False(f.PATC_SC1.Panel2Collapsed);
                Assert.Equal(new[] { "Анальгетин", "Кофицил" }, Col(f.PATC_dGV_drug, 1).OrderBy(s => s));
                Assert.Equal("Найдено активных веществ: 3", f.PATC_SC_lab_AV.Text);
                Pick(f, f.PATC_dGV_drug, Array.IndexOf(Col(f.PATC_dGV_drug, 1), "Кофицил"), "PATC_dGV_drug_DoubleClick");
                // Each grid opens its own kind of description: a drug description for the drug
                // grid, a substance description for the substance grid.
                Pick(f, f.PATC_dGV_AV, Array.IndexOf(Col(f.PATC_dGV_AV, 1), "Кофеин"), "PATC_dGV_AV_DoubleClick");
            });
            Assert.Equal(new[] { "Описание лекарственного препарата 'Кофицил'", "Описание активного вещества 'Caffeine / Кофеин'" }, seen);
        }

        [Fact]
        public void Icd_TreeAndCodeSearch_FillBothGrids()
        {
            var seen = app.Main(f =>
            {
                f.TSMI_Find_Drug_byNoz.PerformClick();
                // The node is given as its code followed by two spaces, the same pattern as the
                // ATC label 'A02BC01  Омепразол'.
                Pick(f, f.PNOZ_tV, "I10  ", "PNOZ_tV_DoubleClick");
                Assert.Equal(new[] { "Энапрес" }, Col(f.PNOZ_dGV_drug, 1));
                Assert.Equal(new[] { "Эналаприл" }, Col(f.PNOZ_dGV_AV, 1));
                // 'E1' matches codes by prefix; here it finds one drug and one substance.
                f.PNOZ_tB_name.Text = "E1";
                f.PNOZ_but.PerformClick();
                Assert.Equal("Найдено препаратов: 1", f.PNOZ_SC_lab_drug.Text);
                Assert.Equal(new[] { "Диаметин" }, Col(f.PNOZ_dGV_drug, 1));
                Assert.Equal(new[] { "Метформин" }, Col(f.PNOZ_dGV_AV, 1));
                Pick(f, f.PNOZ_dGV_drug, 0, "PNOZ_dGV_drug_DoubleClick");
                Pick(f, f.PNOZ_dGV_AV, 0, "PNOZ_dGV_AV_DoubleClick");
            });
            Assert.Equal(new[] { "Описание лекарственного препарата 'Диаметин'", "Описание активного вещества 'Metformin / Метформин'" }, seen);
        }

        [Fact]
        public void Kfu_TreeAndCodeSearch_FillBothGrids()
        {
            var seen = app.Main(f =>
            {
                f.TSMI_Find_Drug_byKFU.PerformClick();
                // KFU node '01.01.02' lists three drugs but only two substances, so at least one
                // substance belongs to more than one drug.
                Pick(f, f.PKFU_tV, "01.01.02  ", "PKFU_tV_DoubleClick");
                Assert.Equal(new[] { "Nurofix", "Брустан", "Ибуфен" }, Col(f.PKFU_dGV_drug, 1).OrderBy(s => s, StringComparer.Ordinal));
                Assert.Equal(new[] { "Ибупрофен", "Парацетамол" }, Col(f.PKFU_dGV_AV, 1).OrderBy(s => s));
                f.PKFU_tB_name.Text = "02";
                // '02' finds two drugs.
                f.PKFU_but.PerformClick();
                Assert.Equal("Найдено препаратов: 2", f.PKFU_SC_lab_drug.Text);
                Assert.Equal(new[] { "Варфарекс", "Кардиаск" }, Col(f.PKFU_dGV_drug, 1).OrderBy(s => s));
                Pick(f, f.PKFU_dGV_drug, Array.IndexOf(Col(f.PKFU_dGV_drug, 1), "Кардиаск"), "PKFU_dGV_drug_DoubleClick");
                Pick(f, f.PKFU_dGV_AV, Array.IndexOf(Col(f.PKFU_dGV_AV, 1), "Варфарин"), "PKFU_dGV_AV_DoubleClick");
            });
            Assert.Equal(new[] { "Описание лекарственного препарата 'Кардиаск'", "Описание активного вещества 'Warfarin / Варфарин'" }, seen);
        }

        [Fact]
        public void Ftg_TreeAndNameSearch_ListDrugsAndOpenTheirDescription()
        {
            var seen = app.Main(f =>
            {
                f.TSMI_Find_Drug_byFTG.PerformClick();
                // Fourteen groups in all.
                Assert.Equal("Указатель фармакотерапевтических групп (Всего: 14)", f.PFTG_tV.Nodes[0].Text);
                Pick(f, f.PFTG_tV, "НПВС", "PFTG_tV_DoubleClick");
                Assert.Equal("Найдено препаратов: 3", f.PFTG_SC_lab_drug.Text);
                f.PFTG_tB_name.Text = "Анти";
                // 'Анти' is matched against group names and lists three drugs.
                f.PFTG_but.PerformClick();
                Assert.Equal(new[] { "Амоклин", "Варфарекс", "Кардиаск" }, Col(f.PFTG_dGV_drug, 1).OrderBy(s => s));
                Pick(f, f.PFTG_dGV_drug, Array.IndexOf(Col(f.PFTG_dGV_drug, 1), "Амоклин"), "PFTG_dGV_drug_DoubleClick");
            });
            Assert.Equal(new[] { "Описание лекарственного препарата 'Амоклин'" }, seen);
        }

        [Fact]
        public void CodeSearches_PromptOnEmptyBox_AndKeepToTheirCodeLengths()
        {
            var seen = app.Main(f =>
            {
                f.TSMI_Find_Drug_byATC.PerformClick();
                f.PATC_tB_name.Text = "";
                // The code screens prompt 'Где код?' and start timer1 the same way the name
                // screens do; the tick clears the box.
                f.PATC_but.PerformClick();
                Assert.Equal("Где код?", f.PATC_tB_name.Text);
                Assert.True(f.timer1.Enabled);
                AppFixture.Raise(f, "timer1_Tick");
                Assert.Equal("", f.PATC_tB_name.Text);
                // A three-character group such as 'A02' collapses Panel2 instead of listing drugs.
                // The five-character 'A11GA' and the seven-character 'A02BC01' do fill the grids.
                Pick(f, f.PATC_tV, "A02  ", "PATC_tV_DoubleClick");
                Assert.True(f.PATC_SC1.Panel2Collapsed);
                Pick(f, f.PATC_tV, "A11GA  ", "PATC_tV_DoubleClick");
                Assert.Equal(new[] { "5-Аскорвит" }, Col(f.PATC_dGV_drug, 1));

                f.TSMI_Find_Drug_byNoz.PerformClick();
                f.PNOZ_tB_name.Text = "";
                f.PNOZ_but.PerformClick();
                Assert.Equal("Где код?", f.PNOZ_tB_name.Text);
                // A search text containing '%' finds nothing, yet the same code picked from the
                // tree fills the grids.
                f.PNOZ_tB_name.Text = "M79.1%";
                f.PNOZ_but.PerformClick();
                Assert.True(f.PNOZ_SC1.Panel2Collapsed);
                Pick(f, f.PNOZ_tV, "M79.1  ", "PNOZ_tV_DoubleClick");
                Assert.False(f.PNOZ_SC1.Panel2Collapsed);

                f.TSMI_Find_Drug_byKFU.PerformClick();
                f.PKFU_tB_name.Text = "";
                f.PKFU_but.PerformClick();
                Assert.Equal("Где код?", f.PKFU_tB_name.Text);
                // The one-character code '0' collapses the results, while the two-character '02'
                // in the KFU test finds drugs. In the tree, '03' lists nothing and '03.01' lists
                // Гастромакс.
                f.PKFU_tB_name.Text = "0";
                f.PKFU_but.PerformClick();
                Assert.True(f.PKFU_SC1.Panel2Collapsed);
                Pick(f, f.PKFU_tV, "03  ", "PKFU_tV_DoubleClick");
                Assert.True(f.PKFU_SC1.Panel2Collapsed);
                Pick(f, f.PKFU_tV, "03.01  ", "PKFU_tV_DoubleClick");
                Assert.Equal(new[] { "Гастромакс" }, Col(f.PKFU_dGV_drug, 1));

                f.TSMI_Find_Drug_byFTG.PerformClick();
                f.PFTG_tB_name.Text = "";
                f.PFTG_but.PerformClick();
                // FTG searches by group name, so its prompt asks for a name rather than a code.
                Assert.Equal("Где название?", f.PFTG_tB_name.Text);
            });
            // None of these empty, short or group-level searches opens a dialog, not even a
            // not-found message.
            Assert.Empty(seen);
        }
    }
}

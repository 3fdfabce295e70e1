/*
 * Each fact prescribes drug lists in fresh main windows through Use, starts one check on each and
 * asserts either the result grid or that a no-data message box appeared. Use runs inside
 * app.Dialogs, so every modal box a check opens is read with AppFixture.Message and closed, and
 * the texts come back in the order the boxes closed. The index i passed to act is the position of
 * the drug list, and each fact branches on it to expect findings or none. The cross-allergy and
 * comorbidity facts depend on an anamnesis and conditions already saved in the database.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZalviVel.Tests
{
    /// <summary>
    /// Проверка: interaction, therapy duplication, cross-allergy and comorbidity checks, each on
    /// lists built on their screens in the same main window.
    /// </summary>
    [Collection("app")]
    public class CheckTests
    {
        /// <summary>
        /// Shared through the "app" collection, so every fact here uses the same database server
        /// process and the same UI thread.
        /// </summary>
        readonly AppFixture app;

        public CheckTests(AppFixture app)
        {
            this.app = app;
        }

        /// <summary>Runs act on a fresh main window for each list of drugs, prescribed from the tree.</summary>
        List<string> Use(System.Action<Form_main, int> act, params string[][] drugs)
        {
            // The whole loop runs on the UI thread, and the fixture's timer closes any message box
            // a click opens, so PerformClick returns and the box's text is added to the returned
            // list.
            return app.Dialogs(() =>
            {
                for (int i = 0; i < drugs.Length; i++)
                    using (var f = new Form_main())
                    {
                        // Each list gets its own window, disposed by using before the next list
                        // starts, so no state from one list reaches the next.
                        f.Show();
                        Prescribe(f, drugs[i]);
                        act(f, i);
                    }
            }, AppFixture.Message);
        }

        static void Prescribe(Form_main f, string[] drugs)
        {
            f.назначенийToolStripMenuItem.PerformClick();
            foreach (string d in drugs)
            {
                // Node searches the tree at any depth for the first text that starts with d; with
                // no match SelectedNode becomes null, and the count check below then fails.
                f.p17_tV_Drug.SelectedNode = AppFixture.Node(f.p17_tV_Drug.Nodes, d);
                f.tSB_In_List.PerformClick();
            }
            Assert.Equal(drugs.Length, f.p17_lB_List.Items.Count);
        }

        /// <summary>The rows' cells joined by " | ", each cut before a "  " (the drug's leaflet link).</summary>
        static string[] Cells(DataGridView g, params int[] cols)
        {
            // Only the part before the first double space is kept, and a value without one is kept
            // whole; for example, cells "Ибуфен", "Nurofix" and "M01AE01" give "Ибуфен | Nurofix |
            // M01AE01".
            return g.Rows.Cast<DataGridViewRow>().Select(r => string.Join(" | ", cols.Select(c =>
                ((string)r.Cells[c].Value).Split(new[] { "  " }, System.StringSplitOptions.None)[0]))).ToArray();
        }

        [Fact]
        public void Interaction_ListsInteractingPairs_OrSaysThereIsNoData()
        {
            var seen = Use((f, i) =>
            {
                f.лекарственногоВзаимодействияПрепаратовToolStripMenuItem.PerformClick();
                // The interaction screen takes over the prescription list, so both lists must hold
                // the same number of drugs.
                Assert.Equal(f.p17_lB_List.Items.Count, f.p18_lB_List.Items.Count);
                f.tSB_p181.PerformClick();
                if (i == 0)
                {
                    Assert.True(f.p18_panel_int.Visible && f.p18_dGV_int.Visible);
                    DataGridViewRow r = f.p18_dGV_int.Rows.Cast<DataGridViewRow>().Single();
                    Assert.Equal("Варфарекс\n [Warfarin]\n {Антикоагулянты кумаринового ряда}", r.Cells[0].Value);
                    Assert.Equal("Кардиаск\n [Acetylsalicylic acid]\n {Салицилаты}", r.Cells[1].Value);
                    Assert.Equal("Повышается риск кровотечений; требуется контроль МНО.", r.Cells[2].Value);
                    Assert.Equal("Справочник взаимодействий, 2010, с. 12.", r.Cells[3].Value);
                    AppFixture.Fits(f.p18_dGV_int);
                }
                else Assert.False(f.p18_panel_int.Visible || f.p18_lab_No.Visible);
            }, new[] { "Варфарекс", "Кардиаск" }, new[] { "Анальгетин", "Гастромакс", "Цетиринакс" }, new[] { "Диаметин", "Амоклин" });
            // Exactly two boxes are expected, one for each list without data and none for list 0;
            // the double space in the expected text must match exactly.
            Assert.Equal(Enumerable.Repeat("Нет данных о взаимодействии  препаратов, включенных в лист назначений.", 2), seen);
        }

        [Fact]
        public void Duplication_ListsSharedSubstancesAndAtcCodes_OrSaysNone()
        {
            var seen = Use((f, i) =>
            {
                f.наДублированиеТерапииToolStripMenuItem.PerformClick();
                Assert.Equal(f.p17_lB_List.Items.Count, f.p19_lB_Drug.Items.Count);
                f.tSB_p19.PerformClick();
                // List 0 shows the duplication panel and list 1 the label, so neither opens a box
                // and seen stays empty.
                Assert.Equal(i == 0, f.p19_panel_Du.Visible);
                Assert.Equal(i == 1, f.p19_label_NO.Visible);
                if (i == 1)
                {
                    Assert.Equal("Препараты из листа назначений не дублируют друг друга.", f.p19_label_NO.Text);
                    return;
                }
                // With four drugs, every pair that shares a substance gives its own row, in the
                // grid's order.
                Assert.Equal(new[]
                {
                    "Брустан | Анальгетин | Парацетамол (Paracetamol)",
                    "Брустан | Ибуфен | Ибупрофен (Ibuprofen)",
                    "Брустан | Nurofix | Ибупрофен (Ibuprofen)",
                    "Ибуфен | Nurofix | Ибупрофен (Ibuprofen)",
                }, Cells(f.p19_dGV_AV, 0, 1, 2));
                Assert.Equal(new[] { "Ибуфен | Nurofix | M01AE01" }, Cells(f.p19_dGV_ATC, 0, 1, 2));
            }, new[] { "Брустан", "Анальгетин", "Ибуфен", "Nurofix" }, new[] { "Диаметин", "Амоклин" });
            Assert.Empty(seen);
        }

        [Fact]
        public void CrossAllergy_ListsDrugsSharingAClassWithTheAnamnesis_OrSaysNone()
        {
            var seen = Use((f, i) =>
            {
                f.аллергологическогоАнамнезаПациентаToolStripMenuItem.PerformClick();   // the saved Ибуфен, Амоклин
                f.наВозможнуюПерекрестнуюАллергиюToolStripMenuItem.PerformClick();
                // The allergy list comes from the saved anamnesis, so both windows show the same
                // two drugs whatever was prescribed.
                Assert.Equal(new[] { "Ибуфен", "Амоклин" }, f.p20_lB_Allergy.Items.Cast<string>());
                f.tSB_p20.PerformClick();
                Assert.Equal(i == 0, f.p20_dGV.Visible);
                Assert.Equal(i == 1, f.p20_label_NO.Visible);
                if (i == 0) AppFixture.Fits(f.p20_dGV);
                if (i == 0)
                    Assert.Equal(new[]
                    {
                        "1 | Кардиаск\n [Acetylsalicylic acid] | Нестероидные противовоспалительные средства\n (Ибуфен [Ibuprofen])",
                        "2 | Nurofix\n [Ibuprofen] | Нестероидные противовоспалительные средства\n (Ибуфен [Ibuprofen])",
                    }, Cells(f.p20_dGV, 0, 1, 2));
            }, new[] { "Кардиаск", "Nurofix" }, new[] { "Диаметин", "Энапрес" });
            Assert.Empty(seen);
        }

        [Fact]
        public void Comorbidity_AsTheFirstCheck_ListsConditionsWithTheDrug_OrSaysThereIsNoData()
        {
            var seen = Use((f, i) =>
            {
                // The third window (i == 2) skips loading the conditions, so the same Ибуфен list
                // then finds nothing, which shows that the result depends on the loaded
                // conditions.
                if (i < 2) f.сопутствующихЗаболеванийToolStripMenuItem.PerformClick();   // the saved conditions 1, 2
                f.безопасностиТерапииПриСопутствующихЗаболеванияхToolStripMenuItem.PerformClick();
                // The conditions list on the check screen must hold as many items as the one it
                // was filled from.
                Assert.Equal(f.PFLSN_lB.Items.Count, f.CH_listBox_Issue.Items.Count);
                f.tSB_pHD.PerformClick();
                Assert.Equal(i == 0, f.CH_panel2.Visible);
                if (i > 0) return;
                Assert.Equal(new[]
                {
                    "Бронхиальная астма | Ибуфен\n {Нестероидные противовоспалительные средства}",
                    "Язвенная болезнь желудка | Ибуфен\n {Нестероидные противовоспалительные средства}",
                }, Cells(f.CH_dGV, 0, 1));
                Assert.Contains("НПВС могут провоцировать бронхоспазм.", (string)f.CH_dGV.Rows[0].Cells[2].Value);
                Assert.Contains("Клинические рекомендации по астме, 2012.", (string)f.CH_dGV.Rows[0].Cells[3].Value);
                Assert.Contains("НПВС повышают риск обострения язвенной болезни.", (string)f.CH_dGV.Rows[1].Cells[2].Value);
                AppFixture.Fits(f.CH_dGV);
                // Over a pool of one connection, a check that left its connection open could not run again.
                typeof(Form_main).GetField("constring", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .SetValue(f, app.ConString + ";Max Pool Size=1;Connect Timeout=2;Application Name=tSB_pHD");
                // With a pool of one connection and a 2-second timeout, each of these two runs
                // must get the connection back; the grid still holds 2 rows, so a rerun does not
                // add to the old rows.
                f.tSB_pHD.PerformClick();
                f.tSB_pHD.PerformClick();
                Assert.Equal(2, f.CH_dGV.Rows.Count);
            }, new[] { "Ибуфен" }, new[] { "Диаметин" }, new[] { "Ибуфен" });
            // Two boxes come from list 1 (Диаметин) and list 2 (Ибуфен with no conditions loaded).
            Assert.Equal(Enumerable.Repeat("Нет данных о нежелательных побочных эффектах применения препаратов из листа назначения.", 2), seen);
        }
    }
}

/*
 * Exercises the prescription, allergy-anamnesis and comorbidity panels by clicking menus and
 * buttons and raising private handlers, then reads the form's private lists through reflection.
 * Get hands back the form's own list objects, so after each add or remove the tests read the same
 * instances and see the form change them in place. Items and Kept turn list-box contents and GDDB
 * entries into strings that the asserts compare in order. The last test sends every search through
 * its empty-box prompt and its not-found message.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ZalviVel.Tests
{
    /// <summary>
    /// Сервисы → Формирование листа: the prescription list, the allergy anamnesis and the
    /// comorbidities, each with its tree, its search and the structures the checks read.
    /// </summary>
    [Collection("app")]
    public class ListTests
    {
        readonly AppFixture app;

        public ListTests(AppFixture app)
        {
            this.app = app;
        }


        static T Get<T>(Form_main f, string field)
        {
            // GetField returns null for a wrong name, which then fails with
            // NullReferenceException; a wrong T fails the cast.
            return (T)typeof(Form_main).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
        }

        static string[] Items(ListBox lb)
        {
            return lb.Items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        /// <summary>Each entry as "product: molecule {class, …}; …".</summary>
        static string[] Kept(List<GDDB> ls)
        {
            // For example, product 1002 with Paracetamol in class 904 and Ibuprofen in 903 reads
            // "1002: Paracetamol {904}; Ibuprofen {903}", and a molecule without classes shows {}.
            return ls.Select(g => g.PROD.ID + ": " + string.Join("; ", g.GMOL.Select(m =>
                m.MOL.NAME + " {" + string.Join(", ", m.CLA.Select(c => c.ID)) + "}"))).ToArray();
        }

        [Fact]
        public void Prescriptions_AddFromTreeAndSearch_RemoveFromAllThreeLists()
        {
            app.Main(f =>
            {
                // Opening the panel also shows the add and remove toolbar buttons.
                f.назначенийToolStripMenuItem.PerformClick();
                Assert.True(f.panel17.Visible && f.tSB_In_List.Visible && f.tSB_Out_List.Visible);
                f.p17_tV_Drug.SelectedNode = AppFixture.Node(f.p17_tV_Drug.Nodes, "Брустан");
                f.tSB_In_List.PerformClick();
                f.p17_tB_name.Text = "варф";
                // The search "варф" finds one drug and expands the result pane.
                f.p17_but.PerformClick();
                Assert.Equal("Найдено препаратов: 1", f.p17_SC_lab_count.Text);
                Assert.False(f.p17_SC2.Panel1Collapsed);
                f.p17_SC_dGV.Rows[0].Selected = true;
                AppFixture.Raise(f, "p17_SC_dGV_DoubleClick");
                AppFixture.Raise(f, "p17_tV_Drug_DoubleClick");   // Брустан again: not added twice
                // Each list line starts with the drug name, so only the first word is compared.
                Assert.Equal(new[] { "Брустан", "Варфарекс" }, Items(f.p17_lB_List).Select(s => s.Split(' ')[0]));
                var gddb = Get<List<GDDB>>(f, "Pers_List_GDDB");
                var health = Get<List<GDDB>>(f, "Pers_List_Health_GDDB");
                // Product 1002, added first, puts two molecules in the interaction list but only
                // Ibuprofen, under another class, in the health list.
                Assert.Equal(new[] { "1002: Paracetamol {904}; Ibuprofen {903}", "1003: Warfarin {901}" }, Kept(gddb));
                Assert.Equal(new[] { "1002: Ibuprofen {801}", "1003: Warfarin {803}" }, Kept(health));
                // The counts follow Pers_List_GDDB: Paracetamol, Ibuprofen and Warfarin make 3
                // molecules, and classes 904, 903 and 901 make 3 classes.
                Assert.Equal("Формирование листа назначений.  Молекул: 3;  Классов: 3;", f.tSSLab_FLN.Text);

                f.p17_lB_List.SelectedIndex = 0;
                // Removing index 0 takes product 1002 out of all three lists, which leaves 1
                // molecule and 1 class.
                f.tSB_Out_List.PerformClick();
                Assert.Equal(new[] { "1003: Warfarin {901}" }, Kept(gddb));
                Assert.Equal(new[] { "1003: Warfarin {803}" }, Kept(health));
                Assert.Equal("Формирование листа назначений.  Молекул: 1;  Классов: 1;", f.tSSLab_FLN.Text);
                f.p17_lB_List.SelectedIndex = 0;
                // Double-clicking the list box removes an entry the same way the toolbar button
                // does.
                AppFixture.Raise(f, "p17_lB_List_DoubleClick");
                Assert.Empty(Items(f.p17_lB_List));
                Assert.Empty(gddb);
                Assert.Empty(health);
                Assert.Equal("Формирование листа назначений.  Молекул: 0;  Классов: 0;", f.tSSLab_FLN.Text);
            });
        }

        [Fact]
        public void Anamnesis_StartsFromTheSavedList_AddsDrugsOrSubstancesWithTheirClasses()
        {
            app.Main(f =>
            {
                f.аллергологическогоАнамнезаПациентаToolStripMenuItem.PerformClick();
                // The panel opens in drug mode with the saved list already loaded.
                Assert.True(f.radioButton1.Checked);
                Assert.Equal(new[] { "Ибуфен", "Амоклин" }, Items(f.p16_lB));
                Assert.Equal("Список препаратов", f.p16_gB_List.Text);
                f.p16_tV_DMC.SelectedNode = AppFixture.Node(f.p16_tV_DMC.Nodes, "Диаметин");
                f.tSB_In_ListAllergy.PerformClick();

                // Switching to substances changes the group title and the tree but keeps the
                // entries already added, so the box later holds 4.
                f.radioButton2.Checked = true;
                Assert.Equal("Список активных веществ", f.p16_gB_List.Text);
                Assert.StartsWith("Алф. указ. активных веществ. (Всего: ", f.p16_tV_DMC.Nodes[0].Text);
                f.p16_tB_name.Text = "ацет";
                // The one hit shows as Latin name / Russian name, and double-clicking it adds the
                // substance under its Russian name.
                f.p16_but.PerformClick();
                Assert.Equal("Найдено: 1", f.p16_SC_lab_count.Text);
                Assert.Equal("Acetylsalicylic acid / Ацетилсалициловая кислота", f.p16_SC_dGV.Rows[0].Cells[1].Value);
                f.p16_SC_dGV.Rows[0].Selected = true;
                AppFixture.Raise(f, "p16_SC_dGV_DoubleClick");

                var kept = Get<List<Health.Allergy_Prod>>(f, "Pers_List_Allergy");
                System.Func<string[]> show = () => kept.Select(a => a.NAME + ": " + string.Join("; ", a.MC.Select(m =>
                    m.GM.NAME + " {" + string.Join(", ", m.SC.Select(c => c.NAME)) + "}"))).ToArray();
                // Clavulanic acid has no class, so its braces are empty, while the substance entry
                // lists two classes.
                Assert.Equal(new[]
                {
                    "Ибуфен: Ibuprofen {Нестероидные противовоспалительные средства}",
                    "Амоклин: Amoxicillin {Пенициллины}; Clavulanic acid {}",
                    "Диаметин: Metformin {Бигуаниды}",
                    "Ацетилсалициловая кислота: Acetylsalicylic acid {Нестероидные противовоспалительные средства, Салицилаты}",
                }, show());
                Assert.Equal(4, f.p16_lB.Items.Count);

                // Toolbar removal of index 0 drops Ибуфен, then double-clicking index 1 of what
                // remains drops Диаметин.
                f.p16_lB.SelectedIndex = 0;
                f.tSB_Out_ListAllergy.PerformClick();
                f.p16_lB.SelectedIndex = 1;
                AppFixture.Raise(f, "p16_lB_DoubleClick");
                Assert.Equal(new[] { "Амоклин", "Ацетилсалициловая кислота" }, Items(f.p16_lB));
                Assert.Equal(new[] { "Амоклин", "Ацетилсалициловая кислота" }, kept.Select(a => a.NAME));

                f.radioButton1.Checked = true;
                // Empties the list one item at a time, always removing the first.
                while (f.p16_lB.Items.Count > 0) { f.p16_lB.SelectedIndex = 0; f.tSB_Out_ListAllergy.PerformClick(); }
                f.назначенийToolStripMenuItem.PerformClick();
                f.аллергологическогоАнамнезаПациентаToolStripMenuItem.PerformClick();   // the emptied list stays empty
                // kept is the object read earlier, so an empty list here means the form neither
                // reloaded nor replaced it.
                Assert.Empty(kept);
            });
        }

        [Fact]
        public void Comorbidities_StartFromTheSavedList_AddFromTreeAndSearch_Remove()
        {
            app.Main(f =>
            {
                f.сопутствующихЗаболеванийToolStripMenuItem.PerformClick();
                var kept = Get<List<Health.INP>>(f, "Pers_List_Health");
                // The saved IDs 1 and 2 fill the box on opening, and the tree root counts 6
                // diseases.
                Assert.Equal(new[] { "Бронхиальная астма", "Язвенная болезнь желудка" }, Items(f.PFLSN_lB));
                Assert.Equal(new[] { 1, 2 }, kept.Select(h => h.ID));
                Assert.Equal("Заболевания (Всего: 6)", f.PFLSN_tV.Nodes[0].Text);
                // Node is given only a leading fragment of the node text.
                f.PFLSN_tV.SelectedNode = AppFixture.Node(f.PFLSN_tV.Nodes, "Сахарный");
                AppFixture.Raise(f, "PFLSN_tV_DoubleClick");
                f.PFLSN_tV.SelectedNode = AppFixture.Node(f.PFLSN_tV.Nodes, "Бронх");
                AppFixture.Raise(f, "PFLSN_tV_DoubleClick");   // already listed
                f.PFLSN_tB_name.Text = "Поч";
                f.PFLSN_but.PerformClick();
                Assert.Equal("Найдено: 1", f.PFLSN_SC_lab_count.Text);
                f.PFLSN_SC_dGV.Rows[0].Selected = true;
                AppFixture.Raise(f, "PFLSN_SC_dGV_DoubleClick");
                // IDs keep insertion order: the saved 1 and 2, then 5 from the tree and 4 from the
                // search; the second Бронх double-click added nothing.
                Assert.Equal(new[] { 1, 2, 5, 4 }, kept.Select(h => h.ID));
                f.PFLSN_lB.SelectedIndex = 0;
                // Removing index 0 drops ID 1 from both the box and kept.
                AppFixture.Raise(f, "PFLSN_lB_DoubleClick");
                Assert.Equal(new[] { "Язвенная болезнь желудка", "Сахарный диабет", "Почечная недостаточность" }, Items(f.PFLSN_lB));
                Assert.Equal(new[] { 2, 5, 4 }, kept.Select(h => h.ID));

                while (f.PFLSN_lB.Items.Count > 0) { f.PFLSN_lB.SelectedIndex = 0; AppFixture.Raise(f, "PFLSN_lB_DoubleClick"); }
                f.назначенийToolStripMenuItem.PerformClick();
                f.сопутствующихЗаболеванийToolStripMenuItem.PerformClick();   // the emptied list stays empty
                Assert.Empty(kept);
            });
        }

        [Fact]
        public void Searches_PromptOnAnEmptyBox_AndSayWhenNothingMatches()
        {
            var seen = app.Main(f =>
            {
                // Each triple is the menu item that opens a panel, that panel's search box and its
                // search button.
                var boxes = new List<System.Tuple<ToolStripMenuItem, TextBox, Button>>
                {
                    System.Tuple.Create(f.назначенийToolStripMenuItem, f.p17_tB_name, f.p17_but),
                    System.Tuple.Create(f.аллергологическогоАнамнезаПациентаToolStripMenuItem, f.p16_tB_name, f.p16_but),
                    System.Tuple.Create(f.сопутствующихЗаболеванийToolStripMenuItem, f.PFLSN_tB_name, f.PFLSN_but),
                };
                // Order matters for seen: each panel gives one not-found message in this order,
                // with the allergy panel still in drug mode.
                foreach (var b in boxes)
                {
                    b.Item1.PerformClick();
                    b.Item2.Text = "";
                    b.Item3.PerformClick();
                    Assert.Equal("Где название?", b.Item2.Text);
                    Assert.Equal(Color.Red, b.Item2.ForeColor);
                    // The same form timer serves all three boxes here.
                    Assert.True(f.timer1.Enabled);
                    AppFixture.Raise(f, "timer1_Tick");
                    Assert.Equal("", b.Item2.Text);
                    b.Item2.Text = "Яяя";
                    b.Item3.PerformClick();
                }
                f.аллергологическогоАнамнезаПациентаToolStripMenuItem.PerformClick();
                // In substance mode a miss gives its own message, the fourth in seen, and the
                // result panel stays hidden.
                f.radioButton2.Checked = true;
                f.p16_tB_name.Text = "Яяя";
                f.p16_but.PerformClick();
                Assert.False(f.p16_SC_panel.Visible);
            });
            Assert.Equal(new[]
            {
                "Препараты не найдены. Измените параметры запроса.",
                "Препараты не найдены. Измените параметры запроса.",
                "Заболевания не найдены. Измените параметры запроса.",
                "Не найдены Активные вещества. Измените параметры запроса.",
            }, seen);
        }
    }
}

/*
 * Exercises the product-type screens of the main window through their trees, name searches and
 * grids: four drug-type screens with one shared layout, the supplement screen and the
 * medical-device screen. Each test runs an action on Form_main via Use, which returns one text per
 * dialog seen, and then compares that list with what the clicks should have opened. The four
 * drug-type screens are reached through the Screen records that Screens builds. A theory can
 * therefore run the same steps on each screen by index and build handler names from the record's
 * prefix. Empty-box prompts, the timer that clears them and not-found messages are checked as
 * well.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZalviVel.Tests
{
    /// <summary>
    /// Лекарственные средства → Субстанции, Аллергены, Диагностикумы, Питательные среды; БАД →
    /// Алфавитный указатель БАД; Медицинские изделия → Поиск.
    /// </summary>
    [Collection("app")]
    public class ProductTypeTests
    {
        readonly AppFixture app;

        public ProductTypeTests(AppFixture app)
        {
            this.app = app;
        }

        /// <summary>
        /// Runs act through app.Main and returns its list. Unless a reader is given, each entry is
        /// the dialog's type name and AppFixture.Message joined by ': ', e.g. 'Form_help_img:
        /// Описание лекарственного препарата ...'.
        /// </summary>
        List<string> Use(System.Action<Form_main> act, System.Func<Form, string> read = null)
        {
            return app.Main(act, read ?? (d => d.GetType().Name + ": " + AppFixture.Message(d)));
        }

        /// <summary>One product-type screen: its menu item, controls and handler-name prefix.</summary>
        class Screen
        {
            /// <summary>
            /// P is the prefix that the tests join with suffixes such as '_tV_DoubleClick' or
            /// '_DGV_DoubleClick' to name the handler passed to AppFixture.Raise.
            /// </summary>
            public ToolStripMenuItem Menu; public TreeView Tv; public TextBox Tb; public Button But;
            public DataGridView Dgv; public Label Lab; public string P;
        }

        /// <summary>
        /// Builds a fresh array for the given form on each call. The order Subs, Alrg, Diag, Sred
        /// is the index used by the theory's first argument and by the other array in the not-found
        /// test.
        /// </summary>
        static Screen[] Screens(Form_main f)
        {
            return new[]
            {
                new Screen { Menu = f.субстанцииToolStripMenuItem, Tv = f.panel_Subs_tV, Tb = f.panel_Subs_tB_name, But = f.panel_Subs_but_find, Dgv = f.panel_Subs_DGV, Lab = f.panel_Subs_lab_count, P = "panel_Subs" },
                new Screen { Menu = f.аллергеныToolStripMenuItem, Tv = f.panel_Alrg_tV, Tb = f.panel_Alrg_tB_name, But = f.panel_Alrg_but, Dgv = f.panel_Alrg_DGV, Lab = f.panel_Alrg_lab_count, P = "panel_Alrg" },
                new Screen { Menu = f.диагностикумыToolStripMenuItem, Tv = f.panel_Diag_tV, Tb = f.panel_Diag_tB_name, But = f.panel_Diag_but, Dgv = f.panel_Diag_DGV, Lab = f.panel_Diag_lab_count, P = "panel_Diag" },
                new Screen { Menu = f.питательныеСредыToolStripMenuItem, Tv = f.panel_Sred_tV, Tb = f.panel_Sred_tB_name, But = f.panel_Sred_but, Dgv = f.panel_Sred_DGV, Lab = f.panel_Sred_lab_count, P = "panel_Sred" },
            };
        }

        [Theory]
        [InlineData(0, "Алфавитный указатель субстанций", "[ К ]", "Кислота аскорбиновая (субстанция)", "Пара", "Парацетамол (субстанция)")]
        [InlineData(1, "Алфавитный указатель аллергенов", "[ А ]", "Аллерген пыльцы березы", "Аллерген д", "Аллерген домашней пыли")]
        [InlineData(2, "Алфавитный указатель диагностикумов", "[ Т ]", "Туберкулин очищенный", "Тест", "Тест-полоски Глюкотест")]
        [InlineData(3, "Алфавитный указатель питательных сред", "[ А ]", "Агар питательный", "Среда", "Среда Эндо")]
        public void TypeScreen_TreeAndNameSearch_OpenTheDescription(int i, string title, string group, string leaf, string search, string found)
        {
            var seen = Use(f =>
            {
                Screen s = Screens(f)[i];
                s.Menu.PerformClick();
                // The root node's text carries the total count, which is two products for each of
                // the four types.
                Assert.Equal(title + " (Всего: 2)", s.Tv.Nodes[0].Text);
                // The leaf is looked up anywhere in the tree, and its parent must be the letter
                // group, e.g. 'Кислота аскорбиновая (субстанция)' under '[ К ]'.
                TreeNode n = AppFixture.Node(s.Tv.Nodes, leaf);
                Assert.Equal(group, n.Parent.Text);
                // Double-clicking the group node adds no entry: the expected list below holds only
                // the leaf's description and the found row's description.
                s.Tv.SelectedNode = n.Parent;
                AppFixture.Raise(f, s.P + "_tV_DoubleClick");
                s.Tv.SelectedNode = n;
                AppFixture.Raise(f, s.P + "_tV_DoubleClick");
                // The search text is part of a name and must match exactly one row. Cell 1 of that
                // row holds the product name.
                s.Tb.Text = search;
                s.But.PerformClick();
                Assert.Equal("Найдено препаратов: 1", s.Lab.Text);
                Assert.Equal(found, s.Dgv.Rows.Cast<DataGridViewRow>().Single().Cells[1].Value);
                AppFixture.Fits(s.Dgv);
                s.Dgv.Rows[0].Selected = true;
                AppFixture.Raise(f, s.P + "_DGV_DoubleClick");
            });
            // The order follows the clicks: the tree leaf's description comes first, then the
            // searched row's.
            Assert.Equal(new[]
            {
                "Form_help_img: Описание лекарственного препарата '" + leaf + "'",
                "Form_help_img: Описание лекарственного препарата '" + found + "'",
            }, seen);
        }

        [Fact]
        public void TypeSearch_EmptyBoxPrompts_AndAnotherTypesNameIsNotFound()
        {
            // Each screen is searched for a product of another type, so it must keep to its own.
            string[] other = { "Аллерген д", "Пара", "Среда", "Тест" };
            // other[i] is a name from a different screen: substances are searched for an allergen,
            // allergens for 'Пара', diagnostics for 'Среда' and culture media for 'Тест'.
            var seen = Use(f =>
            {
                for (int i = 0; i < 4; i++)
                {
                    Screen s = Screens(f)[i];
                    s.Menu.PerformClick();
                    s.Tb.Text = "";
                    // An empty box is replaced with a red prompt and timer1 is started; raising
                    // timer1_Tick empties the box again.
                    s.But.PerformClick();
                    Assert.Equal("Где название?", s.Tb.Text);
                    Assert.Equal(Color.Red, s.Tb.ForeColor);
                    Assert.True(f.timer1.Enabled);
                    AppFixture.Raise(f, "timer1_Tick");
                    Assert.Equal("", s.Tb.Text);
                    s.Tb.Text = other[i];
                    s.But.PerformClick();
                }
            }, AppFixture.Message);
            // Only the four not-found messages appear, one per screen in index order, because the
            // empty-box prompt opens no dialog. The reader here is AppFixture.Message alone, so
            // the entries carry no type prefix.
            Assert.Equal(new[] { "Субстанции", "Аллергены", "Диагностикумы", "Питательные среды" }
                .Select(t => t + " не найдены. Измените параметры запроса."), seen);
        }

        [Fact]
        public void Supplements_TreeAndNameSearch_OpenTheCard()
        {
            var seen = Use(f =>
            {
                f.алфавитныйУказательБАДToolStripMenuItem.PerformClick();
                // Four supplements in all.
                Assert.Equal("Алфавитный указатель БАД (Всего: 4)", f.panel_Bad_tV.Nodes[0].Text);
                // Grouped by the second character: the names start with a quote.
                Assert.Equal("[ Z ]", AppFixture.Node(f.panel_Bad_tV.Nodes, "\"Zинк актив\"").Parent.Text);
                // Picking the letter group opens nothing; only the leaf and grid double-clicks add
                // entries to the list checked below.
                f.panel_Bad_tV.SelectedNode = AppFixture.Node(f.panel_Bad_tV.Nodes, "[ А ]");
                AppFixture.Raise(f, "panel_Bad_tV_DoubleClick");
                f.panel_Bad_tV.SelectedNode = AppFixture.Node(f.panel_Bad_tV.Nodes, "\"Артромакс\"");
                AppFixture.Raise(f, "panel_Bad_tV_DoubleClick");
                f.panel_Bad_tB_name.Text = "форте";
                f.panel_Bad_but.PerformClick();
                Assert.Equal("Найдено БАД: 1", f.panel_Bad_lab_count.Text);
                DataGridViewRow row = f.panel_Bad_DGV.Rows.Cast<DataGridViewRow>().Single();
                // Maps each column header to the row's value, so the assertion does not depend on
                // column order. ToDictionary throws if two headers are equal. The '№' cell holds
                // the string '1', not a number.
                var byHeader = f.panel_Bad_DGV.Columns.Cast<DataGridViewColumn>().ToDictionary(c => c.HeaderText, c => row.Cells[c.Index].Value);
                Assert.Equal(new Dictionary<string, object>
                {
                    { "№", "1" }, { "Продукция", "\"Гинкго форте\"" },
                    { "Номер свидетельства и дата", "RU.77.99.11.003.Е.000303.03.12" },
                    { "Изготовитель (производитель)", "Herba GmbH, Германия" },
                }, byHeader);
                row.Selected = true;
                AppFixture.Raise(f, "panel_Bad_DGV_DoubleClick");
            });
            // The tree leaf and the grid row both open a Form_help with the same title, so the
            // list holds two identical entries.
            Assert.Equal(new[] { "Form_help: Описание БАД", "Form_help: Описание БАД" }, seen);
            // A characteristic without a value keeps its own row before one with a value.
            Assert.EndsWith("<tr><td>Экстракт гинкго</td><td>40 мг</td></tr><tr><td>Без сахара</td><td>&nbsp;</td></tr>"
                + "<tr><td>Флавоноиды</td><td>9.6 мг</td></tr></table>", Sho.fun.Doc_Get_BAD_byID(app.ConString, 3)[9]);
        }

        [Fact]
        public void SupplementSearch_EmptyBoxPrompts_NoMatchSaysNotFound()
        {
            var seen = Use(f =>
            {
                f.алфавитныйУказательБАДToolStripMenuItem.PerformClick();
                f.panel_Bad_tB_name.Text = "";
                // Unlike the other screens' tests, this one does not raise timer1_Tick; it
                // overwrites the prompt directly before the next search.
                f.panel_Bad_but.PerformClick();
                Assert.Equal("Где название?", f.panel_Bad_tB_name.Text);
                Assert.Equal(Color.Red, f.panel_Bad_tB_name.ForeColor);
                Assert.True(f.timer1.Enabled);
                f.panel_Bad_tB_name.Text = "Яяя";
                f.panel_Bad_but.PerformClick();
                // A search with no match collapses Panel2 of the split container and shows a
                // single not-found message.
                Assert.True(f.panel_Bad_SC1.Panel2Collapsed);
            }, AppFixture.Message);
            Assert.Equal(new[] { "БАД не найдены. Измените параметры запроса." }, seen);
        }

        [Fact]
        public void DeviceSearch_ByNameMakerOrNumber_OpensTheCard()
        {
            var seen = Use(f =>
            {
                f.поискToolStripMenuItem.PerformClick();
                // Each radio button picks what the box is matched against: rB1 a product name, rB2
                // a maker, rB3 a registration number. 'МедТех' matches two products by maker, and
                // 'РЗН' matches two registration numbers.
                var modes = new[]
                {
                    new { rB = f.panel_MI_rB1, text = "Тонометр", names = new[] { "Тонометр автоматический" } },
                    new { rB = f.panel_MI_rB2, text = "МедТех", names = new[] { "Катетер урологический", "Шприц инъекционный однократного применения" } },
                    new { rB = f.panel_MI_rB3, text = "РЗН", names = new[] { "Катетер урологический", "Перчатки смотровые латексные" } },
                };
                foreach (var m in modes)
                {
                    m.rB.Checked = true;
                    f.panel_MI_tB_name.Text = m.text;
                    f.panel_MI_but.PerformClick();
                    Assert.True(f.panel_MI_rez.Visible);
                    Assert.Equal("Найдено Мед. изделий: " + m.names.Length, f.panel_MI_lab_count.Text);
                    // Rows must come back in the listed order, not merely as a set.
                    Assert.Equal(m.names, f.panel_MI_DGV.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[1].Value));
                }
                // After the last search (by number), row 1 is the gloves. All four cells are read
                // in column order: number, name, registration number, maker.
                DataGridViewRow row = f.panel_MI_DGV.Rows[1];
                Assert.Equal(new object[] { "2", "Перчатки смотровые латексные", "РЗН 2015/03003", "Латекс Глоув Лтд" },
                    f.panel_MI_DGV.Columns.Cast<DataGridViewColumn>().Select(c => row.Cells[c.Index].Value));
                row.Selected = true;
                AppFixture.Raise(f, "panel_MI_DGV_DoubleClick");
            });
            // Only the grid double-click opens a dialog.
            Assert.Equal(new[] { "Form_help: Описание медицинского изделия" }, seen);
        }

        [Fact]
        public void DeviceSearch_EmptyBoxPrompts_NoMatchSaysNotFound()
        {
            var seen = Use(f =>
            {
                f.поискToolStripMenuItem.PerformClick();
                f.panel_MI_tB_name.Text = "";
                f.panel_MI_but.PerformClick();
                // The device screen's prompt differs from the product screens' 'Где название?'.
                Assert.Equal("Где текст?", f.panel_MI_tB_name.Text);
                Assert.Equal(Color.Red, f.panel_MI_tB_name.ForeColor);
                Assert.True(f.timer1.Enabled);
                AppFixture.Raise(f, "timer1_Tick");
                Assert.Equal("", f.panel_MI_tB_name.Text);
                f.panel_MI_tB_name.Text = "Яяя";
                f.panel_MI_but.PerformClick();
                // With no match, the results panel panel_MI_rez is hidden, whereas the supplement
                // screen collapses a split panel instead.
                Assert.False(f.panel_MI_rez.Visible);
            }, AppFixture.Message);
            Assert.Equal(new[] { "Мед. изделия не найдены. Измените параметры запроса." }, seen);
        }
    }
}

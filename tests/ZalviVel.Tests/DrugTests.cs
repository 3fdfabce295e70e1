/*
 * Drives the main window's drug panels through app.Main and checks what they show and which
 * windows open. The first lambda clicks menus, fills boxes and raises private handlers by name
 * through AppFixture.Raise. The strings app.Main returns, compared at the end of each test, come
 * from the windows opened along the way. Where a second lambda is given, it turns each such window
 * into that string. One test adds its own database rows and removes them in finally.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZalviVel.Tests
{
    /// <summary>
    /// Препараты: the alphabetical indexes of drugs and new drugs, their name searches and the
    /// drug description window.
    /// </summary>
    [Collection("app")]
    public class DrugTests
    {
        readonly AppFixture app;

        public DrugTests(AppFixture app)
        {
            this.app = app;
        }


        [Fact]
        public void AlphabeticalIndex_OpensTheDescriptionWithPhotosAndWarnings()
        {
            // Set inside the window callback and checked only after app.Main returns.
            Image first = null, second = null;
            var seen = app.Main(f =>
            {
                f.TSMI_Alf_u_Drug.PerformClick();
                // The root node's text carries the total, 16 drugs.
                Assert.Equal("Алфавитный указатель препаратов (Всего: 16)", f.PAD_tV.Nodes[0].Text);
                // The name beginning "5-Аскорвит" sits under "[Другие]" rather than under a
                // letter; Single demands exactly one such child.
                Assert.NotNull(AppFixture.Node(f.PAD_tV.Nodes, "[Другие]").Nodes.Cast<TreeNode>().Single(n => n.Text.StartsWith("5-Аскорвит")));
                f.PAD_tV.SelectedNode = AppFixture.Node(f.PAD_tV.Nodes, "[ А ]");
                // Double-clicking a letter node opens no window, so seen ends up holding only the
                // drug's title.
                AppFixture.Raise(f, "PAD_tV_DoubleClick");
                f.PAD_tV.SelectedNode = AppFixture.Node(f.PAD_tV.Nodes, "Анальгетин");
                AppFixture.Raise(f, "PAD_tV_DoubleClick");
            }, d =>
            {
                var h = d as Form_help_img;
                // Any other window is turned into its message text by the fixture.
                if (h == null) return AppFixture.Message(d);
                Assert.Equal(2, h.cB_foto.Items.Count);
                Assert.Equal("Всего фото: 2", h.label_all.Text);
                first = h.pictureBox1.BackgroundImage;
                // Choosing the second photo swaps the background image; the two are compared after
                // the run.
                h.cB_foto.SelectedIndex = 1;
                second = h.pictureBox1.BackgroundImage;
                var shown = h.toolstrip.Items.Cast<ToolStripItem>().Where(b => b.Visible).Select(b => b.Name);
                Assert.Equal(new[] { "tSB_br", "tSB_ly", "tSB_pog", "tSB_per", "tSB_Elye", "tSB_Chgr" }, shown);
                Assert.Equal(6, h.all_ic);
                var texts = new List<string>();
                // tSB_br is left out of the clicks. Each of the other five sets label_warn, and
                // texts keeps them in click order: ly gives breastfeeding, pog kidneys, per liver,
                // Elye old age and Chgr children.
                foreach (string b in new[] { "tSB_ly", "tSB_pog", "tSB_per", "tSB_Elye", "tSB_Chgr" })
                {
                    ((ToolStripButton)h.toolstrip.Items[b]).PerformClick();
                    texts.Add(h.label_warn.Text.Trim());
                }
                Assert.Equal(new[]
                {
                    "Кормление грудью: с осторожностью. При беременности и кормлении грудью Анальгетин применяют с осторожностью.",
                    "Нарушение функции почек: возможно. При почечной недостаточности дозу Анальгетин уменьшают.",
                    "Нарушение функции печени: противопоказано. При печеночной недостаточности Анальгетин применяют с осторожностью.",
                    "Пожилой возраст: с осторожностью. У пациентов пожилого возраста дозу Анальгетин снижают.",
                    "Детский возраст: возможно. Детям до 12 лет Анальгетин не назначают.",
                }, texts);
                // The window title is what goes into seen.
                return h.Text;
            });
            Assert.Equal(new[] { "Описание лекарственного препарата 'Анальгетин'" }, seen);
            Assert.NotSame(first, second);
            // NotSame shows that each photo is a separate Image object; the second one measures
            // 160 by 120.
            Assert.Equal(new Size(160, 120), second.Size);
        }

        [Fact]
        public void NameSearch_FillsTheGrid_AndPromptsOrSaysNotFound()
        {
            var seen = app.Main(f =>
            {
                f.TSMI_Alf_u_Drug.PerformClick();
                // The fragment "ана" finds one drug; column 1 holds its name and column 4 must
                // contain the given text.
                f.PAD_tB_name.Text = "ана";
                f.PAD_but_find.PerformClick();
                Assert.Equal("Найдено препаратов: 1", f.PAD_SC_lab_count.Text);
                DataGridViewRow row = f.PAD_SC_dGV.Rows[0];
                Assert.Equal("Анальгетин", row.Cells[1].Value);
                Assert.Contains("Альфа Фарм", (string)row.Cells[4].Value);
                row.Selected = true;
                // Double-clicking the selected row opens the description, the first entry in seen.
                AppFixture.Raise(f, "PAD_SC_dGV_DoubleClick");
                f.PAD_tB_name.Text = "";
                // An empty box is not searched: it shows a red prompt and starts timer1, whose
                // tick clears the box and stops the timer.
                f.PAD_but_find.PerformClick();
                Assert.Equal("Где название?", f.PAD_tB_name.Text);
                Assert.Equal(Color.Red, f.PAD_tB_name.ForeColor);
                Assert.True(f.timer1.Enabled);
                AppFixture.Raise(f, "timer1_Tick");
                Assert.Equal("", f.PAD_tB_name.Text);
                Assert.False(f.timer1.Enabled);
                f.PAD_tB_name.Text = "Яяя";
                // A name that matches nothing gives the not-found message, the second entry in
                // seen.
                f.PAD_but_find.PerformClick();
            });
            Assert.Equal(new[] { "Описание лекарственного препарата 'Анальгетин'", "Препараты не найдены. Измените параметры запроса." }, seen);
        }

        [Fact]
        public void NewDrugs_IndexAndSearch_OpenTheDescription()
        {
            var seen = app.Main(f =>
            {
                f.TSMI_Alf_u_Drug_new.PerformClick();
                Assert.True(f.PAND.Visible);
                // Node gives null when no node matches, so Брустан is absent from the new-drug
                // tree.
                Assert.Null(AppFixture.Node(f.PAND_tV.Nodes, "Брустан"));
                f.PAND_tV.SelectedNode = AppFixture.Node(f.PAND_tV.Nodes, "Варфарекс");
                AppFixture.Raise(f, "PAND_tV_DoubleClick");
                f.PAND_tB_name.Text = "эна";
                // On the new-drug panel, "эна" yields one row, and double-clicking it opens the
                // second window in seen.
                f.PAND_but_find.PerformClick();
                Assert.Equal(1, f.PAND_SC_dGV.Rows.Count);
                f.PAND_SC_dGV.Rows[0].Selected = true;
                AppFixture.Raise(f, "PAND_SC_dGV_DoubleClick");
            });
            Assert.Equal(new[] { "Описание лекарственного препарата 'Варфарекс'", "Описание лекарственного препарата 'Энапрес'" }, seen);
        }

        [Fact]
        public void Description_OfADrugWithoutDocument_AndOfAStaticPage()
        {
            var seen = app.Main(f =>
            {
                f.TSMI_Alf_u_Drug.PerformClick();
                f.PAD_tV.SelectedNode = AppFixture.Node(f.PAD_tV.Nodes, "Цетиринакс");
                // A drug with no document still gets the photo window with its title.
                AppFixture.Raise(f, "PAD_tV_DoubleClick");
                f.PAD_tV.SelectedNode = AppFixture.Node(f.PAD_tV.Nodes, "Лоридин");
                AppFixture.Raise(f, "PAD_tV_DoubleClick");
            }, d => d.GetType().Name + ": " + d.Text);
            Assert.Equal("Form_help_img: Описание лекарственного препарата 'Цетиринакс'", seen[0]);
            // Лоридин opens a Form_help instead; only that type name is checked.
            Assert.StartsWith("Form_help: ", seen[1]);
            Assert.True(System.IO.File.Exists(System.IO.Path.Combine(System.Environment.CurrentDirectory, "htm", "P1589.htm")));
        }

        [Fact]
        public void Description_WhoseClinicalPharmacologyArticleCantBeRead_SaysSo()
        {
            // Траумасан has no document of its own and no substance: its description is the
            // ArticleID=4 article, here one whose sections are all NULL.
            Exec("insert into Document (DocumentID, ArticleID, RusName) values (4102, 4, N'Траумасан'); insert into Product_Document (ProductID, DocumentID) values (1102, 4102);");
            // The rows go in before the try, so finally removes them only once they exist,
            // deleting the link row before its document.
            try
            {
                // show_drug is called directly rather than through a menu; the only window it
                // opens is the read-error message naming table TKFS.
                var seen = app.Main(f => Sho.fun.show_drug(app.ConString, 1102, "Траумасан", "мазь гомеопат.: 50 г"));
                Assert.Equal(new[] { "Ошибка чтения из базы данных. Таблица TKFS." }, seen);
            }
            finally
            {
                Exec("delete from Product_Document where DocumentID = 4102; delete from Document where DocumentID = 4102;");
            }
        }

        /// <summary>
        /// Runs one batch on its own connection, opened and closed here, apart from any connection
        /// the form holds.
        /// </summary>
        void Exec(string sql)
        {
            using (var c = new System.Data.SqlClient.SqlConnection(app.ConString))
            {
                c.Open();
                new System.Data.SqlClient.SqlCommand(sql, c).ExecuteNonQuery();
            }
        }
    }
}

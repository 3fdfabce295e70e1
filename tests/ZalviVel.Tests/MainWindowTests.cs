/*
 * Drives the main window through an AppFixture and checks what becomes visible and which dialogs
 * appear. Each test builds its own Form_main inside the action it hands to the fixture, and the
 * using block disposes it afterwards. One test clicks every screen item and checks that exactly
 * its panel shows. One inspects every grid field by reflection for sortable columns. One clicks
 * the three help items and checks both the windows they open and the page files in the working
 * directory.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ZalviVel.Tests
{
    /// <summary>
    /// The main window as the program starts it: its menu, toolbar and status bar, and the screen
    /// each menu item opens.
    /// </summary>
    [Collection("app")]
    public class MainWindowTests
    {
        readonly AppFixture app;

        public MainWindowTests(AppFixture app)
        {
            this.app = app;
        }

        [Fact]
        public void EveryMenuItem_OpensItsScreen()
        {
            app.Run(() =>
            {
                using (var f = new Form_main())
                {
                    f.Show();
                    // Besides Visible, the old status strip must have a nonzero height, so a strip
                    // laid out to zero height fails here.
                    Assert.True(f.menuStrip1.Visible && f.toolStrip1.Visible && f.statusStripOld.Visible && f.statusStripOld.Height > 0);
                    // Counts only the menu strip's own items, not the items nested under them.
                    Assert.Equal(7, f.menuStrip1.Items.Count);
                    Assert.True(f.panel_main.Visible);
                    // Pairs each of the 23 screen items with the panel it must show. The same
                    // dictionary also serves as the list of panels that must be hidden after each
                    // click.
                    var screens = new Dictionary<ToolStripMenuItem, Control>
                    {
                        { f.TSMI_Alf_u_Drug, f.PAD }, { f.TSMI_Alf_u_Drug_new, f.PAND },
                        { f.TSMI_Find_Drug_byMol, f.PAM }, { f.TSMI_Find_Drug_byComp, f.PAC },
                        { f.TSMI_Find_Drug_byKFU, f.PKFU }, { f.TSMI_Find_Drug_byNoz, f.PNOZ },
                        { f.TSMI_Find_Drug_byATC, f.PATC }, { f.TSMI_Find_Drug_byFTG, f.PFTG },
                        { f.указательМННToolStripMenuItem, f.panel_MNN },
                        { f.указательАктивныхВеществрусскиеНаименованияToolStripMenuItem, f.panel_AVrus },
                        { f.субстанцииToolStripMenuItem, f.panel_Subs }, { f.аллергеныToolStripMenuItem, f.panel_Alrg },
                        { f.диагностикумыToolStripMenuItem, f.panel_Diag }, { f.питательныеСредыToolStripMenuItem, f.panel_Sred },
                        { f.алфавитныйУказательБАДToolStripMenuItem, f.panel_Bad }, { f.поискToolStripMenuItem, f.panel_MI },
                        { f.назначенийToolStripMenuItem, f.panel17 },
                        { f.аллергологическогоАнамнезаПациентаToolStripMenuItem, f.panel16 },
                        { f.сопутствующихЗаболеванийToolStripMenuItem, f.panel_SD },
                        { f.лекарственногоВзаимодействияПрепаратовToolStripMenuItem, f.panel18 },
                        { f.наДублированиеТерапииToolStripMenuItem, f.panel19 },
                        { f.наВозможнуюПерекрестнуюАллергиюToolStripMenuItem, f.panel20 },
                        { f.безопасностиТерапииПриСопутствующихЗаболеванияхToolStripMenuItem, f.panel_CH },
                    };
                    foreach (var s in screens)
                    {
                        s.Key.PerformClick();
                        Assert.True(s.Value.Visible, s.Key.Text);
                        // Every other panel is checked, not only the start panel, so a screen left
                        // visible by the previous click is caught. The message names the menu text
                        // and the stray panel.
                        foreach (var other in screens.Values)
                            Assert.True(other == s.Value || !other.Visible, s.Key.Text + ": " + other.Name);
                        // The start panel must stay hidden after every item, not just after the
                        // first.
                        Assert.False(f.panel_main.Visible);
                    }
                }
            });
        }

        [Fact]
        public void NoGridCanBeSorted_SoADoubleClickedRowOpensItsOwnRecord()
        {
            app.Run(() =>
            {
                using (var f = new Form_main())
                {
                    // Reads every instance field, public or not, whose type is DataGridView or
                    // derives from it. Each column whose SortMode is anything but NotSortable is
                    // listed as 'field: header', so a failure names the offending columns. A grid
                    // field that is still null makes the Columns access throw and fails the test.
                    var sortable = typeof(Form_main).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                        .Where(x => typeof(DataGridView).IsAssignableFrom(x.FieldType))
                        .SelectMany(x => ((DataGridView)x.GetValue(f)).Columns.Cast<DataGridViewColumn>()
                            .Where(c => c.SortMode != DataGridViewColumnSortMode.NotSortable).Select(c => x.Name + ": " + c.HeaderText));
                    Assert.Empty(sortable);
                }
            });
        }

        [Fact]
        public void HelpItems_ShowTheirPages()
        {
            // Dialogs records each dialog opened during the action, read here as its type, so the
            // three clicks must yield exactly three Form_help windows.
            var pages = app.Dialogs(() =>
            {
                using (var f = new Form_main())
                {
                    f.Show();
                    f.TSMI_he_install.PerformClick();
                    f.TSMI_he_deinstall.PerformClick();
                    f.TSMI_How_doIT.PerformClick();
                }
            }, d => d.GetType());
            // Mono's WebBrowser loads nothing, so only the windows and the pages they point at are seen.
            Assert.Equal(new[] { typeof(Form_help), typeof(Form_help), typeof(Form_help) }, pages);
            // Each page must exist as htm/<name>.htm under the working directory, for example
            // htm/Setup_V.htm. The check does not tie a file to a particular menu item.
            foreach (string page in new[] { "Setup_V", "DeInstall_V", "Spr" })
                Assert.True(System.IO.File.Exists(System.IO.Path.Combine(System.Environment.CurrentDirectory, "htm", page + ".htm")));
        }
    }
}

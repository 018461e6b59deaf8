/*
 * UI tests that drive MainForm through its controls and menu items, looked up by name, with a
 * fresh temporary folder saved as the output folder before each form is built. Modal dialogs are
 * answered by a timer that polls Application.OpenForms from inside the modal message loop, and
 * each helper returns the captions it saw so tests can assert which dialogs appeared. The tests
 * share Settings.Default and the open-forms list, so parallel runs are disabled.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SimpleSqlCreator.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SimpleSqlCreator.Tests
{
    public class MainFormTests : IDisposable
    {
        private static readonly string NL = Environment.NewLine;
        /// <summary>
        /// xUnit builds a new instance per test, so every test gets its own random folder under the
        /// temp path.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public MainFormTests()
        {
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            // Recursive, so the SQL files and subfolders that tests created go too.
            Directory.Delete(_folder, true);
        }

        [Fact]
        public void ProgramOpensTheMainWindow()
        {
            // Set before Main runs so the new MainForm picks up this folder.
            Settings.Default.OutputSqlFolder = _folder;
            string text = null, header = null;
            bool selectAll = false;
            // Main blocks in Application.Run, so this timer ticks inside that loop; it waits until
            // the form is visible, reads it once, then closes it so Run and the Invoke return.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<MainForm>().FirstOrDefault();
                if (form == null || !form.Visible) return;
                // Disposed first so no later tick reads the closing form again.
                timer.Dispose();
                text = form.Text;
                var grid = (DataGridView)form.Controls["TableGridView"];
                header = grid.ColumnCount + " " + grid.Columns[0].HeaderText;
                selectAll = ((RadioButton)form.Controls["CreateSqlTypeGroup"].Controls["SelectAllSqlRadioButton"]).Checked;
                form.Close();
            };
            timer.Start();
            // Runs Main on this thread and returns only after the form closes.
            typeof(MainForm).Assembly.EntryPoint.Invoke(null, null);
            Assert.Equal("簡易SQL作成", text);
            // One grid column whose header is テーブル名.
            Assert.Equal("1 テーブル名", header);
            Assert.True(selectAll);
        }

        [Fact]
        public void SavedFolderIsTrimmedAndABlankOneFallsBackToDocuments()
        {
            // Spaces around the saved path are removed; a whitespace-only path shows the Personal
            // (Documents) folder instead.
            Assert.Equal(_folder, FolderShownInSettings("  " + _folder + " "));
            Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.Personal), FolderShownInSettings("  "));
        }

        [Theory]
        [InlineData("SelectAllSqlRadioButton", "SelectAll.sql", "SELECT * FROM ")]
        [InlineData("SelectCountSqlRadioButton", "SelectCount.sql", "SELECT COUNT(*) FROM ")]
        public void CreateSqlWritesOneStatementPerTrimmedNameReplacesTheFileAndReportsAMissingFolder(string radio, string file, string syntax)
        {
            // The second name keeps its inner space but loses the outer ones, giving "-- order
            // items" and "SELECT * FROM order items;\n" for the SelectAll case.
            using (var form = NewMainForm(_folder, "users", " order items "))
            {
                ((RadioButton)form.Controls["CreateSqlTypeGroup"].Controls[radio]).Checked = true;
                Assert.Equal(new[] { "SQL作成" }, CreateSql(form));
                // A second run must leave the same single copy, so the file is replaced, not
                // appended to.
                Assert.Equal(new[] { "SQL作成" }, CreateSql(form));

                Assert.Equal("-- users" + NL + syntax + "users;\n" + NL + "-- order items" + NL + syntax + "order items;\n" + NL,
                             File.ReadAllText(Path.Combine(_folder, file)));
            }

            // The subfolder is never created, so writing fails with an error box.
            using (var form = NewMainForm(Path.Combine(_folder, "missing"), "users"))
            {
                ((RadioButton)form.Controls["CreateSqlTypeGroup"].Controls[radio]).Checked = true;
                Assert.Equal(new[] { "SQL作成エラー" }, CreateSql(form));
            }
        }

        [Fact]
        public void CreateSqlRejectsAnEmptyGridAndABlankRowBetweenNames()
        {
            using (var form = NewMainForm(_folder))
            {
                // With no rows, and again with a whitespace-only row between two names, an error
                // box appears and nothing is written.
                Assert.Equal(new[] { "テーブル設定エラー" }, CreateSql(form));
                var grid = (DataGridView)form.Controls["TableGridView"];
                grid.Rows.Add("users");
                grid.Rows.Add(" ");
                grid.Rows.Add("items");
                Assert.Equal(new[] { "テーブル設定エラー" }, CreateSql(form));
                Assert.Empty(Directory.GetFiles(_folder));
            }
        }

        [Fact]
        public void InitTableListClearsTheGridOnlyWhenConfirmed()
        {
            using (var form = NewMainForm(_folder, "users", "items"))
            {
                var grid = (DataGridView)form.Controls["TableGridView"];
                Assert.Equal(new[] { "テーブル一覧初期化確認" },
                             Answer(() => Menu(form, "InitTableListMenu"), box => box.DialogResult = DialogResult.No));
                // Three rows: the two names plus the grid's empty new row; after Yes only that new
                // row remains.
                Assert.Equal(3, grid.RowCount);
                Answer(() => Menu(form, "InitTableListMenu"), box => box.DialogResult = DialogResult.Yes);
                Assert.Equal(1, grid.RowCount);
            }
        }

        [Fact]
        public void OutputSettingOkSavesTheFolderForThisAndTheNextWindow()
        {
            // FullName so the comparison with the saved setting matches exactly.
            string other = Directory.CreateDirectory(Path.Combine(_folder, "other")).FullName;
            string shown = null;
            using (var form = NewMainForm(_folder, "users"))
            {
                Answer(() => Menu(form, "OutputSettingMenu"), dialog =>
                {
                    shown = dialog.Controls["OutputSqlFolderTextBox"].Text;
                    dialog.Controls["OutputSqlFolderTextBox"].Text = other;
                    Click(dialog.Controls["OkButton"]);
                });
                // Uses the default SelectAll choice, so the file should land in the new folder.
                CreateSql(form);
            }

            Assert.Equal(_folder, shown);
            Assert.Equal(other, Settings.Default.OutputSqlFolder);
            Assert.True(File.Exists(Path.Combine(other, "SelectAll.sql")));
            Assert.False(File.Exists(Path.Combine(_folder, "SelectAll.sql")));
            // A brand-new window shows the folder, proving it was stored in Settings.Default.
            using (var next = new MainForm())
            {
                next.Show();
                Assert.Equal(other, FolderShownInSettings(next));
            }
        }

        [Theory]
        [InlineData(" ", "OkButton", "出力設定エラー")]
        [InlineData("missing", "OkButton", "出力設定エラー")]
        [InlineData("other", "SettingCancelButton", null)]
        public void OutputSettingErrorsAndCancelKeepThePreviousFolder(string typed, string button, string error)
        {
            Directory.CreateDirectory(Path.Combine(_folder, "other"));
            using (var form = NewMainForm(_folder, "users"))
            {
                var captions = Answer(() => Menu(form, "OutputSettingMenu"), dialog =>
                {
                    // A whitespace entry is typed as is; other entries become subfolders of the
                    // test folder, where "missing" does not exist.
                    dialog.Controls["OutputSqlFolderTextBox"].Text = typed.Trim() == "" ? typed : Path.Combine(_folder, typed);
                    Click(dialog.Controls[button]);
                }, box => box.DialogResult = DialogResult.OK, dialog => Click(dialog.Controls["SettingCancelButton"]));
                CreateSql(form);

                // The second caption is the error box, or null when Cancel closed the dialog with
                // no error.
                Assert.Equal(error, captions.ElementAtOrDefault(1));
                Assert.Equal(_folder, Settings.Default.OutputSqlFolder);
                Assert.True(File.Exists(Path.Combine(_folder, "SelectAll.sql")));
            }
        }

        [Fact]
        public void VersionMenuShowsNameAndVersionAndOkClosesIt()
        {
            using (var form = NewMainForm(_folder))
            {
                Form version = null;
                var texts = new List<string>();
                var captions = Answer(() => Menu(form, "VersionMenu"), dialog =>
                {
                    version = dialog;
                    // Captures every control's text before OK closes the dialog.
                    texts.AddRange(dialog.Controls.Cast<Control>().Select(c => c.Text));
                    Click(dialog.Controls["OkButton"]);
                });

                Assert.Equal(new[] { "バージョン情報" }, captions);
                Assert.Contains("簡易SQL作成", texts);
                Assert.Contains(texts, t => t.Contains(typeof(MainForm).Assembly.GetName().Version.ToString()));
                Assert.True(version.IsDisposed);
            }
        }

        [Fact]
        public void ExitMenuClosesTheMainWindow()
        {
            // No using: the Exit menu itself must close and dispose the form.
            var form = NewMainForm(_folder);
            Menu(form, "ExitMenu");
            Assert.True(form.IsDisposed);
        }

        /// <summary>
        /// Stores the folder first so the constructor and Load see it; Show runs any Load handlers
        /// before the rows are added.
        /// </summary>
        private static MainForm NewMainForm(string folder, params string[] tables)
        {
            Settings.Default.OutputSqlFolder = folder;
            var form = new MainForm();
            form.Show();
            foreach (var table in tables)
            {
                ((DataGridView)form.Controls["TableGridView"]).Rows.Add(table);
            }
            return form;
        }

        private static string FolderShownInSettings(string saved)
        {
            using (var form = NewMainForm(saved))
            {
                return FolderShownInSettings(form);
            }
        }

        private static string FolderShownInSettings(MainForm form)
        {
            string shown = null;
            Answer(() => Menu(form, "OutputSettingMenu"), dialog =>
            {
                shown = dialog.Controls["OutputSqlFolderTextBox"].Text;
                // Cancel so reading the folder never changes the setting.
                Click(dialog.Controls["SettingCancelButton"]);
            });
            return shown;
        }

        private static List<string> CreateSql(MainForm form)
        {
            // Every box the click opens is answered OK, and their captions are returned.
            return Answer(() => Click(form.Controls["CreateSqlButton"]), box => box.DialogResult = DialogResult.OK);
        }

        private static void Click(Control button)
        {
            ((Button)button).PerformClick();
        }

        private static void Menu(MainForm form, string name)
        {
            // Searches only items one level below the top menus; First throws if the name is
            // absent.
            form.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>())
                .First(item => item.Name == name).PerformClick();
        }

        /// <summary>
        /// Runs the trigger and answers the modal forms that it opens, in turn, one action each,
        /// from the modal form's own message loop; returns their captions.
        /// </summary>
        private static List<string> Answer(Action trigger, params Action<Form>[] actions)
        {
            var captions = new List<string>();
            Form top = null;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // The last visible modal form is the one currently blocking the trigger.
                    var modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                    // Skips a form already handled and stops once every action has been used.
                    if (modal == null || modal == top || captions.Count == actions.Length) return;
                    top = modal;
                    captions.Add(modal.Text);
                    // BeginInvoke lets this tick return before the action runs, so an action that
                    // opens another modal does not run inside the timer handler.
                    modal.BeginInvoke(actions[captions.Count - 1], modal);
                };
                timer.Start();
                // Blocks while the modals are open; their loops keep the timer ticking.
                trigger();
            }
            return captions;
        }
    }
}

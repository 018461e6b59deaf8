/*
 * Main window where the user types table names into a one-column grid and writes one SQL statement
 * per name to a file in the output folder. The folder and output type are read once from
 * ApplicationSetting at startup and kept in this form's own fields. They are replaced, and saved,
 * only when the output-settings dialog returns OK with a valid folder. Creating SQL first
 * validates the grid, then the checked radio button picks the SELECT * writer or the SELECT
 * COUNT(*) writer.
 */
using System;
using System.Windows.Forms;
using SimpleSqlCreator.Properties;

namespace SimpleSqlCreator
{
    public partial class MainForm : Form
    {
        private ApplicationSetting _appSetting;
        private string _outputSqlFolder;
        private OutputSqlType _outputSqlType;

        public MainForm()
        {
            InitializeComponent();
            _appSetting = new ApplicationSetting();
            _outputSqlFolder = _appSetting.OutputSqlFolder;
            _outputSqlType = (OutputSqlType) _appSetting.OutputSqlType;
            InitTableGridView();
            // Every start defaults the SQL kind to SELECT *.
            SelectAllSqlRadioButton.Checked = true;
        }

        private void InitTableGridView()
        {
            this.TableGridView.ColumnCount = 1;
            this.TableGridView.Columns[0].Width = 180;
            this.TableGridView.Columns[0].HeaderText = "テーブル名";
            this.TableGridView.RowHeadersVisible = false;
        }

        private void InitTableListMenu_Click(object sender, EventArgs e)
        {
            DialogResult confirmResult = MessageBox.Show("テーブル一覧を初期化します。よろしいですか？",
                                                        "テーブル一覧初期化確認",
                                                        MessageBoxButtons.YesNo,
                                                        MessageBoxIcon.Information,
                                                        MessageBoxDefaultButton.Button2);
            if (confirmResult == DialogResult.Yes)
            {
                this.TableGridView.Rows.Clear();
            }
        }

        private void OutputSettingMenu_Click(object sender, EventArgs e)
        {
            OutputSettingForm frm = new OutputSettingForm(_outputSqlFolder, (int)_outputSqlType);

            // OK alone is not enough, because the dialog also reports whether its last folder
            // check passed. On Cancel nothing changes.
            if (frm.ShowDialog() == DialogResult.OK && frm.IsValidFolderPath)
            {
                _outputSqlFolder = frm.OutputSqlFolder;
                _outputSqlType = (OutputSqlType)frm.OutputSqlType;
                // The new values are saved to user settings so the next start begins with them,
                // and the ApplicationSetting copy is reloaded to match.
                Settings.Default.OutputSqlFolder = _outputSqlFolder;
                Settings.Default.OutputSqlType = (int) _outputSqlType;
                Settings.Default.Save();
                _appSetting.LoadProperties();
            }

            frm.Dispose();
        }

        private void CreateSqlButton_Click(object sender, EventArgs e)
        {
            int rowCount = this.TableGridView.RowCount;

            // The grid keeps a trailing new-entry row, so a RowCount of 1 means no name has been
            // committed. In that case the first cell is checked, so an empty grid gets its own
            // message before the general check.
            if (rowCount <= 1)
            {
                if (this.TableGridView[0, 0].Value == null || this.TableGridView[0, 0].Value.ToString().Trim() == "")
                {
                    MessageBox.Show("テーブル名が設定されていません。",
                                    "テーブル設定エラー",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                    return;
                }
            }

            if (!IsValidTableNameOfTableGridView())
            {
                MessageBox.Show("テーブル名に有効でない値が設定されている可能性があります。",
                                "テーブル設定エラー",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return;
            }

            if (this.SelectAllSqlRadioButton.Checked)
            {
                MakeSqlSelectAll();
            }
            else
            {
                MakeSqlSelectCount();
            }
        }

        private bool IsValidTableNameOfTableGridView()
        {
            // The last real row index is RowCount - 2 because of the trailing new-entry row. For
            // example, three rows (two names plus the new row) give 1, so rows 0 and 1 are
            // checked. Any null or blank cell fails the whole grid.
            int grandRowCnt = this.TableGridView.RowCount - 2; // for文の最終行は0オリジンのため1減ずる、かつ最終行の1つ前までの行を調べるのでさらに1減ずる

            for (var rowCnt = 0; rowCnt <= grandRowCnt; rowCnt++)
            {
                if (this.TableGridView[0, rowCnt].Value == null || this.TableGridView[0, rowCnt].Value.ToString().Trim() == "")
                {
                    return false;
                }
            }

            return true;
        }

        private void MakeSqlSelectAll()
        {
            const string sqlSyntax = "SELECT * FROM ";

            try
            {
                // Overwrites SelectAll.sql in the output folder using the system default ANSI
                // encoding. Any exception from opening or writing is shown in a message box
                // instead of propagating.
                using (var sw = new System.IO.StreamWriter(_outputSqlFolder + @"\SelectAll.sql", false, System.Text.Encoding.Default))
                {
                    int grandRowCnt = this.TableGridView.RowCount - 2; // for文の最終行は0オリジンのため1減ずる、かつ最終行の1つ前までの行を調べるのでさらに1減ずる

                    // For the name "users" the file gets "-- users", "SELECT * FROM users;" and a
                    // blank line, because WriteLine adds its own line break after the embedded
                    // "\n". Names are trimmed and inserted without quoting.
                    for (var rowCnt = 0; rowCnt <= grandRowCnt; rowCnt++)
                    {
                        string sql = sqlSyntax;
                        sql +=  this.TableGridView[0, rowCnt].Value.ToString().Trim();
                        sw.WriteLine("-- " + this.TableGridView[0, rowCnt].Value.ToString().Trim());
                        sw.WriteLine(sql + ";\n");
                    }

                    MessageBox.Show("SQLを作成しました。", "SQL作成", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "SQL作成エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void MakeSqlSelectCount()
        {
            const string sqlSyntax = "SELECT COUNT(*) FROM ";

            try
            {
                // Uses the same layout and row range as MakeSqlSelectAll, but writes COUNT(*)
                // statements to SelectCount.sql.
                using (var sw = new System.IO.StreamWriter(_outputSqlFolder + @"\SelectCount.sql", false, System.Text.Encoding.Default))
                {
                    int grandRowCnt = this.TableGridView.RowCount - 2;

                    for (var rowCnt = 0; rowCnt <= grandRowCnt; rowCnt++)
                    {
                        string sql = sqlSyntax;
                        sql += this.TableGridView[0, rowCnt].Value.ToString().Trim();
                        sw.WriteLine("-- " + this.TableGridView[0, rowCnt].Value.ToString().Trim());
                        sw.WriteLine(sql + ";\n");
                    }

                    MessageBox.Show("SQLを作成しました。", "SQL作成", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "SQL作成エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ExitMenu_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void VersionMenu_Click(object sender, EventArgs e)
        {
            VersionForm frm = new VersionForm();
            // ShowDialog does not dispose the form when it closes, so it is disposed here.
            frm.ShowDialog();
            frm.Dispose();
        }
    }
}

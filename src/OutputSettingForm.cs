/*
 * Modal dialog that edits the SQL output folder and output type and reports them back through its
 * properties. Pressing OK checks that the folder is non-blank, exists and is writable by a test
 * file. On a failed check it records the failure in IsValidFolderPath, and the FormClosing handler
 * then cancels the close so the dialog stays open. On success the trimmed folder and a 0/1 type
 * are stored before closing, and the caller reads them only after an OK result.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.IO;

namespace SimpleSqlCreator
{
    public partial class OutputSettingForm : Form
    {
        private string _outputSqlFolder;
        private int _outputSqlType;
        private bool _isValidFolderPath;

        public string OutputSqlFolder
        {
            get { return _outputSqlFolder; }
            set { _outputSqlFolder = value; }
        }

        public int OutputSqlType
        {
            get { return _outputSqlType; }
            set { _outputSqlType = value; }
        }

        public bool IsValidFolderPath
        {
            get { return _isValidFolderPath; }
            set { _isValidFolderPath = value; }
        }

        public OutputSettingForm()
        {
            InitializeComponent();
            this.OutputSqlFolderTextBox.Text = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            this.OutputSqlTypeCheckBox.Checked = false;
            _isValidFolderPath = true;
        }

        public OutputSettingForm(string outputSqlFolder, int outputSqlType)
        {
            InitializeComponent();
            this.OutputSqlFolderTextBox.Text = outputSqlFolder;

            // Any nonzero type checks the box, and OK turns a checked box back into 1, so a caller
            // passing 3 gets 1 back. The box is hidden, so the user cannot change it.
            if (outputSqlType == 0)
            {
                this.OutputSqlTypeCheckBox.Checked = false;
            }
            else
            {
                this.OutputSqlTypeCheckBox.Checked = true;
            }

            _isValidFolderPath = true;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // フォルダ系のチェック
            if (this.OutputSqlFolderTextBox.Text.Trim() == "")
            {
                MessageBox.Show("SQLの出力フォルダが設定されていません。", 
                                "出力設定エラー", 
                                MessageBoxButtons.OK, 
                                MessageBoxIcon.Error);
                _isValidFolderPath = false;
                return;
            }

            if (!Directory.Exists(this.OutputSqlFolderTextBox.Text)) {
                MessageBox.Show("SQL出力フォルダに設定されているパスは存在しません。", 
                                "出力設定エラー", 
                                MessageBoxButtons.OK, 
                                MessageBoxIcon.Error);
                _isValidFolderPath = false;
                return;
            }

            // The test write has already shown its own message on failure, except when the file is
            // missing afterwards, which fails with no message.
            if (!IsSuccessfulFolderAccess())
            {
                _isValidFolderPath = false;
                return;
            }

            _outputSqlFolder = this.OutputSqlFolderTextBox.Text.Trim();  // SQL出力フォルダ

            if (this.OutputSqlTypeCheckBox.Checked)
            {
                _outputSqlType = 1;
            }
            else
            {
                _outputSqlType = 0;
            }

            _isValidFolderPath = true;
            this.Close();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void SelectFolderButton_Click(object sender, EventArgs e)
        {
            this.OutputSqlFolderBrowserDialog.Description = "出力フォルダを選択してください。";
            if (this.OutputSqlFolderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                this.OutputSqlFolderTextBox.Text = OutputSqlFolderBrowserDialog.SelectedPath;
            }
        }

        private bool IsSuccessfulFolderAccess()
        {
            // Writes a randomly named file into the folder, confirms it exists and deletes it. A
            // pass therefore means a file could really be created there, not just that the folder
            // exists.
            string testFileName = Path.GetRandomFileName();

            try
            {
                string filePath = this.OutputSqlFolderTextBox.Text + @"\" + testFileName;

                using (System.IO.StreamWriter sw = new StreamWriter(filePath, false, Encoding.Default))
                {
                    sw.WriteLine("TEST");
                }

                if (!File.Exists(filePath))
                {
                    return false;
                }

                File.Delete(filePath);
            }
            catch (UnauthorizedAccessException)
            {
                // Permission errors and other I/O errors are caught and reported here, so the
                // caller learns the outcome from the return value rather than from an exception.
                MessageBox.Show("指定したフォルダはSQLを出力する権限がありません。", 
                                "アクセス拒否エラー", 
                                MessageBoxButtons.OK, 
                                MessageBoxIcon.Error);
                return false;
            }
            catch (IOException ex)
            {
                MessageBox.Show(ex.Message, "IOException", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        private void OutputSettingForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close with an OK result after a failed check is cancelled. Cancel and a
            // successful OK close normally.
            if (this.DialogResult == DialogResult.OK && !_isValidFolderPath)
            {
                e.Cancel = true;
            }
        }
    }
}

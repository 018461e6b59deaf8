/*
 * Reads the user-scoped saved settings into plain fields when constructed and again whenever
 * LoadProperties is called. Setting the properties only changes the values in memory and saves
 * nothing.
 */
using System;
using SimpleSqlCreator.Properties;

namespace SimpleSqlCreator
{
    class ApplicationSetting
    {
        private string _outputSqlFolder;
        private int _createSqlType;
        private int _outputSqlType;

        public string OutputSqlFolder
        {
            get { return _outputSqlFolder; }
            set { _outputSqlFolder = value; }
        }

        public int CreateSqlType
        {
            get { return _createSqlType; }
            set { _createSqlType = value; }
        }

        public int OutputSqlType
        {
            get { return _outputSqlType; }
            set { _outputSqlType = value; }
        }

        public ApplicationSetting()
        {
            LoadProperties();
        }

        public void LoadProperties()
        {
            // A blank or whitespace-only saved folder falls back to the user's Personal
            // (Documents) folder, so OutputSqlFolder is never empty after loading. A non-blank
            // value is stored trimmed.
            if (Settings.Default.OutputSqlFolder.Trim() == "")
            {
                _outputSqlFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
            else
            {
                _outputSqlFolder = Settings.Default.OutputSqlFolder.Trim();
            }

            // The saved numbers are copied unchanged, and a saved 0 gives 0.
            if (Settings.Default.CreateSqlType == 0)
            {
                _createSqlType = 0;
            }
            else
            {
                _createSqlType = Settings.Default.CreateSqlType;
            }

            if (Settings.Default.OutputSqlType == 0)
            {
                _outputSqlType = 0;
            }
            else
            {
                _outputSqlType = Settings.Default.OutputSqlType;
            }
        }
    }
}

using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SimpleSqlCreator.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void ProgramOpensTheMainWindow()
        {
            string text = null;
            int columns = -1;
            bool selectAll = false;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<MainForm>().FirstOrDefault();
                if (form == null || !form.Visible) return;
                timer.Stop();
                text = form.Text;
                columns = ((DataGridView)form.Controls["TableGridView"]).ColumnCount;
                selectAll = ((RadioButton)form.Controls["CreateSqlTypeGroup"].Controls["SelectAllSqlRadioButton"]).Checked;
                form.Close();
            };
            timer.Start();
            typeof(MainForm).Assembly.EntryPoint.Invoke(null, null);
            Assert.Equal("簡易SQL作成", text);
            Assert.Equal(1, columns);
            Assert.True(selectAll);
        }
    }
}

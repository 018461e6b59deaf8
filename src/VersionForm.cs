using System.Reflection;
using System.Windows.Forms;

namespace SimpleSqlCreator
{
    public partial class VersionForm : Form
    {
        public VersionForm()
        {
            InitializeComponent();
            // The version shown is the one the assembly carries.
            this.VersionLabel.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
    }
}

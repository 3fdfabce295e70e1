using System.Windows.Forms;

namespace ZalviVel
{
    /// <summary>
    /// Shows one HTML page: a help page from htm/ or a description built in memory.
    /// </summary>
    public partial class Form_help : Form
    {
        public Form_help()
        {
            InitializeComponent();
        }
    }
}

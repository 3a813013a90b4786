using System.Windows.Forms;

namespace TorvaTix
{
    /// <summary>
    /// The input box behind DialogKits.ShowInputBox.
    /// </summary>
    public partial class F_InputBox : Form
    {
        public F_InputBox()
        {
            InitializeComponent();
        }
    }
}

using System.Diagnostics;
using System.Windows.Forms;

namespace TorvaTix
{
    /// <summary>
    /// The version dialog behind DialogKits.ShowVersionInfo. The home URL is in the form's Tag,
    /// the thanks URL in ThanksLink.Tag.
    /// </summary>
    public partial class F_VersionInfo : Form
    {
        public F_VersionInfo()
        {
            InitializeComponent();
        }

        private void HomeLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start((string)this.Tag);
        }

        private void ThanksLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start((string)ThanksLink.Tag);
        }
    }
}

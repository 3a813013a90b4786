using System;
using System.Diagnostics;
using System.Net;
using System.Reflection;
using System.Windows.Forms;

namespace TorvaTix
{
    public static class UpdateChecker
    {
        /// <summary>
        /// Reads the newest version of AppName from the author's site (one line, such as 1.2.0.0)
        /// and offers to open the site when it is newer than asm's. When the site can't be reached
        /// or does not answer a version, it returns without a word.
        /// </summary>
        public static void UpdateCheck(string AppName, Assembly asm)
        {
            Version latest;
            try
            {
                using (WebClient client = new WebClient())
                {
                    latest = new Version(client.DownloadString(DialogKits.WebSiteURI + AppName + ".txt").Trim());
                }
            }
            catch (Exception)
            {
                return;
            }

            if (latest > asm.GetName().Version)
            {
                if (MessageBox.Show("新しいバージョン(v" + latest + ")が公開されています。\nWebサイトを開きますか？", "アップデートの確認", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    Process.Start(DialogKits.WebSiteURI);
                }
            }
        }
    }
}

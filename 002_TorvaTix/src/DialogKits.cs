/*
 * Wraps the common Windows Forms dialogs and two of the program's own forms behind static calls
 * that return plain values. Every method builds its dialog inside a using block, fills it from the
 * arguments, shows it modally and disposes of it when it closes. The string helpers return the
 * user's choice only when the dialog ends with OK, and an empty string otherwise. The color helper
 * falls back to the color it was given, and the version helper only displays data read from an
 * assembly.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

namespace TorvaTix
{
    public static class DialogKits
    {


        public const string WebSiteURI = "http://author-site.example/";

        
        /// <summary>
        /// Returns the edited text only on OK; on cancel or close it returns an empty string, so a
        /// caller cannot tell a cancelled prompt from a cleared field.
        /// </summary>
        public static string ShowInputBox(string InputTitle, string InputDesp, string InputValue)
        {
            string result = string.Empty;

            using (F_InputBox dlg = new F_InputBox())
            {
                dlg.Text = InputTitle;
                dlg.InputDesp.Text = InputDesp;
                dlg.InputValue.Text = InputValue;

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    result = dlg.InputValue.Text;
                }
            }
            return result;
        }

        public static string ShowFileDialog(string Title, string Filter, string defaultExt)
        {
            string result = string.Empty;
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Title = Title;
                dlg.Filter = Filter;
                dlg.DefaultExt = defaultExt;

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    result = dlg.FileName;
                }
            }
            return result;
        }

        public static string ShowDirectoryDialog(string Desc)
        {
            string result = string.Empty;
            using (FolderBrowserDialog dlg = new FolderBrowserDialog())
            {
                dlg.Description = Desc;

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    result = dlg.SelectedPath;
                }
            }
            return result;
        }

        public static string ShowSaveFileDialog(string Title, string Filter, string defaultExt)
        {
            string result = string.Empty;

            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Title = Title;
                dlg.Filter = Filter;
                dlg.DefaultExt = defaultExt;

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    result = dlg.FileName;
                }
            }
            return result;
        }

        /// <summary>
        /// AnyColor is always on, AllowCustam decides whether the custom-color panel can be opened,
        /// and FullOpen opens it at start; cancelling keeps defaultColor.
        /// </summary>
        public static Color ShowColorSelectDialog(bool AllowCustam, bool FullOpen, Color defaultColor)
        {
            Color result = defaultColor;

            using (ColorDialog dlg = new ColorDialog())
            {
                dlg.AllowFullOpen = AllowCustam;
                dlg.AnyColor = true;
                dlg.FullOpen = FullOpen;

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    result = dlg.Color;
                }
            }
            return result;
        }

        /// <summary>
        /// Each link is shown in parentheses after its name and also stored in a Tag property: the
        /// home link on the form itself and the thanks link on its label.
        /// </summary>
        public static void ShowVersionInfo(Assembly asm, string Author, string uHomeLink, string SpecialThanks, string uThanksLink, Icon icon)
        {
            using (F_VersionInfo f = new F_VersionInfo())
            {
                f.AppIcon.Image=icon.ToBitmap();
                f.AppName.Text=asm.GetName().Name;
                f.Version.Text = "v" + asm.GetName().Version.ToString();
                f.HomeLink.Text = Author + " (" + uHomeLink + ")";
                f.Tag = uHomeLink;

                f.ThanksLink.Text = SpecialThanks + " (" + uThanksLink + ")";
                f.ThanksLink.Tag = uThanksLink;
                // If either thanks field is non-empty, the window is resized to 318 by 204 before
                // it is shown.
                if (uThanksLink!="" | SpecialThanks!="")
                {
                    f.Size = new Size(318, 204);
                }
                f.ShowDialog();  
            }


        }



    } 


}

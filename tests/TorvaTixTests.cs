/*
 * Exercises the TorvaTix dialog helpers, serializers and INI functions through their public calls.
 * Each dialog call runs inside Ui.Modal, which answers the modal forms it opens and returns their
 * titles or messages so the test can check which dialogs appeared. Serialization and INI tests
 * work on temporary files and delete them afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using TorvaTix;
using Xunit;

namespace Tests
{
    public class TorvaTixTests
    {
        /// <summary>
        /// Public, with public fields and marked Serializable, so one type can go through both the
        /// XML and the binary round trip.
        /// </summary>
        [Serializable]
        public class Entry
        {
            public string Name;
            public long Value;
        }

        [Fact]
        public void InputBox_AnswersTypedTextOnOk_EmptyOnCancel()
        {
            string answer = null;
            // The answer checks the description label, appends "!" to the prefilled "first" and
            // accepts, so the expected result is "first!".
            var said = Ui.Modal(() => answer = DialogKits.ShowInputBox("title", "desp", "first"), f =>
            {
                Assert.Equal("desp", ((F_InputBox)f).InputDesp.Text);
                ((F_InputBox)f).InputValue.Text += "!";
                ((Button)f.AcceptButton).PerformClick();
            });
            // Exactly one modal form opened, and its title is the one passed in.
            Assert.Equal(new[] { "title" }, said);
            Assert.Equal("first!", answer);
            // Cancel yields an empty string, not null and not the prefilled text.
            Ui.Modal(() => answer = DialogKits.ShowInputBox("title", "desp", "first"), f => ((Button)f.CancelButton).PerformClick());
            Assert.Equal("", answer);
        }

        [Fact]
        public void FileAndColorDialogs_AnswerTheChoice_OrEmptyOnCancel()
        {
            string path = Path.GetTempFileName(), answer = null;
            // The temporary file already exists, so the open dialog accepts the typed path and
            // returns it unchanged.
            Ui.Modal(() => answer = DialogKits.ShowFileDialog("open", "all|*.*", ""), f => Ui.ChooseFile(f, path));
            Assert.Equal(path, answer);
            File.Delete(path);
            // No answers are given, so Modal cancels each of these dialogs and both calls should
            // return an empty string.
            Ui.Modal(() => answer = DialogKits.ShowSaveFileDialog("save", "all|*.*", ""));
            Assert.Equal("", answer);
            Ui.Modal(() => answer = DialogKits.ShowDirectoryDialog("folder"));
            Assert.Equal("", answer);
            Color color = Color.Empty;
            // On Cancel the colour dialog returns the initial colour it was given.
            Ui.Modal(() => color = DialogKits.ShowColorSelectDialog(true, false, Color.Teal));
            Assert.Equal(Color.Teal, color);
        }

        [Fact]
        public void VersionInfo_ShowsThanksRowOnlyWhenThanksAreGiven()
        {
            var shown = new List<F_VersionInfo>();
            // Keeps each version form and closes it, so its controls can still be read after the
            // call returns.
            Action<Form> keep = f => { shown.Add((F_VersionInfo)f); f.Close(); };
            Assembly asm = typeof(DialogKits).Assembly;
            Ui.Modal(() => DialogKits.ShowVersionInfo(asm, "Author", "http://home.example/", "", "", SystemIcons.Information), keep);
            Ui.Modal(() => DialogKits.ShowVersionInfo(asm, "Author", "http://home.example/", "Friend", "http://friend.example/", SystemIcons.Information), keep);
            Assert.Equal("TorvaTix", shown[0].AppName.Text);
            Assert.Equal("v" + asm.GetName().Version, shown[0].Version.Text);
            Assert.Equal("http://home.example/", shown[0].Tag);
            // Without thanks, the thanks link lies below the client area and so cannot be seen.
            Assert.True(shown[0].ThanksLink.Top >= shown[0].ClientSize.Height);
            // With thanks, the form is 318 by 204 and the link fits inside it.
            Assert.Equal(new Size(318, 204), shown[1].Size);
            Assert.True(shown[1].ThanksLink.Bottom <= shown[1].ClientSize.Height);
            Assert.Equal("Friend (http://friend.example/)", shown[1].ThanksLink.Text);
            Assert.Equal("http://friend.example/", shown[1].ThanksLink.Tag);
        }

        [Fact]
        public void Serialize_RoundTripsXmlAndBinary()
        {
            // A non-ASCII name and a negative value check that text encoding and sign both
            // survive.
            var entries = new List<Entry> { new Entry { Name = "食費", Value = 980 }, new Entry { Name = "bus", Value = -1 } };
            string path = Path.GetTempFileName();
            Serialize.XMLSerialize(typeof(List<Entry>), entries, path);
            var fromXml = (List<Entry>)Serialize.XMLDeserialize(typeof(List<Entry>), path);
            // Binary output overwrites the same file after the XML data has been read back.
            Serialize.BinarySerialize(entries, path);
            var fromBinary = (List<Entry>)Serialize.BinaryDeserialize(path);
            File.Delete(path);
            foreach (var back in new[] { fromXml, fromBinary })
            {
                Assert.Equal(new[] { "食費", "bus" }, back.ConvertAll(e => e.Name));
                Assert.Equal(new long[] { 980, -1 }, back.ConvertAll(e => e.Value));
            }
        }

        [Fact]
        public void INILibrary_WritesReadsAndOverwritesInPlace()
        {
            string path = Path.GetTempFileName();
            // A comment line that is already in the file must be kept.
            File.WriteAllText(path, "; kept\n");
            INILibrary.WriteINI("Window", "Width", "640", path);
            INILibrary.WriteINI("User", "Name", "花子", path);
            INILibrary.WriteINI("Window", "Height", "480", path);
            // Rewriting Width replaces its value in place, so it stays ahead of Height.
            INILibrary.WriteINI("Window", "Width", "800", path);
            Assert.Equal("; kept\n[Window]\nWidth=800\nHeight=480\n[User]\nName=花子\n", File.ReadAllText(path));
            Assert.Equal("花子", INILibrary.ReadINI_String("User", "Name", "none", 64, path));
            Assert.Equal(800, INILibrary.ReadINI_Int("Window", "Width", -1, path));
            Assert.Equal("none", INILibrary.ReadINI_String("User", "Age", "none", 64, path));
            // A key that is missing from an existing section returns the given default.
            Assert.Equal(-1, INILibrary.ReadINI_Int("Window", "Name", -1, path));
            File.Delete(path);
            // Once the file is deleted, both readers return their defaults.
            Assert.Equal("none", INILibrary.ReadINI_String("User", "Name", "none", 64, path));
            Assert.Equal(7, INILibrary.ReadINI_Int("Window", "Width", 7, path));
        }
    }
}

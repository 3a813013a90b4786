/*
 * Exercises the TorvaTix helpers one after another: an input-box answer is written to the INI file
 * named by the first argument and read back as text and as a number, a two-item list is
 * round-tripped through XML and binary files, the file, save, folder and colour dialogs are shown,
 * and the version dialog comes last. Each result is printed to the console.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using TorvaTix;

namespace TorvaTixExample
{
    /// <summary>
    /// Calls each TorvaTix helper once and prints what came back.
    /// Usage: mono TorvaTixExample.exe INIFILE (a display is needed for the dialogs)
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            // The INI path is the only argument read; no other helper call uses it.
            string iniPath = args[0];

            string answer = DialogKits.ShowInputBox("入力", "INIファイルに書き込む値を入力してください。", "100");
            Console.WriteLine("ShowInputBox: \"" + answer + "\"");
            INILibrary.WriteINI("Example", "Answer", answer, iniPath);
            Console.WriteLine("ReadINI_String: \"" + INILibrary.ReadINI_String("Example", "Answer", "", 256, iniPath) + "\"");
            // -1 is the default passed to the int read.
            Console.WriteLine("ReadINI_Int: " + INILibrary.ReadINI_Int("Example", "Answer", -1, iniPath));

            List<string> entries = new List<string> { "lunch", "train" };
            // GetTempFileName creates an empty file, which the serialize call then writes over;
            // both temp files are deleted after the round trips.
            string xmlPath = Path.GetTempFileName();
            Serialize.XMLSerialize(typeof(List<string>), entries, xmlPath);
            // XMLDeserialize takes the type and its object result is cast back, as
            // BinaryDeserialize's is below.
            List<string> fromXml = (List<string>)Serialize.XMLDeserialize(typeof(List<string>), xmlPath);
            Console.WriteLine("XMLSerialize / XMLDeserialize: " + string.Join(", ", fromXml));
            string binPath = Path.GetTempFileName();
            Serialize.BinarySerialize(entries, binPath);
            List<string> fromBinary = (List<string>)Serialize.BinaryDeserialize(binPath);
            Console.WriteLine("BinarySerialize / BinaryDeserialize: " + string.Join(", ", fromBinary));
            File.Delete(xmlPath);
            File.Delete(binPath);

            Console.WriteLine("ShowFileDialog: \"" + DialogKits.ShowFileDialog("ファイルを開く", "すべてのファイル|*.*", "") + "\"");
            Console.WriteLine("ShowSaveFileDialog: \"" + DialogKits.ShowSaveFileDialog("名前を付けて保存", "テキストファイル|*.txt", "txt") + "\"");
            Console.WriteLine("ShowDirectoryDialog: \"" + DialogKits.ShowDirectoryDialog("フォルダを選択してください。") + "\"");
            Console.WriteLine("ShowColorSelectDialog: " + DialogKits.ShowColorSelectDialog(true, false, Color.Black));

            // The executing assembly is passed, so the dialog is built from this example program's
            // assembly.
            DialogKits.ShowVersionInfo(Assembly.GetExecutingAssembly(), "Hanako", "http://homepage.example/", "Taro", "http://thanks.example/", SystemIcons.Information);
            Console.WriteLine("ShowVersionInfo: closed");
        }
    }
}

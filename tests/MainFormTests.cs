/*
 * xUnit tests that drive MMMainForm through its named controls, menu items and handlers, and check
 * the list, the status labels, the settings object and the files the form writes. Each test gets
 * its own random temp folder; Open points the form's static configDir and XMLGlobalConfigsCls
 * there before building the form, and Dispose closes the form and then deletes the folder. Dialogs
 * that an action opens are answered by the handlers given to Ui.Modal, and assertions compare the
 * message texts that come back.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MoneyManager;
using TorvaTix;
using Xunit;

namespace Tests
{
    /// <summary>
    /// MoneyManager's features, through MMMainForm as Program starts it, in a fresh data folder.
    /// </summary>
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// The trailing slash is needed because month and config paths are built by appending file
        /// names straight onto dir.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + "/";
        /// <summary>
        /// First day of the current month: on the 17th, AddDays(1 - 17) goes back 16 days to the
        /// 1st, so adding up to 9 days below stays in this month.
        /// </summary>
        readonly DateTime day = DateTime.Today.AddDays(1 - DateTime.Today.Day);
        MMMainForm form;

        MMMainForm Open(bool withConfig = true)
        {
            Directory.CreateDirectory(dir);
            // These statics are reset before the form is built so no test sees a folder or
            // settings left by an earlier one.
            MMMainForm.configDir = dir;
            MMMainForm.XMLGlobalConfigsCls = new XMLGlobalConfigs();
            // Writing only when absent lets a second Open in one test read the config.xml that
            // closing the first form saved.
            if (withConfig && !File.Exists(dir + "config.xml"))
                Serialize.XMLSerialize(typeof(XMLGlobalConfigs), new XMLGlobalConfigs(), dir + "config.xml");
            form = new MMMainForm();
            // Show, not ShowDialog, so the test keeps running while the form is open.
            form.Show();
            return form;
        }

        public void Dispose()
        {
            // The form is closed before the folder is deleted, so anything it writes on closing
            // lands in a folder that still exists.
            if (form != null && !form.IsDisposed) form.Close();
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
        }

        T Get<T>(string name) { return Ui.Get<T>(form, name); }
        ListView List { get { return Get<ListView>("ListMonthData"); } }
        string Cell(int row, int column) { return List.Items[row].SubItems[column].Text; }
        /// <summary>
        /// Column 1 holds the name; the columns are date as MM/dd, name, note, income and payment.
        /// </summary>
        string Names() { return string.Join(",", List.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text)); }
        string MonthFile(DateTime date) { return dir + date.ToString("yyyyMM") + ".xml"; }
        /// <summary>
        /// Formats in the current culture, like the amounts the form shows.
        /// </summary>
        static string Money(long value) { return string.Format("{0:C}", value); }

        void Fill(DateTime date, string name, long income = 0, long payment = 0, string other = "")
        {
            Get<DateTimePicker>("dateTimePicker").Value = date;
            Get<ComboBox>("tb_Title").Text = name;
            Get<ComboBox>("tb_Other").Text = other;
            Get<NumericUpDown>("num_IN_Money").Value = income;
            Get<NumericUpDown>("num_OUT_Money").Value = payment;
        }

        void Add(DateTime date, string name, long income = 0, long payment = 0, string other = "")
        {
            Fill(date, name, income, payment, other);
            Ui.Click(form, "btn_Add");
        }

        /// <summary>
        /// Switching the month saves the open month and reloads it on the way back, so rows checked
        /// after Reload are the ones written to the file.
        /// </summary>
        void Reload()
        {
            Get<DateTimePicker>("dateTimePicker").Value = day.AddMonths(1);
            Get<DateTimePicker>("dateTimePicker").Value = day;
        }

        void Select(params int[] rows)
        {
            // Every row's selection is set, so calling with no rows clears it.
            foreach (ListViewItem item in List.Items) item.Selected = rows.Contains(item.Index);
        }

        [Fact]
        public void Start_OpensOnTodaysMonth_AndSaysWhenConfigIsMissing()
        {
            // Without config.xml the form reports the missing file once at start.
            var said = Ui.Modal(() => Open(false), Ui.Reply(DialogResult.OK));
            Assert.Equal(new[] { "ユーザ設定ファイルは存在しません、初期化します。" }, said);
            Assert.Equal("お小遣い帳", form.Text);
            Assert.Equal(DateTime.Today, Get<DateTimePicker>("dateTimePicker").Value.Date);
            Assert.Equal(MonthFile(DateTime.Today), Get<string>("OpenMonthFile"));
        }

        [Fact]
        public void MonthView_SortsByDate_AndMonthChangeSavesAndLoads()
        {
            Open();
            // The later day is added first; the list is ordered by date, so a comes before b.
            Add(day.AddDays(9), "b", 0, 500, "note");
            Add(day.AddDays(2), "a", 1200);
            Assert.Equal("a,b", Names());
            Assert.Equal(new[] { day.AddDays(2).ToString("MM/dd"), "a", "", Money(1200), Money(0) },
                List.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));

            // Moving to the next month empties the list and writes this month's file.
            Get<DateTimePicker>("dateTimePicker").Value = day.AddMonths(1);
            Assert.Empty(List.Items);
            Assert.True(File.Exists(MonthFile(day)));
            Get<DateTimePicker>("dateTimePicker").Value = day;
            Assert.Equal("a,b", Names());
            Assert.Equal("note", Cell(1, 2));
            Select(0);
            Ui.Click(form, "btn_Remove");
            Reload();
            Assert.Equal("b", Names());
        }

        [Fact]
        public void MonthView_LeapDaySortsInAnyYear()
        {
            Open();
            // 2028 is a leap year, so these entries go into the February 2028 file.
            DateTime leap = new DateTime(2028, 2, 29);
            Add(leap, "leap", 0, 500);
            Add(leap.AddDays(-19), "tea", 0, 300);
            Get<DateTimePicker>("dateTimePicker").Value = day;
            // Going back to February must raise no dialog: the comparer parses MM/dd texts in the
            // year 2000, where 02/29 exists.
            Assert.Empty(Ui.Modal(() => Get<DateTimePicker>("dateTimePicker").Value = leap, Ui.Reply(DialogResult.OK)));
            Add(leap.AddDays(-9), "milk", 0, 200);
            // Feb 10, Feb 20 and Feb 29 sort as tea, milk, leap whatever order they were added in.
            Assert.Equal("tea,milk,leap", Names());
        }

        [Fact]
        public void Add_RefusesEmptyName_AddsOnEnter_AndClearsInputs()
        {
            Open();
            Fill(day, "");
            // An empty name is refused with a message and nothing is added.
            Assert.Equal(new[] { "名目(使用目的)の入力は必須です。" }, Ui.Modal(() => Ui.Click(form, "btn_Add"), Ui.Reply(DialogResult.OK)));
            Assert.Empty(List.Items);

            Fill(day, "lunch", 0, 800);
            // '\r' is the character the Enter key produces; the handler is called directly.
            Ui.Call(form, "num_MoneyInputs_KeyPress", Get<NumericUpDown>("num_OUT_Money"), new KeyPressEventArgs('\r'));
            Assert.Equal("lunch", Names());
            Assert.Equal("", Get<ComboBox>("tb_Title").Text);
            Assert.Equal(0, Get<NumericUpDown>("num_OUT_Money").Value);
        }

        [Fact]
        public void Presets_SkipBlanksAndRepeats_AndOnlyWhenTheirOptionIsOn()
        {
            Open();
            var configs = MMMainForm.XMLGlobalConfigsCls;
            // The note here is a full-width space, which is not taken as a preset; the second
            // lunch and second shop are repeats and are skipped too.
            Add(day, "lunch", 0, 1, "　");
            Add(day, "lunch", 0, 1, "shop");
            Add(day, "bus", 0, 1, "shop");
            configs.AutoPreset_Title = false;
            configs.AutoPreset_Other = false;
            // With both options off, gift and friend are not taken as presets.
            Add(day, "gift", 0, 1, "friend");
            Assert.Equal(new[] { "lunch", "bus" }, configs.PresetsTitle);
            Assert.Equal(new[] { "shop" }, configs.PresetsOther);
            // The title combo box lists the same presets.
            Assert.Equal(configs.PresetsTitle, Get<ComboBox>("tb_Title").Items.Cast<string>());
        }

        [Fact]
        public void SelectRow_FillsInputs_AndEnablesEditInsertRemove()
        {
            Open();
            Add(day.AddDays(4), "rent", 0, 50000, "june");
            // pay on the 1st sorts above rent on the 5th, so rent is row 1.
            Add(day, "pay", 90000);
            Select(1);
            Assert.Equal(day.AddDays(4), Get<DateTimePicker>("dateTimePicker").Value);
            Assert.Equal("rent", Get<ComboBox>("tb_Title").Text);
            Assert.Equal("june", Get<ComboBox>("tb_Other").Text);
            Assert.Equal(50000, Get<NumericUpDown>("num_OUT_Money").Value);
            Assert.True(Get<Button>("btn_Edit").Enabled && Get<Button>("btn_Insert").Enabled && Get<Button>("btn_Remove").Enabled);
            // Clearing the selection disables editing and empties the inputs.
            Select();
            Assert.False(Get<Button>("btn_Edit").Enabled);
            Assert.Equal("", Get<ComboBox>("tb_Title").Text);
        }

        [Fact]
        public void InsertGoesAboveSelected_AndEditReplacesOnlyOnYes()
        {
            Open();
            Add(day, "a");
            Add(day, "b");
            Select(1);
            Fill(day, "c");
            // Insert places the new row at the selected index rather than sorting it in, giving
            // a,c,b.
            Ui.Click(form, "btn_Insert");
            Assert.Equal("a,c,b", Names());
            Reload();

            Select(0);
            Fill(day, "z", 10);
            // Answering No to the edit question leaves the list unchanged.
            var said = Ui.Modal(() => Ui.Click(form, "btn_Edit"), Ui.Reply(DialogResult.No));
            Assert.StartsWith("項目を編集しようとしています", said.Single());
            Assert.Equal("a,c,b", Names());
            Select(0);
            Fill(day, "z", 10);
            Ui.Modal(() => Ui.Click(form, "btn_Edit"), Ui.Reply(DialogResult.Yes));
            Reload();
            Assert.Equal("z,c,b", Names());
            // Column 3 is income, now 10.
            Assert.Equal(Money(10), Cell(0, 3));
        }

        [Fact]
        public void Remove_SelectedRows_FirstOnDelete_AndAllAfterAsking()
        {
            Open();
            foreach (var name in new[] { "a", "b", "c", "d", "e" }) Add(day, name);
            Select(0, 2);
            // The button removes every selected row: a and c go, leaving b,d,e.
            Ui.Click(form, "btn_Remove");
            Assert.Equal("b,d,e", Names());
            Reload();
            Select(1, 2);
            // The Delete key removes only the first selected row, d, so e stays.
            Ui.Call(form, "ListMonthData_KeyDown", List, new KeyEventArgs(Keys.Delete));
            Reload();
            Assert.Equal("b,e", Names());
            // Answering No keeps all rows; the button below asks with the month number and clears
            // on Yes.
            Ui.Modal(() => Ui.Click(form, "全消去ToolStripMenuItem"), Ui.Reply(DialogResult.No));
            Assert.Equal("b,e", Names());
            var said = Ui.Modal(() => Ui.Click(form, "btn_RemoveAll"), Ui.Reply(DialogResult.Yes));
            Assert.Equal("本当に" + day.Month + "月のデータをすべて消去してもよろしいですか？", said.Single());
            Reload();
            Assert.Empty(List.Items);
        }

        [Fact]
        public void Move_UpAndDown_StopsAtTheEnds()
        {
            Open();
            Add(day, "a");
            Add(day, "b");
            Select(1);
            Ui.Click(form, "上へ移動ToolStripMenuItem");
            Assert.Equal("b,a", Names());
            // The top row can't move further up.
            Ui.Click(form, "上へ移動ToolStripMenuItem");
            Assert.Equal("b,a", Names());
            Ui.Click(form, "下へ移動ToolStripMenuItem");
            Assert.Equal("a,b", Names());
        }

        [Fact]
        public void Totals_ShowIncomePaymentAndBalance_RedBelowZero()
        {
            Open();
            Add(day, "pay", 3000);
            // The balance is black while it is zero or above; 3000 - 4500 = -1500 turns it red.
            Assert.Equal(Color.Black, Get<ToolStripStatusLabel>("Disp_ALL_Money").ForeColor);
            Add(day, "rent", 0, 4500);
            Assert.Equal(Money(3000), Get<ToolStripStatusLabel>("Disp_ALL_InCome").Text);
            Assert.Equal(Money(4500), Get<ToolStripStatusLabel>("Disp_ALL_Payment").Text);
            Assert.Equal(Money(-1500), Get<ToolStripStatusLabel>("Disp_ALL_Money").Text);
            Assert.Equal(Color.Red, Get<ToolStripStatusLabel>("Disp_ALL_Money").ForeColor);
        }

        [Fact]
        public void Close_WritesConfigAndMonth_ReadAtNextStart()
        {
            Open();
            Add(day, "lunch", 0, 700);
            Get<SplitContainer>("splitContainer").SplitterDistance = 250;
            List.Columns[2].Width = 130;
            // The exit menu closes and disposes the form, writing config.xml and the month file.
            Ui.Click(form, "終了XToolStripMenuItem");
            Assert.True(form.IsDisposed);

            // config.xml now exists, so Open keeps it and the form restores splitter 250, column
            // width 130, the lunch preset and the entry.
            Open();
            Assert.Equal(250, Get<SplitContainer>("splitContainer").SplitterDistance);
            Assert.Equal(130, List.Columns[2].Width);
            Assert.Equal(new[] { "lunch" }, Get<ComboBox>("tb_Title").Items.Cast<string>());
            Assert.Equal("lunch", Names());
        }

        [Fact]
        public void YearlyStatistics_SumEachMonthFile()
        {
            Open();
            var january = new DateTime(day.Year, 1, 5);
            Add(january, "pay", 5000);
            Add(january, "food", 0, 1500);
            Add(new DateTime(day.Year, 2, 10), "book", 0, 800);
            ListView list = null;
            int years = 0;
            var said = Ui.Modal(() => Ui.Click(form, "統計情報toolStripStatusLabel"), f =>
            {
                var select = Ui.Get<ComboBox>(f, "tb_YearSelect");
                years = select.Items.Count;
                select.SelectedItem = day.Year;
                list = Ui.Get<ListView>(f, "StatisticsList");
                f.Close();
            });
            Assert.Equal("年間統計", said.Single());
            // BackYear 2 plus ForwardYear 1 plus this year gives 4 choices.
            Assert.Equal(4, years);
            // Column 3 is the balance: January 5000 - 1500 = 3500, February -800, total 2700.
            var rows = list.Items.Cast<ListViewItem>().ToDictionary(i => i.Text, i => i.SubItems[3].Text);
            Assert.Equal(Money(3500), rows["01月"]);
            Assert.Equal(Money(2700), rows["合計"]);
            // Only months that have a file get a row, plus the total: 01月, 02月 and 合計.
            Assert.Equal(3, rows.Count);
        }

        [Fact]
        public void CsvExport_WritesShiftJis_SaysWhenEmptyOrCancelled()
        {
            Open();
            // An empty list is reported without opening the save dialog.
            Assert.Equal(new[] { "出力する項目がありません。" }, Ui.Modal(() => Ui.Click(form, "cSV出力ToolStripMenuItem"), Ui.Reply(DialogResult.OK)));
            Add(day.AddDays(1), "食費", 0, 980, "昼");
            // Cancelling the save dialog leads to a second message, checked at index 1.
            Assert.Equal("キャンセルされました。", Ui.Modal(() => Ui.Click(form, "cSV出力ToolStripMenuItem"), Ui.Reply(DialogResult.Cancel), Ui.Reply(DialogResult.OK))[1]);
            string csv = dir + "out.csv";
            Ui.Modal(() => Ui.Click(form, "cSV出力ToolStripMenuItem"), f => Ui.ChooseFile(f, csv), Ui.Reply(DialogResult.OK));
            // A header row, then date, quoted name and note, unquoted amounts, each line ending in
            // CRLF.
            Assert.Equal("日付,名目,備考,収入,支出\r\n" + day.AddDays(1).ToString("MM/dd") + ",\"食費\",\"昼\",0,980\r\n",
                File.ReadAllText(csv, Encoding.GetEncoding("Shift_JIS")));
            // The raw leading bytes are checked as well, which the decoded-text comparison alone
            // does not pin down.
            Assert.Equal(new byte[] { 0x93, 0xFA }, File.ReadAllBytes(csv).Take(2));
        }

        [Fact]
        public void Settings_OkWritesBack_CancelKeeps_AndPresetListsRefresh()
        {
            Open();
            Add(day, "old");
            var configs = MMMainForm.XMLGlobalConfigsCls;
            // Removes the old preset, adds rent through the input box, cancels the note input box
            // so nothing is added, unticks autofocus, sets 5 years, then OK.
            Ui.Modal(() => Ui.Click(form, "各種設定ToolStripMenuItem"), f =>
            {
                Ui.Get<ListBox>(f, "lst_PresetsTitle").SelectedIndex = 0;
                Ui.Click(f, "btn_RemoveTitle");
                Ui.Click(f, "btn_AddTitle");
                Ui.Click(f, "btn_AddOther");
                Ui.Get<CheckBox>(f, "chk_AutoFocus").Checked = false;
                Ui.Get<NumericUpDown>(f, "num_BackYear").Value = 5;
                Ui.Click(f, "btn_OK");
            }, box => { Ui.Get<TextBox>(box, "InputValue").Text = "rent"; box.DialogResult = DialogResult.OK; }, Ui.Reply(DialogResult.Cancel));
            Assert.Equal(new[] { "rent" }, configs.PresetsTitle);
            Assert.Empty(configs.PresetsOther);
            Assert.False(configs.AutoFocus);
            Assert.Equal(5, configs.BackYear);
            // After OK the form's title combo box is rebuilt from the new presets.
            Assert.Equal(new[] { "rent" }, Get<ComboBox>("tb_Title").Items.Cast<string>());

            Ui.Modal(() => Ui.Click(form, "各種設定ToolStripMenuItem"), f =>
            {
                Ui.Get<CheckBox>(f, "chk_AutoFocus").Checked = true;
                Ui.Click(f, "btn_Cancel");
            });
            // Cancel leaves the value OK wrote earlier.
            Assert.False(configs.AutoFocus);
        }

        [Fact]
        public void Help_ReadMeShipsBesideExe_AndIsMissingBesideTheTestHost()
        {
            Open();
            // The file is copied into the test output folder.
            Assert.True(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "read_me.txt")));
            // Under the test host, Application.StartupPath is the host's own folder, without read_me.txt.
            var said = Ui.Modal(() => Ui.Click(form, "ヘルプToolStripMenuItem"), Ui.Reply(DialogResult.OK));
            Assert.Equal("read_me.txtがアプリケーションと同じフォルダに存在しません", said.Single());
        }

        [Fact]
        public void VersionInfo_ShowsNameVersionAndHomeLink()
        {
            Open();
            F_VersionInfo shown = null;
            Ui.Modal(() => Ui.Click(form, "バージョン情報ToolStripMenuItem"), f => { shown = (F_VersionInfo)f; f.Close(); });
            Assert.Equal("MoneyManager", shown.AppName.Text);
            Assert.Equal("v" + typeof(MMMainForm).Assembly.GetName().Version, shown.Version.Text);
            Assert.Equal("Hanako (http://homepage.example/)", shown.HomeLink.Text);
            // The home URL is kept in the form's Tag for the link handler.
            Assert.Equal("http://homepage.example/", shown.Tag);
        }

        [Fact]
        public void DataFolder_SharedWhenPresent_AndMultiMarkerRenamesIt()
        {
            // A Data folder beside the start-up path makes the form use it instead of the folder
            // Open set.
            string data = Path.Combine(Application.StartupPath, "Data");
            Directory.CreateDirectory(data);
            try
            {
                Ui.Modal(() => Open(), Ui.Reply(DialogResult.OK));
                Assert.Equal(Application.StartupPath + @"\Data\", MMMainForm.configDir);
                form.Close();
                // The marker file beside the start-up path makes the next start rename Data,
                // delete the marker and fall back to the per-user folder.
                File.WriteAllText(Path.Combine(Application.StartupPath, MMMainForm.MultiUserSwitchFile), "");
                var said = Ui.Modal(() => Open(), Ui.Reply(DialogResult.OK));
                Assert.Equal("マルチユーザへの切り替えを行いました。", said[0]);
                Assert.False(Directory.Exists(data) || File.Exists(Path.Combine(Application.StartupPath, MMMainForm.MultiUserSwitchFile)));
                Assert.Equal(dir, MMMainForm.configDir);
            }
            finally
            {
                // Removes Data and any renamed copy by prefix, so a failing run leaves no folder
                // that would redirect later tests.
                foreach (var renamed in Directory.GetDirectories(Application.StartupPath, "Data*")) Directory.Delete(renamed, true);
            }
        }
    }
}

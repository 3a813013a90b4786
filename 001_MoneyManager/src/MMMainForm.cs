/*
 * Runs the main window of a monthly money ledger, where each ListView row keeps its
 * XMLMonthConfigs record in Tag. While the user edits, that row list is the working copy of the
 * month. The constructor chooses a per-user or shared data folder and loads the global settings.
 * dateTimePicker_ValueChanged loads the month file whenever the picker moves to another year or
 * month. Every edit sets Edited, and SaveMonthData rebuilds the records from the rows and writes
 * the open month file. That save runs on a month switch, before the statistics dialog and on
 * close, and InfomationFlush recalculates the status-bar totals after each change.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using System.Collections.Generic;
using TorvaTix;

namespace MoneyManager
{
	public class MMMainForm : Form {
		/// <summary>
		/// Holds the records read from the open month file. SaveMonthData clears it and refills it
		/// from the row Tags, so between loads it can be out of step with the list.
		/// </summary>
		private List<XMLMonthConfigs> XMLMonthConfigsCls = new List<XMLMonthConfigs>();
		private List<XMLMonthConfigs> XMLRebuildTemp = new List<XMLMonthConfigs>();
		/// <summary>
		/// Static, so it can be reached through the class. It is loaded in the constructor, changed
		/// by the settings dialog and preset registration, and serialized on close.
		/// </summary>
		public static XMLGlobalConfigs XMLGlobalConfigsCls = new XMLGlobalConfigs();

		/// <summary>
		/// Starts as a per-user folder under the startup path. The trailing backslash lets file
		/// names be appended directly, and the constructor replaces this path with the shared Data
		/// folder when that folder exists.
		/// </summary>
		public static string configDir=Application.StartupPath + @"\" + Environment.UserName + @"\";
		/// <summary>
		/// Built from configDir when the field is initialized, so it must be rebuilt whenever
		/// configDir changes, as the constructor does.
		/// </summary>
		private string configGlobal = configDir + "config.xml";

		/// <summary>
		/// Stays empty until the first month is loaded, and SaveMonthData writes nothing while it
		/// is empty.
		/// </summary>
		string OpenMonthFile = string.Empty;
		public const string MultiUserSwitchFile = @"_Multi_";

		/// <summary>
		/// Formats amounts as currency in the current culture, both for row text and for the
		/// status-bar totals.
		/// </summary>
		public const string MoneyFormat="{0:C}";
		/// <summary>
		/// Keeps only month and day, because the year and month are already fixed by the month file
		/// name.
		/// </summary>
		public const string DateFormat="MM/dd";
		private System.ComponentModel.IContainer components;
		private MenuStrip Menubar;
		private ToolStripMenuItem ファイルFToolStripMenuItem;
		private ToolStripMenuItem ヘルプHToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem 終了XToolStripMenuItem;
		private ToolStripMenuItem ヘルプToolStripMenuItem;
		private ToolStripMenuItem バージョン情報ToolStripMenuItem;
		private StatusStrip Statusbar;
		private ToolStripStatusLabel 統計情報toolStripStatusLabel;
		private ToolStripStatusLabel toolStripStatusLabel4;
		private ToolStripStatusLabel Disp_ALL_InCome;
		private ToolStripStatusLabel toolStripStatusLabel6;
		private ToolStripStatusLabel Disp_ALL_Payment;
		private ToolStripStatusLabel Disp_ALL_Money;
		private ToolStripMenuItem 編集EToolStripMenuItem;
		private ToolStripMenuItem 上へ移動ToolStripMenuItem;
		private ToolStripMenuItem 下へ移動ToolStripMenuItem;
		private ToolStripMenuItem オプションOToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripMenuItem 消去ToolStripMenuItem;
		private ToolStripMenuItem 全消去ToolStripMenuItem;
		private DateTimePicker dateTimePicker;
		private ToolStripMenuItem 年間の統計情報ToolStripMenuItem;
		private ToolStripStatusLabel Disp_ALL_Budget;
		private ListView ListMonthData;
		private ColumnHeader chDate;
		private ColumnHeader chTitle;
		private ColumnHeader chOther;
		private ColumnHeader chIncome;
		private ColumnHeader chPay;
		private ToolStripMenuItem 各種設定ToolStripMenuItem;
		private ToolStripStatusLabel toolStripStatusLabel1;
		private Label label2;
		private Label label1;
		private Label label3;
		private Button btn_Add;
		private Button btn_Insert;
		private NumericUpDown num_IN_Money;
		private NumericUpDown num_OUT_Money;
		private ComboBox tb_Title;
		private ComboBox tb_Other;
		private Label label5;
		private SplitContainer splitContainer;
		private Panel pnl_ItemEdit;
		private Panel pnl_Calender;
		private Button btn_RemoveAll;
		private Button btn_Remove;
		private Button btn_Edit;
		private ToolStripMenuItem cSV出力ToolStripMenuItem;
		ListViewItemComparer listViewItemSorter;

		/// <summary>
		/// MinValue never matches a real year and month, so the first picker change always loads a
		/// month file.
		/// </summary>
		DateTime PrevDateTime=DateTime.MinValue;

		public MMMainForm() {

			InitializeComponent();

			UpdateChecker.UpdateCheck("MM",Assembly.GetExecutingAssembly());

			listViewItemSorter = new TorvaTix.ListViewItemComparer();
			// Sets one comparer mode per column, in column order: date, name, other, income,
			// payment.
			listViewItemSorter.ColumnModes = new TorvaTix.ListViewItemComparer.ComparerMode[] {
				TorvaTix.ListViewItemComparer.ComparerMode.DateTime,
				TorvaTix.ListViewItemComparer.ComparerMode.String,
				TorvaTix.ListViewItemComparer.ComparerMode.String,
				TorvaTix.ListViewItemComparer.ComparerMode.String,
				TorvaTix.ListViewItemComparer.ComparerMode.String,
			};

			ListMonthData.ListViewItemSorter = listViewItemSorter;


			//以下、マルチチェック	
			if (File.Exists(Application.StartupPath + @"\" + MultiUserSwitchFile)) {
				try {
					// If the move throws, for example because no Data folder exists, the catch
					// shows an error and the marker stays, so the switch is tried again at the
					// next start.
					Directory.Move(Application.StartupPath + @"\Data\", Application.StartupPath + @"\Data" + DateTime.Now.ToString("yyyyMMddhhmmss"));
					File.Delete(Application.StartupPath + @"\" + MultiUserSwitchFile);
					MessageBox.Show("マルチユーザへの切り替えを行いました。", "確認");
				}
				catch {
					MessageBox.Show("マルチユーザへの切り替えに失敗しました", "エラー");
				}
			}
			// With a Data folder present, all users share one config and one set of month files.
			if (Directory.Exists(Application.StartupPath + @"\Data\")) {
				configDir = Application.StartupPath + @"\Data\";
				configGlobal = configDir + "config.xml";
			}

			// Creates the folder so that later serialization into it has a place to write.
			if (!Directory.Exists(configDir)) {
				Directory.CreateDirectory(configDir);
			}

			// Without a config file, the defaults from the XMLGlobalConfigs constructor stay in
			// place and are written on close.
			if (File.Exists(configGlobal)) {
				XMLGlobalConfigsCls = (XMLGlobalConfigs)Serialize.XMLDeserialize(typeof(XMLGlobalConfigs), configGlobal);
			}
			else {
				MessageBox.Show("ユーザ設定ファイルは存在しません、初期化します。", this.Text);
			}

			// Passes true so that window geometry and column widths are restored as well as the
			// presets.
			LoadSettings(true);

			dateTimePicker.Value = DateTime.Now;
		}


		private void MMMainForm_Load(object sender, System.EventArgs e) {
		}

		/// <summary>
		/// With window true, restores size, position, splitter and column widths, and HeaderSize
		/// needs at least as many entries as there are columns. With false, as after the settings
		/// dialog, only the preset dropdowns are refreshed.
		/// </summary>
		private void LoadSettings(bool window) {

			if (window) {
				this.WindowState = XMLGlobalConfigsCls.WindowState;
				this.Location = XMLGlobalConfigsCls.WindowLocation;
				this.Size = XMLGlobalConfigsCls.WindowSize;
				this.splitContainer.SplitterDistance = XMLGlobalConfigsCls.SplitterDistance;

				for (int loop = 0; loop < ListMonthData.Columns.Count; loop++) {
					ListMonthData.Columns[loop].Width = XMLGlobalConfigsCls.HeaderSize[loop];
				}
			}

			// Clears the lists first so that a refresh does not add the presets twice.
			this.tb_Title.Items.Clear();
			this.tb_Other.Items.Clear();
			this.tb_Title.Items.AddRange(XMLGlobalConfigsCls.PresetsTitle.ToArray());
			this.tb_Other.Items.AddRange(XMLGlobalConfigsCls.PresetsOther.ToArray());
		}

		/// <summary>
		/// Adds new names and remarks to both the saved preset lists and the dropdowns, and an
		/// exact-match IndexOf prevents duplicates. The title is handled before the blank check, so
		/// a blank remark such as "", a half-width space or a full-width space skips only the
		/// remark.
		/// </summary>
		private void RegisterPreset(string addTitle, string addOther) {
			if (XMLGlobalConfigsCls.AutoPreset_Title) {
				if (XMLGlobalConfigsCls.PresetsTitle.IndexOf(addTitle) == -1) {
					XMLGlobalConfigsCls.PresetsTitle.Add(addTitle);
					tb_Title.Items.Add(addTitle);
				}
			}

			if (XMLGlobalConfigsCls.AutoPreset_Other) {
				if (addOther == "" | addOther == " " | addOther == "　") {
					return;
				}
				if (XMLGlobalConfigsCls.PresetsOther.IndexOf(addOther) == -1) {
					XMLGlobalConfigsCls.PresetsOther.Add(addOther);
					tb_Other.Items.Add(addOther);
				}
			}
		}

		/// <summary>
		/// Requires only the title, so an entry whose income and payment are both zero is accepted.
		/// </summary>
		bool InputCheck() {
			if (tb_Title.Text == "") {
				MessageBox.Show("名目(使用目的)の入力は必須です。", this.Text);
				return false;
			}
			return true;
		}

		void InputClear() {
			tb_Title.Text="";
			tb_Other.Text="";
			num_OUT_Money.Value=0;
			num_IN_Money.Value=0;
			if (XMLGlobalConfigsCls.AutoFocus) { tb_Title.Focus(); }
		}

		/// <summary>
		/// Subitems are added in column order. Tag keeps the record itself, and totals, saving and
		/// CSV export read the data from Tag, not from the displayed text.
		/// </summary>
		private ListViewItem CreateItem(XMLMonthConfigs xmlitem) {
			ListViewItem item = new ListViewItem();
			
			item.Text=xmlitem.Date.ToString(DateFormat);
			item.SubItems.Add(xmlitem.Name);
			item.SubItems.Add(xmlitem.Other);
			item.SubItems.Add(string.Format(MoneyFormat, xmlitem.Income));
			item.SubItems.Add(string.Format(MoneyFormat, xmlitem.Payment));
			item.Tag = xmlitem;

			return item;
		}

		/// <summary>
		/// Callers cast the NumericUpDown decimals to long, which drops any fractional part.
		/// </summary>
		private XMLMonthConfigs CreateXMLitem(DateTime date, string Name, long Income, long Pay, string Other ) {
			XMLMonthConfigs xmlitem = new XMLMonthConfigs();
			xmlitem.Date = date;
			xmlitem.Name=Name;
			xmlitem.Other=Other;
			xmlitem.Income=Income;
			xmlitem.Payment=Pay;
			return xmlitem;
		}

		/// <summary>
		/// Set by every change to the list and cleared when another month is loaded. It decides
		/// whether SaveMonthData runs.
		/// </summary>
		bool Edited=false;

		/// <summary>
		/// Rebuilds the record list in row order, so the order shown is the order saved. The whole
		/// file is overwritten, and an empty list writes an empty list.
		/// </summary>
		private void SaveMonthData() {

			if (OpenMonthFile != string.Empty) {
				XMLMonthConfigsCls.Clear() ;
				foreach (ListViewItem item in ListMonthData.Items) {
					XMLMonthConfigsCls.Add((XMLMonthConfigs)item.Tag);
				}
				Serialize.XMLSerialize(typeof(List<XMLMonthConfigs>), XMLMonthConfigsCls, OpenMonthFile);
			}
		}

		private void dateTimePicker_ValueChanged(object sender, System.EventArgs e) {
			// Returns when only the day changed. Moving from 3/5 to 3/20 keeps the list; moving
			// from 3/20 to 4/1 saves March and loads April.
			if (PrevDateTime.Year == dateTimePicker.Value.Year && PrevDateTime.Month == dateTimePicker.Value.Month) {
				return;
			}
			
			// Must save before OpenMonthFile is reassigned, because SaveMonthData writes to
			// whatever path OpenMonthFile holds.
			if (Edited) {
				SaveMonthData();
			}
			
			XMLMonthConfigsCls.Clear();
			ListMonthData.Items.Clear();
			Edited=false;

			// For March 2024 this gives configDir + "202403.xml". A month with no file starts as
			// an empty list.
			OpenMonthFile=configDir+dateTimePicker.Value.ToString("yyyyMM")+ ".xml";

			if (File.Exists(OpenMonthFile)) {
				XMLMonthConfigsCls = (List<XMLMonthConfigs>)Serialize.XMLDeserialize(typeof(List<XMLMonthConfigs>), OpenMonthFile);

				// BeginUpdate suppresses redrawing during the bulk add. If an add throws, the rows
				// added before the error stay in the list.
				try {
					ListMonthData.BeginUpdate();
					foreach (XMLMonthConfigs item in XMLMonthConfigsCls) {
						ListMonthData.Items.Add(CreateItem(item));
					}
				}
				catch (Exception ex) {
					MessageBox.Show("データ読み込み中(リストへ代入中)に下記のエラーが発生しました。\n" + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
				finally {
					ListMonthData.EndUpdate();
				}
			}
			// Updated only after loading, so the early-return test above compares against the
			// month now shown.
			PrevDateTime=dateTimePicker.Value;
			InfomationFlush();
		}

		/// <summary>
		/// Copies the selected record into the editor. Setting the picker to the record's date
		/// raises ValueChanged, which returns early when the year and month match the loaded month.
		/// </summary>
		private void ListMonthData_SelectedIndexChanged(object sender, System.EventArgs e) {
			if (ListMonthData.SelectedItems.Count > 0) {
				XMLMonthConfigs item = (XMLMonthConfigs)ListMonthData.SelectedItems[0].Tag;
				dateTimePicker.Value = item.Date;
				tb_Title.Text = item.Name;
				tb_Other.Text = item.Other;
				num_IN_Money.Value = item.Income;
				num_OUT_Money.Value = item.Payment;
				btn_Edit.Enabled = true;
				btn_Insert.Enabled = true;
				btn_Remove.Enabled = true;
				return;
			}
			else {
				this.InputClear();
				btn_Edit.Enabled = false;
				btn_Insert.Enabled = false;
				btn_Remove.Enabled = false;
			}
		}

		/// <summary>
		/// Sums Income and Payment over the row Tags. For income 3000 and payment 4500, the balance
		/// is -1500 and is shown in red. The method returns {income, payment}.
		/// </summary>
		long[] InfomationFlush() {
			long IncomeGoukei=0;
			long PayGoukei=0;
			long Goukei=0;
			if (ListMonthData.Items.Count>0) {

				foreach (ListViewItem item in ListMonthData.Items) {
					XMLMonthConfigs Value = (XMLMonthConfigs)item.Tag;
					IncomeGoukei += Value.Income;
					PayGoukei += Value.Payment;
				}
			}
				
			Goukei = IncomeGoukei - PayGoukei;

			this.Disp_ALL_InCome.Text = string.Format(MoneyFormat, IncomeGoukei);
			this.Disp_ALL_Payment.Text = string.Format(MoneyFormat, PayGoukei);
			this.Disp_ALL_Money.Text = string.Format(MoneyFormat, Goukei);
			if (Goukei < 0) {
				this.Disp_ALL_Money.ForeColor = Color.Red;
			}
			else {
				this.Disp_ALL_Money.ForeColor = Color.Black;
			}
			return new long[2]{IncomeGoukei,PayGoukei};
		}

		#region InputKeyEvent
		/// <summary>
		/// Appends the new entry at the end of the list, using the picker's date.
		/// </summary>
		private void btn_Add_Click(object sender, System.EventArgs e) {
			if (!InputCheck()) { return; }
			ListViewItem item = CreateItem(CreateXMLitem(this.dateTimePicker.Value, this.tb_Title.Text, (long)this.num_IN_Money.Value, (long)this.num_OUT_Money.Value, this.tb_Other.Text));
			ListMonthData.Items.Add(item);
			Edited = true;
			RegisterPreset(tb_Title.Text, tb_Other.Text);
			InputClear();
			InfomationFlush();
		}

		/// <summary>
		/// Replaces the selected row in place by removing it and inserting the new row at the same
		/// index. This depends on a selection, which is why the button is enabled only while a row
		/// is selected.
		/// </summary>
		private void btn_Edit_Click(object sender, System.EventArgs e) {
			if (!InputCheck()) { return; }
			if (MessageBox.Show("項目を編集しようとしています、本当に実行して良いですか？\nまた、変更後の日付は" + dateTimePicker.Value.ToString("MM月dd日") + "です。", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes) {
				ListViewItem item = CreateItem(CreateXMLitem(this.dateTimePicker.Value, this.tb_Title.Text, (long)this.num_IN_Money.Value, (long)this.num_OUT_Money.Value, this.tb_Other.Text));
				int index = ListMonthData.SelectedItems[0].Index;
				ListMonthData.SelectedItems[0].Remove();
				ListMonthData.Items.Insert(index, item);
				Edited = true;

				InfomationFlush();
			}
		}

		/// <summary>
		/// Inserts the new entry before the first selected row, so that row and every row after it
		/// move down by one.
		/// </summary>
		private void btn_Insert_Click(object sender, System.EventArgs e) {
			if (!InputCheck()) { return; }
			ListViewItem item = CreateItem(CreateXMLitem(this.dateTimePicker.Value, this.tb_Title.Text, (long)this.num_IN_Money.Value, (long)this.num_OUT_Money.Value, this.tb_Other.Text));
			ListMonthData.Items.Insert(ListMonthData.SelectedItems[0].Index, item);
			Edited = true;
			RegisterPreset(tb_Title.Text, tb_Other.Text);
			InputClear();
			InfomationFlush();
		}


		/// <summary>
		/// Saves the global settings before the month data, so window state is kept even if the
		/// month save fails.
		/// </summary>
		private void MMMainForm_FormClosing(object sender, FormClosingEventArgs e) {

			XMLGlobalConfigsCls.WindowState = this.WindowState;
			XMLGlobalConfigsCls.WindowLocation = this.Location;
			XMLGlobalConfigsCls.WindowSize = this.Size;
			XMLGlobalConfigsCls.SplitterDistance = this.splitContainer.SplitterDistance;

			for (int loop = 0; loop < ListMonthData.Columns.Count; loop++) {
				XMLGlobalConfigsCls.HeaderSize[loop] = ListMonthData.Columns[loop].Width;
			}

			//元の設定を保存
			Serialize.XMLSerialize(typeof(XMLGlobalConfigs), XMLGlobalConfigsCls, configGlobal);

			if (Edited == true) {
				SaveMonthData();
			}
		}

		#endregion

		/// <summary>
		/// Opens the readme through its shell file association.
		/// </summary>
		private void ヘルプToolStripMenuItem_Click(object sender, EventArgs e) {
			if (File.Exists(Application.StartupPath + @"\read_me.txt")) {
				System.Diagnostics.Process.Start(Application.StartupPath + @"\read_me.txt");
			}
			else {
				MessageBox.Show("read_me.txtがアプリケーションと同じフォルダに存在しません", this.Text);
			}
		}

		private void バージョン情報ToolStripMenuItem_Click(object sender, EventArgs e) {
			DialogKits.ShowVersionInfo(Assembly.GetExecutingAssembly() ,  "Hanako",  "http://homepage.example/",  "",  "",SystemIcons.Information);
		}

		private void 終了XToolStripMenuItem_Click(object sender, EventArgs e) {
			this.Close();
		}

		/// <summary>
		/// Enter in either amount box acts as the Add button, and Handled stops further handling of
		/// the key.
		/// </summary>
		private void num_MoneyInputs_KeyPress(object sender, KeyPressEventArgs e) {
			if (e.KeyChar == '\r') {
				e.Handled = true;
				btn_Add.PerformClick();
			}
		}

		/// <summary>
		/// Removes every selected row. It is also wired to the remove button.
		/// </summary>
		private void 消去ToolStripMenuItem_Click(object sender, EventArgs e) {
			if (ListMonthData.SelectedItems.Count > 0) {
				foreach (ListViewItem item in ListMonthData.SelectedItems) {
						item.Remove();
				}
				Edited = true;
				this.InputClear();
				this.InfomationFlush();
			}
		}

		/// <summary>
		/// Clears only the rows. The month file changes at the next save, which Edited triggers. It
		/// is also wired to the remove-all button.
		/// </summary>
		private void 全消去ToolStripMenuItem_Click(object sender, EventArgs e) {
			if (MessageBox.Show("本当に" + dateTimePicker.Value.Month.ToString() + "月のデータをすべて消去してもよろしいですか？", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
				ListMonthData.Items.Clear();
				Edited = true;
				this.InputClear();
				this.InfomationFlush();
			}
		}

		/// <summary>
		/// Writes pending edits first, so the month file on disk matches the list before the
		/// statistics dialog opens.
		/// </summary>
		private void 年間の統計情報ToolStripMenuItem_Click(object sender, EventArgs e) {
			if (Edited) { SaveMonthData(); }
			MMStatisticsInfo frm = new MMStatisticsInfo();
			frm.ShowDialog();
			frm.Dispose();
		}

		/// <summary>
		/// Selects the whole number text on entry so that typing replaces it; for a value of 1200,
		/// the four characters are selected.
		/// </summary>
		private void num_IN_Money_Enter(object sender, EventArgs e) {
			num_IN_Money.Select(0, num_IN_Money.Value.ToString().Length);
		}

		private void num_OUT_Money_Enter(object sender, EventArgs e) {
			num_OUT_Money.Select(0, num_OUT_Money.Value.ToString().Length);
		}

		/// <summary>
		/// The dialog gets the shared settings object, and LoadSettings(false) then refreshes the
		/// presets without moving the window.
		/// </summary>
		private void 各種設定ToolStripMenuItem_Click(object sender, EventArgs e) {
			MMConfigs frm = new MMConfigs();

			frm.LoadSettings(XMLGlobalConfigsCls);
			frm.ShowDialog();

			frm.Dispose();

			LoadSettings(false); 
		}

		/// <summary>
		/// Delete removes only the first selected row. Any key pressed with Alt marks the month as
		/// edited, whether or not a row moves.
		/// </summary>
		private void ListMonthData_KeyDown(object sender, KeyEventArgs e) {
			if (ListMonthData.SelectedItems.Count == 0) { return; }
			if (e.KeyCode == Keys.Delete) {
				ListMonthData.Items.RemoveAt(ListMonthData.SelectedItems[0].Index);
				Edited = true;
				InputClear();
				InfomationFlush();
				return;
			}
			if (Control.ModifierKeys == Keys.Alt) {
				Edited = true;
				switch (e.KeyCode) {
					case Keys.Up:
						ListItemMove(true, ListMonthData);
						break;
					case Keys.Down:
						ListItemMove(false, ListMonthData);
						break;
				}
			}
			ListMonthData.Focus();
		}

		/// <summary>
		/// Writes a header row, then one line per entry: MM/dd date, quoted name and remark with
		/// inner quotes doubled, and raw amounts. A name like 19" TV is written as "19"" TV".
		/// </summary>
		private void cSV出力ToolStripMenuItem_Click(object sender, EventArgs e) {
			if (ListMonthData.Items.Count==0) {
				MessageBox.Show("出力する項目がありません。","取消");
				return;
			}
			string OutputPath = DialogKits.ShowSaveFileDialog("保存先を選択", "CSVファイル|*.csv", "");
			// An empty path is treated as a cancelled dialog.
			if (OutputPath != "") {
				string OutputString = string.Empty;
				OutputString += "日付,名目,備考,収入,支出\r\n";
				foreach (ListViewItem item in ListMonthData.Items) {
					XMLMonthConfigs ChartItem = ((XMLMonthConfigs)item.Tag);
					OutputString += ChartItem.Date.ToString(DateFormat) + "," +
					"\"" + ChartItem.Name.Replace("\"", "\"\"") + "\"," +
					"\"" + ChartItem.Other.Replace("\"", "\"\"") + "\"," +
					ChartItem.Income + "," +
					ChartItem.Payment + "\r\n";
				}

				// The CSV is written in Shift_JIS and overwrites any existing file. 名目 and 備考 are
				// quoted, so a comma or quote in them keeps its column.
				System.Text.Encoding sjisEnc = System.Text.Encoding.GetEncoding("Shift_JIS");

				using (StreamWriter sw = new StreamWriter(OutputPath, false, sjisEnc)) {
					sw.Write(OutputString);
					sw.Close();
				}
				MessageBox.Show("CSVへの書き込みは正常に終了しました。","確認");
			}
			else {
				MessageBox.Show("キャンセルされました。");
			}
		}

		/// <summary>
		/// リストビュー内の項目を上下に動かします
		/// </summary>
		/// <param name="direction">上へ移動する際はTrue</param>
		/// <param name="listView">移動させるリストビュー</param>
		public static void ListItemMove(bool direction, ListView listView) {
			// Only the first selected row moves, by removing it and reinserting it one place up or
			// down. At the top or bottom nothing happens; with three rows, index 2 cannot move
			// down.
			int UP_Comparison = 0;
			int DOWN_Comparison = listView.Items.Count - 1;

			switch (direction) {
				case true: 
					if (listView.SelectedItems.Count > 0) {
						int index = listView.SelectedItems[0].Index;
						if (index != UP_Comparison) {
							ListViewItem item = listView.SelectedItems[0];
							listView.Items.RemoveAt(index);
							listView.Items.Insert(index - 1, item);
						}
					}
					break;
				case false:
					if (listView.SelectedItems.Count > 0) {
						int index = listView.SelectedItems[0].Index;
						if (index != DOWN_Comparison) {
							ListViewItem item = listView.SelectedItems[0];
							listView.Items.RemoveAt(index);
							listView.Items.Insert(index + 1, item);
						}
					}
					break;
			}
		}

		/// <summary>
		/// Sets Edited even when the row was already at the top and did not move.
		/// </summary>
		private void 上へ移動ToolStripMenuItem_Click(object sender, EventArgs e) {
			ListItemMove(true, ListMonthData);
			Edited = true;
		}

		private void 下へ移動ToolStripMenuItem_Click(object sender, EventArgs e) {
			ListItemMove(false, ListMonthData);
			Edited = true;
		}


		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// Releases the designer component container only on explicit disposal, before the base
			// Form cleanup.
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			this.Menubar = new System.Windows.Forms.MenuStrip();
			this.ファイルFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.年間の統計情報ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.cSV出力ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.終了XToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.編集EToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.上へ移動ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.下へ移動ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.消去ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.全消去ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.オプションOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.各種設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ヘルプHToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ヘルプToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.バージョン情報ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ListMonthData = new System.Windows.Forms.ListView();
			this.chDate = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.chTitle = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.chOther = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.chIncome = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.chPay = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
			this.Statusbar = new System.Windows.Forms.StatusStrip();
			this.統計情報toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
			this.Disp_ALL_InCome = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
			this.Disp_ALL_Payment = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.Disp_ALL_Money = new System.Windows.Forms.ToolStripStatusLabel();
			this.Disp_ALL_Budget = new System.Windows.Forms.ToolStripStatusLabel();
			this.dateTimePicker = new System.Windows.Forms.DateTimePicker();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.btn_Add = new System.Windows.Forms.Button();
			this.btn_Insert = new System.Windows.Forms.Button();
			this.num_IN_Money = new System.Windows.Forms.NumericUpDown();
			this.num_OUT_Money = new System.Windows.Forms.NumericUpDown();
			this.tb_Title = new System.Windows.Forms.ComboBox();
			this.tb_Other = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.splitContainer = new System.Windows.Forms.SplitContainer();
			this.pnl_ItemEdit = new System.Windows.Forms.Panel();
			this.btn_RemoveAll = new System.Windows.Forms.Button();
			this.btn_Remove = new System.Windows.Forms.Button();
			this.btn_Edit = new System.Windows.Forms.Button();
			this.pnl_Calender = new System.Windows.Forms.Panel();
			this.Menubar.SuspendLayout();
			this.Statusbar.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.num_IN_Money)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.num_OUT_Money)).BeginInit();
			this.splitContainer.Panel1.SuspendLayout();
			this.splitContainer.Panel2.SuspendLayout();
			this.splitContainer.SuspendLayout();
			this.pnl_ItemEdit.SuspendLayout();
			this.pnl_Calender.SuspendLayout();
			this.SuspendLayout();
			// 
			// Menubar
			// 
			this.Menubar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ファイルFToolStripMenuItem,
            this.編集EToolStripMenuItem,
            this.オプションOToolStripMenuItem,
            this.ヘルプHToolStripMenuItem});
			this.Menubar.Location = new System.Drawing.Point(0, 0);
			this.Menubar.Name = "Menubar";
			this.Menubar.Size = new System.Drawing.Size(710, 26);
			this.Menubar.TabIndex = 0;
			this.Menubar.Text = "menuStrip1";
			// 
			// ファイルFToolStripMenuItem
			// 
			this.ファイルFToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.年間の統計情報ToolStripMenuItem,
            this.cSV出力ToolStripMenuItem,
            this.toolStripSeparator1,
            this.終了XToolStripMenuItem});
			this.ファイルFToolStripMenuItem.Name = "ファイルFToolStripMenuItem";
			this.ファイルFToolStripMenuItem.Size = new System.Drawing.Size(85, 22);
			this.ファイルFToolStripMenuItem.Text = "ファイル(&F)";
			// 
			// 年間の統計情報ToolStripMenuItem
			// 
			this.年間の統計情報ToolStripMenuItem.Name = "年間の統計情報ToolStripMenuItem";
			this.年間の統計情報ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.年間の統計情報ToolStripMenuItem.Text = "年間の統計情報";
			this.年間の統計情報ToolStripMenuItem.Click += new System.EventHandler(this.年間の統計情報ToolStripMenuItem_Click);
			// 
			// cSV出力ToolStripMenuItem
			// 
			this.cSV出力ToolStripMenuItem.Name = "cSV出力ToolStripMenuItem";
			this.cSV出力ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.cSV出力ToolStripMenuItem.Text = "CSV出力";
			this.cSV出力ToolStripMenuItem.Click += new System.EventHandler(this.cSV出力ToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(157, 6);
			// 
			// 終了XToolStripMenuItem
			// 
			this.終了XToolStripMenuItem.Name = "終了XToolStripMenuItem";
			this.終了XToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.終了XToolStripMenuItem.Text = "終了(&X)";
			this.終了XToolStripMenuItem.Click += new System.EventHandler(this.終了XToolStripMenuItem_Click);
			// 
			// 編集EToolStripMenuItem
			// 
			this.編集EToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.上へ移動ToolStripMenuItem,
            this.下へ移動ToolStripMenuItem,
            this.toolStripSeparator3,
            this.消去ToolStripMenuItem,
            this.全消去ToolStripMenuItem});
			this.編集EToolStripMenuItem.Name = "編集EToolStripMenuItem";
			this.編集EToolStripMenuItem.Size = new System.Drawing.Size(61, 22);
			this.編集EToolStripMenuItem.Text = "編集(&E)";
			// 
			// 上へ移動ToolStripMenuItem
			// 
			this.上へ移動ToolStripMenuItem.Name = "上へ移動ToolStripMenuItem";
			this.上へ移動ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
			this.上へ移動ToolStripMenuItem.Text = "上へ移動";
			this.上へ移動ToolStripMenuItem.Click += new System.EventHandler(this.上へ移動ToolStripMenuItem_Click);
			// 
			// 下へ移動ToolStripMenuItem
			// 
			this.下へ移動ToolStripMenuItem.Name = "下へ移動ToolStripMenuItem";
			this.下へ移動ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
			this.下へ移動ToolStripMenuItem.Text = "下へ移動";
			this.下へ移動ToolStripMenuItem.Click += new System.EventHandler(this.下へ移動ToolStripMenuItem_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(121, 6);
			// 
			// 消去ToolStripMenuItem
			// 
			this.消去ToolStripMenuItem.Name = "消去ToolStripMenuItem";
			this.消去ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
			this.消去ToolStripMenuItem.Text = "消去";
			this.消去ToolStripMenuItem.Click += new System.EventHandler(this.消去ToolStripMenuItem_Click);
			// 
			// 全消去ToolStripMenuItem
			// 
			this.全消去ToolStripMenuItem.Name = "全消去ToolStripMenuItem";
			this.全消去ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
			this.全消去ToolStripMenuItem.Text = "全消去";
			this.全消去ToolStripMenuItem.Click += new System.EventHandler(this.全消去ToolStripMenuItem_Click);
			// 
			// オプションOToolStripMenuItem
			// 
			this.オプションOToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.各種設定ToolStripMenuItem});
			this.オプションOToolStripMenuItem.Name = "オプションOToolStripMenuItem";
			this.オプションOToolStripMenuItem.Size = new System.Drawing.Size(99, 22);
			this.オプションOToolStripMenuItem.Text = "オプション(&O)";
			// 
			// 各種設定ToolStripMenuItem
			// 
			this.各種設定ToolStripMenuItem.Name = "各種設定ToolStripMenuItem";
			this.各種設定ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
			this.各種設定ToolStripMenuItem.Text = "各種設定";
			this.各種設定ToolStripMenuItem.Click += new System.EventHandler(this.各種設定ToolStripMenuItem_Click);
			// 
			// ヘルプHToolStripMenuItem
			// 
			this.ヘルプHToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ヘルプToolStripMenuItem,
            this.バージョン情報ToolStripMenuItem});
			this.ヘルプHToolStripMenuItem.Name = "ヘルプHToolStripMenuItem";
			this.ヘルプHToolStripMenuItem.Size = new System.Drawing.Size(75, 22);
			this.ヘルプHToolStripMenuItem.Text = "ヘルプ(&H)";
			// 
			// ヘルプToolStripMenuItem
			// 
			this.ヘルプToolStripMenuItem.Name = "ヘルプToolStripMenuItem";
			this.ヘルプToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.ヘルプToolStripMenuItem.Text = "ヘルプ";
			this.ヘルプToolStripMenuItem.Click += new System.EventHandler(this.ヘルプToolStripMenuItem_Click);
			// 
			// バージョン情報ToolStripMenuItem
			// 
			this.バージョン情報ToolStripMenuItem.Name = "バージョン情報ToolStripMenuItem";
			this.バージョン情報ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.バージョン情報ToolStripMenuItem.Text = "バージョン情報";
			this.バージョン情報ToolStripMenuItem.Click += new System.EventHandler(this.バージョン情報ToolStripMenuItem_Click);
			// 
			// ListMonthData
			// 
			this.ListMonthData.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chDate,
            this.chTitle,
            this.chOther,
            this.chIncome,
            this.chPay});
			this.ListMonthData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ListMonthData.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.ListMonthData.FullRowSelect = true;
			this.ListMonthData.GridLines = true;
			this.ListMonthData.HideSelection = false;
			this.ListMonthData.Location = new System.Drawing.Point(0, 0);
			this.ListMonthData.Name = "ListMonthData";
			this.ListMonthData.Size = new System.Drawing.Size(506, 410);
			this.ListMonthData.TabIndex = 0;
			this.ListMonthData.UseCompatibleStateImageBehavior = false;
			this.ListMonthData.View = System.Windows.Forms.View.Details;
			this.ListMonthData.SelectedIndexChanged += new System.EventHandler(this.ListMonthData_SelectedIndexChanged);
			this.ListMonthData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ListMonthData_KeyDown);
			// 
			// chDate
			// 
			this.chDate.Text = "日";
			this.chDate.Width = 50;
			// 
			// chTitle
			// 
			this.chTitle.Text = "名目";
			this.chTitle.Width = 100;
			// 
			// chOther
			// 
			this.chOther.Text = "備考";
			this.chOther.Width = 100;
			// 
			// chIncome
			// 
			this.chIncome.Text = "収入";
			this.chIncome.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.chIncome.Width = 100;
			// 
			// chPay
			// 
			this.chPay.Text = "支出";
			this.chPay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.chPay.Width = 100;
			// 
			// Statusbar
			// 
			this.Statusbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.統計情報toolStripStatusLabel,
            this.toolStripStatusLabel4,
            this.Disp_ALL_InCome,
            this.toolStripStatusLabel6,
            this.Disp_ALL_Payment,
            this.toolStripStatusLabel1,
            this.Disp_ALL_Money,
            this.Disp_ALL_Budget});
			this.Statusbar.Location = new System.Drawing.Point(0, 436);
			this.Statusbar.Name = "Statusbar";
			this.Statusbar.Size = new System.Drawing.Size(710, 23);
			this.Statusbar.TabIndex = 3;
			this.Statusbar.Text = "statusStrip1";
			// 
			// 統計情報toolStripStatusLabel
			// 
			this.統計情報toolStripStatusLabel.AutoSize = false;
			this.統計情報toolStripStatusLabel.IsLink = true;
			this.統計情報toolStripStatusLabel.Name = "統計情報toolStripStatusLabel";
			this.統計情報toolStripStatusLabel.Size = new System.Drawing.Size(60, 18);
			this.統計情報toolStripStatusLabel.Text = "統計情報";
			this.統計情報toolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.統計情報toolStripStatusLabel.Click += new System.EventHandler(this.年間の統計情報ToolStripMenuItem_Click);
			// 
			// toolStripStatusLabel4
			// 
			this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
			this.toolStripStatusLabel4.Size = new System.Drawing.Size(49, 18);
			this.toolStripStatusLabel4.Text = "収入計:";
			// 
			// Disp_ALL_InCome
			// 
			this.Disp_ALL_InCome.AutoSize = false;
			this.Disp_ALL_InCome.Name = "Disp_ALL_InCome";
			this.Disp_ALL_InCome.Size = new System.Drawing.Size(90, 18);
			this.Disp_ALL_InCome.Text = "\\0";
			this.Disp_ALL_InCome.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// toolStripStatusLabel6
			// 
			this.toolStripStatusLabel6.Name = "toolStripStatusLabel6";
			this.toolStripStatusLabel6.Size = new System.Drawing.Size(49, 18);
			this.toolStripStatusLabel6.Text = "支出計:";
			// 
			// Disp_ALL_Payment
			// 
			this.Disp_ALL_Payment.AutoSize = false;
			this.Disp_ALL_Payment.Name = "Disp_ALL_Payment";
			this.Disp_ALL_Payment.Size = new System.Drawing.Size(90, 18);
			this.Disp_ALL_Payment.Text = "\\0";
			this.Disp_ALL_Payment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(37, 18);
			this.toolStripStatusLabel1.Text = "合計:";
			// 
			// Disp_ALL_Money
			// 
			this.Disp_ALL_Money.AutoSize = false;
			this.Disp_ALL_Money.Name = "Disp_ALL_Money";
			this.Disp_ALL_Money.Size = new System.Drawing.Size(100, 18);
			this.Disp_ALL_Money.Text = "\\0";
			this.Disp_ALL_Money.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Disp_ALL_Budget
			// 
			this.Disp_ALL_Budget.AutoSize = false;
			this.Disp_ALL_Budget.Name = "Disp_ALL_Budget";
			this.Disp_ALL_Budget.Size = new System.Drawing.Size(245, 18);
			this.Disp_ALL_Budget.Spring = true;
			this.Disp_ALL_Budget.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dateTimePicker
			// 
			this.dateTimePicker.DropDownAlign = System.Windows.Forms.LeftRightAlignment.Right;
			this.dateTimePicker.Location = new System.Drawing.Point(11, 13);
			this.dateTimePicker.Name = "dateTimePicker";
			this.dateTimePicker.Size = new System.Drawing.Size(167, 19);
			this.dateTimePicker.TabIndex = 0;
			this.dateTimePicker.ValueChanged += new System.EventHandler(this.dateTimePicker_ValueChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.ForeColor = System.Drawing.Color.Blue;
			this.label2.Location = new System.Drawing.Point(9, 75);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(29, 12);
			this.label2.TabIndex = 8;
			this.label2.Text = "収入";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(9, 19);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(29, 12);
			this.label1.TabIndex = 7;
			this.label1.Text = "名目";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.ForeColor = System.Drawing.Color.Red;
			this.label3.Location = new System.Drawing.Point(9, 99);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(29, 12);
			this.label3.TabIndex = 9;
			this.label3.Text = "支出";
			// 
			// btn_Add
			// 
			this.btn_Add.Location = new System.Drawing.Point(103, 140);
			this.btn_Add.Name = "btn_Add";
			this.btn_Add.Size = new System.Drawing.Size(75, 23);
			this.btn_Add.TabIndex = 5;
			this.btn_Add.Text = "追加";
			this.btn_Add.UseVisualStyleBackColor = true;
			this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
			// 
			// btn_Insert
			// 
			this.btn_Insert.Enabled = false;
			this.btn_Insert.Location = new System.Drawing.Point(103, 198);
			this.btn_Insert.Name = "btn_Insert";
			this.btn_Insert.Size = new System.Drawing.Size(75, 23);
			this.btn_Insert.TabIndex = 7;
			this.btn_Insert.Text = "挿入";
			this.btn_Insert.UseVisualStyleBackColor = true;
			this.btn_Insert.Click += new System.EventHandler(this.btn_Insert_Click);
			// 
			// num_IN_Money
			// 
			this.num_IN_Money.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.num_IN_Money.Location = new System.Drawing.Point(37, 73);
			this.num_IN_Money.Maximum = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
			this.num_IN_Money.Name = "num_IN_Money";
			this.num_IN_Money.Size = new System.Drawing.Size(141, 19);
			this.num_IN_Money.TabIndex = 3;
			this.num_IN_Money.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_MoneyInputs_KeyPress);
			this.num_IN_Money.Enter += new System.EventHandler(this.num_IN_Money_Enter);
			// 
			// num_OUT_Money
			// 
			this.num_OUT_Money.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.num_OUT_Money.Location = new System.Drawing.Point(37, 97);
			this.num_OUT_Money.Maximum = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
			this.num_OUT_Money.Name = "num_OUT_Money";
			this.num_OUT_Money.Size = new System.Drawing.Size(141, 19);
			this.num_OUT_Money.TabIndex = 4;
			this.num_OUT_Money.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.num_MoneyInputs_KeyPress);
			this.num_OUT_Money.Enter += new System.EventHandler(this.num_OUT_Money_Enter);
			// 
			// tb_Title
			// 
			this.tb_Title.FormattingEnabled = true;
			this.tb_Title.Location = new System.Drawing.Point(37, 16);
			this.tb_Title.Name = "tb_Title";
			this.tb_Title.Size = new System.Drawing.Size(141, 20);
			this.tb_Title.TabIndex = 1;
			// 
			// tb_Other
			// 
			this.tb_Other.FormattingEnabled = true;
			this.tb_Other.Location = new System.Drawing.Point(37, 42);
			this.tb_Other.Name = "tb_Other";
			this.tb_Other.Size = new System.Drawing.Size(141, 20);
			this.tb_Other.TabIndex = 2;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(9, 45);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(29, 12);
			this.label5.TabIndex = 12;
			this.label5.Text = "備考";
			// 
			// splitContainer
			// 
			this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer.Location = new System.Drawing.Point(0, 26);
			this.splitContainer.Name = "splitContainer";
			// 
			// splitContainer.Panel1
			// 
			this.splitContainer.Panel1.Controls.Add(this.pnl_ItemEdit);
			this.splitContainer.Panel1.Controls.Add(this.pnl_Calender);
			// 
			// splitContainer.Panel2
			// 
			this.splitContainer.Panel2.Controls.Add(this.ListMonthData);
			this.splitContainer.Size = new System.Drawing.Size(710, 410);
			this.splitContainer.SplitterDistance = 200;
			this.splitContainer.TabIndex = 5;
			// 
			// pnl_ItemEdit
			// 
			this.pnl_ItemEdit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnl_ItemEdit.Controls.Add(this.btn_RemoveAll);
			this.pnl_ItemEdit.Controls.Add(this.btn_Remove);
			this.pnl_ItemEdit.Controls.Add(this.btn_Edit);
			this.pnl_ItemEdit.Controls.Add(this.label5);
			this.pnl_ItemEdit.Controls.Add(this.btn_Add);
			this.pnl_ItemEdit.Controls.Add(this.tb_Other);
			this.pnl_ItemEdit.Controls.Add(this.label2);
			this.pnl_ItemEdit.Controls.Add(this.label1);
			this.pnl_ItemEdit.Controls.Add(this.label3);
			this.pnl_ItemEdit.Controls.Add(this.tb_Title);
			this.pnl_ItemEdit.Controls.Add(this.btn_Insert);
			this.pnl_ItemEdit.Controls.Add(this.num_OUT_Money);
			this.pnl_ItemEdit.Controls.Add(this.num_IN_Money);
			this.pnl_ItemEdit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnl_ItemEdit.Location = new System.Drawing.Point(0, 46);
			this.pnl_ItemEdit.Name = "pnl_ItemEdit";
			this.pnl_ItemEdit.Size = new System.Drawing.Size(200, 364);
			this.pnl_ItemEdit.TabIndex = 1;
			// 
			// btn_RemoveAll
			// 
			this.btn_RemoveAll.ForeColor = System.Drawing.Color.Red;
			this.btn_RemoveAll.Location = new System.Drawing.Point(11, 169);
			this.btn_RemoveAll.Name = "btn_RemoveAll";
			this.btn_RemoveAll.Size = new System.Drawing.Size(75, 23);
			this.btn_RemoveAll.TabIndex = 9;
			this.btn_RemoveAll.Text = "全削除";
			this.btn_RemoveAll.UseVisualStyleBackColor = true;
			this.btn_RemoveAll.Click += new System.EventHandler(this.全消去ToolStripMenuItem_Click);
			// 
			// btn_Remove
			// 
			this.btn_Remove.Enabled = false;
			this.btn_Remove.ForeColor = System.Drawing.Color.Red;
			this.btn_Remove.Location = new System.Drawing.Point(11, 140);
			this.btn_Remove.Name = "btn_Remove";
			this.btn_Remove.Size = new System.Drawing.Size(75, 23);
			this.btn_Remove.TabIndex = 8;
			this.btn_Remove.Text = "削除";
			this.btn_Remove.UseVisualStyleBackColor = true;
			this.btn_Remove.Click += new System.EventHandler(this.消去ToolStripMenuItem_Click);
			// 
			// btn_Edit
			// 
			this.btn_Edit.Enabled = false;
			this.btn_Edit.Location = new System.Drawing.Point(103, 169);
			this.btn_Edit.Name = "btn_Edit";
			this.btn_Edit.Size = new System.Drawing.Size(75, 23);
			this.btn_Edit.TabIndex = 6;
			this.btn_Edit.Text = "編集";
			this.btn_Edit.UseVisualStyleBackColor = true;
			this.btn_Edit.Click += new System.EventHandler(this.btn_Edit_Click);
			// 
			// pnl_Calender
			// 
			this.pnl_Calender.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnl_Calender.Controls.Add(this.dateTimePicker);
			this.pnl_Calender.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnl_Calender.Location = new System.Drawing.Point(0, 0);
			this.pnl_Calender.Name = "pnl_Calender";
			this.pnl_Calender.Size = new System.Drawing.Size(200, 46);
			this.pnl_Calender.TabIndex = 0;
			// 
			// MMMainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(710, 459);
			this.Controls.Add(this.splitContainer);
			this.Controls.Add(this.Menubar);
			this.Controls.Add(this.Statusbar);
			this.DoubleBuffered = true;
			this.MainMenuStrip = this.Menubar;
			this.Name = "MMMainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "お小遣い帳";
			this.Load += new System.EventHandler(this.MMMainForm_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MMMainForm_FormClosing);
			this.Menubar.ResumeLayout(false);
			this.Menubar.PerformLayout();
			this.Statusbar.ResumeLayout(false);
			this.Statusbar.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.num_IN_Money)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.num_OUT_Money)).EndInit();
			this.splitContainer.Panel1.ResumeLayout(false);
			this.splitContainer.Panel2.ResumeLayout(false);
			this.splitContainer.ResumeLayout(false);
			this.pnl_ItemEdit.ResumeLayout(false);
			this.pnl_ItemEdit.PerformLayout();
			this.pnl_Calender.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}

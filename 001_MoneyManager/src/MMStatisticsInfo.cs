/*
 * Shows yearly totals. The constructor fills the year combo box from the global settings. Picking
 * a year runs OpenYearXML, which reads each file in the config directory whose name starts with
 * that year and turns it into one month row of income, payment and their difference. It then adds
 * a colored total row. The wait panel is visible only while this runs and is hidden in finally.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using TorvaTix;

namespace MoneyManager
{
	public partial class MMStatisticsInfo : Form
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public MMStatisticsInfo()
		{
			InitializeComponent();
			// Years run from BackYear before the current year to ForwardYear after it, inclusive;
			// for current year Y, BackYear 2 and ForwardYear 1 give Y-2 through Y+1.
			for (int cnt = -MMMainForm.XMLGlobalConfigsCls.BackYear; cnt <= MMMainForm.XMLGlobalConfigsCls.ForwardYear; cnt++) {
				tb_YearSelect.Items.Add(DateTime.Now.Year + cnt);
			}
		}

		public void OpenYearXML(int Year) {
			this.pnl_waitplease.Visible = true;
			// リストビューの一旦消去
			this.StatisticsList.Items.Clear();
			tb_YearSelect.Text = Year.ToString();

			List<XMLMonthConfigs> XMLMConf = new List<XMLMonthConfigs>();
			long YearAllIncome = 0, YearAllPayment = 0, YearAllMonth = 0;
			try {
				// アップデート開始
				StatisticsList.BeginUpdate();
				// XMLファイル群から、指定された年の月次データを取得する
				foreach (string xmlpath in Directory.GetFiles(MMMainForm.configDir, Year + "*")) {
					XMLMConf = (List<XMLMonthConfigs>)TorvaTix.Serialize.XMLDeserialize(typeof(List<XMLMonthConfigs>), xmlpath);
					long MonthIncome = 0, MonthPayment = 0, MonthAll = 0;
					ListViewItem item = new ListViewItem();
					foreach (XMLMonthConfigs md in XMLMConf) {
						MonthIncome += md.Income;
						MonthPayment += md.Payment;
					}
					MonthAll = MonthIncome - MonthPayment;
					// The month label is characters 4 and 5 of the file name, so names must be
					// four year digits then a two-digit month; a shorter name throws and is
					// reported below.
					item.Text = Path.GetFileNameWithoutExtension(xmlpath).Substring(4, 2) + "月";
					item.SubItems.Add(string.Format(MMMainForm.MoneyFormat, MonthIncome));
					item.SubItems.Add(string.Format(MMMainForm.MoneyFormat, MonthPayment));
					item.SubItems.Add(string.Format(MMMainForm.MoneyFormat, MonthAll));
					StatisticsList.Items.Add(item);

					YearAllIncome += MonthIncome;
					YearAllPayment += MonthPayment;
					YearAllMonth += MonthAll;
				}
				ListViewItem YearAll = new ListViewItem();
				YearAll.BackColor = Color.Moccasin;
				YearAll.Text = "合計";
				YearAll.SubItems.Add(string.Format(MMMainForm.MoneyFormat, YearAllIncome));
				YearAll.SubItems.Add(string.Format(MMMainForm.MoneyFormat, YearAllPayment));
				YearAll.SubItems.Add(string.Format(MMMainForm.MoneyFormat, YearAllMonth));
				StatisticsList.Items.Add(YearAll);
			} catch (Exception ex) {
				// Any failure stops the loop: month rows already added stay, but no total row is
				// added.
				MessageBox.Show("年間統計の動的算出・出力中にエラーが発生しました、以下はエラーの詳細です。\n" + ex.Message, this.Text);
			} finally {
				// 再描画を許可する
				StatisticsList.EndUpdate();
				this.pnl_waitplease.Visible = false;
			}
		}

		/// <summary>
		/// 年集計、選択コンボボックスの内容が変更された時に発生するイベントハンドラです。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tb_YearSelect_SelectedIndexChanged(object sender, EventArgs e)
		{
			// SelectedIndex is -1 when no list item is chosen, which would break the Items lookup.
			if (tb_YearSelect.SelectedIndex != -1) {
				OpenYearXML(int.Parse(tb_YearSelect.Items[tb_YearSelect.SelectedIndex].ToString()));
			}
		}
	}
}

/*
 * Settings dialog: LoadSettings keeps a reference to the given XMLGlobalConfigs and copies its
 * presets, flags and year counts into the controls; the add and remove buttons change only the
 * list boxes; OK copies everything back into that same object. LoadSettings must run before OK,
 * because btn_OK_Click writes through the stored reference. Cancel has no handler, so the object
 * stays as it was.
 */
using System;
using System.Windows.Forms;
using TorvaTix;

namespace MoneyManager
{
	/// <summary>
	/// 各種設定. OK writes the edits back into the settings object given to LoadSettings; cancel
	/// leaves it as it was.
	/// </summary>
	public partial class MMConfigs : Form {
		private XMLGlobalConfigs Configs;

		public MMConfigs() {
			InitializeComponent();
		}

		public void LoadSettings(XMLGlobalConfigs configs) {
			Configs = configs;
			lst_PresetsTitle.Items.AddRange(configs.PresetsTitle.ToArray());
			lst_PresetsOther.Items.AddRange(configs.PresetsOther.ToArray());
			chk_AutoPresetTitle.Checked = configs.AutoPreset_Title;
			chk_AutoPresetOther.Checked = configs.AutoPreset_Other;
			chk_AutoFocus.Checked = configs.AutoFocus;
			// The designer sets no range, so both NumericUpDowns keep the default 0 to 100, and a
			// stored value outside that range makes this assignment throw.
			num_BackYear.Value = configs.BackYear;
			num_ForwardYear.Value = configs.ForwardYear;
		}

		private void AddPreset(ListBox list, string name) {
			// ShowInputBox answers "" on cancel.
			string value = DialogKits.ShowInputBox("プリセットの追加", "追加する" + name + "を入力してください。", "");
			// Only the empty answer is skipped; a text already in the list is added again.
			if (value != "") {
				list.Items.Add(value);
			}
		}

		private void RemovePreset(ListBox list) {
			if (list.SelectedIndex != -1) {
				list.Items.RemoveAt(list.SelectedIndex);
			}
		}

		private void btn_AddTitle_Click(object sender, EventArgs e) {
			AddPreset(lst_PresetsTitle, "名目");
		}

		private void btn_RemoveTitle_Click(object sender, EventArgs e) {
			RemovePreset(lst_PresetsTitle);
		}

		private void btn_AddOther_Click(object sender, EventArgs e) {
			AddPreset(lst_PresetsOther, "備考");
		}

		private void btn_RemoveOther_Click(object sender, EventArgs e) {
			RemovePreset(lst_PresetsOther);
		}

		private void btn_OK_Click(object sender, EventArgs e) {
			// Clearing and refilling keeps the same List instances, now in list box order.
			Configs.PresetsTitle.Clear();
			foreach (string item in lst_PresetsTitle.Items) {
				Configs.PresetsTitle.Add(item);
			}
			Configs.PresetsOther.Clear();
			foreach (string item in lst_PresetsOther.Items) {
				Configs.PresetsOther.Add(item);
			}
			Configs.AutoPreset_Title = chk_AutoPresetTitle.Checked;
			Configs.AutoPreset_Other = chk_AutoPresetOther.Checked;
			Configs.AutoFocus = chk_AutoFocus.Checked;
			Configs.BackYear = (int)num_BackYear.Value;
			Configs.ForwardYear = (int)num_ForwardYear.Value;
		}
	}
}

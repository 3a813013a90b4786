using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MoneyManager
{
	/// <summary>
	/// The user settings kept in config.xml. The defaults are the main form's designer layout.
	/// </summary>
	public class XMLGlobalConfigs {
		public FormWindowState WindowState = FormWindowState.Normal;
		public Point WindowLocation = new Point(0, 0);
		public Size WindowSize = new Size(726, 497);
		public int SplitterDistance = 200;
		// One width per list column. An array, because XmlSerializer would add to a filled list.
		public int[] HeaderSize = new int[] { 50, 100, 100, 100, 100 };

		public List<string> PresetsTitle = new List<string>();
		public List<string> PresetsOther = new List<string>();
		public bool AutoPreset_Title = true;
		public bool AutoPreset_Other = true;
		public bool AutoFocus = true;

		// Years shown by the yearly statistics before and after this year.
		public int BackYear = 2;
		public int ForwardYear = 1;
	}
}

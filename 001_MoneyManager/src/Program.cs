/*
 * Starts the main form unless another process of the same name is running, then warns and exits.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace MoneyManager
{
	static class Program
	{
		/// <summary>
		/// アプリケーションのメイン エントリ ポイントです。
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			// The count includes this process, so more than one means another instance exists.
			if (Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName).Length > 1) {
				MessageBox.Show("二重起動は制限されています。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			Application.Run(new MMMainForm());
		}
	}
}

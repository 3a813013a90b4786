namespace MoneyManager
{
	partial class MMStatisticsInfo
	{
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.label1 = new System.Windows.Forms.Label();
			this.tb_YearSelect = new System.Windows.Forms.ComboBox();
			this.StatisticsList = new System.Windows.Forms.ListView();
			this.hNone = new System.Windows.Forms.ColumnHeader();
			this.hIncome = new System.Windows.Forms.ColumnHeader();
			this.hPayment = new System.Windows.Forms.ColumnHeader();
			this.hAll = new System.Windows.Forms.ColumnHeader();
			this.pnl_waitplease = new System.Windows.Forms.Panel();
			this.label2 = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.pnl_waitplease.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.tb_YearSelect);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(525, 30);
			this.panel1.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)));
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(154, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(88, 12);
			this.label1.TabIndex = 1;
			this.label1.Text = "年のデータを表示";
			// 
			// tb_YearSelect
			// 
			this.tb_YearSelect.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)));
			this.tb_YearSelect.FormattingEnabled = true;
			this.tb_YearSelect.Location = new System.Drawing.Point(3, 6);
			this.tb_YearSelect.Name = "tb_YearSelect";
			this.tb_YearSelect.Size = new System.Drawing.Size(145, 20);
			this.tb_YearSelect.TabIndex = 0;
			this.tb_YearSelect.Text = "選択してください";
			this.tb_YearSelect.SelectedIndexChanged += new System.EventHandler(this.tb_YearSelect_SelectedIndexChanged);
			// 
			// StatisticsList
			// 
			this.StatisticsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.hNone,
            this.hIncome,
            this.hPayment,
            this.hAll});
			this.StatisticsList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.StatisticsList.Font = new System.Drawing.Font("ＭＳ ゴシック", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.StatisticsList.FullRowSelect = true;
			this.StatisticsList.GridLines = true;
			this.StatisticsList.Location = new System.Drawing.Point(0, 30);
			this.StatisticsList.Name = "StatisticsList";
			this.StatisticsList.Size = new System.Drawing.Size(525, 296);
			this.StatisticsList.TabIndex = 1;
			this.StatisticsList.UseCompatibleStateImageBehavior = false;
			this.StatisticsList.View = System.Windows.Forms.View.Details;
			// 
			// hNone
			// 
			this.hNone.Text = "月";
			this.hNone.Width = 50;
			// 
			// hIncome
			// 
			this.hIncome.Text = "収入合計";
			this.hIncome.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.hIncome.Width = 120;
			// 
			// hPayment
			// 
			this.hPayment.Text = "支出合計";
			this.hPayment.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.hPayment.Width = 120;
			// 
			// hAll
			// 
			this.hAll.Text = "合計";
			this.hAll.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.hAll.Width = 150;
			// 
			// pnl_waitplease
			// 
			this.pnl_waitplease.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnl_waitplease.Controls.Add(this.label2);
			this.pnl_waitplease.Location = new System.Drawing.Point(156, 133);
			this.pnl_waitplease.Name = "pnl_waitplease";
			this.pnl_waitplease.Size = new System.Drawing.Size(200, 71);
			this.pnl_waitplease.TabIndex = 2;
			this.pnl_waitplease.Visible = false;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(15, 29);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(171, 12);
			this.label2.TabIndex = 0;
			this.label2.Text = "データの算出中です、お待ちください";
			// 
			// MMStatisticsInfo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(525, 326);
			this.Controls.Add(this.pnl_waitplease);
			this.Controls.Add(this.StatisticsList);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "MMStatisticsInfo";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "年間統計";
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.pnl_waitplease.ResumeLayout(false);
			this.pnl_waitplease.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.ListView StatisticsList;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ColumnHeader hNone;
		private System.Windows.Forms.ColumnHeader hIncome;
		private System.Windows.Forms.ColumnHeader hPayment;
		private System.Windows.Forms.ColumnHeader hAll;
		private System.Windows.Forms.ComboBox tb_YearSelect;
		private System.Windows.Forms.Panel pnl_waitplease;
		private System.Windows.Forms.Label label2;
	}
}

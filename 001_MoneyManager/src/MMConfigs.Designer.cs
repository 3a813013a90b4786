namespace MoneyManager
{
	partial class MMConfigs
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
			this.label1 = new System.Windows.Forms.Label();
			this.lst_PresetsTitle = new System.Windows.Forms.ListBox();
			this.btn_AddTitle = new System.Windows.Forms.Button();
			this.btn_RemoveTitle = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.lst_PresetsOther = new System.Windows.Forms.ListBox();
			this.btn_AddOther = new System.Windows.Forms.Button();
			this.btn_RemoveOther = new System.Windows.Forms.Button();
			this.chk_AutoPresetTitle = new System.Windows.Forms.CheckBox();
			this.chk_AutoPresetOther = new System.Windows.Forms.CheckBox();
			this.chk_AutoFocus = new System.Windows.Forms.CheckBox();
			this.label3 = new System.Windows.Forms.Label();
			this.num_BackYear = new System.Windows.Forms.NumericUpDown();
			this.label4 = new System.Windows.Forms.Label();
			this.num_ForwardYear = new System.Windows.Forms.NumericUpDown();
			this.label5 = new System.Windows.Forms.Label();
			this.btn_OK = new System.Windows.Forms.Button();
			this.btn_Cancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.num_BackYear)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.num_ForwardYear)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 9);
			this.label1.Name = "label1";
			this.label1.TabIndex = 0;
			this.label1.Text = "名目のプリセット";
			// 
			// lst_PresetsTitle
			// 
			this.lst_PresetsTitle.FormattingEnabled = true;
			this.lst_PresetsTitle.ItemHeight = 12;
			this.lst_PresetsTitle.Location = new System.Drawing.Point(12, 24);
			this.lst_PresetsTitle.Name = "lst_PresetsTitle";
			this.lst_PresetsTitle.Size = new System.Drawing.Size(180, 160);
			this.lst_PresetsTitle.TabIndex = 1;
			// 
			// btn_AddTitle
			// 
			this.btn_AddTitle.Location = new System.Drawing.Point(12, 190);
			this.btn_AddTitle.Name = "btn_AddTitle";
			this.btn_AddTitle.Size = new System.Drawing.Size(75, 23);
			this.btn_AddTitle.TabIndex = 2;
			this.btn_AddTitle.Text = "追加";
			this.btn_AddTitle.UseVisualStyleBackColor = true;
			this.btn_AddTitle.Click += new System.EventHandler(this.btn_AddTitle_Click);
			// 
			// btn_RemoveTitle
			// 
			this.btn_RemoveTitle.Location = new System.Drawing.Point(93, 190);
			this.btn_RemoveTitle.Name = "btn_RemoveTitle";
			this.btn_RemoveTitle.Size = new System.Drawing.Size(75, 23);
			this.btn_RemoveTitle.TabIndex = 3;
			this.btn_RemoveTitle.Text = "削除";
			this.btn_RemoveTitle.UseVisualStyleBackColor = true;
			this.btn_RemoveTitle.Click += new System.EventHandler(this.btn_RemoveTitle_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(204, 9);
			this.label2.Name = "label2";
			this.label2.TabIndex = 4;
			this.label2.Text = "備考のプリセット";
			// 
			// lst_PresetsOther
			// 
			this.lst_PresetsOther.FormattingEnabled = true;
			this.lst_PresetsOther.ItemHeight = 12;
			this.lst_PresetsOther.Location = new System.Drawing.Point(204, 24);
			this.lst_PresetsOther.Name = "lst_PresetsOther";
			this.lst_PresetsOther.Size = new System.Drawing.Size(180, 160);
			this.lst_PresetsOther.TabIndex = 5;
			// 
			// btn_AddOther
			// 
			this.btn_AddOther.Location = new System.Drawing.Point(204, 190);
			this.btn_AddOther.Name = "btn_AddOther";
			this.btn_AddOther.Size = new System.Drawing.Size(75, 23);
			this.btn_AddOther.TabIndex = 6;
			this.btn_AddOther.Text = "追加";
			this.btn_AddOther.UseVisualStyleBackColor = true;
			this.btn_AddOther.Click += new System.EventHandler(this.btn_AddOther_Click);
			// 
			// btn_RemoveOther
			// 
			this.btn_RemoveOther.Location = new System.Drawing.Point(285, 190);
			this.btn_RemoveOther.Name = "btn_RemoveOther";
			this.btn_RemoveOther.Size = new System.Drawing.Size(75, 23);
			this.btn_RemoveOther.TabIndex = 7;
			this.btn_RemoveOther.Text = "削除";
			this.btn_RemoveOther.UseVisualStyleBackColor = true;
			this.btn_RemoveOther.Click += new System.EventHandler(this.btn_RemoveOther_Click);
			// 
			// chk_AutoPresetTitle
			// 
			this.chk_AutoPresetTitle.AutoSize = true;
			this.chk_AutoPresetTitle.Location = new System.Drawing.Point(12, 225);
			this.chk_AutoPresetTitle.Name = "chk_AutoPresetTitle";
			this.chk_AutoPresetTitle.TabIndex = 8;
			this.chk_AutoPresetTitle.Text = "追加した名目を自動でプリセットに登録する";
			this.chk_AutoPresetTitle.UseVisualStyleBackColor = true;
			// 
			// chk_AutoPresetOther
			// 
			this.chk_AutoPresetOther.AutoSize = true;
			this.chk_AutoPresetOther.Location = new System.Drawing.Point(12, 247);
			this.chk_AutoPresetOther.Name = "chk_AutoPresetOther";
			this.chk_AutoPresetOther.TabIndex = 9;
			this.chk_AutoPresetOther.Text = "追加した備考を自動でプリセットに登録する";
			this.chk_AutoPresetOther.UseVisualStyleBackColor = true;
			// 
			// chk_AutoFocus
			// 
			this.chk_AutoFocus.AutoSize = true;
			this.chk_AutoFocus.Location = new System.Drawing.Point(12, 269);
			this.chk_AutoFocus.Name = "chk_AutoFocus";
			this.chk_AutoFocus.TabIndex = 10;
			this.chk_AutoFocus.Text = "追加後に名目へフォーカスを戻す";
			this.chk_AutoFocus.UseVisualStyleBackColor = true;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 298);
			this.label3.Name = "label3";
			this.label3.TabIndex = 11;
			this.label3.Text = "年間統計:";
			// 
			// num_BackYear
			// 
			this.num_BackYear.Location = new System.Drawing.Point(80, 296);
			this.num_BackYear.Name = "num_BackYear";
			this.num_BackYear.Size = new System.Drawing.Size(50, 19);
			this.num_BackYear.TabIndex = 12;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(136, 298);
			this.label4.Name = "label4";
			this.label4.TabIndex = 13;
			this.label4.Text = "年前から";
			// 
			// num_ForwardYear
			// 
			this.num_ForwardYear.Location = new System.Drawing.Point(200, 296);
			this.num_ForwardYear.Name = "num_ForwardYear";
			this.num_ForwardYear.Size = new System.Drawing.Size(50, 19);
			this.num_ForwardYear.TabIndex = 14;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(256, 298);
			this.label5.Name = "label5";
			this.label5.TabIndex = 15;
			this.label5.Text = "年後まで";
			// 
			// btn_OK
			// 
			this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btn_OK.Location = new System.Drawing.Point(228, 330);
			this.btn_OK.Name = "btn_OK";
			this.btn_OK.Size = new System.Drawing.Size(75, 23);
			this.btn_OK.TabIndex = 16;
			this.btn_OK.Text = "OK";
			this.btn_OK.UseVisualStyleBackColor = true;
			this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_Cancel.Location = new System.Drawing.Point(309, 330);
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
			this.btn_Cancel.TabIndex = 17;
			this.btn_Cancel.Text = "キャンセル";
			this.btn_Cancel.UseVisualStyleBackColor = true;
			// 
			// MMConfigs
			// 
			this.AcceptButton = this.btn_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btn_Cancel;
			this.ClientSize = new System.Drawing.Size(396, 365);
			this.Controls.Add(this.btn_Cancel);
			this.Controls.Add(this.btn_OK);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.num_ForwardYear);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.num_BackYear);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.chk_AutoFocus);
			this.Controls.Add(this.chk_AutoPresetOther);
			this.Controls.Add(this.chk_AutoPresetTitle);
			this.Controls.Add(this.btn_RemoveOther);
			this.Controls.Add(this.btn_AddOther);
			this.Controls.Add(this.lst_PresetsOther);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.btn_RemoveTitle);
			this.Controls.Add(this.btn_AddTitle);
			this.Controls.Add(this.lst_PresetsTitle);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MMConfigs";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "各種設定";
			((System.ComponentModel.ISupportInitialize)(this.num_BackYear)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.num_ForwardYear)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ListBox lst_PresetsTitle;
		private System.Windows.Forms.Button btn_AddTitle;
		private System.Windows.Forms.Button btn_RemoveTitle;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ListBox lst_PresetsOther;
		private System.Windows.Forms.Button btn_AddOther;
		private System.Windows.Forms.Button btn_RemoveOther;
		private System.Windows.Forms.CheckBox chk_AutoPresetTitle;
		private System.Windows.Forms.CheckBox chk_AutoPresetOther;
		private System.Windows.Forms.CheckBox chk_AutoFocus;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.NumericUpDown num_BackYear;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.NumericUpDown num_ForwardYear;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button btn_OK;
		private System.Windows.Forms.Button btn_Cancel;
	}
}

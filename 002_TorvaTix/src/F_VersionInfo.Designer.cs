namespace TorvaTix
{
    partial class F_VersionInfo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.AppIcon = new System.Windows.Forms.PictureBox();
            this.AppName = new System.Windows.Forms.Label();
            this.Version = new System.Windows.Forms.Label();
            this.HomeLink = new System.Windows.Forms.LinkLabel();
            this.btn_OK = new System.Windows.Forms.Button();
            this.ThanksLink = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.AppIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // AppIcon
            // 
            this.AppIcon.Location = new System.Drawing.Point(12, 12);
            this.AppIcon.Name = "AppIcon";
            this.AppIcon.Size = new System.Drawing.Size(32, 32);
            this.AppIcon.TabIndex = 0;
            this.AppIcon.TabStop = false;
            // 
            // AppName
            // 
            this.AppName.AutoSize = true;
            this.AppName.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont, System.Drawing.FontStyle.Bold);
            this.AppName.Location = new System.Drawing.Point(56, 12);
            this.AppName.Name = "AppName";
            this.AppName.TabIndex = 1;
            // 
            // Version
            // 
            this.Version.AutoSize = true;
            this.Version.Location = new System.Drawing.Point(56, 32);
            this.Version.Name = "Version";
            this.Version.TabIndex = 2;
            // 
            // HomeLink
            // 
            this.HomeLink.AutoSize = true;
            this.HomeLink.Location = new System.Drawing.Point(12, 60);
            this.HomeLink.Name = "HomeLink";
            this.HomeLink.TabIndex = 3;
            this.HomeLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.HomeLink_LinkClicked);
            // 
            // btn_OK
            // 
            this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_OK.Location = new System.Drawing.Point(215, 84);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 4;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            // 
            // ThanksLink
            // 
            this.ThanksLink.AutoSize = true;
            this.ThanksLink.Location = new System.Drawing.Point(12, 140);
            this.ThanksLink.Name = "ThanksLink";
            this.ThanksLink.TabIndex = 5;
            this.ThanksLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ThanksLink_LinkClicked);
            // 
            // F_VersionInfo
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_OK;
            this.ClientSize = new System.Drawing.Size(302, 118);
            this.Controls.Add(this.ThanksLink);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.HomeLink);
            this.Controls.Add(this.Version);
            this.Controls.Add(this.AppName);
            this.Controls.Add(this.AppIcon);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_VersionInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "バージョン情報";
            ((System.ComponentModel.ISupportInitialize)(this.AppIcon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.PictureBox AppIcon;
        public System.Windows.Forms.Label AppName;
        public System.Windows.Forms.Label Version;
        public System.Windows.Forms.LinkLabel HomeLink;
        public System.Windows.Forms.LinkLabel ThanksLink;
        private System.Windows.Forms.Button btn_OK;
    }
}

namespace X.CommLib.LightYear.Ctrl
{
    partial class TrialAlarmForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TrialAlarmForm));
            this.linkButtonX = new DevComponents.DotNetBar.ButtonX();
            this.okButtonX = new DevComponents.DotNetBar.ButtonX();
            this.messageLabelX = new DevComponents.DotNetBar.LabelX();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // linkButtonX
            // 
            this.linkButtonX.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.linkButtonX, "linkButtonX");
            this.linkButtonX.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.linkButtonX.Image = ((System.Drawing.Image)(resources.GetObject("linkButtonX.Image")));
            this.linkButtonX.Name = "linkButtonX";
            this.linkButtonX.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            // 
            // okButtonX
            // 
            this.okButtonX.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            resources.ApplyResources(this.okButtonX, "okButtonX");
            this.okButtonX.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.okButtonX.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButtonX.Name = "okButtonX";
            this.okButtonX.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            // 
            // messageLabelX
            // 
            resources.ApplyResources(this.messageLabelX, "messageLabelX");
            this.messageLabelX.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.messageLabelX.FontBold = true;
            this.messageLabelX.Name = "messageLabelX";
            this.messageLabelX.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.messageLabelX.WordWrap = true;
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // TrialAlarmForm
            // 
            this.AcceptButton = this.okButtonX;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CaptionFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.messageLabelX);
            this.Controls.Add(this.okButtonX);
            this.Controls.Add(this.linkButtonX);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TrialAlarmForm";
            this.TitleText = "试用提示";
            this.Load += new System.EventHandler(this.TrialAlarmFormLoad);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
        private DevComponents.DotNetBar.ButtonX linkButtonX;
        private DevComponents.DotNetBar.ButtonX okButtonX;
        private DevComponents.DotNetBar.LabelX messageLabelX;
        private System.Windows.Forms.PictureBox pictureBox1;
        #endregion
    }
}

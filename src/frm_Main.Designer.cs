namespace MultiLanguage
{
    partial class frm_Main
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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tsmiSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEditMapping = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEditWordBank = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiImport = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEditWordCode = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLanguage = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiZhCN = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiZhTW = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEnUS = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dtLang)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSettings,
            this.tsmiEditMapping,
            this.tsmiEditWordBank,
            this.tsmiImport,
            this.tsmiEditWordCode,
            this.tsmiLanguage});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1449, 25);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tsmiSettings
            // 
            this.tsmiSettings.Name = "tsmiSettings";
            this.tsmiSettings.Size = new System.Drawing.Size(44, 21);
            this.tsmiSettings.Text = "设置";
            this.tsmiSettings.Click += new System.EventHandler(this.tsmiSettings_Click);
            // 
            // tsmiEditMapping
            // 
            this.tsmiEditMapping.Name = "tsmiEditMapping";
            this.tsmiEditMapping.Size = new System.Drawing.Size(97, 21);
            this.tsmiEditMapping.Text = "管理Mapping";
            this.tsmiEditMapping.Click += new System.EventHandler(this.tsmiEditMapping_Click);
            // 
            // tsmiEditWordBank
            // 
            this.tsmiEditWordBank.Name = "tsmiEditWordBank";
            this.tsmiEditWordBank.Size = new System.Drawing.Size(106, 21);
            this.tsmiEditWordBank.Text = "管理WordBank";
            this.tsmiEditWordBank.Click += new System.EventHandler(this.tsmiEditWordBank_Click);
            // 
            // tsmiImport
            // 
            this.tsmiImport.Name = "tsmiImport";
            this.tsmiImport.Size = new System.Drawing.Size(44, 21);
            this.tsmiImport.Text = "导入";
            this.tsmiImport.Click += new System.EventHandler(this.tsmiImport_Click);
            // 
            // tsmiEditWordCode
            // 
            this.tsmiEditWordCode.Name = "tsmiEditWordCode";
            this.tsmiEditWordCode.Size = new System.Drawing.Size(80, 21);
            this.tsmiEditWordCode.Text = "编辑多语言";
            this.tsmiEditWordCode.Click += new System.EventHandler(this.tsmiEditWordCode_Click);
            // 
            // tsmiLanguage
            // 
            this.tsmiLanguage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiZhCN,
            this.tsmiZhTW,
            this.tsmiEnUS});
            this.tsmiLanguage.Name = "tsmiLanguage";
            this.tsmiLanguage.Size = new System.Drawing.Size(44, 21);
            this.tsmiLanguage.Text = "语言";
            // 
            // tsmiZhCN
            // 
            this.tsmiZhCN.Name = "tsmiZhCN";
            this.tsmiZhCN.Size = new System.Drawing.Size(124, 22);
            this.tsmiZhCN.Tag = "zh-CN";
            this.tsmiZhCN.Text = "中文简体";
            this.tsmiZhCN.Click += new System.EventHandler(this.tsmiZhCN_Click);
            // 
            // tsmiZhTW
            // 
            this.tsmiZhTW.Name = "tsmiZhTW";
            this.tsmiZhTW.Size = new System.Drawing.Size(124, 22);
            this.tsmiZhTW.Tag = "zh-TW";
            this.tsmiZhTW.Text = "中文繁體";
            this.tsmiZhTW.Click += new System.EventHandler(this.tsmiZhTW_Click);
            // 
            // tsmiEnUS
            // 
            this.tsmiEnUS.Name = "tsmiEnUS";
            this.tsmiEnUS.Size = new System.Drawing.Size(124, 22);
            this.tsmiEnUS.Tag = "en-US";
            this.tsmiEnUS.Text = "English";
            this.tsmiEnUS.Click += new System.EventHandler(this.tsmiEnUS_Click);
            // 
            // frm_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1449, 913);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frm_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "多语言管理工具";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtLang)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmiEditMapping;
        private System.Windows.Forms.ToolStripMenuItem tsmiEditWordBank;
        private System.Windows.Forms.ToolStripMenuItem tsmiImport;
        private System.Windows.Forms.ToolStripMenuItem tsmiEditWordCode;
        private System.Windows.Forms.ToolStripMenuItem tsmiSettings;
        private System.Windows.Forms.ToolStripMenuItem tsmiLanguage;
        private System.Windows.Forms.ToolStripMenuItem tsmiZhCN;
        private System.Windows.Forms.ToolStripMenuItem tsmiZhTW;
        private System.Windows.Forms.ToolStripMenuItem tsmiEnUS;
    }
}

namespace MultiLanguage.Forms
{
    partial class frm_AddWordCode
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvWordCode = new System.Windows.Forms.DataGridView();
            this.WordCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WordName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblWordCode = new System.Windows.Forms.Label();
            this.txtWordCode = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnQuery = new System.Windows.Forms.Button();
            this.txtQueryWordCode = new System.Windows.Forms.TextBox();
            this.lblQueryWordCode = new System.Windows.Forms.Label();
            this.lblLanguageCode = new System.Windows.Forms.Label();
            this.cbLanguageCode = new System.Windows.Forms.ComboBox();
            this.chkBxQueryOnlyShowEmpty = new System.Windows.Forms.CheckBox();
            this.lblQueryLanguageText = new System.Windows.Forms.Label();
            this.txtQueryLanguageText = new System.Windows.Forms.TextBox();
            this.grpSetDisplayColumn = new System.Windows.Forms.GroupBox();
            this.grpQuery = new System.Windows.Forms.GroupBox();
            this.lblLanguageCode2 = new System.Windows.Forms.Label();
            this.cbLanguageCode2 = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.dtLang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWordCode)).BeginInit();
            this.grpSetDisplayColumn.SuspendLayout();
            this.grpQuery.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvWordCode
            // 
            this.dgvWordCode.AllowUserToAddRows = false;
            this.dgvWordCode.BackgroundColor = System.Drawing.Color.White;
            this.dgvWordCode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWordCode.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.WordCode,
            this.WordName});
            this.dgvWordCode.Location = new System.Drawing.Point(8, 114);
            this.dgvWordCode.Name = "dgvWordCode";
            this.dgvWordCode.RowTemplate.Height = 23;
            this.dgvWordCode.Size = new System.Drawing.Size(1338, 661);
            this.dgvWordCode.TabIndex = 1;
            // 
            // WordCode
            // 
            this.WordCode.DataPropertyName = "WordCode";
            this.WordCode.HeaderText = "WordCode";
            this.WordCode.Name = "WordCode";
            this.WordCode.ReadOnly = true;
            // 
            // WordName
            // 
            this.WordName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.WordName.DataPropertyName = "WordName";
            this.WordName.HeaderText = "WordName";
            this.WordName.Name = "WordName";
            this.WordName.ReadOnly = true;
            this.WordName.Width = 400;
            // 
            // lblWordCode
            // 
            this.lblWordCode.AutoSize = true;
            this.lblWordCode.Location = new System.Drawing.Point(12, 788);
            this.lblWordCode.Name = "lblWordCode";
            this.lblWordCode.Size = new System.Drawing.Size(53, 12);
            this.lblWordCode.TabIndex = 2;
            this.lblWordCode.Text = "WordCode";
            // 
            // txtWordCode
            // 
            this.txtWordCode.Location = new System.Drawing.Point(70, 784);
            this.txtWordCode.Name = "txtWordCode";
            this.txtWordCode.Size = new System.Drawing.Size(100, 21);
            this.txtWordCode.TabIndex = 3;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(183, 782);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "新增";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(1163, 782);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(407, 782);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(588, 85);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(110, 23);
            this.btnQuery.TabIndex = 9;
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // txtQueryWordCode
            // 
            this.txtQueryWordCode.Location = new System.Drawing.Point(167, 41);
            this.txtQueryWordCode.Name = "txtQueryWordCode";
            this.txtQueryWordCode.Size = new System.Drawing.Size(121, 21);
            this.txtQueryWordCode.TabIndex = 8;
            // 
            // lblQueryWordCode
            // 
            this.lblQueryWordCode.AutoSize = true;
            this.lblQueryWordCode.Location = new System.Drawing.Point(108, 45);
            this.lblQueryWordCode.Name = "lblQueryWordCode";
            this.lblQueryWordCode.Size = new System.Drawing.Size(53, 12);
            this.lblQueryWordCode.TabIndex = 7;
            this.lblQueryWordCode.Text = "WordCode";
            // 
            // lblLanguageCode
            // 
            this.lblLanguageCode.Location = new System.Drawing.Point(20, 27);
            this.lblLanguageCode.Name = "lblLanguageCode";
            this.lblLanguageCode.Size = new System.Drawing.Size(144, 12);
            this.lblLanguageCode.TabIndex = 10;
            this.lblLanguageCode.Text = "语言编号";
            this.lblLanguageCode.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbLanguageCode
            // 
            this.cbLanguageCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLanguageCode.FormattingEnabled = true;
            this.cbLanguageCode.Location = new System.Drawing.Point(170, 23);
            this.cbLanguageCode.Name = "cbLanguageCode";
            this.cbLanguageCode.Size = new System.Drawing.Size(121, 20);
            this.cbLanguageCode.TabIndex = 11;
            this.cbLanguageCode.SelectedIndexChanged += new System.EventHandler(this.cbLanguageCode_SelectedIndexChanged);
            // 
            // chkBxQueryOnlyShowEmpty
            // 
            this.chkBxQueryOnlyShowEmpty.Enabled = false;
            this.chkBxQueryOnlyShowEmpty.Location = new System.Drawing.Point(297, 26);
            this.chkBxQueryOnlyShowEmpty.Name = "chkBxQueryOnlyShowEmpty";
            this.chkBxQueryOnlyShowEmpty.Size = new System.Drawing.Size(329, 16);
            this.chkBxQueryOnlyShowEmpty.TabIndex = 12;
            this.chkBxQueryOnlyShowEmpty.Text = "只显示未填的语言";
            this.chkBxQueryOnlyShowEmpty.UseVisualStyleBackColor = true;
            this.chkBxQueryOnlyShowEmpty.CheckedChanged += new System.EventHandler(this.chkBxQueryOnlyShowEmpty_CheckedChanged);
            // 
            // lblQueryLanguageText
            // 
            this.lblQueryLanguageText.Location = new System.Drawing.Point(294, 17);
            this.lblQueryLanguageText.Name = "lblQueryLanguageText";
            this.lblQueryLanguageText.Size = new System.Drawing.Size(154, 12);
            this.lblQueryLanguageText.TabIndex = 13;
            this.lblQueryLanguageText.Text = "语言内容";
            this.lblQueryLanguageText.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtQueryLanguageText
            // 
            this.txtQueryLanguageText.Enabled = false;
            this.txtQueryLanguageText.Location = new System.Drawing.Point(454, 13);
            this.txtQueryLanguageText.Name = "txtQueryLanguageText";
            this.txtQueryLanguageText.Size = new System.Drawing.Size(164, 21);
            this.txtQueryLanguageText.TabIndex = 14;
            // 
            // grpSetDisplayColumn
            // 
            this.grpSetDisplayColumn.Controls.Add(this.lblLanguageCode);
            this.grpSetDisplayColumn.Controls.Add(this.cbLanguageCode);
            this.grpSetDisplayColumn.Controls.Add(this.chkBxQueryOnlyShowEmpty);
            this.grpSetDisplayColumn.Location = new System.Drawing.Point(8, 8);
            this.grpSetDisplayColumn.Name = "grpSetDisplayColumn";
            this.grpSetDisplayColumn.Size = new System.Drawing.Size(632, 71);
            this.grpSetDisplayColumn.TabIndex = 15;
            this.grpSetDisplayColumn.TabStop = false;
            this.grpSetDisplayColumn.Text = "设置显示的列";
            // 
            // grpQuery
            // 
            this.grpQuery.Controls.Add(this.lblLanguageCode2);
            this.grpQuery.Controls.Add(this.cbLanguageCode2);
            this.grpQuery.Controls.Add(this.txtQueryLanguageText);
            this.grpQuery.Controls.Add(this.lblQueryWordCode);
            this.grpQuery.Controls.Add(this.lblQueryLanguageText);
            this.grpQuery.Controls.Add(this.txtQueryWordCode);
            this.grpQuery.Location = new System.Drawing.Point(646, 8);
            this.grpQuery.Name = "grpQuery";
            this.grpQuery.Size = new System.Drawing.Size(640, 71);
            this.grpQuery.TabIndex = 16;
            this.grpQuery.TabStop = false;
            this.grpQuery.Text = "查询";
            // 
            // lblLanguageCode2
            // 
            this.lblLanguageCode2.Location = new System.Drawing.Point(17, 17);
            this.lblLanguageCode2.Name = "lblLanguageCode2";
            this.lblLanguageCode2.Size = new System.Drawing.Size(144, 12);
            this.lblLanguageCode2.TabIndex = 12;
            this.lblLanguageCode2.Text = "语言编号";
            this.lblLanguageCode2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbLanguageCode2
            // 
            this.cbLanguageCode2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLanguageCode2.FormattingEnabled = true;
            this.cbLanguageCode2.Location = new System.Drawing.Point(167, 13);
            this.cbLanguageCode2.Name = "cbLanguageCode2";
            this.cbLanguageCode2.Size = new System.Drawing.Size(121, 20);
            this.cbLanguageCode2.TabIndex = 13;
            this.cbLanguageCode2.SelectedIndexChanged += new System.EventHandler(this.cbLanguageCode2_SelectedIndexChanged);
            // 
            // frm_AddWordCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1358, 810);
            this.Controls.Add(this.grpQuery);
            this.Controls.Add(this.grpSetDisplayColumn);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.txtWordCode);
            this.Controls.Add(this.lblWordCode);
            this.Controls.Add(this.dgvWordCode);
            this.Name = "frm_AddWordCode";
            this.Text = "编辑WordCode";
            this.Load += new System.EventHandler(this.frm_AddWordCode_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtLang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWordCode)).EndInit();
            this.grpSetDisplayColumn.ResumeLayout(false);
            this.grpQuery.ResumeLayout(false);
            this.grpQuery.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvWordCode;
        private System.Windows.Forms.Label lblWordCode;
        private System.Windows.Forms.TextBox txtWordCode;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.TextBox txtQueryWordCode;
        private System.Windows.Forms.Label lblQueryWordCode;
        private System.Windows.Forms.Label lblLanguageCode;
        private System.Windows.Forms.ComboBox cbLanguageCode;
        private System.Windows.Forms.CheckBox chkBxQueryOnlyShowEmpty;
        private System.Windows.Forms.Label lblQueryLanguageText;
        private System.Windows.Forms.TextBox txtQueryLanguageText;
        private System.Windows.Forms.DataGridViewTextBoxColumn WordCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn WordName;
        private System.Windows.Forms.GroupBox grpSetDisplayColumn;
        private System.Windows.Forms.GroupBox grpQuery;
        private System.Windows.Forms.Label lblLanguageCode2;
        private System.Windows.Forms.ComboBox cbLanguageCode2;
    }
}

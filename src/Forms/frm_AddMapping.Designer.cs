namespace MultiLanguage.Forms
{
    partial class frm_AddMapping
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnDeleteFormName = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnAddFormName = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.txtFormName = new System.Windows.Forms.TextBox();
            this.dgvForm = new System.Windows.Forms.DataGridView();
            this.FormName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FormText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.btnDeleteControlName = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnAddControlName = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtWordCode = new System.Windows.Forms.TextBox();
            this.txtControlName = new System.Windows.Forms.TextBox();
            this.dgvControl = new System.Windows.Forms.DataGridView();
            this.ControlName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WordCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSave = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvForm)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvControl)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.dgvForm);
            this.groupBox1.Location = new System.Drawing.Point(21, 23);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(378, 803);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "窗体";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnDeleteFormName);
            this.groupBox4.Location = new System.Drawing.Point(252, 693);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(112, 100);
            this.groupBox4.TabIndex = 13;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "删除";
            // 
            // btnDeleteFormName
            // 
            this.btnDeleteFormName.Location = new System.Drawing.Point(19, 40);
            this.btnDeleteFormName.Name = "btnDeleteFormName";
            this.btnDeleteFormName.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteFormName.TabIndex = 0;
            this.btnDeleteFormName.Text = "删除";
            this.btnDeleteFormName.UseVisualStyleBackColor = true;
            this.btnDeleteFormName.Click += new System.EventHandler(this.btnDeleteFormName_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.btnAddFormName);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.textBox3);
            this.groupBox3.Controls.Add(this.txtFormName);
            this.groupBox3.Location = new System.Drawing.Point(14, 693);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(232, 100);
            this.groupBox3.TabIndex = 12;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "新增";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(22, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "窗体名";
            // 
            // btnAddFormName
            // 
            this.btnAddFormName.Location = new System.Drawing.Point(12, 72);
            this.btnAddFormName.Name = "btnAddFormName";
            this.btnAddFormName.Size = new System.Drawing.Size(209, 23);
            this.btnAddFormName.TabIndex = 11;
            this.btnAddFormName.Text = "新增";
            this.btnAddFormName.UseVisualStyleBackColor = true;
            this.btnAddFormName.Click += new System.EventHandler(this.btnAddFormName_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 8;
            this.label3.Text = "窗体文本";
            this.label3.Visible = false;
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(71, 40);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(150, 21);
            this.textBox3.TabIndex = 10;
            this.textBox3.Visible = false;
            // 
            // txtFormName
            // 
            this.txtFormName.Location = new System.Drawing.Point(71, 12);
            this.txtFormName.Name = "txtFormName";
            this.txtFormName.Size = new System.Drawing.Size(150, 21);
            this.txtFormName.TabIndex = 9;
            // 
            // dgvForm
            // 
            this.dgvForm.AllowUserToAddRows = false;
            this.dgvForm.BackgroundColor = System.Drawing.Color.White;
            this.dgvForm.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvForm.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FormName,
            this.FormText});
            this.dgvForm.Location = new System.Drawing.Point(14, 20);
            this.dgvForm.MultiSelect = false;
            this.dgvForm.Name = "dgvForm";
            this.dgvForm.RowTemplate.Height = 23;
            this.dgvForm.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvForm.Size = new System.Drawing.Size(350, 669);
            this.dgvForm.TabIndex = 0;
            this.dgvForm.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvForm_CellContentClick);
            this.dgvForm.SelectionChanged += new System.EventHandler(this.dgvForm_SelectionChanged);
            // 
            // FormName
            // 
            this.FormName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.FormName.DataPropertyName = "FormName";
            this.FormName.HeaderText = "窗体名";
            this.FormName.Name = "FormName";
            this.FormName.ReadOnly = true;
            this.FormName.Width = 200;
            // 
            // FormText
            // 
            this.FormText.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.FormText.HeaderText = "窗体文本";
            this.FormText.Name = "FormText";
            this.FormText.Visible = false;
            this.FormText.Width = 150;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox6);
            this.groupBox2.Controls.Add(this.groupBox5);
            this.groupBox2.Controls.Add(this.dgvControl);
            this.groupBox2.Location = new System.Drawing.Point(405, 23);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(391, 803);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "控件";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.btnDeleteControlName);
            this.groupBox6.Location = new System.Drawing.Point(259, 695);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(114, 100);
            this.groupBox6.TabIndex = 14;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "删除";
            // 
            // btnDeleteControlName
            // 
            this.btnDeleteControlName.Location = new System.Drawing.Point(21, 40);
            this.btnDeleteControlName.Name = "btnDeleteControlName";
            this.btnDeleteControlName.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteControlName.TabIndex = 0;
            this.btnDeleteControlName.Text = "删除";
            this.btnDeleteControlName.UseVisualStyleBackColor = true;
            this.btnDeleteControlName.Click += new System.EventHandler(this.btnDeleteControlName_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Controls.Add(this.btnAddControlName);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Controls.Add(this.txtWordCode);
            this.groupBox5.Controls.Add(this.txtControlName);
            this.groupBox5.Location = new System.Drawing.Point(23, 695);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(232, 100);
            this.groupBox5.TabIndex = 7;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "新增";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "控件名";
            // 
            // btnAddControlName
            // 
            this.btnAddControlName.Location = new System.Drawing.Point(18, 72);
            this.btnAddControlName.Name = "btnAddControlName";
            this.btnAddControlName.Size = new System.Drawing.Size(209, 23);
            this.btnAddControlName.TabIndex = 6;
            this.btnAddControlName.Text = "新增";
            this.btnAddControlName.UseVisualStyleBackColor = true;
            this.btnAddControlName.Click += new System.EventHandler(this.btnAddControlName_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "WordCode";
            // 
            // txtWordCode
            // 
            this.txtWordCode.Location = new System.Drawing.Point(77, 40);
            this.txtWordCode.Name = "txtWordCode";
            this.txtWordCode.Size = new System.Drawing.Size(150, 21);
            this.txtWordCode.TabIndex = 5;
            // 
            // txtControlName
            // 
            this.txtControlName.Location = new System.Drawing.Point(77, 12);
            this.txtControlName.Name = "txtControlName";
            this.txtControlName.Size = new System.Drawing.Size(150, 21);
            this.txtControlName.TabIndex = 4;
            // 
            // dgvControl
            // 
            this.dgvControl.AllowUserToAddRows = false;
            this.dgvControl.BackgroundColor = System.Drawing.Color.White;
            this.dgvControl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvControl.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ControlName,
            this.WordCode});
            this.dgvControl.Location = new System.Drawing.Point(23, 20);
            this.dgvControl.Name = "dgvControl";
            this.dgvControl.RowTemplate.Height = 23;
            this.dgvControl.Size = new System.Drawing.Size(350, 669);
            this.dgvControl.TabIndex = 1;
            // 
            // ControlName
            // 
            this.ControlName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ControlName.DataPropertyName = "ControlName";
            this.ControlName.HeaderText = "控件名";
            this.ControlName.Name = "ControlName";
            this.ControlName.Width = 150;
            // 
            // WordCode
            // 
            this.WordCode.DataPropertyName = "WordCode";
            this.WordCode.HeaderText = "WordCode";
            this.WordCode.Name = "WordCode";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(330, 832);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(135, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frm_AddMapping
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(819, 862);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "frm_AddMapping";
            this.Text = "编辑窗体与控件";
            this.Load += new System.EventHandler(this.frm_AddMapping_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvForm)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvControl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dgvForm;
        private System.Windows.Forms.DataGridView dgvControl;
        private System.Windows.Forms.Button btnAddControlName;
        private System.Windows.Forms.TextBox txtWordCode;
        private System.Windows.Forms.TextBox txtControlName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnAddFormName;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox txtFormName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.DataGridViewTextBoxColumn FormName;
        private System.Windows.Forms.DataGridViewTextBoxColumn FormText;
        private System.Windows.Forms.DataGridViewTextBoxColumn ControlName;
        private System.Windows.Forms.DataGridViewTextBoxColumn WordCode;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnDeleteFormName;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button btnDeleteControlName;
        private System.Windows.Forms.GroupBox groupBox5;
    }
}

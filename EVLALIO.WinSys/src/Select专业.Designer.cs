namespace EVLALIO.WinSys
{
    partial class Select专业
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.chk自动过滤 = new System.Windows.Forms.CheckBox();
            this.btn查询 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt查询码 = new Pub.WinForm.TextBoxX();
            this.txt名称 = new Pub.WinForm.TextBoxX();
            this.txt编码 = new Pub.WinForm.TextBoxX();
            this.btn取消 = new System.Windows.Forms.Button();
            this.btn确定 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.dte专业 = new Pub.WinForm.DataTableEditor();
            this.序号DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.专业编码DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.专业名称DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.部门编码DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.输入码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.自定义项1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.自定义项2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.自定义项3DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.自定义项4DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.自定义项5DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.禁用DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.建档人DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.建档日期DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.建档机器DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.变更人DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.变更日期DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.变更机器DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.部门名称DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dsXF专业 = new EVLALIO.Common.DataXF专业();
            ((System.ComponentModel.ISupportInitialize)(this.dataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dte专业)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsXF专业)).BeginInit();
            this.SuspendLayout();
            // 
            // dataSource
            // 
            this.dataSource.DataMember = "XF专业";
            this.dataSource.DataSource = this.dsXF专业;
            // 
            // chk自动过滤
            // 
            this.chk自动过滤.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chk自动过滤.AutoSize = true;
            this.chk自动过滤.Checked = true;
            this.chk自动过滤.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk自动过滤.Location = new System.Drawing.Point(12, 407);
            this.chk自动过滤.Name = "chk自动过滤";
            this.chk自动过滤.Size = new System.Drawing.Size(72, 16);
            this.chk自动过滤.TabIndex = 30;
            this.chk自动过滤.Text = "自动过滤";
            this.chk自动过滤.UseVisualStyleBackColor = true;
            // 
            // btn查询
            // 
            this.btn查询.Location = new System.Drawing.Point(444, 8);
            this.btn查询.Name = "btn查询";
            this.btn查询.Size = new System.Drawing.Size(75, 23);
            this.btn查询.TabIndex = 28;
            this.btn查询.Text = "查询(&Q)";
            this.btn查询.UseVisualStyleBackColor = true;
            this.btn查询.Click += new System.EventHandler(this.btn查询_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(130, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 24;
            this.label2.Text = "名称：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 22;
            this.label1.Text = "编码：";
            // 
            // txt查询码
            // 
            this.txt查询码.AllowEmpty = true;
            this.txt查询码.AllowSpecialCharacter = true;
            this.txt查询码.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt查询码.Location = new System.Drawing.Point(330, 9);
            this.txt查询码.Name = "txt查询码";
            this.txt查询码.RuleSource = null;
            this.txt查询码.Size = new System.Drawing.Size(108, 21);
            this.txt查询码.TabIndex = 27;
            this.txt查询码.TextChanged += new System.EventHandler(this.txt查询码_TextChanged);
            // 
            // txt名称
            // 
            this.txt名称.AllowEmpty = true;
            this.txt名称.AllowSpecialCharacter = true;
            this.txt名称.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt名称.Location = new System.Drawing.Point(171, 9);
            this.txt名称.Name = "txt名称";
            this.txt名称.RuleSource = null;
            this.txt名称.Size = new System.Drawing.Size(100, 21);
            this.txt名称.TabIndex = 25;
            // 
            // txt编码
            // 
            this.txt编码.AllowEmpty = true;
            this.txt编码.AllowSpecialCharacter = true;
            this.txt编码.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt编码.Location = new System.Drawing.Point(53, 9);
            this.txt编码.Name = "txt编码";
            this.txt编码.RuleSource = null;
            this.txt编码.Size = new System.Drawing.Size(71, 21);
            this.txt编码.TabIndex = 23;
            // 
            // btn取消
            // 
            this.btn取消.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn取消.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn取消.Location = new System.Drawing.Point(446, 402);
            this.btn取消.Name = "btn取消";
            this.btn取消.Size = new System.Drawing.Size(75, 23);
            this.btn取消.TabIndex = 32;
            this.btn取消.Text = "取消(&C)";
            this.btn取消.UseVisualStyleBackColor = true;
            this.btn取消.Click += new System.EventHandler(this.btn取消_Click);
            // 
            // btn确定
            // 
            this.btn确定.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn确定.Location = new System.Drawing.Point(365, 402);
            this.btn确定.Name = "btn确定";
            this.btn确定.Size = new System.Drawing.Size(75, 23);
            this.btn确定.TabIndex = 31;
            this.btn确定.Text = "确定(&E)";
            this.btn确定.UseVisualStyleBackColor = true;
            this.btn确定.Click += new System.EventHandler(this.btn确定_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(277, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 26;
            this.label3.Text = "查询码：";
            // 
            // dte专业
            // 
            this.dte专业.AllowMutiColumnSort = false;
            this.dte专业.AllowUserToAddRows = false;
            this.dte专业.AllowUserToDeleteRows = false;
            this.dte专业.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dte专业.AutoGenerateColumns = false;
            this.dte专业.AutoSetColumnsFormat = true;
            this.dte专业.BackgroundColor = System.Drawing.Color.White;
            this.dte专业.CanSettingFormat = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dte专业.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dte专业.ColumnHeadersHeight = 22;
            this.dte专业.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.序号DataGridViewTextBoxColumn,
            this.专业编码DataGridViewTextBoxColumn,
            this.专业名称DataGridViewTextBoxColumn,
            this.部门编码DataGridViewTextBoxColumn,
            this.输入码,
            this.自定义项1DataGridViewTextBoxColumn,
            this.自定义项2DataGridViewTextBoxColumn,
            this.自定义项3DataGridViewTextBoxColumn,
            this.自定义项4DataGridViewTextBoxColumn,
            this.自定义项5DataGridViewTextBoxColumn,
            this.备注DataGridViewTextBoxColumn,
            this.禁用DataGridViewTextBoxColumn,
            this.建档人DataGridViewTextBoxColumn,
            this.建档日期DataGridViewTextBoxColumn,
            this.建档机器DataGridViewTextBoxColumn,
            this.变更人DataGridViewTextBoxColumn,
            this.变更日期DataGridViewTextBoxColumn,
            this.变更机器DataGridViewTextBoxColumn,
            this.部门名称DataGridViewTextBoxColumn});
            this.dte专业.ColumnTitleHeight = 23;
            this.dte专业.DataSource = this.dataSource;
            this.dte专业.EnterToTab = false;
            this.dte专业.EventLock = false;
            this.dte专业.Location = new System.Drawing.Point(12, 37);
            this.dte专业.MultiSelect = false;
            this.dte专业.Name = "dte专业";
            this.dte专业.PrintBeginDateString = "";
            this.dte专业.PrintDepartmentName = "";
            this.dte专业.PrintEndDateString = "";
            this.dte专业.ReadOnly = true;
            this.dte专业.ReadOnlyColumnColor = System.Drawing.Color.Moccasin;
            this.dte专业.RowTemplate.Height = 23;
            this.dte专业.SafeReadOnly = true;
            this.dte专业.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dte专业.Size = new System.Drawing.Size(509, 359);
            this.dte专业.TabIndex = 29;
            this.dte专业.TitleHeads = new string[0];
            this.dte专业.WarningDeleteRows = true;
            this.dte专业.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dte专业_MouseDoubleClick);
            // 
            // 序号DataGridViewTextBoxColumn
            // 
            this.序号DataGridViewTextBoxColumn.DataPropertyName = "序号";
            this.序号DataGridViewTextBoxColumn.HeaderText = "序号";
            this.序号DataGridViewTextBoxColumn.Name = "序号DataGridViewTextBoxColumn";
            this.序号DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // 专业编码DataGridViewTextBoxColumn
            // 
            this.专业编码DataGridViewTextBoxColumn.DataPropertyName = "专业编码";
            this.专业编码DataGridViewTextBoxColumn.HeaderText = "专业编码";
            this.专业编码DataGridViewTextBoxColumn.Name = "专业编码DataGridViewTextBoxColumn";
            this.专业编码DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // 专业名称DataGridViewTextBoxColumn
            // 
            this.专业名称DataGridViewTextBoxColumn.DataPropertyName = "专业名称";
            this.专业名称DataGridViewTextBoxColumn.HeaderText = "专业名称";
            this.专业名称DataGridViewTextBoxColumn.Name = "专业名称DataGridViewTextBoxColumn";
            this.专业名称DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // 部门编码DataGridViewTextBoxColumn
            // 
            this.部门编码DataGridViewTextBoxColumn.DataPropertyName = "部门编码";
            this.部门编码DataGridViewTextBoxColumn.HeaderText = "部门编码";
            this.部门编码DataGridViewTextBoxColumn.Name = "部门编码DataGridViewTextBoxColumn";
            this.部门编码DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // 输入码
            // 
            this.输入码.DataPropertyName = "查询码";
            this.输入码.HeaderText = "输入码";
            this.输入码.Name = "输入码";
            this.输入码.ReadOnly = true;
            // 
            // 自定义项1DataGridViewTextBoxColumn
            // 
            this.自定义项1DataGridViewTextBoxColumn.DataPropertyName = "自定义项1";
            this.自定义项1DataGridViewTextBoxColumn.HeaderText = "自定义项1";
            this.自定义项1DataGridViewTextBoxColumn.Name = "自定义项1DataGridViewTextBoxColumn";
            this.自定义项1DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // 自定义项2DataGridViewTextBoxColumn
            // 
            this.自定义项2DataGridViewTextBoxColumn.DataPropertyName = "自定义项2";
            this.自定义项2DataGridViewTextBoxColumn.HeaderText = "自定义项2";
            this.自定义项2DataGridViewTextBoxColumn.Name = "自定义项2DataGridViewTextBoxColumn";
            this.自定义项2DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // 自定义项3DataGridViewTextBoxColumn
            // 
            this.自定义项3DataGridViewTextBoxColumn.DataPropertyName = "自定义项3";
            this.自定义项3DataGridViewTextBoxColumn.HeaderText = "自定义项3";
            this.自定义项3DataGridViewTextBoxColumn.Name = "自定义项3DataGridViewTextBoxColumn";
            this.自定义项3DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // 自定义项4DataGridViewTextBoxColumn
            // 
            this.自定义项4DataGridViewTextBoxColumn.DataPropertyName = "自定义项4";
            this.自定义项4DataGridViewTextBoxColumn.HeaderText = "自定义项4";
            this.自定义项4DataGridViewTextBoxColumn.Name = "自定义项4DataGridViewTextBoxColumn";
            this.自定义项4DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // 自定义项5DataGridViewTextBoxColumn
            // 
            this.自定义项5DataGridViewTextBoxColumn.DataPropertyName = "自定义项5";
            this.自定义项5DataGridViewTextBoxColumn.HeaderText = "自定义项5";
            this.自定义项5DataGridViewTextBoxColumn.Name = "自定义项5DataGridViewTextBoxColumn";
            this.自定义项5DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // 备注DataGridViewTextBoxColumn
            // 
            this.备注DataGridViewTextBoxColumn.DataPropertyName = "备注";
            this.备注DataGridViewTextBoxColumn.HeaderText = "备注";
            this.备注DataGridViewTextBoxColumn.Name = "备注DataGridViewTextBoxColumn";
            this.备注DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // 禁用DataGridViewTextBoxColumn
            // 
            this.禁用DataGridViewTextBoxColumn.DataPropertyName = "禁用";
            this.禁用DataGridViewTextBoxColumn.HeaderText = "禁用";
            this.禁用DataGridViewTextBoxColumn.Name = "禁用DataGridViewTextBoxColumn";
            this.禁用DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // 建档人DataGridViewTextBoxColumn
            // 
            this.建档人DataGridViewTextBoxColumn.DataPropertyName = "建档人";
            this.建档人DataGridViewTextBoxColumn.HeaderText = "建档人";
            this.建档人DataGridViewTextBoxColumn.Name = "建档人DataGridViewTextBoxColumn";
            this.建档人DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // 建档日期DataGridViewTextBoxColumn
            // 
            this.建档日期DataGridViewTextBoxColumn.DataPropertyName = "建档日期";
            this.建档日期DataGridViewTextBoxColumn.HeaderText = "建档日期";
            this.建档日期DataGridViewTextBoxColumn.Name = "建档日期DataGridViewTextBoxColumn";
            this.建档日期DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // 建档机器DataGridViewTextBoxColumn
            // 
            this.建档机器DataGridViewTextBoxColumn.DataPropertyName = "建档机器";
            this.建档机器DataGridViewTextBoxColumn.HeaderText = "建档机器";
            this.建档机器DataGridViewTextBoxColumn.Name = "建档机器DataGridViewTextBoxColumn";
            this.建档机器DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // 变更人DataGridViewTextBoxColumn
            // 
            this.变更人DataGridViewTextBoxColumn.DataPropertyName = "变更人";
            this.变更人DataGridViewTextBoxColumn.HeaderText = "变更人";
            this.变更人DataGridViewTextBoxColumn.Name = "变更人DataGridViewTextBoxColumn";
            this.变更人DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // 变更日期DataGridViewTextBoxColumn
            // 
            this.变更日期DataGridViewTextBoxColumn.DataPropertyName = "变更日期";
            this.变更日期DataGridViewTextBoxColumn.HeaderText = "变更日期";
            this.变更日期DataGridViewTextBoxColumn.Name = "变更日期DataGridViewTextBoxColumn";
            this.变更日期DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // 变更机器DataGridViewTextBoxColumn
            // 
            this.变更机器DataGridViewTextBoxColumn.DataPropertyName = "变更机器";
            this.变更机器DataGridViewTextBoxColumn.HeaderText = "变更机器";
            this.变更机器DataGridViewTextBoxColumn.Name = "变更机器DataGridViewTextBoxColumn";
            this.变更机器DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // 部门名称DataGridViewTextBoxColumn
            // 
            this.部门名称DataGridViewTextBoxColumn.DataPropertyName = "部门名称";
            this.部门名称DataGridViewTextBoxColumn.HeaderText = "部门名称";
            this.部门名称DataGridViewTextBoxColumn.Name = "部门名称DataGridViewTextBoxColumn";
            this.部门名称DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dsXF专业
            // 
            this.dsXF专业.DataSetName = "DataXF专业";
            this.dsXF专业.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Select专业
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(533, 433);
            this.Controls.Add(this.chk自动过滤);
            this.Controls.Add(this.btn查询);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt查询码);
            this.Controls.Add(this.txt名称);
            this.Controls.Add(this.txt编码);
            this.Controls.Add(this.btn取消);
            this.Controls.Add(this.btn确定);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dte专业);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyFieldName = "专业编码";
            this.KeyTextFieldName = "专业名称";
            this.MinimumSize = new System.Drawing.Size(539, 458);
            this.Name = "Select专业";
            this.SelectTable = this.dte专业;
            this.Text = "专业选择";
            ((System.ComponentModel.ISupportInitialize)(this.dataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dte专业)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsXF专业)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox chk自动过滤;
        private System.Windows.Forms.Button btn查询;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Pub.WinForm.TextBoxX txt查询码;
        private Pub.WinForm.TextBoxX txt名称;
        private Pub.WinForm.TextBoxX txt编码;
        private System.Windows.Forms.Button btn取消;
        private System.Windows.Forms.Button btn确定;
        private System.Windows.Forms.Label label3;
        private Pub.WinForm.DataTableEditor dte专业;
        private EVLALIO.Common.DataXF专业 dsXF专业;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序号DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 专业编码DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 专业名称DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 部门编码DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 输入码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 自定义项1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 自定义项2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 自定义项3DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 自定义项4DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 自定义项5DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 禁用DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 建档人DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 建档日期DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 建档机器DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 变更人DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 变更日期DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 变更机器DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 部门名称DataGridViewTextBoxColumn;
    }
}

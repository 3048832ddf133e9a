/*
 * A modal picker that shows a department tree and returns the chosen department, but refuses nodes
 * the user has no permission for. OK and a double-click on the tree both run the same check in
 * fn选择. When the check passes, it fills the base form's SelectKey, SelectKeyText and SelectDataRow
 * from the 部门编码 and 部门名称 columns and sets DialogResult to OK. The tree is fully expanded on load.
 */
using System;
using System.Windows.Forms;
using Pub;
using ErpPub.Sys;
using Pub.WinForm;
using ErpPub.Common;
using System.Drawing;
using System.Data;
using XF.DataAccess;

namespace EVLALIO.WinSys
{
    public class Select受限部门_树型 : Pub.WinForm.DataSelectForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btn取消;
        private System.Windows.Forms.Button btn确定;
        private EVLALIO.Common.DataXF用户部门树 ds受限部门树;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序号DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 受限部门编码DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn 受限部门名称DataGridViewTextBoxColumn;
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
        private Tree受限部门树 tree受限部门;
        private System.Windows.Forms.Panel panel1;

        public Select受限部门_树型()
        {
            InitializeComponent();
        }
        #region private void fn选择()
        /// <summary>
        /// If no row is selected or permission is missing, this warns and returns, and the dialog
        /// stays open.
        /// </summary>
        private void fn选择()
        {
            DataRow dr = tree受限部门.SelectRow;
            if (dr == null)
            {
                Msg.Warning("请先选择部门！");
                return;
            }
            if (dr["是否权限"] == null)
            {
                Msg.Warning("你没有选择该部门的权限！");
                return;
            }
            // Only the string "1" passes; a DBNull value turns into an empty string and is
            // refused.
            if (dr["是否权限"].ToString() != "1")
            {
                Msg.Warning("你没有选择该部门的权限！");
                return;
            }

            this.SelectKey = dr[KeyFieldName].ToString();
            this.SelectKeyText = dr[KeyTextFieldName].ToString();
            this.SelectDataRow = dr;
            // DialogResult is set last, so the selection fields are already filled when a modal
            // dialog closes and the caller reads them.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        #endregion

        private void btn确定_Click(object sender, EventArgs e)
        {
            try
            {
                fn选择();
            }
            catch (System.Exception ex)
            {
                // Errors pass through ExceptionPolicy and are shown as a warning, and the dialog
                // stays open.
                Msg.Warning("单击确定按钮选择数据：\r\n    " + ExceptionPolicy.ProcessUnhandledException(ex).Message);
            }
        }

        private void btn取消_Click(object sender, EventArgs e)
        {
            try
            {
                // The button's DialogResult is Cancel, so clicking it also closes a modal dialog.
                fn取消();
            }
            catch (System.Exception ex)
            {
                Msg.Warning("取消选择：\r\n    " + ExceptionPolicy.ProcessUnhandledException(ex).Message);
            }
        }

        private void tree受限部门_DoubleClick(object sender, EventArgs e)
        {
            // Unlike the OK button, this handler has no try/catch around the selection.
            tree受限部门.ExpandAll();
            fn选择();
        }

        private void Select受限部门_树型_Load(object sender, EventArgs e)
        {
            tree受限部门.ExpandAll();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds the base form's dataSource to the 用户部门树 table of ds受限部门树 and tells the tree which
        /// columns hold the key, name, level, parent and leaf flag. KeyFieldName and
        /// KeyTextFieldName must name the columns that fn选择 reads.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btn取消 = new System.Windows.Forms.Button();
            this.btn确定 = new System.Windows.Forms.Button();
            this.ds受限部门树 = new EVLALIO.Common.DataXF用户部门树();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tree受限部门 = new EVLALIO.WinSys.Tree受限部门树();
            ((System.ComponentModel.ISupportInitialize)(this.dataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds受限部门树)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataSource
            // 
            this.dataSource.DataMember = "用户部门树";
            this.dataSource.DataSource = this.ds受限部门树;
            // 
            // btn取消
            // 
            this.btn取消.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn取消.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn取消.Location = new System.Drawing.Point(387, 15);
            this.btn取消.Name = "btn取消";
            this.btn取消.Size = new System.Drawing.Size(75, 23);
            this.btn取消.TabIndex = 1;
            this.btn取消.Text = "取消(&C)";
            this.btn取消.UseVisualStyleBackColor = true;
            this.btn取消.Click += new System.EventHandler(this.btn取消_Click);
            // 
            // btn确定
            // 
            this.btn确定.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn确定.Location = new System.Drawing.Point(306, 15);
            this.btn确定.Name = "btn确定";
            this.btn确定.Size = new System.Drawing.Size(75, 23);
            this.btn确定.TabIndex = 0;
            this.btn确定.Text = "确定(&E)";
            this.btn确定.UseVisualStyleBackColor = true;
            this.btn确定.Click += new System.EventHandler(this.btn确定_Click);
            // 
            // ds受限部门树
            // 
            this.ds受限部门树.DataSetName = "DataXF受限部门";
            this.ds受限部门树.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn取消);
            this.panel1.Controls.Add(this.btn确定);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 431);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(474, 50);
            this.panel1.TabIndex = 1;
            // 
            // tree受限部门
            // 
            this.tree受限部门.DataSource = null;
            this.tree受限部门.DescriptionColumnName = "部门名称";
            this.tree受限部门.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree受限部门.GradeColumnName = "级别";
            this.tree受限部门.HideSelection = false;
            this.tree受限部门.HotTracking = true;
            this.tree受限部门.ImageIndex = 0;
            this.tree受限部门.Location = new System.Drawing.Point(0, 0);
            this.tree受限部门.Name = "tree受限部门";
            this.tree受限部门.ParentGadeColumnName = "上级";
            this.tree受限部门.PrimaryKeyColumnName = "部门编码";
            this.tree受限部门.SelectedImageIndex = 0;
            this.tree受限部门.SelectRow = null;
            this.tree受限部门.Size = new System.Drawing.Size(474, 431);
            this.tree受限部门.TabIndex = 0;
            this.tree受限部门.TerminalColumnName = "末级";
            this.tree受限部门.不同级别间编码字符间隔数 = new int[] {
        1,
        1,
        2,
        3,
        3,
        3,
        3,
        3,
        3};
            this.tree受限部门.根节点级别 = 1;
            this.tree受限部门.级别间编码字符间隔数 = 4;
            this.tree受限部门.DoubleClick += new System.EventHandler(this.tree受限部门_DoubleClick);
            // 
            // Select受限部门_树型
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(474, 481);
            this.Controls.Add(this.tree受限部门);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyFieldName = "部门编码";
            this.KeyTextFieldName = "部门名称";
            this.MinimumSize = new System.Drawing.Size(0, 0);
            this.Name = "Select受限部门_树型";
            this.Text = "部门选择";
            this.Load += new System.EventHandler(this.Select受限部门_树型_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ds受限部门树)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }

}

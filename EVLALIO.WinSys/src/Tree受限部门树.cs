/*
 * Shows the current user's department tree, loaded through daXF用户部门 into ds受限部门 and keyed by 部门编码.
 * Each node is coloured by the largest 是否权限 value among that department's rows. The constructor
 * loads the tree unless it runs in the designer. Selecting a node looks up its row by the key held
 * in the node's Tag.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Pub;
using Pub.WinForm;
using EVLALIO.Common;
using EVLALIO.DataAccess;

namespace EVLALIO.WinSys
{
    /// <summary>
    /// 受限部门树
    /// </summary>
    public class Tree受限部门树 : DataTreeView
    {
        /// <summary>
        /// Set to true only while fn刷新受限部门 runs, and reset in finally even when loading fails.
        /// </summary>
        private Boolean evntLock;
       public DataXF用户部门树 ds受限部门;

       public new bool DesignMode
       {
           get
           {
               // Also checks LicenseManager, because base.DesignMode is still false inside the
               // constructor.
               return base.DesignMode || (LicenseManager.UsageMode == LicenseUsageMode.Designtime);
           }
       }
       private void fn设置有权限部门的颜色()
       {
           for (int i = 0; i < this.Nodes.Count; i++)
           {
               fn设置有权限部门的颜色_节点(this.Nodes[i]);
           }
       }
       private void fn设置有权限部门的颜色_节点(TreeNode treenode)
       {
           // Quotes in the key are doubled for the filter. If the rows hold 0 and 2, Max is 2 and
           // the node turns red.
           object objMax = this.ds受限部门.XF用户部门树.Compute("Max(是否权限)", "部门编码='" + treenode.Tag.ToString().Replace("'", "''") + "'");
           // No matching row or a value of 1 gives black, 0 gives silver, 2 gives red, and any
           // other value gives black.
           if (objMax == null || objMax == DBNull.Value || objMax.ToString() == "1")
           {
               treenode.ForeColor = System.Drawing.Color.Black;
           }
           else if (objMax.ToString() == "0")
           {
               treenode.ForeColor = System.Drawing.Color.Silver;
           }
           else if (objMax.ToString() == "2")
           {
               treenode.ForeColor = System.Drawing.Color.Red;
           }
           else
           {
               treenode.ForeColor = System.Drawing.Color.Black;
           }
           if (treenode.Nodes.Count > 0)
           {
               for (int i = 0; i < treenode.Nodes.Count; i++)
               {
                   fn设置有权限部门的颜色_节点(treenode.Nodes[i]);
               }
           }
       }
       public void fn刷新受限部门()
       {
           try {
               this.evntLock = true;
               if (this.ds受限部门 == null) {
                   this.ds受限部门 = new DataXF用户部门树();
               }
               using (EVLALIO.DataAccess.daXF用户部门 db = new EVLALIO.DataAccess.daXF用户部门()) {
                   // The table is cleared and its changes accepted before it is filled again.
                   this.ds受限部门.Clear();
                   this.ds受限部门.AcceptChanges();
                   db.fn查询用户部门树(this.ds受限部门, State.CurrentUser.登录名);
                   // The level and spacing are set before DataSource so they are already in place
                   // when the table is assigned.
                   this.根节点级别 = State.CurrentUser.隶属部门级别;
                   this.不同级别间编码字符间隔数 = ErpPub.Sys.Config.部门编码规则;
                   this.DataSource = this.ds受限部门.XF用户部门树;
                   this.ExpandAll();
               }
               // Colouring runs after binding, when the nodes exist.
               this.fn设置有权限部门的颜色();
           }
           catch (Exception myex) {
               // Errors are shown rather than thrown, so a failed load does not break
               // construction.
               ExceptionPolicy.ShowMessage("查询",myex);
           }
           finally {
               this.evntLock = false;
           }
       }

       protected override void OnAfterSelect(TreeViewEventArgs e)
       {
           String key = this.SelectedNode.Tag.ToString();
           // Find uses the table's primary key and returns null when no row has that key.
           this.SelectRow = this.DataSource.Rows.Find(key);

           base.OnAfterSelect(e);
       }

       protected override void OnAfterExpand(TreeViewEventArgs e) {
           base.OnAfterExpand(e);
       }

       public Tree受限部门树()
            : base()
        {
            InitializeComponent();

            if (this.DesignMode) return;
            fn刷新受限部门();
        }

       private void InitializeComponent()
       {
           this.SuspendLayout();
           this.DescriptionColumnName = "部门名称";
           this.HideSelection = false;
           this.ImageIndex = 1;
           this.PrimaryKeyColumnName = "部门编码";
           this.ResumeLayout(false);
       }
    }
}

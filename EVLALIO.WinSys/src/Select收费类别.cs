using System;
using System.Data;
using System.Windows.Forms;
using EVLALIO.Common;
using XF.DataAccess;

namespace EVLALIO.WinSys {
  /// <summary>
  /// 收费类别选择窗口
  /// </summary>
  public partial class Select收费类别 : Pub.WinForm.DataSelectForm {



    /// <summary>
    /// 数据源
    /// </summary>
    /// <param name="编码">编码</param>
    /// <param name="名称">名称</param>
    /// <param name="查询码">查询码</param>
    /// <param name="强制查询">强制查询</param>
    private void fn查询(string 编码, string 名称, string 查询码, bool 强制查询) {
      try {
        // An empty lookup code with no forced query shows nothing. The dialog opens blank until
        // the user types or clicks query.
        if (查询码 == string.Empty && !强制查询) {
          return;
        }
        //查询数据
        if (dsXF收费类别.XF收费类别.Rows.Count == 0) {
          // The database is queried only while the table is empty. Later searches filter the rows
          // already loaded, so QueryData clears the table to refetch.
          using (var da = new daXF收费类别()) {
            da.fn查询XF收费类别(dsXF收费类别, false, 编码.Trim(), false, 名称.Trim(), false, 查询码.Trim(), false, 0);
          }
        }
        //显示数据
        var dv = new DataView(dsXF收费类别.XF收费类别);
        var strb = new System.Text.StringBuilder();

        //编码
        strb.Append(" 1=1 ");
        // The code must match exactly, while name and lookup code match any substring. Quotes
        // are doubled, and in LIKE the wildcards and brackets are escaped, so input such as O'x
        // or 5% stays a literal inside the filter.
        if (编码 != "") strb.Append(" AND 收费类别编码 = '" + 编码.Trim().Replace("'", "''") + "'");

        //名称
        if (名称 != "") strb.Append(" AND 收费类别名称 LIKE '%" + Select专业.fn转义过滤值(名称.Trim(), true) + "%'");

        //查询码
        if (查询码 != "") strb.Append(" AND 查询码 LIKE '%" + Select专业.fn转义过滤值(查询码.Trim(), true) + "%'");

        //设置数据绑定
        this.dataSource.DataMember = "";
        // Binds directly to the filtered view, so DataMember is cleared first.
        this.dataSource.DataSource = dv;

        //设置查询条件
        // Set after binding, because Mono's BindingSource clears the filter of a view it is given.
        dv.RowFilter = strb.ToString();
      } catch (Exception ex) {
        throw Pub.ExceptionPolicy.ProcessUnhandledException(ex);
      }
    }

    /// <summary>
    /// 收费类别选择窗口
    /// </summary>
    public Select收费类别() {
      InitializeComponent();
    }

    /// <summary>
    /// 查询，传入查询码直接查询指定编码的数据
    /// </summary>
    /// <param name="查询码"></param>
    protected override void QueryData(string 查询码) {
      dsXF收费类别.Clear();
      base.QueryData(查询码);
      fn查询("","", 查询码, false);
    }

    #region 按钮事件

    private void dte收费类别_MouseDoubleClick(object sender, MouseEventArgs e) {
      try {
        // Double-clicks on the row header or the column header are ignored. Only clicks on the
        // cell area select a row.
        if (e.X > dte收费类别.RowHeadersWidth + 2 && e.Y > dte收费类别.ColumnHeadersHeight + 2) fn选择();
      } catch (Exception ex) {
        Pub.WinForm.Msg.Warning("双击鼠标选择数据：\r\n    " + Pub.ExceptionPolicy.ProcessUnhandledException(ex).Message);
      }
    }

    private void txt查询码_TextChanged(object sender, EventArgs e) {
      // With auto filter on, each keystroke in the lookup box runs a forced query.
      if (chk自动过滤.Checked) btn查询_Click(sender, e);
    }

    private void btn查询_Click(object sender, EventArgs e) {
      try {
        fn查询(txt编码.Text, txt名称.Text, txt查询码.Text, true);
      } catch (Exception ex) {
        Pub.WinForm.Msg.Warning("查询数据：\r\n    " + Pub.ExceptionPolicy.ProcessUnhandledException(ex).Message);
      }
    }

    private void btn确定_Click(object sender, EventArgs e) {
      try {
        fn选择();
      } catch (Exception ex) {
        Pub.WinForm.Msg.Warning("单击确定按钮选择数据：\r\n    " + Pub.ExceptionPolicy.ProcessUnhandledException(ex).Message);
      }
    }

    private void btn取消_Click(object sender, EventArgs e) {
      try {
        fn取消();
      } catch (Exception ex) {
        Pub.WinForm.Msg.Warning("取消选择：\r\n    " + Pub.ExceptionPolicy.ProcessUnhandledException(ex).Message);
      }
    }


    #endregion
  }
}

/*
 * Prints or previews the student fee invoice through an RDLC report stored under the application's
 * startup folder. Print and Preview both pass through one private routine, which fills each row's
 * 合计大写 from 合计 before attaching the table to the report.
 */
using System.IO;
using System.Windows.Forms;
using ErpPub.Common;
using Pub;
using Pub.WinForm;
using EVLALIO.Common;
using XF.DataAccess;

namespace EVLALIO.WinSys {
  /// <summary>
  /// 发票打印
  /// </summary>
  public class BillPrint {
    /// <summary>
    /// 发票打印
    /// </summary>
    /// <param name="owner"></param>
    /// <param name="dsSource">报表数据源</param>
    /// <param name="v_是否预览">打印前预览</param>
    /// <param name="v_是否提示打印确认窗口">打印前提示检查纸张</param>
    private void fn打印发票(Control owner, DataXF实收费用 dsSource, bool v_是否预览, bool v_是否提示打印确认窗口) {
      //report
      string rpt_freport = Application.StartupPath + @"\Reports\XF\rpt学生收费发票.rdlc";

      //检查报表是否存在
      if (!File.Exists(rpt_freport)) {
        Msg.Warning(rpt_freport + " 报表不存在。\r\n\r\n请与管理员联系！");
        return;
      }

      //计算合计大写
      for (int i = 0; i < dsSource.XF实收费用.Rows.Count; i++) {
        // This runs before the table is attached, so the report receives rows with the column
        // already filled.
        dsSource.XF实收费用.Rows[i]["合计大写"] = dsSource.XF实收费用.Rows[i]["合计"].ToDecimal().BigMoney();
      }
      

      //report
      var v_RdlcReport = new Pub.PrinterEx.RdlcReport.Report();
      v_RdlcReport.ReportName = "学生收费发票";
      v_RdlcReport.AppendDataSource("DataXF实收费用_XF实收费用", dsSource.XF实收费用);
      v_RdlcReport.ReportPath = rpt_freport;

      // Preview returns early, so the paper-check prompt never appears in preview mode.
      if (v_是否预览) {
        v_RdlcReport.Preview(owner);
        return;
      }

      if (v_是否提示打印确认窗口) {
        // Answering No cancels the print, and nothing is sent to the printer.
        if (Pub.WinForm.Msg.Question("请检查打印机上的纸张，单击[是]继续！") == DialogResult.No) {
          return;
        }
      }

      v_RdlcReport.Print();
    }

    /// <summary>
    /// 发票打印
    /// </summary>
    public void Print(DataXF实收费用 dsSource, bool v_是否提示打印确认窗口) {
      // The owner is used only by the preview branch, so null is passed here.
      fn打印发票(null, dsSource, false, v_是否提示打印确认窗口);
    }

    /// <summary>
    /// 发票打印预览
    /// </summary>
    /// <param name="owner"></param>
    /// <param name="dsSource">报表数据源</param>
    public void Preview(Control owner, DataXF实收费用 dsSource) {
      fn打印发票(owner, dsSource, true, false);
    }
  }
}

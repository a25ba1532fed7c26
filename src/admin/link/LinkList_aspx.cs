/*
 * Lists link records in a paged grid with keyword search and lets the user add, edit or delete the
 * selected row. ShowList hands the filter, column list and sort to the FenYe pager, which binds
 * DataGrid1. The edit and delete buttons are enabled only when rows appear. Edit passes the
 * selected row's Uid to AddLink.aspx. Delete removes that Uid and rebuilds the list through
 * seach_Click, so the current search text still applies.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Caching;
using System.Web.SessionState;
using System.Web.Profile;
using mttShopBL;
using SengGuipin;
public class admin_Link_LinkList : conn, IRequiresSessionState {
    protected HyperLink hy_add;
    protected HyperLink hy_list;
    protected Admin_Controls_CurrTool_Panel CurrTool1;
    protected Admin_Controls_CurrImage_Panel CurrImage1;
    protected TextBox Seach_Name;
    protected Button seach;
    protected ScriptManager ScriptManager1;
    protected DataGrid DataGrid1;
    protected Control_FenYe FenYe;
    protected Button BtnInsert;
    protected Button BtnEdit;
    protected Button BtnDelete;
    protected UpdatePanel UpdatePanel1;

    private clsCookie cookie = new clsCookie();

    protected void Page_Load(object sender, EventArgs e) {
        // The right is looked up by the lowercased raw URL with "/admin/" removed, so
        // "/admin/link/linklist.aspx" becomes "link/linklist.aspx", the same key AddLink checks.
        if (!this.UserRight(Request.RawUrl.ToLower().Replace("/admin/", ""))) {  //判断是否有权限访问此网页
            Response.Redirect("../FrameMain.aspx?Err=2");
        }
        if (!IsPostBack) {
            hy_add.NavigateUrl = "AddLink.aspx";
            hy_list.NavigateUrl = "LinkList.aspx";
            // Attaches a confirmation prompt so a delete click asks before posting back.
            clsJavaScript.ShowConfirm(BtnDelete, "确认删除!\\n删除后数据不可恢复!");
            ShowList("");
        }
    }

    private void ShowList(string strWhere) {
        FenYe.CkeFrist = "LinkList";
        FenYe.GridName = "DataGrid1";
        FenYe.MasterName = "contentplaceholder1";
        FenYe.IsMaster = 1;
        string TblName = "Link";
        FenYe.Where = strWhere;
        // The sort goes only into the pager's Where. Count below receives strWhere without it, so
        // the total covers the filter alone while rows come newest Uid first.
        FenYe.Where += " ORDER BY Uid desc";
        FenYe.Count = Convert.ToInt32(clsCommon.CountTable("showlinkTn", TblName, strWhere, "Uid"));
        FenYe.TableName = TblName;
        FenYe.ArrFile = "linkTitle,linkImg,sort,linkUrl,show,Uid";
        FenYe.Type = 3;
        FenYe.dataBind();
        // Edit and delete depend on a selected row, so they are switched off when the grid is
        // empty.
        if (DataGrid1.Items.Count > 0) {
            BtnDelete.Enabled = true;
            BtnEdit.Enabled = true;
        } else {
            BtnDelete.Enabled = false;
            BtnEdit.Enabled = false;
        }
    }

    protected string strUid {
        get {
            // Reads the Uid literal placed in the selected grid row by the pager's column list.
            Literal lbl = (Literal)DataGrid1.Items[DataGrid1.SelectedIndex].FindControl("Uid");
            return lbl.Text;
        }
    }

    protected void BtnInsert_Click(object sender, EventArgs e) {
        Response.Redirect("AddLink.aspx");
    }

    protected void BtnEdit_Click(object sender, EventArgs e) {
        // AddLink reads this value as "Up"; ASP.NET query string keys ignore case, so "up"
        // matches.
        Response.Redirect("AddLink.aspx?up=" + strUid);
    }

    protected void BtnDelete_Click(object sender, EventArgs e) {
        BLLink.Delete(" WHERE Uid=" + strUid);
        seach_Click(sender, e);
    }
    protected void DataGrid1_SelectedIndexChanged(object sender, EventArgs e) {

    }

    //模糊查询
    protected void seach_Click(object sender, EventArgs e) {
        // "1=1" lets each optional condition start with AND.
        string strWhere = " WHERE 1=1 ";
        if (Seach_Name.Text != "") {
            // Single quotes are doubled, so O'Neil becomes O''Neil inside the quoted LIKE pattern.
            // The same keyword is matched against both title and URL.
            string keyword = Seach_Name.Text.Replace("'", "''");
            strWhere += " AND (linkTitle LIKE '%" + keyword + "%' OR linkUrl LIKE '%" + keyword + "%') ";
        }
        ShowList(strWhere);
    }
}

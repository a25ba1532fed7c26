/*
 * Edits or creates a single link record, depending on the "Up" query value. On first load,
 * Page_Load checks the user's right, sets the navigation links, and calls ShowList to fill both
 * text boxes from the record whose Uid equals strUid. BtnArchive_Click inserts when strUid is "0"
 * and otherwise updates that Uid. It then logs the action and redirects.
 */
using System;
using System.Data;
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
public class admin_Link_AddLink : conn, IRequiresSessionState {
    protected HyperLink hy_add;
    protected HyperLink hy_list;
    protected Admin_Controls_CurrTool_Panel CurrTool1;
    protected Admin_Controls_CurrImage_Panel CurrImage1;
    protected ScriptManager ScriptManager2;
    protected TextBox linkTitle;
    protected TextBox linkUrl;
    protected Button BtnArchive;
    protected Button BtnLeave;
    protected UpdatePanel UpdatePanel1;

    protected void Page_Load(object sender, EventArgs e) {
        // Access is checked against the link list page's right, not this page's own URL.
        // Response.Redirect ends the response, so a refused user never reaches the code below.
        if (!this.UserRight("link/linklist.aspx")) {  //判断是否有权限访问此网页
            Response.Redirect("../FrameMain.aspx?Err=2");
        }
        if (!IsPostBack) {
            hy_add.NavigateUrl = "AddLink.aspx";
            hy_list.NavigateUrl = "LinkList.aspx";
            ShowList();
        }
    }

    protected void ShowList() {
        string strWhere = " WHERE Uid=" + strUid;
        string strValue = " linkTitle,linkUrl ";
        DataTable dt = BLLink.getDtb("updatelinbkTN", strWhere, strValue);
        // When no row matches, as when creating a link, the boxes keep their initial text.
        if (dt.Rows.Count > 0) {
            linkTitle.Text = dt.Rows[0]["linkTitle"].ToString();
            linkUrl.Text = dt.Rows[0]["linkUrl"].ToString();
        }

    }

    /// <summary>
    /// Normalizes the query value to an integer string. "12" stays "12", and a missing value
    /// converts to 0. "abc" or an out-of-range number throws and falls back to "0", so "0" always
    /// means create.
    /// </summary>
    public string strUid {
        get {
            string uid = Request.QueryString["Up"];
            try {
                uid = Convert.ToInt32(uid).ToString();
            } catch {
                uid = "0";
            }
            return uid;
        }
    }

    protected void BtnArchive_Click(object sender, EventArgs e) {
        if (linkTitle.Text == "") {
            clsJavaScript.Show("关键字不能为空!");
            return;
        }
        if (linkUrl.Text == "") {
            clsJavaScript.Show("连接地址不能为空");
            return;
        }

        Md_Link ml = new Md_Link();
        ml.linkTitle = linkTitle.Text;
        ml.linkUrl = linkUrl.Text;
        // After an insert the page reloads empty for another entry, while an update returns to the
        // list.
        if (strUid == "0") {
            BLLink.Insert(ml);
            this.addLogs("新增‘" + linkTitle.Text + "’ 的连接", 0);
            Response.Redirect("AddLink.aspx");
        } else {
            string strWhere = " WHERE Uid=" + strUid;
            BLLink.Update(ml, strWhere);

            this.addLogs("修改‘" + linkTitle.Text + "’ 的连接", 0);
            Response.Redirect("LinkList.aspx");
        }
    }

    protected void BtnLeave_Click(object sender, EventArgs e) {
        Response.Redirect("LinkList.aspx");
    }
}

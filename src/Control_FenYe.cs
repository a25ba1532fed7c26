/*
 * Shows a data grid ten rows at a time. dataBind finds the grid by name on the page or on its
 * master, fills it with one page from a query built out of the public fields, and shows the page
 * number as "page/pages". The previous and next handlers move the page and then rebind. View state
 * carries the settings and the current page across postbacks.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using SengGuipin;
public class Control_FenYe : UserControl {
    protected Label lblPage;
    public string CkeFrist, GridName, MasterName, Where, TableName, ArrFile;
    public int Type, IsMaster, Count;
    private string bound;
    private int page;

    protected override object SaveViewState() {
        return new object[] { GridName, MasterName, Where, TableName, ArrFile, bound, IsMaster, Count, page };
    }

    protected override void LoadViewState(object state) {
        object[] s = (object[])state;
        GridName = (string)s[0];
        MasterName = (string)s[1];
        Where = (string)s[2];
        TableName = (string)s[3];
        ArrFile = (string)s[4];
        bound = (string)s[5];
        IsMaster = (int)s[6];
        Count = (int)s[7];
        page = (int)s[8];
    }

    public void dataBind() {
        int pages = Math.Max(1, (Count + 9) / 10);
        // When Where differs from the last bound condition, paging restarts at page 1. Otherwise
        // the page is clamped into range: Count 25 gives 3 pages, so page 4 becomes 3 and page 0
        // becomes 1.
        page = Math.Max(1, Math.Min(Where == bound ? page : 1, pages));
        bound = Where;
        Control parent = IsMaster == 1 ? Page.Master.FindControl(MasterName) : Page;
        DataGrid grid = (DataGrid)parent.FindControl(GridName);
        grid.DataSource = clsDB.Query("SELECT " + ArrFile + " FROM " + TableName + Where + " LIMIT 10 OFFSET " + (page - 1) * 10);
        grid.DataBind();
        lblPage.Text = page + "/" + pages;
    }

    protected void Prev_Click(object sender, EventArgs e) {
        page--;
        dataBind();
    }

    protected void Next_Click(object sender, EventArgs e) {
        page++;
        dataBind();
    }
}

/// <summary>
/// Empty user-control classes that give the admin pages typed fields for their panels.
/// </summary>
public class Admin_Controls_CurrTool_Panel : System.Web.UI.UserControl {
}
public class Admin_Controls_CurrImage_Panel : System.Web.UI.UserControl {
}

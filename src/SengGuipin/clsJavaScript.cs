/*
 * Builds browser dialogs from message text. Show registers a startup alert on the page that is
 * handling the current request. ShowConfirm makes a button's client click go ahead only when the
 * confirm dialog is accepted.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace SengGuipin {
    public class clsJavaScript {
        public static void Show(string msg) {
            Page page = (Page)HttpContext.Current.Handler;
            ScriptManager.RegisterStartupScript(page, page.GetType(), "Show", "alert('" + msg + "');", true);
        }

        public static void ShowConfirm(Button button, string msg) {
            button.OnClientClick = "return confirm('" + msg + "');";
        }
    }
}

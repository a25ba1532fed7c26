/*
 * Checks page names against the session's rights and writes admin actions to the AdminLog table.
 */
using System.Web.UI;
using SengGuipin;
public class conn : Page {
    public bool UserRight(string page) {
        string right = Session["right"] as string;
        // Commas on both sides stop partial matches: rights "Link,News" accept "link" but not
        // "lin".
        return right != null && ("," + right + ",").ToLower().Contains("," + page.ToLower() + ",");
    }

    public void addLogs(string text, int type) {
        clsDB.Query("INSERT INTO AdminLog (adminName, logText, logType, logTime) VALUES (@p0, @p1, @p2, datetime('now', 'localtime'))", Session["name"], text, type);
    }
}

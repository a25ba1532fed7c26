/*
 * Returns the single cell of a COUNT query over a table, with a condition string appended to the
 * query.
 */
namespace SengGuipin {
    public class clsCommon {
        public static object CountTable(string name, string table, string strWhere, string field) {
            return clsDB.Query("SELECT COUNT(" + field + ") FROM " + table + strWhere).Rows[0][0];
        }
    }
}

/*
 * Reads and changes rows of the Link table through clsDB. Every call except Insert appends a
 * caller-supplied condition string directly after its statement.
 */
using System.Data;
using SengGuipin;
namespace mttShopBL {
    public class BLLink {
        public static DataTable getDtb(string name, string strWhere, string strValue) {
            DataTable dt = clsDB.Query("SELECT " + strValue + " FROM Link" + strWhere);
            dt.TableName = name;
            return dt;
        }

        public static void Insert(Md_Link ml) {
            clsDB.Query("INSERT INTO Link (linkTitle, linkUrl) VALUES (@p0, @p1)", ml.linkTitle, ml.linkUrl);
        }

        public static void Update(Md_Link ml, string strWhere) {
            // If strWhere is empty, every Link row gets the same title and URL.
            clsDB.Query("UPDATE Link SET linkTitle = @p0, linkUrl = @p1" + strWhere, ml.linkTitle, ml.linkUrl);
        }

        public static void Delete(string strWhere) {
            clsDB.Query("DELETE FROM Link" + strWhere);
        }
    }
}

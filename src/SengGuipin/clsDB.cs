/*
 * Runs any SQL text against the SQLite connection string named "shop" and returns whatever rows
 * the statement yields as a DataTable.
 */
using System.Configuration;
using System.Data;
using Mono.Data.Sqlite;
namespace SengGuipin {
    public class clsDB {
        public static DataTable Query(string sql, params object[] values) {
            SqliteCommand cmd = new SqliteCommand(sql, new SqliteConnection(ConfigurationManager.ConnectionStrings["shop"].ConnectionString));
            // Each value binds to @p0, @p1 and so on by its position in the argument list.
            for (int i = 0; i < values.Length; i++) {
                cmd.Parameters.AddWithValue("@p" + i, values[i]);
            }
            DataTable dt = new DataTable();
            new SqliteDataAdapter(cmd).Fill(dt);
            return dt;
        }
    }
}

/*
 * Holds the shared static helpers. DbUtil runs SQL against PostgreSQL through Npgsql, turning each
 * @name into a string parameter and each result row into a Hashtable from column name to value.
 * SessionUtil keeps process-wide values. CodeUtil and MessageUtil look up the mcode and mmessage
 * tables. AssemblyUtil creates a class from this assembly by name. ExportUtil writes a grid's
 * visible columns to an .xlsx file with ClosedXML.
 */
using System;
using System.Collections;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ClosedXML.Excel;
using hmscommon.Controls;
using Npgsql;
using torrelio.Properties;

namespace hmscommon
{
    /// <summary>
    /// データベースの読み書き。SQL の @名前 には values の同じ名前の値を（無ければ空を）パラメータで渡す。
    /// </summary>
    public static class DbUtil
    {
        public static String getDbStringNoTrim(object value)
        {
            // Null and DBNull become an empty string and other values use ToString, so callers
            // never get null.
            return value == null || value is DBNull ? "" : value.ToString();
        }

        public static NpgsqlConnection open()
        {
            NpgsqlConnection connection = new NpgsqlConnection(Settings.Default.ConnectionString);
            connection.Open();
            return connection;
        }

        /// <summary>
        /// 検索し、各行を列名から値への Hashtable にして返す。tran があればその中で実行する。
        /// </summary>
        public static ArrayList selectList(String sql, Hashtable values, NpgsqlTransaction tran)
        {
            ArrayList list = new ArrayList();
            // Inside a transaction, the transaction's connection is used and left open. Otherwise
            // a new connection is opened just for this query.
            NpgsqlConnection connection = tran != null ? tran.Connection : open();
            try
            {
                using (NpgsqlDataReader reader = command(sql, values, connection, tran).ExecuteReader())
                {
                    while (reader.Read())
                    {
                        Hashtable row = new Hashtable();
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            // Column names from the query become the row keys. If two columns
                            // share a name, the later one overwrites the earlier.
                            row[reader.GetName(i)] = reader.GetValue(i);
                        }
                        list.Add(row);
                    }
                }
            }
            finally
            {
                // Only a connection opened here is closed, even when the query throws.
                if (tran == null)
                {
                    connection.Close();
                }
            }
            return list;
        }

        /// <summary>
        /// 更新し、件数を返す。tran があればその中で実行する。
        /// </summary>
        public static int execute(String sql, Hashtable values, NpgsqlTransaction tran)
        {
            // Connection handling is the same as in selectList: the transaction's connection when
            // there is one, otherwise a connection opened and closed for this call.
            NpgsqlConnection connection = tran != null ? tran.Connection : open();
            try
            {
                return command(sql, values, connection, tran).ExecuteNonQuery();
            }
            finally
            {
                if (tran == null)
                {
                    connection.Close();
                }
            }
        }

        private static NpgsqlCommand command(String sql, Hashtable values, NpgsqlConnection connection, NpgsqlTransaction tran)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(sql, connection, tran);
            // The lookbehind skips an @ that follows another @ or a word character, so text like
            // a@b or @@x is not taken as a parameter. For example, "code = @code" gives the
            // parameter code.
            foreach (Match m in Regex.Matches(sql, @"(?<![@\w])@(\w+)"))
            {
                String name = m.Groups[1].Value;
                // A name used more than once in the SQL is added only once.
                if (!cmd.Parameters.Contains(name))
                {
                    // Every parameter is sent as a string, and a name with no value in values is
                    // sent as an empty string, not as NULL.
                    cmd.Parameters.AddWithValue(name, getDbStringNoTrim(values[name]));
                }
            }
            return cmd;
        }
    }

    /// <summary>
    /// ログイン情報など、画面をまたぐセッションの値
    /// </summary>
    public static class SessionUtil
    {
        /// <summary>
        /// One static table is shared by all forms for the life of the process, with no locking.
        /// </summary>
        private static Hashtable session = new Hashtable();

        public static String getSessionString(String name)
        {
            return DbUtil.getDbStringNoTrim(session[name]);
        }

        public static void setSessionString(String name, String value)
        {
            session[name] = value;
        }
    }

    /// <summary>
    /// コードマスタ（mcode）の参照
    /// </summary>
    public static class CodeUtil
    {
        private static Hashtable find(String codeKbn, String code)
        {
            Hashtable values = new Hashtable();
            values["code_kbn"] = codeKbn;
            values["code"] = code;
            // Each call runs its own query on its own connection, with no caching.
            ArrayList list = DbUtil.selectList("select code, code_nm, koumoku1, koumoku2 from mcode where code_kbn = @code_kbn and code = @code", values, null);
            return list.Count > 0 ? (Hashtable)list[0] : null;
        }

        /// <summary>
        /// 種別のコードと名称の一覧（コード順）
        /// </summary>
        public static ArrayList getList(String codeKbn)
        {
            Hashtable values = new Hashtable();
            values["code_kbn"] = codeKbn;
            // The order by code clause is what keeps the codes in code order.
            return DbUtil.selectList("select code, code_nm from mcode where code_kbn = @code_kbn order by code", values, null);
        }

        /// <summary>
        /// コードの名称（無いコードは空）
        /// </summary>
        public static String getName(String codeKbn, String code)
        {
            return getValue(codeKbn, code, "code_nm");
        }

        /// <summary>
        /// コードの項目の値（無いコードは空）
        /// </summary>
        public static String getValue(String codeKbn, String code, String column)
        {
            Hashtable row = find(codeKbn, code);
            return row == null ? "" : DbUtil.getDbStringNoTrim(row[column]);
        }

        /// <summary>
        /// コードの行（列名から値）。無いコードはエラー。
        /// </summary>
        public static Hashtable getObject(String codeKbn, String code)
        {
            Hashtable row = find(codeKbn, code);
            if (row == null)
            {
                // Unlike getName and getValue, a missing code throws here, so the caller has to
                // handle the error.
                throw new ApplicationException("コード " + codeKbn + ":" + code + " が登録されていません。");
            }
            return row;
        }
    }

    /// <summary>
    /// メッセージマスタ（mmessage）の文をメッセージボックスで表示する
    /// </summary>
    public static class MessageUtil
    {
        public static void showMessage(String msgId)
        {
            Hashtable values = new Hashtable();
            values["msg_id"] = msgId;
            ArrayList list = DbUtil.selectList("select msg_text from mmessage where msg_id = @msg_id", values, null);
            // When no row exists for the id, the id itself is shown as the text.
            String text = list.Count > 0 ? DbUtil.getDbStringNoTrim(((Hashtable)list[0])["msg_text"]) : msgId;
            MessageBox.Show(text, msgId);
        }
    }

    /// <summary>
    /// このプログラムのクラスを名前で作る
    /// </summary>
    public static class AssemblyUtil
    {
        public static Object createInstance(String className)
        {
            // Only the simple class name is compared, so the first matching type in any namespace
            // wins. Activator needs a public parameterless constructor.
            foreach (Type type in typeof(AssemblyUtil).Assembly.GetTypes())
            {
                if (type.Name == className)
                {
                    return Activator.CreateInstance(type);
                }
            }
            throw new ApplicationException("画面 " + className + " がありません。");
        }
    }

    /// <summary>
    /// 一覧のエクセル出力
    /// </summary>
    public static class ExportUtil
    {
        /// <summary>
        /// ファイル名を尋ね、一覧を出力する。キャンセルでは何も書かない。
        /// </summary>
        public static void outputExcel(BaseGrid grid)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "エクセル形式(*.xlsx)|*.xlsx|すべてのファイル(*.*)|*.*";
                dialog.OverwritePrompt = true;
                // Nothing is written when the dialog is cancelled.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    outputExcel(grid, dialog.FileName);
                }
            }
        }

        /// <summary>
        /// 一覧の表示している列を、見出しを1行目にして文字列で書く
        /// </summary>
        public static void outputExcel(BaseGrid grid, String fileName)
        {
            using (XLWorkbook book = new XLWorkbook())
            {
                IXLWorksheet sheet = book.Worksheets.Add("Sheet1");
                // colNo counts only visible columns, so hidden columns leave no gaps in the sheet.
                int colNo = 1;
                foreach (DataGridViewColumn column in grid.Columns)
                {
                    if (!column.Visible)
                    {
                        continue;
                    }
                    // The header goes in row 1, and grid row n goes in sheet row n + 2 because
                    // grid rows start at 0.
                    sheet.Cell(1, colNo).Value = column.HeaderText;
                    foreach (DataGridViewRow row in grid.Rows)
                    {
                        IXLCell cell = sheet.Cell(row.Index + 2, colNo);
                        // The "@" text format, set before the value, keeps values such as codes
                        // with leading zeros (for example 001) as typed rather than as numbers.
                        cell.Style.NumberFormat.Format = "@";
                        cell.Value = DbUtil.getDbStringNoTrim(row.Cells[column.Index].Value);
                    }
                    colNo++;
                }
                // Column widths are fitted to the written contents before saving, and SaveAs
                // overwrites the chosen file.
                sheet.ColumnsUsed().AdjustToContents();
                book.SaveAs(fileName);
            }
        }
    }
}

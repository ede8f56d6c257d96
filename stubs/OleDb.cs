// 대체 구현 (stand-in) : System.Data.OleDb 와 Jet OLE DB 4.0 공급자 (Access .mdb, 여기서는 구할 수 없음)
// 프로그램이 부르는 클래스와 멤버만 있으며, Data Source 파일(CableBuilder.mdb)을 SQLite 데이터베이스로 열어
// Mono.Data.Sqlite 로 넘긴다. Mono 자체의 OleDb 는 쓰지 않는다 (Open 과 종료자가 NotImplementedException).
// 코드가 기대하는 Jet 동작은 여기서만 한다 :
//  - 매개변수는 이름과 상관없이 순서대로 묶는다 (? 와 @이름 표시, 남는 매개변수는 무시)
//  - Jet SQL 바꿔 쓰기 : PRIMARY KEY CLUSTERED, INT IDENTITY(자동 번호), NOW(), ISNULL(x) 함수(참 = -1),
//    LEFT/RIGHT/MID → substr, CSTR → CAST, 문자열 리터럴과 붙은 + 는 문자열 잇기(||) (숫자 리터럴과 붙은 + 는 덧셈)
//  - GetOleDbSchemaTable(Tables | Columns), DataAdapter 의 Fill 과 Update(추가된 행, InsertCommand 의 SourceColumn)
//  - ExecuteScalar : 행이 없으면 null, NULL 값이면 DBNull
//  - 확정하지 않은 트랜잭션은 Close 에서 되돌린다
using System.Collections.Generic;
using System.Data.Common;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType { VarChar = 200, DBTimeStamp = 135, Numeric = 131 }

    public static class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
        public static readonly Guid Columns = new Guid("c8b52214-5cf3-11ce-ade5-00aa0044773d");
    }

    public sealed class OleDbException : DbException
    {
        internal OleDbException(string message, Exception inner) : base(message, inner) { }
    }

    public sealed class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Con;
        internal OleDbTransaction Pending;

        public OleDbConnection(string connectionString)
        {
            // Only the Data Source keyword is read here; Provider, the Jet database password and
            // all other keywords are ignored, whereas the real OleDbConnection passes them to the
            // named provider.
            string sFile = Regex.Match(connectionString, @"Data Source\s*=\s*([^;]*)", RegexOptions.IgnoreCase).Groups[1].Value.Trim();
            if (IO.Path.DirectorySeparatorChar == '/') sFile = sFile.Replace('\\', '/');
            Con = new SqliteConnection("Data Source=" + sFile + ";Version=3");
        }

        public ConnectionState State { get { return Con.State; } }

        public void Open()
        {
            try { Con.Open(); }
            catch (SqliteException ex) { throw new OleDbException(ex.Message, ex); }
        }

        public void Close()
        {
            if (Pending != null) Pending.Rollback();
            Con.Close();
        }

        public void Dispose() { Close(); }

        public OleDbTransaction BeginTransaction()
        {
            return Pending = new OleDbTransaction(this, Con.BeginTransaction());
        }

        /// <summary>Jet 스키마 행 집합 : 제한값 [2] 는 테이블 이름, COLUMN_NAME 은 4번째 열</summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            // Only restriction [2], the table name (matched without case), is applied here; a
            // restriction at [3] (TABLE_TYPE or COLUMN_NAME), which Jet honours, is ignored, and
            // views and system tables never appear, unlike Jet.
            object oTable = restrictions != null && restrictions.Length > 2 ? restrictions[2] : null;
            DataTable dtNames = Query("SELECT name FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite%'"
                + (oTable == null ? "" : " AND name = @p0 COLLATE NOCASE"), oTable);

            DataTable dt = new DataTable();
            foreach (string sCol in new[] { "TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME" }) dt.Columns.Add(sCol);
            // Any schema Guid other than Tables gets the Columns rowset here, whereas the real
            // method returns the rowset for the Guid it is given.
            if (schema == OleDbSchemaGuid.Tables)
            {
                dt.Columns.Add("TABLE_TYPE");
                foreach (DataRow dr in dtNames.Rows) dt.Rows.Add(null, null, dr[0], "TABLE");
                return dt;
            }
            dt.Columns.Add("COLUMN_NAME");
            dt.Columns.Add("ORDINAL_POSITION", typeof(long));
            dt.Columns.Add("CHARACTER_MAXIMUM_LENGTH", typeof(long));
            dt.Columns.Add("NUMERIC_PRECISION", typeof(int));
            foreach (DataRow dr in dtNames.Rows)
            {
                foreach (DataRow col in Query("PRAGMA table_info(\"" + dr[0] + "\")", null).Rows)
                {
                    // NVARCHAR(n) 는 길이 n, NUMERIC(p, s) 는 정밀도 p
                    Match m = Regex.Match(col["type"].ToString(), @"^\s*(\w+)\s*\(\s*(\d+)");
                    bool bText = m.Success && m.Groups[1].Value.ToUpper().Contains("CHAR");
                    dt.Rows.Add(null, null, dr[0], col["name"], Convert.ToInt64(col["cid"]) + 1,
                        bText ? (object)long.Parse(m.Groups[2].Value) : DBNull.Value,
                        m.Success && !bText ? (object)int.Parse(m.Groups[2].Value) : DBNull.Value);
                }
            }
            return dt;
        }

        private DataTable Query(string sql, object value)
        {
            DataTable dt = new DataTable();
            using (SqliteCommand cmd = new SqliteCommand(sql, Con))
            {
                if (value != null) cmd.Parameters.AddWithValue("@p0", value);
                new SqliteDataAdapter(cmd).Fill(dt);
            }
            return dt;
        }
    }

    public sealed class OleDbTransaction
    {
        private readonly OleDbConnection owner;
        private readonly SqliteTransaction tran;

        internal OleDbTransaction(OleDbConnection con, SqliteTransaction t) { owner = con; tran = t; }

        public void Commit() { tran.Commit(); owner.Pending = null; }

        public void Rollback() { tran.Rollback(); owner.Pending = null; }
    }

    public sealed class OleDbParameter
    {
        public string ParameterName;
        public OleDbType OleDbType;
        public int Size;
        public string SourceColumn;
        public object Value;

        public OleDbParameter() { }

        public OleDbParameter(string name, object value) { ParameterName = name; Value = value; }
    }

    public sealed class OleDbParameterCollection : List<OleDbParameter>
    {
        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            OleDbParameter p = new OleDbParameter(parameterName, value);
            Add(p);
            return p;
        }

        public OleDbParameter Add(string parameterName, OleDbType oleDbType, int size, string sourceColumn)
        {
            OleDbParameter p = new OleDbParameter { ParameterName = parameterName, OleDbType = oleDbType, Size = size, SourceColumn = sourceColumn };
            Add(p);
            return p;
        }
    }

    public sealed class OleDbCommand
    {
        public string CommandText;
        public OleDbConnection Connection;
        /// <summary>
        /// Never read here: statements run on the connection either way, whereas the real
        /// OleDbCommand throws InvalidOperationException when its connection has a pending
        /// transaction that the command does not carry.
        /// </summary>
        public OleDbTransaction Transaction;
        public OleDbParameterCollection Parameters = new OleDbParameterCollection();

        public OleDbCommand(string cmdText, OleDbConnection connection) { CommandText = cmdText; Connection = connection; }

        public int ExecuteNonQuery() { return Run(c => c.ExecuteNonQuery()); }

        public object ExecuteScalar() { return Run(c => c.ExecuteScalar()); }

        internal T Run<T>(Func<SqliteCommand, T> exec)
        {
            int iMarkers;
            string sSql = JetSql.ToSqlite(CommandText, out iMarkers);
            try
            {
                using (SqliteCommand cmd = new SqliteCommand(sSql, Connection.Con))
                {
                    if (Parameters.Count < iMarkers)
                        throw new OleDbException("No value given for one or more required parameters.", null);
                    // 이름과 상관없이 순서대로
                    for (int i = 0; i < iMarkers; i++)
                        cmd.Parameters.AddWithValue("@p" + i, Parameters[i].Value ?? DBNull.Value);
                    return exec(cmd);
                }
            }
            catch (SqliteException ex) { throw new OleDbException(ex.Message, ex); }
        }
    }

    public sealed class OleDbDataAdapter
    {
        public OleDbCommand SelectCommand;
        public OleDbCommand InsertCommand;
        public OleDbCommand UpdateCommand;
        public OleDbCommand DeleteCommand;

        public OleDbDataAdapter() { }

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
        }

        public int Fill(DataTable dataTable) { return SelectCommand.Run(c => new SqliteDataAdapter(c).Fill(dataTable)); }

        public int Fill(DataSet dataSet) { return SelectCommand.Run(c => new SqliteDataAdapter(c).Fill(dataSet)); }

        /// <summary>추가된 행을 InsertCommand 로 넣는다 (매개변수 값은 SourceColumn 열에서)</summary>
        public int Update(DataTable dataTable)
        {
            int iRet = 0;
            // Only added rows are written; modified and deleted rows are left as they are and
            // UpdateCommand and DeleteCommand are never run, whereas the real adapter runs them.
            foreach (DataRow dr in dataTable.Select(null, null, DataViewRowState.Added))
            {
                foreach (OleDbParameter p in InsertCommand.Parameters)
                    if (!string.IsNullOrEmpty(p.SourceColumn)) p.Value = dr[p.SourceColumn];
                iRet += InsertCommand.ExecuteNonQuery();
                dr.AcceptChanges();
            }
            return iRet;
        }
    }

    /// <summary>Jet SQL 을 SQLite 가 같은 뜻으로 읽도록 바꾼다</summary>
    internal static class JetSql
    {
        private static readonly Regex rxToken = new Regex(@"'(?:[^']|'')*'|\[[^\]]*\]|@?[\w.]+|\s+|.", RegexOptions.Compiled);

        public static string ToSqlite(string sql, out int markers)
        {
            sql = Regex.Replace(sql, @"PRIMARY\s+KEY\s+CLUSTERED", "PRIMARY KEY", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bINT\s+IDENTITY\b", "INTEGER", RegexOptions.IgnoreCase);

            List<string> tokens = new List<string>();
            foreach (Match m in rxToken.Matches(sql)) tokens.Add(m.Value);

            // 매개변수 표시 → @p0, @p1 ... (나타난 순서)
            markers = 0;
            for (int i = 0; i < tokens.Count; i++)
                if (tokens[i] == "?" || (tokens[i].Length > 1 && tokens[i][0] == '@')) tokens[i] = "@p" + markers++;

            // 문자열 리터럴과 붙은 + 가 있으면 그 문장의 + 는 문자열 잇기 (숫자와 붙은 + 는 덧셈)
            bool bConcat = false;
            for (int i = 0; i < tokens.Count; i++)
                if (tokens[i] == "+" && (IsKind(Near(tokens, i, -1), '\'') || IsKind(Near(tokens, i, 1), '\''))) bConcat = true;
            // Once one + touches a string literal, every + in the statement that touches no
            // digit-led token becomes ||, so adding numeric columns there concatenates, unlike
            // Jet: "a + b + 'x'" becomes "a || b || 'x'".
            if (bConcat)
                for (int i = 0; i < tokens.Count; i++)
                    if (tokens[i] == "+" && !IsNumber(Near(tokens, i, -1)) && !IsNumber(Near(tokens, i, 1))) tokens[i] = "||";

            int iPos = 0;
            return Rewrite(tokens, ref iPos, tokens.Count);
        }

        private static string Near(List<string> tokens, int i, int step)
        {
            for (i += step; i >= 0 && i < tokens.Count; i += step)
                if (tokens[i].Trim().Length > 0) return tokens[i];
            return "";
        }

        private static bool IsKind(string token, char first) { return token.Length > 0 && token[0] == first; }

        private static bool IsNumber(string token) { return token.Length > 0 && char.IsDigit(token[0]); }

        // tokens[pos..end) 를 바꿔 쓴다. Jet 함수는 인수를 나눠 SQLite 식으로
        private static string Rewrite(List<string> tokens, ref int pos, int end)
        {
            StringBuilder sb = new StringBuilder();
            while (pos < end)
            {
                string t = tokens[pos++];
                string sFunc = t.ToUpper();
                int iOpen = pos;
                while (iOpen < end && tokens[iOpen].Trim().Length == 0) iOpen++;
                if (iOpen < end && tokens[iOpen] == "(" && Array.IndexOf(new[] { "ISNULL", "LEFT", "RIGHT", "MID", "CSTR", "NOW" }, sFunc) >= 0)
                {
                    List<string> args = new List<string>();
                    pos = iOpen + 1;
                    while (tokens[pos - 1] != ")")
                    {
                        // 인수 하나 : 같은 깊이의 , 또는 ) 까지
                        int iEnd = pos, iDepth = 0;
                        while (iDepth > 0 || (tokens[iEnd] != "," && tokens[iEnd] != ")"))
                        {
                            if (tokens[iEnd] == "(") iDepth++;
                            if (tokens[iEnd] == ")") iDepth--;
                            iEnd++;
                        }
                        args.Add(Rewrite(tokens, ref pos, iEnd).Trim());
                        pos = iEnd + 1;
                    }
                    switch (sFunc)
                    {
                        case "ISNULL": sb.AppendFormat("(-(({0}) IS NULL))", args[0]); break;
                        case "LEFT": sb.AppendFormat("substr({0}, 1, {1})", args[0], args[1]); break;
                        case "RIGHT": sb.AppendFormat("substr({0}, -({1}), {1})", args[0], args[1]); break;
                        case "MID": sb.AppendFormat("substr({0})", string.Join(", ", args)); break;
                        case "CSTR": sb.AppendFormat("CAST({0} AS TEXT)", args[0]); break;
                        // This gives a text value, whereas Jet's Now() returns a Date/Time value.
                        case "NOW": sb.Append("(datetime('now', 'localtime'))"); break;
                    }
                }
                else
                {
                    sb.Append(t);
                }
            }
            return sb.ToString();
        }
    }
}

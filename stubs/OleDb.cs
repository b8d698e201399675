// 代替：System.Data.OleDb（Microsoft.Jet.OLEDB.4.0 による .mdb 接続）
// Stands in for System.Data.OleDb with the Jet 4.0 provider, which Mono does not implement
// (its OleDbConnection throws and then crashes in its finalizer). These classes are compiled
// into the program, so they take the place of Mono's, and hand all work on to SQLite through
// Mono.Data.Sqlite. Only the members the program calls are here.
//   - "Data Source=…" of the Jet connection string names the database file ('\' → '/');
//     Provider and the database password are ignored.
//   - A missing database file is created on Open, with its folder, from the script
//     schema/<名前>.sql beside the program (<名前> = file name without the page digits,
//     e.g. 入力表3_2.mdb → 入力表.sql, sub1入力表3_2.mdb → sub1入力表.sql).
//   - "?" parameters bind by position; the names given to AddWithValue are not used.
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal SqliteConnection 接続 = new SqliteConnection();
        private string 接続文字列;
        private string ファイル;

        public string ConnectionString
        {
            get { return 接続文字列; }
            set
            {
                接続文字列 = value;
                ファイル = null;
                foreach (string 項目 in value.Split(';'))
                {
                    int i = 項目.IndexOf('=');
                    if (i > 0 && 項目.Substring(0, i).Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    {
                        ファイル = 項目.Substring(i + 1).Trim().Replace('\\', '/');
                    }
                }
                接続.ConnectionString = "Data Source=" + ファイル;
            }
        }

        public void Open()
        {
            string スクリプト = null;
            if (!File.Exists(ファイル))
            {
                // インストーラーが空の .mdb を置いていた代わりに、スキーマのスクリプトで作る
                string 種類 = Regex.Replace(Path.GetFileNameWithoutExtension(ファイル), "[0-9_]+$", "");
                スクリプト = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema", 種類 + ".sql"));
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(ファイル)));
            }
            接続.Open();
            if (スクリプト != null)
            {
                new SqliteCommand(スクリプト, 接続).ExecuteNonQuery();
            }
        }

        public void Close()
        {
            接続.Close();
        }
    }

    public class OleDbCommand
    {
        internal SqliteCommand 命令;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            命令 = new SqliteCommand(cmdText, connection.接続);
            Parameters = new OleDbParameterCollection(命令);
        }

        public OleDbParameterCollection Parameters { get; }

        public int ExecuteNonQuery()
        {
            return 命令.ExecuteNonQuery();
        }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(命令.ExecuteReader());
        }
    }

    public class OleDbParameterCollection
    {
        private SqliteCommand 命令;

        internal OleDbParameterCollection(SqliteCommand command)
        {
            命令 = command;
        }

        // Jet と同じく ? の順に結び付ける（名前は使わない）
        public void AddWithValue(string parameterName, object value)
        {
            命令.Parameters.Add(new SqliteParameter { Value = value });
        }
    }

    public class OleDbDataReader
    {
        private SqliteDataReader 読取;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            読取 = reader;
        }

        public bool Read()
        {
            return 読取.Read();
        }

        public object this[string name]
        {
            get { return 読取[name]; }
        }

        public object this[int i]
        {
            get { return 読取[i]; }
        }
    }

    public class OleDbDataAdapter
    {
        private OleDbConnection 接続;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
            接続 = selectConnection;
        }

        public OleDbCommand SelectCommand { get; }

        // 閉じた接続は Fill の間だけ開く（DbDataAdapter と同じ）。Open を通すので、無い DB はここでも作られる
        public int Fill(DataSet dataSet, string srcTable)
        {
            bool 閉 = 接続.接続.State == ConnectionState.Closed;
            if (閉) 接続.Open();
            try
            {
                return new SqliteDataAdapter(SelectCommand.命令).Fill(dataSet, srcTable);
            }
            finally
            {
                if (閉) 接続.Close();
            }
        }
    }
}

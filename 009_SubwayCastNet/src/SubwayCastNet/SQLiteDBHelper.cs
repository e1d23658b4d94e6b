using System;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace SubwayCastNet
{
    /// <summary>
    /// SQLite 数据库帮助类：程序目录下的 data.db，缺失时按表结构创建。
    /// 语句中的 @p0、@p1 … 依次取 values 的值。
    /// </summary>
    public class SQLiteDBHelper
    {
        private static readonly string DbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.db");

        /// <summary>表结构</summary>
        private static readonly string[] Schema =
        {
            "CREATE TABLE IF NOT EXISTS TaobaoTop20W (关键词 TEXT)",
            "CREATE TABLE IF NOT EXISTS ZTC_PC (关键词 TEXT)",
            "CREATE TABLE IF NOT EXISTS ZTC_PH (关键词 TEXT)",
            "CREATE TABLE IF NOT EXISTS ZTC_Index (关键词 TEXT)",
            "CREATE TABLE IF NOT EXISTS Category (Id TEXT, Name TEXT, Code TEXT, ParentId TEXT)",
        };

        private static readonly object SchemaLock = new object();
        private static bool schemaCreated;

        private static SqliteConnection Open()
        {
            var connection = new SqliteConnection("Data Source=" + DbPath);
            connection.Open();
            lock (SchemaLock)
            {
                if (!schemaCreated)
                {
                    foreach (string sql in Schema)
                        using (var command = new SqliteCommand(sql, connection)) command.ExecuteNonQuery();
                    schemaCreated = true;
                }
            }
            return connection;
        }

        private static SqliteCommand Command(SqliteConnection connection, string sql, object[] values)
        {
            var command = new SqliteCommand(sql, connection);
            for (int i = 0; i < values.Length; i++)
                command.Parameters.AddWithValue("@p" + i, values[i]);
            return command;
        }

        /// <summary>查询，返回结果表</summary>
        public DataTable ExecuteDataTable(string sql, params object[] values)
        {
            using (var connection = Open())
            using (var command = Command(connection, sql, values))
            {
                var table = new DataTable();
                new SqliteDataAdapter(command).Fill(table);
                return table;
            }
        }

        /// <summary>执行增删改，返回影响的行数</summary>
        public int ExecuteNonQuery(string sql, params object[] values)
        {
            using (var connection = Open())
            using (var command = Command(connection, sql, values))
                return command.ExecuteNonQuery();
        }

        /// <summary>类目树加一个类目：编号、名称、类目代码、上级编号</summary>
        public void AddDb(string id, string name, string code, string parentId)
        {
            ExecuteNonQuery("insert into Category (Id, Name, Code, ParentId) values (@p0, @p1, @p2, @p3)", id, name, code, parentId);
        }

        /// <summary>按关键字模糊查询的第 page 页（从 0 起），每页 pageSize 行</summary>
        public DataTable SelList(string sql, string column, string keyword, int page, int pageSize)
        {
            return ExecuteDataTable(sql + " where " + column + " like @p0 limit @p1 offset @p2", "%" + keyword + "%", pageSize, page * pageSize);
        }
    }
}

/*
 * Stores and reads the program's SQLite data in data.db next to the executable. Every public
 * method opens its own connection through Open, builds a parameterized command through Command,
 * and disposes both before returning. Open creates the seven tables on the first successful call
 * in the process, under a lock so that concurrent first calls run the schema only once. Values are
 * bound by position, so the n-th argument fills @pn and each statement must number its
 * placeholders from @p0 in argument order.
 */
using System;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;
using StringResources;

namespace SubwayCastNet
{
    /// <summary>
    /// SQLite 数据库帮助类：程序目录下的 data.db，缺失时按表结构创建。
    /// 语句中的 @p0、@p1 … 依次取 values 的值。
    /// </summary>
    public class SQLiteDBHelper
    {
        /// <summary>
        /// Resolved once from the application base directory, so the file location does not depend
        /// on the current working directory.
        /// </summary>
        private static readonly string DbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.db");

        /// <summary>表结构</summary>
        private static readonly string[] Schema =
        {
            "CREATE TABLE IF NOT EXISTS TaobaoTop20W (关键词 TEXT)",
            "CREATE TABLE IF NOT EXISTS ZTC_PC (关键词 TEXT)",
            "CREATE TABLE IF NOT EXISTS ZTC_PH (关键词 TEXT)",
            "CREATE TABLE IF NOT EXISTS ZTC_Index (关键词 TEXT)",
            "CREATE TABLE IF NOT EXISTS Category (Id TEXT, Name TEXT, Code TEXT, ParentId TEXT)",
            "CREATE TABLE IF NOT EXISTS HisAnalysis (GoodsId TEXT, GoodsName TEXT, Author TEXT, EndDate DATETIME, EndDateWeek TEXT, EndDateContent TEXT, Day30Deal INTEGER, VisitSize INTEGER, CollectionSize INTEGER, Evaluation INTEGER, Price REAL, DiscountPrice REAL, Discount TEXT, Postage TEXT, SkuCode INTEGER, CategoryId TEXT, Category TEXT, PicUrl TEXT, Url TEXT, UserId TEXT, CreateDate DATETIME, PicCount INTEGER, Additional INTEGER, GoodCount INTEGER, Normal INTEGER, BadCount INTEGER)",
            "CREATE TABLE IF NOT EXISTS CommitRateLog (GoodsId TEXT, 宝贝 TEXT, 价格 TEXT, 月销量 TEXT, 综合得分 TEXT, 总交易量 TEXT, 销售额 TEXT, 记录时间 DATETIME)",
        };

        /// <summary>
        /// schemaCreated is static and shared by all instances, and it is only read or written
        /// under SchemaLock. It is set only after every CREATE statement has run, so a failure part
        /// way leaves it false and the next Open reruns the whole schema; each statement is IF NOT
        /// EXISTS, so rerunning it is harmless.
        /// </summary>
        private static readonly object SchemaLock = new object();
        private static bool schemaCreated;

        /// <summary>
        /// Returns an open connection that the caller owns and must dispose; each call makes a new
        /// connection, so calls and threads share no connection.
        /// </summary>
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
                // The adapter runs the query while the connection is still open; the filled table
                // stays usable after the using blocks dispose the command and connection.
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
            // sql must have no WHERE clause of its own, because the filter, limit and offset are
            // appended to it; column goes in as text while the keyword is a parameter wrapped in %
            // for a substring match. Example: page 2 with pageSize 20 gives limit 20 offset 40,
            // which is rows 41–60.
            return ExecuteDataTable(sql + " where " + column + " like @p0 limit @p1 offset @p2", "%" + keyword + "%", pageSize, page * pageSize);
        }

        /// <summary>删除卖家的分析记录</summary>
        public void DelHisAnalysis(string seller)
        {
            ExecuteNonQuery("DELETE FROM HisAnalysis WHERE Author = @p0", seller);
        }

        /// <summary>保存一个宝贝的分析记录</summary>
        public void AddHisAnalysis(string goodsId, string name, string author, DateTime endDate, string week, string endContent, int day30Deal, int visit, int collect, int eval, decimal price, decimal discPrice, string discount, string postage, int sku, string catId, string category, string picUrl, string url, string userid, DateTime createDate, int picCount, int additional, int good, int normal, int bad)
        {
            // The INSERT names no columns, so the 26 arguments must follow the table's column
            // order in Schema, from GoodsId to BadCount.
            ExecuteNonQuery("INSERT INTO HisAnalysis VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22, @p23, @p24, @p25)",
                goodsId, name, author, endDate, week, endContent, day30Deal, visit, collect, eval, price, discPrice, discount, postage, sku, catId, category, picUrl, url, userid, createDate, picCount, additional, good, normal, bad);
        }

        /// <summary>已保存分析记录的卖家</summary>
        public DataTable QueryHisAnalysisSellers()
        {
            return ExecuteDataTable("SELECT DISTINCT Author FROM HisAnalysis ORDER BY Author");
        }

        /// <summary>卖家宝贝的类目（Result 类目ID，tag 类目名）</summary>
        public DataTable QueryHisAnalysisCategory(string wangwang)
        {
            return ExecuteDataTable("SELECT CategoryId AS Result, Category AS tag FROM HisAnalysis WHERE Author = @p0", wangwang);
        }

        /// <summary>卖家宝贝的下架时间，带图片、标题、销量、价格、卖家和价格排名</summary>
        public DataTable QueryHisAnalysisDownDate(string wangwang)
        {
            // jgpx ranks each item by price within the same seller: one plus the number of that
            // seller's items with a strictly higher price, so prices 30, 20, 20, 10 rank 1, 2, 2,
            // 4.
            return ExecuteDataTable("SELECT EndDate AS checktime, PicUrl AS itemimg, GoodsName AS keyword, Day30Deal AS pljz, Price AS wjjz, Author AS i, "
                + "(SELECT COUNT(*) FROM HisAnalysis b WHERE b.Author = a.Author AND b.Price > a.Price) + 1 AS jgpx FROM HisAnalysis a WHERE Author = @p0", wangwang);
        }

        /// <summary>卖家在 since 之后上架的宝贝，新的在前</summary>
        public DataTable QueryHisAnalysisNew(string wangwang, DateTime since)
        {
            return ExecuteDataTable("SELECT GoodsId, GoodsName, Price, Day30Deal, CreateDate, Url FROM HisAnalysis WHERE Author = @p0 AND CreateDate >= @p1 ORDER BY CreateDate DESC", wangwang, since);
        }

        /// <summary>采集过评价的宝贝：图片、ID、最后记录时间、链接、标题</summary>
        public DataTable QueryCommitRate()
        {
            // Grouping by GoodsId gives one row per item with its latest record time. The left
            // join keeps items that have no HisAnalysis row, whose picture and link become empty
            // strings, and MAX picks one value when several HisAnalysis rows share the GoodsId.
            return ExecuteDataTable("SELECT IFNULL(MAX(h.PicUrl), '') AS PicUrl, l.GoodsId AS Id, MAX(l.记录时间) AS Date, IFNULL(MAX(h.Url), '') AS Route, MAX(l.宝贝) AS Text "
                + "FROM CommitRateLog l LEFT JOIN HisAnalysis h ON h.GoodsId = l.GoodsId GROUP BY l.GoodsId");
        }

        /// <summary>宝贝的月销记录；读取方按各自的列名取值，这些列名也照此列出</summary>
        public DataTable QueryCommitRateLog(string goodsId)
        {
            // Returns every stored column plus copies of some of them under names from
            // StringLookup, including two constant empty columns, so the same row can be read
            // under either set of names.
            return ExecuteDataTable("SELECT *, "
                + "记录时间 AS [" + StringLookup.GetString(48646) + "], '' AS [" + StringLookup.GetString(48670) + "], 宝贝 AS [" + StringLookup.GetString(48712) + "], "
                + "价格 AS [" + StringLookup.GetString(48730) + "], 月销量 AS [" + StringLookup.GetString(48750) + "], 综合得分 AS [" + StringLookup.GetString(48774) + "], "
                + "记录时间 AS [" + StringLookup.GetString(48816) + "], '' AS [" + StringLookup.GetString(48840) + "], 宝贝 AS [" + StringLookup.GetString(48882) + "], "
                + "总交易量 AS [" + StringLookup.GetString(48922) + "], 销售额 AS [" + StringLookup.GetString(48942) + "], 月销量 AS [" + StringLookup.GetString(48966) + "] "
                + "FROM CommitRateLog WHERE GoodsId = @p0", goodsId);
        }

        /// <summary>记下宝贝当前的标题、价格、月销量、得分、交易量和销售额</summary>
        public void AddCommitRateLog(string goodsId, string name, string price, string monthSales, string score, string deal, string amount)
        {
            // The eighth positional value, 记录时间, is the local time of the call.
            ExecuteNonQuery("INSERT INTO CommitRateLog VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)", goodsId, name, price, monthSales, score, deal, amount, DateTime.Now);
        }
    }
}

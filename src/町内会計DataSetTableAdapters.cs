/*
 * Gives each table of the typed dataset an adapter that builds its SQL at run time from the
 * DataTable's column names and the table name, opening a new SQLite connection on every call. Each
 * connection first counts the entries of sqlite_master and, on an empty database, runs the
 * embedded schema script, so whichever adapter is used first creates the database. FillWhere reads
 * rows in ID order with positional @p parameters, and Update builds the insert, update and delete
 * commands for the rows it is given. TableAdapterManager calls Update on every adapter that is
 * set: added rows first, then changed rows, then deleted rows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;
using VELVETIX.Properties;

namespace VELVETIX.町内会計DataSetTableAdapters
{
    /// <summary>
    /// Reads and writes one table of the SQLite database that 町内会計ConnectionString names. The
    /// database is made from the schema 町内会計.sql when it holds no tables yet.
    /// </summary>
    public class TableAdapterBase : Component
    {
        /// <summary>
        /// The name is both the SQL table name and the key into DataSet.Tables in UpdateAll, so the
        /// dataset table and the database table must share it.
        /// </summary>
        public string TableName { get; }

        /// <summary>
        /// When false, fetched rows are added to the rows already in the table, or merged into them
        /// by primary key when the table has one.
        /// </summary>
        public bool ClearBeforeFill { get; set; } = true;

        protected TableAdapterBase(string tableName)
        {
            TableName = tableName;
        }

        /// <summary>
        /// The caller owns the open connection and must dispose it. The count is zero only for a
        /// database with no schema objects at all. Only then does the same command carry the whole
        /// script, which creates the tables before the first query.
        /// </summary>
        private static SqliteConnection OpenConnection()
        {
            SqliteConnection connection = new SqliteConnection(Settings.Default.町内会計ConnectionString);
            connection.Open();
            using (SqliteCommand command = new SqliteCommand("SELECT count(*) FROM sqlite_master", connection))
            {
                if (Convert.ToInt64(command.ExecuteScalar()) == 0)
                {
                    // The resource name must match the embedded file; if it is not found, the
                    // stream is null and the StreamReader constructor throws.
                    using (Stream stream = typeof(TableAdapterBase).Assembly.GetManifestResourceStream("VELVETIX.町内会計.sql"))
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        command.CommandText = reader.ReadToEnd();
                        command.ExecuteNonQuery();
                    }
                }
            }
            return connection;
        }

        /// <summary>
        /// An empty condition selects every row, giving "SELECT … FROM 帳簿  ORDER BY ID".
        /// </summary>
        public int Fill(DataTable dataTable)
        {
            return FillWhere(dataTable, "");
        }

        /// <summary>Fills the table with the rows that the condition selects, in ID order.</summary>
        protected int FillWhere(DataTable dataTable, string condition, params object[] values)
        {
            if (ClearBeforeFill)
            {
                dataTable.Clear();
            }
            // Only the DataTable's columns are selected, so each of them must exist in the
            // database table, and database columns the DataTable lacks are never read.
            string columns = string.Join(", ", dataTable.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            using (SqliteConnection connection = OpenConnection())
            using (SqliteCommand command = new SqliteCommand("SELECT " + columns + " FROM " + TableName + " " + condition + " ORDER BY ID", connection))
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(command))
            {
                // Values bind by position. The condition must name them @p0, @p1 … in the order
                // they are passed; for FillByAccYear, from becomes @p0 and to becomes @p1.
                for (int i = 0; i < values.Length; i++)
                {
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                }
                return adapter.Fill(dataTable);
            }
        }

        /// <summary>Saves the added, changed and deleted rows among the given ones; a new row gets its ID back.</summary>
        public int Update(DataRow[] dataRows)
        {
            // With no rows there is no table to take the columns from, so no connection is opened.
            if (dataRows.Length == 0)
            {
                return 0;
            }
            // Every row is assumed to belong to the first row's table. ID is left out because the
            // database assigns it, and in every command @pN is the Nth remaining column.
            DataColumn[] columns = dataRows[0].Table.Columns.Cast<DataColumn>().Where(c => c.ColumnName != "ID").ToArray();
            using (SqliteConnection connection = OpenConnection())
            using (SqliteDataAdapter adapter = new SqliteDataAdapter())
            {
                adapter.InsertCommand = Command(connection, "INSERT INTO " + TableName + " (" + string.Join(", ", columns.Select(c => c.ColumnName))
                    + ") VALUES (" + string.Join(", ", columns.Select((c, i) => "@p" + i)) + "); SELECT last_insert_rowid() AS ID", columns);
                // The insert text ends with a SELECT of last_insert_rowid(), and
                // FirstReturnedRecord copies that ID into the new row, replacing the DataTable's
                // temporary key.
                adapter.InsertCommand.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;
                // Update and delete find the stored row by the ID the row had when it was loaded,
                // its Original version.
                adapter.UpdateCommand = Command(connection, "UPDATE " + TableName + " SET "
                    + string.Join(", ", columns.Select((c, i) => c.ColumnName + " = @p" + i)) + " WHERE ID = @id", columns);
                // With no columns, Command adds only @id, which is all the delete needs.
                adapter.DeleteCommand = Command(connection, "DELETE FROM " + TableName + " WHERE ID = @id", new DataColumn[0]);
                // DataAdapter.Update picks the command by each row's RowState and skips unchanged
                // rows. After each successful row it accepts the change, and it returns the number
                // of rows saved.
                return adapter.Update(dataRows);
            }
        }

        private static SqliteCommand Command(SqliteConnection connection, string text, DataColumn[] columns)
        {
            SqliteCommand command = new SqliteCommand(text, connection);
            for (int i = 0; i < columns.Length; i++)
            {
                command.Parameters.Add(new SqliteParameter("@p" + i) { SourceColumn = columns[i].ColumnName });
            }
            // A deleted row has only an Original version, so binding to it is what lets the delete
            // command read the row's ID.
            command.Parameters.Add(new SqliteParameter("@id") { SourceColumn = "ID", SourceVersion = DataRowVersion.Original });
            return command;
        }

        /// <summary>Removes every stored row and the rows of the given table.</summary>
        protected void DeleteAllRows(DataTable dataTable)
        {
            // With no WHERE, every stored row goes at once. The in-memory table is cleared only
            // after the delete has run. Clearing removes rows without marking them deleted, so a
            // later Update has nothing to send for them.
            using (SqliteConnection connection = OpenConnection())
            using (SqliteCommand command = new SqliteCommand("DELETE FROM " + TableName, connection))
            {
                command.ExecuteNonQuery();
            }
            dataTable.Clear();
        }
    }

    public class 帳簿TableAdapter : TableAdapterBase
    {
        public 帳簿TableAdapter() : base("帳簿") { }

        /// <summary>Fills the entries dated from <paramref name="from"/> (included) to <paramref name="to"/> (excluded).</summary>
        public int FillByAccYear(町内会計DataSet.帳簿DataTable dataTable, DateTime from, DateTime to)
        {
            // The range is half-open. With from 2026-04-10 and to 2026-06-15, the April entry is
            // kept and the entry dated exactly on the 15th is not.
            return FillWhere(dataTable, "WHERE 日付 >= @p0 AND 日付 < @p1", from, to);
        }
    }

    public class 歳入項目TableAdapter : TableAdapterBase
    {
        public 歳入項目TableAdapter() : base("歳入項目") { }

        /// <summary>The items that the ledger offers: all of them.</summary>
        public int FillByBook(町内会計DataSet.歳入項目DataTable dataTable)
        {
            return Fill(dataTable);
        }
    }

    public class 歳出項目TableAdapter : TableAdapterBase
    {
        public 歳出項目TableAdapter() : base("歳出項目") { }

        /// <summary>The items that the ledger offers: all of them.</summary>
        public int FillByBook(町内会計DataSet.歳出項目DataTable dataTable)
        {
            return Fill(dataTable);
        }
    }

    public class 決算歳入TableAdapter : TableAdapterBase
    {
        public 決算歳入TableAdapter() : base("決算歳入") { }

        public void DeleteAll(町内会計DataSet.決算歳入DataTable dataTable)
        {
            DeleteAllRows(dataTable);
        }
    }

    public class 決算歳出TableAdapter : TableAdapterBase
    {
        public 決算歳出TableAdapter() : base("決算歳出") { }

        public void DeleteAll(町内会計DataSet.決算歳出DataTable dataTable)
        {
            DeleteAllRows(dataTable);
        }
    }

    public class 会計年度TableAdapter : TableAdapterBase
    {
        public 会計年度TableAdapter() : base("会計年度") { }
    }

    public class 世帯TableAdapter : TableAdapterBase
    {
        public 世帯TableAdapter() : base("世帯") { }
    }

    public class 班TableAdapter : TableAdapterBase
    {
        public 班TableAdapter() : base("班") { }
    }

    public class 役員TableAdapter : TableAdapterBase
    {
        public 役員TableAdapter() : base("役員") { }
    }

    public class 役職TableAdapter : TableAdapterBase
    {
        public 役職TableAdapter() : base("役職") { }
    }

    /// <summary>Saves the changed rows of every table whose adapter is set: first the added rows, then the changed, then the deleted.</summary>
    public class TableAdapterManager : Component
    {
        public enum UpdateOrderOption
        {
            InsertUpdateDelete = 0,
        }

        public bool BackupDataSetBeforeUpdate { get; set; }
        public UpdateOrderOption UpdateOrder { get; set; }
        public 帳簿TableAdapter 帳簿TableAdapter { get; set; }
        public 歳入項目TableAdapter 歳入項目TableAdapter { get; set; }
        public 歳出項目TableAdapter 歳出項目TableAdapter { get; set; }
        public 会計年度TableAdapter 会計年度TableAdapter { get; set; }
        public 決算歳入TableAdapter 決算歳入TableAdapter { get; set; }
        public 決算歳出TableAdapter 決算歳出TableAdapter { get; set; }
        public 世帯TableAdapter 世帯TableAdapter { get; set; }
        public 班TableAdapter 班TableAdapter { get; set; }
        public 役員TableAdapter 役員TableAdapter { get; set; }
        public 役職TableAdapter 役職TableAdapter { get; set; }

        public int UpdateAll(町内会計DataSet dataSet)
        {
            // Adapters left null are skipped, so a form only has to set the adapters of the tables
            // it edits.
            TableAdapterBase[] adapters = { 帳簿TableAdapter, 歳入項目TableAdapter, 歳出項目TableAdapter, 会計年度TableAdapter, 決算歳入TableAdapter,
                決算歳出TableAdapter, 世帯TableAdapter, 班TableAdapter, 役員TableAdapter, 役職TableAdapter };
            int count = 0;
            // Added rows of all tables are saved before any modified rows, and those before any
            // deletes. Because each Update accepts the rows it saves, an added row is already
            // Unchanged by the modified pass and is not sent twice.
            foreach (DataViewRowState state in new[] { DataViewRowState.Added, DataViewRowState.ModifiedCurrent, DataViewRowState.Deleted })
            {
                foreach (TableAdapterBase adapter in adapters.Where(a => a != null))
                {
                    // Each Update call opens its own connection and no transaction spans them, so
                    // a failure partway leaves the rows saved before it in the database.
                    count += adapter.Update(dataSet.Tables[adapter.TableName].Select(null, null, state));
                }
            }
            return count;
        }
    }
}

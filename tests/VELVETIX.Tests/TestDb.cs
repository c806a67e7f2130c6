/*
 * Gives each test its own database in a new temp folder and lets tests drive the app's forms. The
 * constructor points DataDirectory at that folder, calls the app's 会計年度 table adapter, then runs
 * the seed SQL, which is Sample unless another script is passed. Execute and Scalar each open a
 * fresh SQLite connection to 町内会計.mdb in that folder. Dispose disposes every open form and deletes
 * the folder. Test parallelization is disabled because DataDirectory is set on the shared
 * AppDomain, so concurrent tests would overwrite each other's setting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VELVETIX.Tests
{
    /// <summary>A fresh database for one test, in a temp folder that DataDirectory points at.</summary>
    public class TestDb : IDisposable
    {
        /// <summary>
        /// The GUID in "N" format is 32 hex digits without hyphens, so each instance gets a
        /// distinct folder.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "velvetix-" + Guid.NewGuid().ToString("N"));

        public TestDb(string sql = Sample)
        {
            Directory.CreateDirectory(Folder);
            // This is set before the adapter is created, so the app's data access resolves
            // DataDirectory to this test's folder.
            AppDomain.CurrentDomain.SetData("DataDirectory", Folder);
            // The filled table is discarded, and the adapter call runs before the seed SQL.
            new VELVETIX.町内会計DataSetTableAdapters.会計年度TableAdapter().Fill(new 町内会計DataSet.会計年度DataTable());
            Execute(sql);
        }

        public void Execute(string sql)
        {
            Run(sql, command => command.ExecuteNonQuery());
        }

        public object Scalar(string sql)
        {
            return Run(sql, command => command.ExecuteScalar());
        }

        private T Run<T>(string sql, Func<SqliteCommand, T> execute)
        {
            // A connection is opened and closed within each call, so none is held between
            // statements.
            using (var connection = new SqliteConnection("Data Source=" + Path.Combine(Folder, "町内会計.mdb")))
            {
                connection.Open();
                using (var command = new SqliteCommand(sql, connection))
                {
                    return execute(command);
                }
            }
        }

        public void Dispose()
        {
            // The forms are copied into a new list first, because disposing a form can remove it
            // from OpenForms while it is being enumerated.
            foreach (Form form in new System.Collections.ArrayList(Application.OpenForms))
            {
                form.Dispose();
            }
            Directory.Delete(Folder, true);
        }

        /// <summary>
        /// Runs the action and answers each modal window that it opens (a message box or a
        /// preview) with the given result; returns each window's caption and message.
        /// </summary>
        public static List<string> Answer(Action action, DialogResult answer = DialogResult.OK)
        {
            var seen = new List<string>();
            // Forms already open before the action are never answered.
            var known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // A Windows Forms timer ticks through the message loop, so it still fires while a
            // modal window's own loop runs inside the action.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // ToList takes a snapshot, because answering a form closes it and changes
                // OpenForms.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => !known.Contains(f) && f.Visible && f.Modal).ToList())
                {
                    FieldInfo message = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    // If the form has no msgbox_text field, the null value adds nothing, so only
                    // the caption and ": " are recorded.
                    seen.Add(form.Text + ": " + message?.GetValue(form));
                    // Setting DialogResult on a modal form closes it, and ShowDialog returns this
                    // value.
                    form.DialogResult = answer;
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return seen;
        }

        /// <summary>Reads a private field of a form.</summary>
        public static T Field<T>(object owner, string name)
        {
            // If no field of that name exists, GetField returns null and the call throws
            // NullReferenceException.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>Calls a private method of a form.</summary>
        public static object Call(object owner, string name, params object[] args)
        {
            // Unlike Field, only non-public methods are searched, so a public method name gives
            // null and a NullReferenceException.
            return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);
        }

        /// <summary>
        /// Fiscal year 2026 (会計年度 38) from April. Items: 集計項番 0 holds the grand total (勘定項番 0),
        /// cash (1), bank (2), liability (3) and capital (4); groups 1 and 2 each have a heading and details.
        /// </summary>
        public const string Sample = @"
INSERT INTO 会計年度 (会計年度, 開始月) VALUES (38, 4);
INSERT INTO 歳入項目 (ID, 歳入科目名, 集計項番, 勘定項番, 予算額) VALUES
 (1, '歳入合計', 0, 0, 130000), (2, '現金', 0, 1, NULL), (3, '預金', 0, 2, NULL), (4, '借入金', 0, 3, NULL), (5, '貸付金返済', 0, 4, NULL),
 (6, '会費', 1, 0, 120000), (7, '町会費', 1, 1, 100000), (8, '特別会費', 1, 2, NULL),
 (9, '雑収入', 2, 0, 10000), (10, '預金利息', 2, 1, 10000);
INSERT INTO 歳出項目 (ID, 歳出科目名, 集計項番, 勘定項番, 予算額) VALUES
 (1, '歳出合計', 0, 0, 130000), (2, '現金', 0, 1, NULL), (3, '預金', 0, 2, NULL), (4, '借入金返済', 0, 3, NULL), (5, '貸付金', 0, 4, NULL),
 (6, '事務費', 1, 0, 50000), (7, '通信費', 1, 1, 20000), (8, '消耗品費', 1, 2, 30000),
 (9, '行事費', 2, 0, 80000), (10, '祭礼費', 2, 1, 80000);
INSERT INTO 班 (ID, 班名, 班長) VALUES (1, '一班', '山田'), (2, '二班', '鈴木');
INSERT INTO 役職 (ID, 役職名) VALUES (1, '会長'), (2, '会計');
INSERT INTO 役員 (ID, 役員名) VALUES (1, '桜井'), (2, '高橋');
";
    }
}

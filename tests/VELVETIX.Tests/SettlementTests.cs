/*
 * Checks that the settlement report forms turn ledger entries into one fiscal year's settlement
 * rows. Each case seeds the shared ledger into a fresh TestDb, shows the form and pumps messages
 * so its load code runs. It then reads the form's private dataset and report viewer by field name.
 * Rows are compared as text built by Line.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VELVETIX.Tests
{
    public class SettlementTests
    {
        /// <summary>
        /// Revenue (codes 11, 21), expense (91, 92), a transfer between details (-3), entries just
        /// outside fiscal year 2026, and a stale settlement row on each side.
        /// </summary>
        private const string Ledger = @"
INSERT INTO 帳簿 (日付, 借方科目ID, 貸方科目ID, 金額) VALUES
 ('2026-04-01 00:00:00', 2, 7, 30000), ('2026-06-15 10:00:00', 3, 10, 500), ('2026-09-01 00:00:00', 2, 8, 2000),
 ('2026-04-01 00:00:00', 7, 2, 1000), ('2026-05-10 00:00:00', 8, 3, 2500), ('2027-03-31 23:59:59', 10, 2, 40000),
 ('2026-07-01 00:00:00', 7, 7, 600),
 ('2026-03-31 23:59:59', 2, 7, 8000), ('2027-04-01 00:00:00', 3, 10, 9000), ('2026-03-31 23:59:59', 7, 2, 8000), ('2027-04-01 00:00:00', 10, 3, 9000);
INSERT INTO 決算歳入 (科目ID, 科目名, 予算額, 決算額, 比較) VALUES (7, '前回', 1, 1, 1);
INSERT INTO 決算歳出 (科目ID, 科目名, 予算額, 決算額, 比較) VALUES (7, '前回', 1, 1, 1);
";

        [Theory]
        [InlineData(typeof(IncomeAcc), "決算歳入", "会費 120000 32000 -88000|町会費 100000 30000 -70000|特別会費 0 2000 2000|雑収入 10000 500 -9500|預金利息 10000 500 -9500|歳入合計 130000 32500 -97500")]
        [InlineData(typeof(OutgoAcc), "決算歳出", "事務費 50000 3500 -46500|通信費 20000 1000 -19000|消耗品費 30000 2500 -27500|行事費 80000 40000 -40000|祭礼費 80000 40000 -40000|歳出合計 130000 43500 -86500")]
        public void ReportSumsTheFiscalYear(Type formType, string table, string expected)
        {
            using (var db = new TestDb())
            {
                // The stale settlement rows are seeded before the form opens, so the expected
                // output shows they are discarded instead of merged.
                db.Execute(Ledger);
                using (var form = (Form)Activator.CreateInstance(formType))
                {
                    form.Show();
                    // Without pumping the message loop, the form's load work may not have filled
                    // the dataset before it is read.
                    Application.DoEvents();
                    DataTable rows = TestDb.Field<町内会計DataSet>(form, "町内会計DataSet").Tables[table];
                    Assert.Equal(expected.Split('|'), rows.Rows.Cast<DataRow>().Select(r => Line(r["科目名"], r["予算額"], r["決算額"], r["比較"])));
                    // Six rows in the table, not seven, means the stale row seeded with ID 7 was
                    // removed when the form saved its result.
                    Assert.Equal(6L, db.Scalar("SELECT count(*) FROM " + table));
                    DataGridView grid = TestDb.Field<Control>(form, "reportViewer1").Controls.OfType<DataGridView>().Single();
                    // The grid must show exactly the table's rows in the same order, so a sorting
                    // or filtering viewer would fail here.
                    Assert.Equal(expected.Split('|'), grid.Rows.Cast<DataGridViewRow>().Select(r => Line(r.Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray())));
                }
            }
        }

        [Theory]
        [InlineData(typeof(IncomeAcc), "決算歳入", "歳入項目", "預金利息 10000 500 -9500")]
        [InlineData(typeof(OutgoAcc), "決算歳出", "歳出項目", "祭礼費 80000 40000 -40000")]
        public void WithoutAGrandTotalItemTheLastRowKeepsItsAmount(Type formType, string table, string items, string last)
        {
            using (var db = new TestDb())
            {
                // Removing the item with ID 1 leaves no grand-total line, so the last row should
                // be the final detail item with its own amounts.
                db.Execute(Ledger + "DELETE FROM " + items + " WHERE ID = 1;");
                using (var form = (Form)Activator.CreateInstance(formType))
                {
                    form.Show();
                    Application.DoEvents();
                    DataRow row = TestDb.Field<町内会計DataSet>(form, "町内会計DataSet").Tables[table].Rows.Cast<DataRow>().Last();
                    Assert.Equal(last, Line(row["科目名"], row["予算額"], row["決算額"], row["比較"]));
                }
            }
        }

        /// <summary>
        /// The format "0" prints whole numbers without group separators and keeps the sign, so
        /// 120000 prints as "120000" and a shortfall as "-88000".
        /// </summary>
        private static string Line(params object[] values)
        {
            return string.Format("{0} {1:0} {2:0} {3:0}", values);
        }
    }
}

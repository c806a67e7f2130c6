/*
 * Drives the ledger dialog BookDlg against a database seeded for each test, usually with one April
 * entry of 60,000 and one June entry of 8,000. Private controls are reached by field name and
 * buttons are clicked in code, while TestDb.Answer answers the message boxes so that each test can
 * assert which prompts appeared. The tests cover saving a new entry while a cell is still being
 * edited, the input check, text search, filling by fiscal year, paged printing and the era display
 * setting that is kept between openings.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VELVETIX.Tests
{
    public class BookDlgTests
    {
        /// <summary>
        /// Account 2 shows as 現金 in the grid, so the April row brings cash in and the June row pays
        /// it out.
        /// </summary>
        private const string Entries = @"INSERT INTO 帳簿 (日付, 借方科目ID, 貸方科目ID, 金額, 取引先名, 内容) VALUES
 ('2026-04-10 00:00:00', 2, 7, 60000, '一班', '町会費'), ('2026-06-15 00:00:00', 7, 2, 8000, '郵便局', '切手')";

        /// <summary>
        /// Show runs the form's Load and DoEvents handles the messages this queues, so the bound
        /// grid is filled before the test reads it.
        /// </summary>
        private static BookDlg Open()
        {
            var dlg = new BookDlg();
            dlg.Show();
            Application.DoEvents();
            return dlg;
        }

        [Fact]
        public void AddedEntryIsSavedAndShownAgain()
        {
            using (var db = new TestDb(TestDb.Sample + Entries))
            {
                BookDlg dlg = Open();
                // The navigator appends a third row after the two seeded entries, which is why the
                // cells below use row index 2.
                TestDb.Field<ToolStripButton>(dlg, "bindingNavigatorAddNewItem").PerformClick();
                BindingSource entries = TestDb.Field<BindingSource>(dlg, "帳簿BindingSource");
                var row = (DataRowView)entries[entries.Count - 1];
                row["日付"] = new DateTime(2026, 7, 1);
                row["金額"] = 1200m;
                row["取引先名"] = "文具店";
                row.EndEdit();
                Application.DoEvents();
                DataGridView grid = TestDb.Field<DataGridView>(dlg, "帳簿DataGridView");
                // The accounts are chosen through the combo box editing control so that they pass
                // the grid's own commit path, and no message may appear for either one.
                foreach (var choice in new[] { Tuple.Create("cmbIncome", 8), Tuple.Create("cmbOutgo", 2) })
                {
                    grid.CurrentCell = grid[choice.Item1, 2];
                    grid.BeginEdit(false);
                    ((ComboBox)grid.EditingControl).SelectedValue = choice.Item2;
                    Assert.Empty(TestDb.Answer(() => grid.EndEdit()));
                }
                // 保存 is pressed while the last typed cell is still being edited.
                grid.CurrentCell = grid["txtContents", 2];
                grid.BeginEdit(false);
                grid.EditingControl.Text = "ノート";
                // No message may appear, so the save must commit the pending cell edit itself and
                // pass the input check.
                Assert.Empty(TestDb.Answer(TestDb.Field<ToolStripButton>(dlg, "帳簿BindingNavigatorSaveItem").PerformClick));
                // Four grid rows are the three entries plus the grid's empty new-entry line.
                Assert.Equal(4, grid.RowCount);
                dlg.Close();

                // The database is read directly to prove that the last typed text was stored and
                // not only shown.
                Assert.Equal("ノート", db.Scalar("SELECT 内容 FROM 帳簿 WHERE 取引先名 = '文具店' AND 金額 = 1200"));
                grid = TestDb.Field<DataGridView>(Open(), "帳簿DataGridView");
                Assert.Equal(4, grid.RowCount);
                // Columns 1, 2, 3 and 5 are date, debit, credit and partner. Account 8 shows as
                // 消耗品費 and account 2 as 現金 through the combo lookups.
                Assert.Equal(new object[] { "2026/07/01", "消耗品費", "現金", "文具店" }, new[] { 1, 2, 3, 5 }.Select(c => grid[c, 2].FormattedValue));
            }
        }

        /// <summary>
        /// Each case adds a third entry of 100. Because every question is answered No, IsInputOK
        /// must return false for a missing date, a date in the next fiscal year, and a debit equal
        /// to the credit.
        /// </summary>
        [Theory]
        [InlineData("NULL, 2, 7", "日付エラー: 日付を半角文字でyyyy/mm/ddの形式で入力してください。")]
        [InlineData("'2027-04-01 00:00:00', 2, 7", "日付入力の確認: 日付が今年度と違います。\nよろしいですか？")]
        [InlineData("'2026-05-01 00:00:00', 2, 2", "勘定科目エラー: 貸方科目または借方科目が不正です。")]
        public void InputCheckRefusesBadEntry(string dateDebitCredit, string message)
        {
            using (new TestDb(TestDb.Sample + Entries + ", (" + dateDebitCredit + ", 100, '', '')"))
            {
                BookDlg dlg = Open();
                bool ok = true;
                // Exactly one message is expected, so the check stops at the first fault it finds.
                Assert.Equal(new[] { message }, TestDb.Answer(() => ok = (bool)TestDb.Call(dlg, "IsInputOK"), DialogResult.No));
                Assert.False(ok);
            }
        }

        [Fact]
        public void SearchFindsTextAndThenNoMore()
        {
            using (new TestDb(TestDb.Sample + Entries))
            {
                BookDlg dlg = Open();
                TestDb.Field<ToolStripTextBox>(dlg, "toolStripTextBoxFind").Text = "郵便";
                Assert.Empty(TestDb.Answer(TestDb.Field<ToolStripButton>(dlg, "toolStripButtonFind").PerformClick));
                // The search lands on the second entry, position 1, and selects its partner cell
                // in column 5, where 郵便局 is stored.
                Assert.Equal(1, TestDb.Field<BindingSource>(dlg, "帳簿BindingSource").Position);
                Assert.True(TestDb.Field<DataGridView>(dlg, "帳簿DataGridView")[5, 1].Selected);
                // Next finds no further match and reports the searched text after a blank line.
                Assert.Equal(new[] { "検索結果: 次の指定されたテキストはこれ以上見つかりませんでした。\n\n郵便" },
                    TestDb.Answer(TestDb.Field<ToolStripButton>(dlg, "toolStripButtonNext").PerformClick));
            }
        }

        [Fact]
        public void FillByAccYearTakesFromAndLeavesTo()
        {
            using (new TestDb(TestDb.Sample + Entries))
            {
                var table = new 町内会計DataSet.帳簿DataTable();
                // The April entry is dated exactly at from and is kept. The June entry is dated
                // exactly at to and is left out.
                new VELVETIX.町内会計DataSetTableAdapters.帳簿TableAdapter().FillByAccYear(table, new DateTime(2026, 4, 10), new DateTime(2026, 6, 15));
                Assert.Equal(new[] { "一班" }, table.Rows.Cast<町内会計DataSet.帳簿Row>().Select(r => r.取引先名));
            }
        }

        [Fact]
        public void PreviewPrintsFortyLinesAPageOfAllOrSelectedRows()
        {
            using (var db = new TestDb())
            {
                // 45 entries in the same month, with amounts 1 to 45.
                db.Execute(string.Concat(Enumerable.Range(1, 45).Select(i =>
                    "INSERT INTO 帳簿 (日付, 借方科目ID, 貸方科目ID, 金額) VALUES ('2026-05-01 00:00:00', 2, 7, " + i + ");")));
                BookDlg dlg = Open();
                var document = TestDb.Field<System.Drawing.Printing.PrintDocument>(dlg, "printDocument");
                Func<int> pages = () =>
                {
                    var controller = new System.Drawing.Printing.PreviewPrintController();
                    document.PrintController = controller;
                    // The dialog's page counter is set back to 0 so that each run starts from the
                    // first page.
                    dlg.g_nPrintPage = 0;
                    document.Print();
                    // PreviewPrintController keeps each page as an image instead of sending it to
                    // a printer, so its page count is the number of pages printed.
                    return controller.GetPreviewPageInfo().Length;
                };
                ToolStripButton print = TestDb.Field<ToolStripButton>(dlg, "toolStripButtonPrint");
                DataGridView grid = TestDb.Field<DataGridView>(dlg, "帳簿DataGridView");

                grid.ClearSelection();
                // With nothing selected there is one prompt, and all 45 rows at 40 a page take 2
                // pages.
                Assert.Single(TestDb.Answer(print.PerformClick));
                Assert.Equal(2, pages());

                // Answering Yes to printing the selection prints only rows 3 and 44, so one page.
                grid.Rows[3].Selected = true;
                grid.Rows[44].Selected = true;
                Assert.Equal("印刷範囲の指定: 選択した範囲を印刷しますか？", TestDb.Answer(print.PerformClick, DialogResult.Yes)[0]);
                Assert.Equal(1, pages());
            }
        }

        [Fact]
        public void EraDisplayIsRememberedOnOk()
        {
            using (new TestDb(TestDb.Sample + Entries))
            {
                BookDlg dlg = Open();
                // After OK, a newly opened dialog shows 2026-04-10 in era form, so the checkbox
                // state outlives the dialog. The test then deletes the registry tree that holds
                // the setting.
                TestDb.Field<CheckBox>(dlg, "checkJpCalender").Checked = true;
                TestDb.Field<Button>(dlg, "okButtun").PerformClick();

                DataGridView grid = TestDb.Field<DataGridView>(Open(), "帳簿DataGridView");
                Assert.Equal("08-04-10", grid[1, 0].FormattedValue);
                Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree("SOFTWARE\\ZendeTec\\VELVETIX");
            }
        }
    }
}

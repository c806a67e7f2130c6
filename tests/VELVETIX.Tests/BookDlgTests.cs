using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VELVETIX.Tests
{
    public class BookDlgTests
    {
        private const string Entries = @"INSERT INTO 帳簿 (日付, 借方科目ID, 貸方科目ID, 金額, 取引先名, 内容) VALUES
 ('2026-04-10 00:00:00', 2, 7, 60000, '一班', '町会費'), ('2026-06-15 00:00:00', 7, 2, 8000, '郵便局', '切手')";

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
                TestDb.Field<ToolStripButton>(dlg, "bindingNavigatorAddNewItem").PerformClick();
                BindingSource entries = TestDb.Field<BindingSource>(dlg, "帳簿BindingSource");
                var row = (DataRowView)entries[entries.Count - 1];
                row["日付"] = new DateTime(2026, 7, 1);
                row["借方科目ID"] = 8;
                row["貸方科目ID"] = 2;
                row["金額"] = 1200m;
                row["取引先名"] = "文具店";
                row.EndEdit();
                Application.DoEvents();
                Assert.Empty(TestDb.Answer(TestDb.Field<ToolStripButton>(dlg, "帳簿BindingNavigatorSaveItem").PerformClick));
                dlg.Close();

                Assert.Equal(1200m, Convert.ToDecimal(db.Scalar("SELECT 金額 FROM 帳簿 WHERE 取引先名 = '文具店'")));
                DataGridView grid = TestDb.Field<DataGridView>(Open(), "帳簿DataGridView");
                Assert.Equal(4, grid.RowCount);
                Assert.Equal("文具店", grid.Rows[2].Cells["txtCompany"].Value);
            }
        }
    }
}

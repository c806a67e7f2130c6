/*
 * Tests the fee-notice dialog PrintBillDlg by replaying its documents through a preview controller
 * and recording, page by page, which households each notice page holds. The seeded households
 * cover the cases the notice rules treat apart: exempt, vacant, special fee and a second block.
 * Open enters the fee and the date; Print clicks a button and counts the pages of the replayed
 * document, and Notices records that document's households.
 */
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VELVETIX.Tests
{
    public class PrintBillDlgTests
    {
        // 一班: 青木, 井上 (exempt), 上田 (vacant), 遠藤 (special fee 1500), 岡田; 二班: 加藤.
        private const string Households = @"INSERT INTO 世帯 (班ID, 世帯主, 住所, 会費免除, 空き家, 特別会費, 特会金額, 会長対応, 備考) VALUES
 (1, '青木', '1-1', 0, 0, 0, NULL, 0, ''), (1, '井上', '1-2', 1, 0, 0, NULL, 1, ''), (1, '上田', '1-3', 0, 1, 0, NULL, 0, ''),
 (1, '遠藤', '1-4', 0, 0, 1, 1500, 0, ''), (1, '岡田', '1-5', 0, 0, 0, NULL, 0, ''), (2, '加藤', '2-1', 0, 0, 0, NULL, 0, '');";

        /// <summary>
        /// The fields are typed after the form has loaded; every test uses month 5 and day 31.
        /// </summary>
        private static PrintBillDlg Open(string price)
        {
            var dlg = new PrintBillDlg();
            dlg.Show();
            Application.DoEvents();
            TestDb.Field<TextBox>(dlg, "textPrice").Text = price;
            TestDb.Field<TextBox>(dlg, "textMonth").Text = "5";
            TestDb.Field<TextBox>(dlg, "textDay").Text = "31";
            return dlg;
        }

        /// <summary>Clicks the button (closing its preview), then prints the document as the preview would.</summary>
        private static int Print(PrintBillDlg dlg, string button, string document)
        {
            Assert.Single(TestDb.Answer(TestDb.Field<Button>(dlg, button).PerformClick));
            PrintDocument doc = TestDb.Field<PrintDocument>(dlg, document);
            Assert.Equal(PaperKind.B5, doc.DefaultPageSettings.PaperSize.Kind);
            var controller = new PreviewPrintController();
            doc.PrintController = controller;
            doc.Print();
            return controller.GetPreviewPageInfo().Length;
        }

        /// <summary>Prints the notices and returns each page's households as block, number, name and special fee.</summary>
        private static List<string> Notices(PrintBillDlg dlg)
        {
            var pages = new List<string>();
            PrintDocument doc = TestDb.Field<PrintDocument>(dlg, "printDocumentBill");
            // Records each page's filled bp slots as one string such as 一班1青木0, made of block,
            // number, householder and special fee; slots with an empty name are dropped.
            PrintPageEventHandler record = (s, e) => pages.Add(string.Join(" ", dlg.bp.Where(b => b.HouseholdName != "").Select(b => b.GroupName + b.no + b.HouseholdName + b.SpecialPrice)));
            doc.PrintPage += record;
            int count = Print(dlg, "btnPrint", "printDocumentBill");
            doc.PrintPage -= record;
            // The handler also fires during the button's own preview, so only the last count
            // entries, those of the replayed print, are kept.
            pages.RemoveRange(0, pages.Count - count);
            return pages;
        }

        [Fact]
        public void NoticesSkipExemptAlwaysAndVacantInTheSecondHalf()
        {
            using (var db = new TestDb())
            {
                db.Execute(Households);
                PrintBillDlg dlg = Open("3000");
                // Exempt 井上 is left out but vacant 上田 is printed. Numbering keeps block order, so
                // 井上's number 2 is skipped. At two notices a page this gives two pages, and only
                // the current block, 一班, prints.
                Assert.Equal(new[] { "一班1青木0 一班3上田0", "一班4遠藤1500 一班5岡田0" }, Notices(dlg));
                // In the second half the vacant 上田 is left out too, leaving three notices on two
                // pages.
                TestDb.Field<RadioButton>(dlg, "rdLast").Checked = true;
                Assert.Equal(new[] { "一班1青木0 一班4遠藤1500", "一班5岡田0" }, Notices(dlg));
            }
        }

        [Fact]
        public void NoticesOfTheEnteredBlockOnlySelectedRowsWithSelect()
        {
            using (var db = new TestDb())
            {
                db.Execute(Households + "INSERT INTO 世帯 (班ID, 世帯主) VALUES (2, '木村'), (2, '工藤');");
                PrintBillDlg dlg = Open("3000");
                DataGridView blocks = TestDb.Field<DataGridView>(dlg, "班DataGridView");
                // Moving to the second block row switches the household grid to 二班's three
                // households.
                blocks.CurrentCell = blocks.Rows[1].Cells[0];
                DataGridView households = TestDb.Field<DataGridView>(dlg, "世帯DataGridView");
                households.ClearSelection();
                // Without rdSelect the selection is ignored and all three print. With it only row
                // 2, 工藤, prints and keeps its number 3.
                households.Rows[2].Selected = true;
                Assert.Equal(new[] { "二班1加藤0 二班2木村0", "二班3工藤0" }, Notices(dlg));
                TestDb.Field<RadioButton>(dlg, "rdSelect").Checked = true;
                Assert.Equal(new[] { "二班3工藤0" }, Notices(dlg));
            }
        }

        [Fact]
        public void HouseholdListHasTwentyLinesAPage()
        {
            using (var db = new TestDb())
            {
                // 一班 gets 41 households, 5 seeded and 36 vacant. 加藤 belongs to 二班 and is not
                // listed.
                db.Execute(Households + string.Concat(Enumerable.Range(1, 36).Select(n => "INSERT INTO 世帯 (班ID, 世帯主, 空き家) VALUES (1, '世帯" + n + "', 1);")));
                PrintBillDlg dlg = Open("3000");
                var lines = new List<int>();
                // The counter is read after each page as the running number of households listed.
                TestDb.Field<PrintDocument>(dlg, "printDocumentList").PrintPage += (s, e) => lines.Add(dlg.g_nHouseHoldListCnt);
                // 41 households at 20 a page give counts 20, 40, 41 and so 3 pages.
                Assert.Equal(3, Print(dlg, "btnList", "printDocumentList"));
                Assert.Equal(new[] { 20, 40, 41 }, lines.Skip(lines.Count - 3));
            }
        }

        [Fact]
        public void OpensWithNoBlocks()
        {
            // There is only a fiscal-year row and no blocks; the dialog must still open, and its
            // own window must be the only thing answered.
            using (new TestDb("INSERT INTO 会計年度 (会計年度, 開始月) VALUES (38, 4);"))
            using (var dlg = new PrintBillDlg())
            {
                Assert.Equal(new[] { "町会費納入書印刷: " }, TestDb.Answer(() => dlg.ShowDialog()));
            }
        }

        [Fact]
        public void PrintRefusesAFeeThatIsNotANumber()
        {
            using (new TestDb())
            {
                PrintBillDlg dlg = Open("abc");
                // A non-numeric fee gives one error message and puts the focus back on the fee
                // box.
                Assert.Equal(new[] { "納付金額エラー: 半角文字の数字を入力してください。\nカンマは入れないでください。" }, TestDb.Answer(TestDb.Field<Button>(dlg, "btnPrint").PerformClick));
                Assert.Same(TestDb.Field<TextBox>(dlg, "textPrice"), dlg.ActiveControl);
            }
        }
    }
}

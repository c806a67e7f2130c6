/*
 * Loads the 町内会計DataSet tables and shows 世帯 rows filtered by the 班 row the user picks. It previews
 * and prints two B5 documents: bills, where each household gets a notice on the left and a receipt
 * on the right with two households per page, and a household list with 20 rows per page. Each
 * PrintPage handler calls PrintBill or PrintList, which draw one page and report whether more
 * remain. Progress across pages is kept in g_nHouseHoldBillCnt and g_nHouseHoldListCnt, which the
 * button handlers reset to 0 before opening the preview. The drawing helpers take millimetre
 * coordinates and convert them at 96 units per inch, and the grid cells are read by fixed column
 * index.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace VELVETIX
{
    public partial class PrintBillDlg : Form
    {
        /// <summary>
        /// Bill geometry in mm. LEFT1 and LEFT2 are the two column x positions and TOP1 and TOP2
        /// the two row y positions on a page. The right box ends at 100 + 75 = 175mm, and the lower
        /// box runs from 155mm to 255mm.
        /// </summary>
        private const double BILL_WIDTHmm = 75;
        private const double BILL_HIGHTmm = 100;
        private const double BILL_LEFT1mm = 7;
        private const double BILL_LEFT2mm = 100;
        private const double BILL_TOP1mm = 20;
        private const double BILL_TOP2mm = 155;
        private const double BILL_CENTERYmm = 130;
        /// <summary>
        /// Caps the number of household rows drawn per list page in PrintHousehold.
        /// </summary>
        private const int LIST_LINES = 20;
        /// <summary>
        /// Title and 班 caption positions in mm, used only by PrintListHeader.
        /// </summary>
        private const int TOP_TITLE = 11;
        private const int LEFT_TITLE = 10;
        private const int LEFT_GROUP = 100;
        private const int TOP_GROUP = 12;
        private const int TOP_SHEET = 20;
        /// <summary>
        /// X positions in mm of the list column separators, from left to right. Each column spans
        /// up to the next constant, and RIGHTmm closes the table.
        /// </summary>
        private const int NOmm = 10;
        private const int HOUSEHOLDmm = 22;
        private const int ADDRESSmm = 57;
        private const int VACANTmm = 92;
        private const int PRICEmm = 112;
        private const int NOTEmm = 132;
        private const int RIGHTmm = 177;
        /// <summary>
        /// The header band spans TOP_SHEET to 30mm. With 8mm rows, a full page of 20 rows ends at
        /// 30 + 160 = 190mm.
        /// </summary>
        private const int HEADER_HEIGHTmm = 10;
        private const int LINE_HEIGHT = 8;
        private const int MAX_LINE = 20;
        
        /// <summary>
        /// Index into 世帯DataGridView rows of the next household to examine for bills. It persists
        /// between PrintPage calls so that each page continues where the previous one stopped.
        /// </summary>
        public int g_nHouseHoldBillCnt;
        /// <summary>
        /// Index of the next 世帯 grid row to draw in the list, kept across PrintPage calls in the
        /// same way.
        /// </summary>
        public int g_nHouseHoldListCnt;
        /// <summary>
        /// These flags are true only while the matching preview dialog is open. After the last page
        /// renders, the handler then resets the counter to 0, so a second rendering from inside the
        /// preview starts over.
        /// </summary>
        public bool g_bPreviewBill = false;
        public bool g_bPreviewList = false;
        /// <summary>
        /// Two slots filled by PrintBill: slot 0 is drawn in the upper half and slot 1 in the lower
        /// half. An empty HouseholdName in slot 1 makes PrintBillOnePage draw only the upper pair.
        /// </summary>
        public PRINT_BILL[] bp = new PRINT_BILL[2];

        public PrintBillDlg()
        {
            InitializeComponent();
        }

        // 世帯BindingNavigatorSaveItem
        private void 世帯BindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            // Validate commits the pending edit in the focused control, and EndEdit pushes the
            // current row into the DataTable. UpdateAll then writes through the adapters the
            // designer assigned to tableAdapterManager, which are 世帯 and 班.
            this.Validate();
            世帯BindingSource.EndEdit();
            tableAdapterManager.UpdateAll(this.町内会計DataSet);
        }

        private void PrintBillDlg_Load(object sender, EventArgs e)
        {
            // 班 is filled before 世帯 so that the 班ID combo column has its lookup rows when the
            // household rows bind.
            this.役職TableAdapter.Fill(this.町内会計DataSet.役職);
            this.役員TableAdapter.Fill(this.町内会計DataSet.役員);
            this.会計年度TableAdapter.Fill(this.町内会計DataSet.会計年度);
            this.班TableAdapter.Fill(this.町内会計DataSet.班);
            this.世帯TableAdapter.Fill(this.町内会計DataSet.世帯);

            int i;
            int nRowCount = 班DataGridView.RowCount;
            // Finds the selected block row. If none is selected, i ends at RowCount and no filter
            // is set.
            for (i = 0; i < nRowCount; i++)
            {
                if (班DataGridView.Rows[i].Selected)
                {
                    break;
                }
            }
            // With no selected 班 row, the filter stays unset and the grid lists every household.
            if (i == nRowCount)
            {
                return;
            }

            DataGridViewRow dr = 班DataGridView.Rows[i];
            // 0=班名,1=班長,2=ID
            DataGridViewCell cell = dr.Cells[2];
            // Cell 2 is the hidden ID column. Its text is pasted into a filter expression, so ID 3
            // gives "班ID = 3".
            string buf = (string)cell.FormattedValue;
            世帯BindingSource.Filter = "班ID = " + buf;
        }
        /// <summary>
        /// 年度を得る
        /// </summary>
        /// <returns></returns>
        public int GetAcountYear()
        {
            // Returns 22 when the 会計年度 table has no rows, after showing a message. Otherwise it
            // returns the value in the first row, and later rows are ignored. Each bill half and
            // each list header calls this, so an empty table shows the message once per call.
            int nAcountYear = 22;
            町内会計DataSet.会計年度Row dr = null;
            if (this.町内会計DataSet.会計年度.Rows.Count > 0)
            {
                dr = (町内会計DataSet.会計年度Row)this.町内会計DataSet.会計年度.Rows[0];
            }
            if(dr == null)
            {
                MessageBox.Show("会計年度が設定されていません。");
            }
            else
            {
                nAcountYear = dr.会計年度;
            }
            return nAcountYear;
        }

        /// <summary>
        /// 役員名を得る
        /// </summary>
        /// <param name="strChargeName"></param>
        /// <returns></returns>
        private string GetOfficerName(string strChargeName)
        {
            // Two-step lookup: it takes the ID of the first 役職 row whose 役職名 equals the argument,
            // then returns 役員名 from the first 役員 row whose ID equals that value. It returns ""
            // when either step finds nothing. The bill halves call it with "会長" and "会計".
            string strOfficerName = "";
            int nRows;
            int i;
            int nOfficerChargeID = 0;

            nRows = this.町内会計DataSet.役職.Count;
            for (i = 0; i < nRows; i++)
            {
                町内会計DataSet.役職Row dr;
                dr = (町内会計DataSet.役職Row)this.町内会計DataSet.役職.Rows[i];
                if (dr.役職名 == strChargeName)
                {
                    nOfficerChargeID = dr.ID;
                    break;
                }
            }
            // 0 doubles as "not found", so a 役職 row whose ID is 0 is treated as missing.
            if (nOfficerChargeID == 0)
            {
                return strOfficerName;
            }
            nRows = this.町内会計DataSet.役員.Count;
            for (i = 0; i < nRows; i++)
            {
                町内会計DataSet.役員Row dr;
                dr = (町内会計DataSet.役員Row)this.町内会計DataSet.役員.Rows[i];
                if (dr.ID == nOfficerChargeID)
                {
                    strOfficerName = dr.役員名;
                    break;
                }
            }
            return strOfficerName;
        }
        /// <summary>
        /// 班が選択毎の世帯を抽出する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 班DataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Applies the same filter as PrintBillDlg_Load, using the entered row, so moving
            // through the 班 grid re-filters the 世帯 grid.
            DataGridViewRow dr = 班DataGridView.Rows[e.RowIndex];
            // 0=班名,1=班長,2=ID
            DataGridViewCell cell = dr.Cells[2];
            string buf = (string)cell.FormattedValue;
            世帯BindingSource.Filter = "班ID = " + buf;
        }

        /// <summary>
        /// プリンタドライバの用紙リストに「B5」がギリギリ無いとデフォルトサイズをB5にできない
        /// </summary>
        private bool IsPaperSupport(PrintDocument pd)
        {
            // Scans the printer's paper list and assigns each B5 entry it meets to the default
            // page settings, so the last B5 entry wins. When none exists it shows a message and
            // returns false, and both print buttons then stop.
            bool bResult = false;
            foreach (PaperSize paperSize in pd.PrinterSettings.PaperSizes)
            {
                if (paperSize.Kind == PaperKind.B5)
                {
                    pd.DefaultPageSettings.PaperSize = paperSize;
                    bResult = true;
                }
            }
            if (!bResult)
            {
                MessageBox.Show("用紙サイズを「B5」に設定できませんでした。", "用紙サイズの設定");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 1.世帯主が無くなっている
        /// 2.空き家になっている
        /// 3.「後期」なのに「後期支払い済み」になっている
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        private bool IsPrintItemExist(int index)
        {
            // Decides whether grid row index gets a bill. If cell 3 (会費免除) is set, the row is
            // skipped. In 後期 mode, a set cell 4 (空き家) also skips it. Otherwise the row qualifies
            // if it is selected, or if 全部 is checked. With 選択 checked and no rows selected, no row
            // qualifies.
            bool bResult = false;
            DataGridViewRow dr = 世帯DataGridView.Rows[index];
            DataGridViewCell cell = dr.Cells[3];
            if((bool)cell.FormattedValue)
            {
                return bResult;
            }
            if(rdLast.Checked)
            {
                // 後期
                cell = dr.Cells[4];
                if((bool)cell.FormattedValue)
                {
                    return bResult;
                }
            }
            if(世帯DataGridView.Rows[index].Selected)
            {
                bResult = true;
            }
            else if(rdPrintAll.Checked)
            {
                bResult = true;
            }
            return bResult;
        }


        /// <summary>
        /// デバイス単位をmmに変換する
        /// デバイス単位＝dot
        /// 96dot/inch = 25.4mm/inch
        /// </summary>
        /// <param name="dot"></param>
        /// <returns></returns>
        private double DotTomm(int dot)
        {
            // Inverse of the helpers' conversion: 96 dots give 25.4mm, and 60 dots give 15.875mm.
            double mm = dot * 25.4 / 96;
            return mm;
        }

        /// <summary>
        /// 枠線(mm)
        /// </summary>
        /// <param name="g"></param>
        /// <param name="dXmm"></param>
        /// <param name="dYmm"></param>
        /// <param name="dWmm"></param>
        /// <param name="dHmm"></param>
        /// <param name="nPenWidth"></param>
        private void DrawSolidRect(Graphics g, double dXmm,double dYmm, double dWmm,double dHmm,int nPenWidth)
        {
            // Rounds millimetres to device units at 96 per inch. For example, 7mm gives 7 / 25.4 *
            // 96 = 26.46, plus 0.5 truncates to 26. The last two values are the rectangle's width
            // and height.
            int x = (int)(dXmm / 25.4 * 96 + 0.5);
            int y = (int)(dYmm / 25.4 * 96 + 0.5);
            int w = (int)(dWmm/ 25.4 * 96 + 0.5);
            int h = (int)(dHmm/ 25.4 * 96 + 0.5);

            using (Pen pen = new Pen(Color.Black, nPenWidth))
            {
                g.DrawRectangle(pen,x,y,w,h);
            }
            return;
        }

        /// <summary>
        /// ノーマル線(mm)
        /// </summary>
        /// <param name="g"></param>
        /// <param name="dXmm"></param>
        /// <param name="dYmm"></param>
        /// <param name="dWmm"></param>
        /// <param name="dHmm"></param>
        /// <param name="nPenWidth"></param>
        private void DrawSolidLine(Graphics g, double dXmm, double dYmm, double dWmm, double dHmm, int nPenWidth)
        {
            // Unlike DrawSolidRect, the third and fourth arguments are used as the line's end
            // point. Callers pass absolute coordinates such as (right, top).
            int x = (int)(dXmm / 25.4 * 96 + 0.5);
            int y = (int)(dYmm / 25.4 * 96 + 0.5);
            int w = (int)(dWmm / 25.4 * 96 + 0.5);
            int h = (int)(dHmm / 25.4 * 96 + 0.5);

            using (Pen pen = new Pen(Color.Black, nPenWidth))
            {
                g.DrawLine(pen, x, y, w, h);
            }
            return;
        }
        /// <summary>
        /// 点線
        /// </summary>
        /// <param name="g"></param>
        /// <param name="dXmm"></param>
        /// <param name="dYmm"></param>
        /// <param name="dWmm"></param>
        /// <param name="dHmm"></param>
        /// <param name="nPenWidth"></param>
        private void DrawDotLine(Graphics g, double dXmm, double dYmm, double dWmm, double dHmm, int nPenWidth)
        {
            // The same rounding as DrawSolidRect applies, and the last two values are the end
            // point.
            int x = (int)(dXmm / 25.4 * 96 + 0.5);
            int y = (int)(dYmm / 25.4 * 96 + 0.5);
            int w = (int)(dWmm / 25.4 * 96 + 0.5);
            int h = (int)(dHmm / 25.4 * 96 + 0.5);
            float[] dashPattern; // 点線のパターン
            Pen dp;

            // The dash pattern is 2 units drawn and 2 units skipped, relative to the 1-wide pen.
            dashPattern = new float[] { 2, 2 };
            dp = new Pen(Color.Black, 1);
            dp.DashPattern = dashPattern;

            g.DrawLine(dp, x, y, w, h);
            dp.Dispose();
            return;
        }

        /// <summary>
        /// 文字列(mm)
        /// </summary>
        /// <param name="g"></param>
        /// <param name="dXmm"></param>
        /// <param name="dYmm"></param>
        /// <param name="nPoint"></param>
        /// <param name="str"></param>
        private void DrawString(Graphics g, double dXmm, double dYmm, int nPoint, string str)
        {
            // Only the position is converted. nPoint is the font size in points, and the font is
            // created and disposed on each call.
            int x = (int)(dXmm / 25.4 * 96 + 0.5);
            int y = (int)(dYmm / 25.4 * 96 + 0.5);

            using (Font font = new Font("MS Pゴシック", nPoint))
            {
                g.DrawString(str, font,Brushes.Black,x,y);
            }
        }
        /// <summary>
        /// 左の納付書を印刷
        /// </summary>
        /// <param name="g"></param>
        /// <param name="Ymm"></param>
        private void PrintBillLeft(Graphics g,double Ymm,int index)
        {
            // Draws the notice half of slot index with its box top at Ymm. The ruled rows end at
            // Ymm+12, +32 and +47. With Ymm = 20, the lines fall at 32, 52 and 67mm.
            double left;
            double top;
            double right;
            double bottom;
            int nAcountYear;
            int nPrice;

            nAcountYear = GetAcountYear();
            // Convert.ToInt32 throws on non-numeric text. btnPrint_Click checks price, month and
            // day before the preview opens.
            nPrice = Convert.ToInt32(textPrice.Text);
            // A nonzero SpecialPrice in the slot replaces the common amount from textPrice.
            if(bp[index].SpecialPrice != 0)
            {
                nPrice = bp[index].SpecialPrice;
            }
            int nMonth = Convert.ToInt32(textMonth.Text);
            int nDay = Convert.ToInt32(textDay.Text);
            left = BILL_LEFT1mm;
            top = Ymm;
            right = BILL_LEFT1mm + BILL_WIDTHmm;
            DrawString(g, left + 10, top -6, 12, "町会費納入通知書");
            DrawSolidRect(g, left, top, BILL_WIDTHmm, BILL_HIGHTmm, 2);
            top = top + 12;    // 町名　年度
            DrawSolidLine(g, left, top, right, top, 1);
            DrawString(g, left + 5, top-8, 10, bp[index].GroupName);
            DrawString(g, left + 25, top - 8, 10, "No." + bp[index].no);
            DrawString(g,right - 25, top - 8, 10, "平成" + nAcountYear + "年度");
            bottom = top;
            top = top + 20;      // 納入通知書
            DrawSolidLine(g, left, top, right, top, 1);
            DrawSolidLine(g, left + 15, bottom, left + 15, top, 1);
            DrawString(g, left + 1, top - 12, 12, "納入");
            DrawString(g, left + 20, top - 14, 16, bp[index].HouseholdName);
            DrawString(g, right - 7, top - 12, 12, "殿");
            bottom = top;
            top = top + 15;     // 金額
            DrawSolidLine(g, left, top, right, top, 1);
            DrawSolidLine(g, left + 15, bottom, left + 15,top, 1);
            DrawString(g, left + 1, top - 8, 12, "一金");
            // The # pattern groups thousands and drops leading zeros: 3000 prints "3,000円也", and 0
            // prints only "円也".
            DrawString(g, right - 35, top - 8, 12, "￥" + nPrice.ToString("###,###,###円也"));
            top += 5;
            DrawString(g, left + 3, top, 10, "上記の通り");
            top += 5;
            DrawString(g, left + 3, top, 10, nMonth + "月" + nDay + "日までに納入してください。");
            top += 5;
            // The signature line ends at Ymm+82, inside the 100mm box. The officer name sits 2mm
            // higher in a larger font.
            top +=  20;
            DrawString(g, left + 3,top,10,textBoxPresident.Text);
            DrawString(g, left + 30, top -2, 16, GetOfficerName("会長"));
        }
        /// <summary>
        /// 右の納付書を印刷
        /// </summary>
        /// <param name="g"></param>
        private void PrintBillRight(Graphics g, double Ymm,int index)
        {
            // Draws the same frame and header rows as PrintBillLeft, but in the LEFT2 column.
            // Below the amount it shows a receipt sentence, a date line with blank month and day,
            // and the accountant's name. The deadline text boxes are not read.
            double left;
            double top;
            double right;
            double bottom;
            int nAcountYear;
            int nPrice;

            nAcountYear = GetAcountYear();
            nPrice = Convert.ToInt32(textPrice.Text);
            if(bp[index].SpecialPrice != 0)
            {
                nPrice = bp[index].SpecialPrice;
            }
            left = BILL_LEFT2mm;
            top = Ymm;
            right = BILL_LEFT2mm + BILL_WIDTHmm;
            DrawString(g, left + 10, top - 6, 12, "領収証書");
            DrawSolidRect(g, left, top, BILL_WIDTHmm, BILL_HIGHTmm, 2);
            top = top + 12;    // 町名　年度
            DrawSolidLine(g, left, top, right, top, 1);
            DrawString(g, left + 5, top - 8, 10, bp[index].GroupName);
            DrawString(g, left + 25, top - 8, 10, "No." + bp[index].no);
            DrawString(g, right - 25, top - 8, 10, "平成" + nAcountYear + "年度");
            bottom = top;
            top = top + 20;      // 納入通知書
            DrawSolidLine(g, left, top, right, top, 1);
            DrawSolidLine(g, left + 15, bottom, left + 15, top, 1);
            DrawString(g, left + 1, top - 12, 12, "納入");
            DrawString(g, left + 20, top - 14, 16, bp[index].HouseholdName);
            DrawString(g, right - 7, top - 12, 12, "殿");
            bottom = top;
            top = top + 15;     // 金額
            DrawSolidLine(g, left, top, right, top, 1);
            DrawSolidLine(g, left + 15, bottom, left + 15, top, 1);
            DrawString(g, left + 1, top - 8, 12, "一金");
            DrawString(g, right - 35, top - 8, 12, "￥" + nPrice.ToString("###,###,###円也"));
            top += 5;
            DrawString(g, left + 3, top, 10, "上記の通り領収しました。");
            // The steps +5, +10 and +20 also land at Ymm+82, so both signature lines align.
            top += 10;
            DrawString(g, left + 3, top, 13, "平成" + nAcountYear + "年　　月　　日");

            top += 20;      // ハンコの下
            DrawString(g, left + 3, top, 10, textBoxAccountant.Text);
            DrawString(g, left + 30, top - 2, 16, GetOfficerName("会計"));
        }
        /// <summary>
        /// 1ページ印刷する
        /// </summary>
        /// <param name="g"></param>
        private void PrintBillOnePage(Graphics g)
        {
            // The upper pair always comes from bp[0]. The lower pair is drawn only when bp[1]
            // carries a household name.
            PrintBillLeft(g, BILL_TOP1mm,0);
            PrintBillRight(g, BILL_TOP1mm,0);
            if(bp[1].HouseholdName != "")
            {
                PrintBillLeft(g, BILL_TOP2mm, 1);
                PrintBillRight(g, BILL_TOP2mm, 1);
            }

            // 切り取り線の点線を印刷する
            double Xmm;
            // The vertical cut line sits at 7 + 75 + 9 = 91mm, between the two columns, and runs
            // down to 255mm, the lower box's bottom. The horizontal line at 130mm falls between
            // the upper box, which ends at 120mm, and the lower title.
            Xmm = BILL_LEFT1mm + BILL_WIDTHmm + 9;
            DrawDotLine(g, Xmm, BILL_TOP1mm, Xmm, 255, 1);
            double Ymm;
            Ymm = BILL_CENTERYmm;
            DrawDotLine(g, BILL_LEFT1mm, Ymm, BILL_LEFT2mm + BILL_WIDTHmm, Ymm, 1);
        }
        /// <summary>
        /// 納税文書を作る
        /// </summary>
        /// <param name="g"></param>
        private bool PrintBill(Graphics g)
        {
            // Renders one bill page and returns true when another page is needed. nBillindex is
            // local, so every page starts filling from slot 0.
            int i;
            int nLineCnt = 世帯DataGridView.RowCount;
            // 右か左かを記憶
            int nBillindex = 0;
            // Rows that fail IsPrintItemExist are passed over. The printed number is the grid
            // position plus 1, so skipped rows leave gaps in the numbering.
            while (g_nHouseHoldBillCnt < nLineCnt)
            {
                if(IsPrintItemExist(g_nHouseHoldBillCnt))
                {
                    DataGridViewRow dr = 世帯DataGridView.Rows[g_nHouseHoldBillCnt];
                    // 0=世帯主,1=住所, 2=電話番号,3=会費免除, 4=空き家, 5=特会,6=特会金額,
                    // 7=会長対応, 8=備考, 9=ID, 10=班ID(班名)
                    DataGridViewCell cell = dr.Cells[0];
                    string householdName = (string)cell.FormattedValue;
                    cell = dr.Cells[10];
                    // Under Mono the combo box cell formats as the ID, so the block name is looked up.
                    string sGroupName = (string)this.町内会計DataSet.班.Select("ID = " + cell.Value)[0]["班名"];
                    cell = dr.Cells[5];
                    bool bSpecialPrice = (bool)cell.FormattedValue;
                    int nSpecialPrice = 0;
                    if(bSpecialPrice)
                    {
                        cell = dr.Cells[6];
                        string strPrice = (string)cell.FormattedValue;
                        // The 特会金額 column uses the "C0" format, so the leading currency symbol and
                        // the commas are stripped. For example, "¥5,000" becomes "5000" and then
                        // 5000.
                        strPrice = strPrice.Remove(0, 1);
                        strPrice = strPrice.Replace(",", "");
                        nSpecialPrice = int.Parse(strPrice);
                    }
                    bp[nBillindex].HouseholdName = householdName;
                    bp[nBillindex].GroupName = sGroupName;
                    bp[nBillindex].no = Convert.ToString(g_nHouseHoldBillCnt + 1);
                    bp[nBillindex].SpecialPrice = nSpecialPrice;
                    nBillindex++;
                    // After the second slot fills, the page is drawn and the counter moves past
                    // this row. The look-ahead returns true only if a later row qualifies, so no
                    // blank trailing page is requested.
                    if (nBillindex >= 2)
                    {
                        nBillindex = 0;
                        // 2件分の納入通知書を1ページに印刷する
                        PrintBillOnePage(g);
                        g_nHouseHoldBillCnt++;
                        if (g_nHouseHoldBillCnt >= nLineCnt)
                        {
                            break;
                        }
                        for (i = g_nHouseHoldBillCnt; i < nLineCnt; i++)
                        {
                            if (IsPrintItemExist(i))
                            {
                                return true;
                            }
                        }
                        return false;
                    }
                }
                    // Next House
                    g_nHouseHoldBillCnt++;
            }
            // The loop ended with only slot 0 filled, so slot 1 is blanked and only the upper pair
            // prints. The counter is already at the row count here, so the increment makes the
            // method return false. If no row qualified at all, nothing is drawn and false is
            // returned.
            if (nBillindex != 0)
            {
                // SpecialPrice in slot 1 is not reset here. It is unused when only the upper pair
                // prints.
                bp[1].HouseholdName = "";
                bp[1].GroupName = "";
                bp[1].no = "";
                PrintBillOnePage(g);
                // Next House
                g_nHouseHoldBillCnt++;
                if (g_nHouseHoldBillCnt >= nLineCnt)
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Drives pagination: the preview keeps raising PrintPage while HasMorePages is true. On
        /// the last page, the counter is rewound only while the preview flag is set.
        /// </summary>
        private void printDocumentBill_PrintPage(object sender, PrintPageEventArgs e)
        {
            // PrintPageイベントハンドラ
            // 印刷するページ数分呼び出される
            if (PrintBill(e.Graphics))
            {
                e.HasMorePages = true;  //次ページあり
            }
            else
            {
                e.HasMorePages = false; //次ページなし
                if (g_bPreviewBill)
                {
                    g_nHouseHoldBillCnt = 0;
                }
            }
           }

        /// <summary>
        /// Sets B5 and checks that price, month and day parse as integers before the preview opens.
        /// The parsed values are discarded, because the bill drawing code reparses the text boxes.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            //プリンタ用紙サイズB5設定
            if (!IsPaperSupport(printDocumentBill))
            {
                return;
            }
            int nPrice = 0;
            try
            {
                nPrice = Convert.ToInt32(textPrice.Text);
            }
            catch
            {
                MessageBox.Show("半角文字の数字を入力してください。\nカンマは入れないでください。", "納付金額エラー");
                textPrice.Focus();
                return;
            }
            int nMonth = 0;
            try
            {
                nMonth = Convert.ToInt32(textMonth.Text);
            }
            catch
            {
                MessageBox.Show("月を半角文字の数字を入力してください。", "期限エラー");
                textMonth.Focus();
                return;
            }
            int nDay = 0;
            try
            {
                nDay = Convert.ToInt32(textDay.Text);
            }
            catch
            {
                MessageBox.Show("日を半角文字の数字を入力してください。", "期限エラー");
                textDay.Focus();
                return;
            }
            // Resets the counter to the first row and sets the preview flag. ShowDialog blocks
            // until the preview closes, and then the flag is cleared.
            this.g_nHouseHoldBillCnt = 0;
            this.printPreviewDialogBill.Document = this.printDocumentBill;
            this.g_bPreviewBill = true;
            // Makes the preview open on the first page.
            this.printPreviewDialogBill.PrintPreviewControl.StartPage = 0;
            this.printPreviewDialogBill.ShowDialog();
            this.g_bPreviewBill = false;
        }

        /// <summary>
        /// 世帯リスト印刷
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnList_Click(object sender, EventArgs e)
        {
            // Same flow as btnPrint_Click for the list: the price is validated first and then the
            // paper size. Month and day are not needed for the list.
            int nPrice = 0;
            try
            {
                nPrice = Convert.ToInt32(textPrice.Text);
            }
            catch
            {
                MessageBox.Show("半角文字の数字を入力してください。\nカンマは入れないでください。", "納付金額エラー");
                textPrice.Focus();
                return;
            }

            //プリンタ用紙サイズB5設定
            if (!IsPaperSupport(printDocumentList))
            {
                return;
            }
            this.g_nHouseHoldListCnt = 0;
            this.printPreviewDialogList.Document = this.printDocumentList;
            this.g_bPreviewList = true;
            this.printPreviewDialogList.PrintPreviewControl.StartPage = 0;
            this.printPreviewDialogList.ShowDialog();
            this.g_bPreviewList = false;
        }
        /// <summary>
        /// 世帯ヘッダの印刷
        /// </summary>
        /// <param name="g"></param>
        private void PrintListHeader(Graphics g)
        {
            // Draws the title and the selected 班's name and 班長, read from cells 0 and 1; both are
            // blank when no 班 row is selected. It then rules the 10mm header band, with thick
            // outer lines and thin separators, placing each label 2mm inside its column.
            int nAcountYear = GetAcountYear();
            DrawString(g, LEFT_TITLE, TOP_TITLE, 16, "平成" + nAcountYear +"年度会費納入簿");

            int i;
            int nRowCount = 班DataGridView.RowCount;
            for (i = 0; i < nRowCount; i++)
            {
                if (班DataGridView.Rows[i].Selected)
                {
                    break;
                }
            }

            string buf = "";        // 班名
            string buf2 = "";  // 班長
            if (i < nRowCount)
            {
                DataGridViewRow dr = 班DataGridView.Rows[i];
                DataGridViewCell cell;
                cell = dr.Cells[0];
                buf = (string)cell.FormattedValue;
                cell = dr.Cells[1];
                buf2 = (string)cell.FormattedValue;
            }

            DrawString(g, LEFT_GROUP, TOP_GROUP, 12, buf + "　　班長： " + buf2);

            // ヘッダの罫線と項目名を描く
            // 上辺横線（太）
            DrawSolidLine(g, NOmm, TOP_SHEET,RIGHTmm,TOP_SHEET,2);
            // 下辺横線（太）
            DrawSolidLine(g, NOmm, TOP_SHEET + HEADER_HEIGHTmm, RIGHTmm,TOP_SHEET + HEADER_HEIGHTmm,2);

            // 左辺縦線（太）
            DrawSolidLine(g,NOmm,TOP_SHEET,NOmm,TOP_SHEET + HEADER_HEIGHTmm,2);

            // 項目
            DrawString(g, NOmm + 2, TOP_SHEET + 2,12, "No");
            // 縦線
            DrawSolidLine(g,HOUSEHOLDmm,TOP_SHEET,HOUSEHOLDmm,TOP_SHEET + HEADER_HEIGHTmm,1);
            DrawString(g, HOUSEHOLDmm + 2, TOP_SHEET + 2,12,"世帯");
            // 縦線
            DrawSolidLine(g,ADDRESSmm,TOP_SHEET,ADDRESSmm,TOP_SHEET + HEADER_HEIGHTmm,1);
            DrawString(g, ADDRESSmm + 2, TOP_SHEET + 2,12,"住所");
           // 縦線
            DrawSolidLine(g,VACANTmm,TOP_SHEET,VACANTmm,TOP_SHEET + HEADER_HEIGHTmm,1);
            DrawString(g,VACANTmm + 2 ,TOP_SHEET + 2,12,"空き家");
           // 縦線
            DrawSolidLine(g,PRICEmm,TOP_SHEET,PRICEmm,TOP_SHEET + HEADER_HEIGHTmm,1);
            DrawString(g,PRICEmm + 2,TOP_SHEET + 2,12,"町会費");
            // 縦線
            DrawSolidLine(g,NOTEmm,TOP_SHEET,NOTEmm,TOP_SHEET + HEADER_HEIGHTmm,1);
            DrawString(g,NOTEmm + 2 ,TOP_SHEET + 2,12,"備考");
            // 縦線（太）
             DrawSolidLine(g,RIGHTmm,TOP_SHEET,RIGHTmm,TOP_SHEET + HEADER_HEIGHTmm,2);
        }
        private bool PrintHousehold(Graphics g)
        {
            // Draws every grid row from g_nHouseHoldListCnt onward, without the IsPrintItemExist
            // filter, stopping after LIST_LINES rows.
            int nPrice = Convert.ToInt32(textPrice.Text);
            int nRowCnt = 世帯DataGridView.RowCount;

            int y_pos_line = TOP_SHEET + HEADER_HEIGHTmm;
            int nOutCnt = 0;
            bool bMore = false;

            while (this.g_nHouseHoldListCnt < nRowCnt)
            {
                // 縦線（太）
                DrawSolidLine(g,NOmm,y_pos_line,NOmm,y_pos_line + LINE_HEIGHT,2);

                // Right-aligns the row number in three characters, so row 7 prints as "  7".
                string str = string.Format("{0, 3}", g_nHouseHoldListCnt + 1);
                DrawString(g,NOmm + 3,y_pos_line + 2,10,str);
                DataGridViewRow dr = 世帯DataGridView.Rows[g_nHouseHoldListCnt];
                // 縦線
                DrawSolidLine(g,HOUSEHOLDmm,y_pos_line,HOUSEHOLDmm,y_pos_line + LINE_HEIGHT,1);
                DataGridViewCell cell = dr.Cells[0];
                str = (string)cell.FormattedValue;
                DrawString(g, HOUSEHOLDmm + 2 , y_pos_line +2,10,str);
                // 縦線
                DrawSolidLine(g,ADDRESSmm,y_pos_line,ADDRESSmm,y_pos_line + LINE_HEIGHT,1);
                cell = dr.Cells[1];
                str = (string)cell.FormattedValue;
                DrawString(g,ADDRESSmm + 2 ,y_pos_line + 2,10,str);
                // 縦線
                DrawSolidLine(g,VACANTmm,y_pos_line,VACANTmm,y_pos_line + LINE_HEIGHT,1);
                cell = dr.Cells[4];     // 空き家
                bool b = (bool)cell.FormattedValue;
                if (b)
                {
                    DrawString(g,VACANTmm + 6,y_pos_line + 2,10,"○");
                }
                // 縦線
                DrawSolidLine(g,PRICEmm,y_pos_line,PRICEmm,y_pos_line + LINE_HEIGHT,1);
                // 会費
                str = "￥" + nPrice.ToString("###,###,###");
                cell = dr.Cells[5];
                b = (bool)cell.FormattedValue;
                if(b)
                {
                    cell = dr.Cells[6];
                    str = (string)cell.FormattedValue;
                }

                cell = dr.Cells[3];
                bool bFree = (bool)cell.FormattedValue;
                if(bFree)
                {
                    str = "";
                }
                cell = dr.Cells[4];
                bool bVacant = (bool)cell.FormattedValue;
                if(bVacant && rdLast.Checked)
                {
                    str = "";
                }
                // Right-aligns the fee so that it ends near 130mm, just left of NOTEmm. For
                // example, a text 60 dots wide is 15.875mm, which truncates to 15, so x = 115mm.
                Size textsize;
                using (Font font = new Font("MS Pゴシック", 10))
                {
                    textsize = TextRenderer.MeasureText(str, font);
                }
                DrawString(g,130 - (int)DotTomm(textsize.Width),y_pos_line + 2,10,str);

                // 縦線
                DrawSolidLine(g,NOTEmm,y_pos_line,NOTEmm,y_pos_line + LINE_HEIGHT,1);

                // 備考欄
                str = "";
                // The two remarks are appended without a separator when both flags are set.
                if(bFree)
                {
                    str += "会費免除";
                }
                cell = dr.Cells[7];
                b = (bool)cell.FormattedValue;
                if (b)
                {
                    str += "会長対応";
                }
                DrawString(g,NOTEmm + 2, y_pos_line + 2,10,str);
                // 縦線（太線）最後なので
                DrawSolidLine(g,RIGHTmm,y_pos_line,RIGHTmm,y_pos_line + LINE_HEIGHT,2);

                // 下辺横線を引く
                y_pos_line = y_pos_line + LINE_HEIGHT;
                DrawSolidLine(g,NOmm,y_pos_line,RIGHTmm,y_pos_line,1);
                // 1ページ分印刷
                if (nOutCnt >= LIST_LINES - 1)
                {
                    this.g_nHouseHoldListCnt++;
                    bMore = this.g_nHouseHoldListCnt < nRowCnt;
                    break;
                }
                nOutCnt++;
                this.g_nHouseHoldListCnt++;
            }
            // 下辺横線を引く
            DrawSolidLine(g,NOmm,y_pos_line,RIGHTmm,y_pos_line,2);

            return bMore;
        }
        /// <summary>
        /// Each page repeats the header before its rows, and the result of PrintHousehold tells the
        /// handler whether more pages follow.
        /// </summary>
        private bool PrintList(Graphics g)
        {
            PrintListHeader(g);
            return PrintHousehold(g);
        }

        /// <summary>
        /// Same pagination as printDocumentBill_PrintPage. At the end the list counter is rewound,
        /// but only while the list preview is open.
        /// </summary>
        private void printDocumentList_PrintPage(object sender, PrintPageEventArgs e)
        {
            // PrintPageイベントハンドラ
            // 印刷するページ数分呼び出される
            if (PrintList(e.Graphics))
            {
                e.HasMorePages = true;  //次ページあり
            }
            else
            {
                e.HasMorePages = false; //次ページなし
                if (g_bPreviewList)
                {
                    g_nHouseHoldListCnt = 0;
                }
            }
        }

        private void 班DataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}

/*
 * Lets the user edit, save, search and print ledger rows held in the 帳簿 table of the dataset,
 * shown in a grid whose two combo columns take their items from the 歳出項目 and 歳入項目 tables. Saving
 * and OK both run IsInputOK on every entry row first, then push pending edits into the DataSet and
 * write them back through the table adapter manager. Printing counts the rows (or only the
 * selected rows), works out the last zero-based page index, and lets the PrintPage handler call
 * PrintBook once per page, with g_nPrintPage as the page cursor shared by the drawing methods.
 * Search scans raw cell values from a given row on and remembers the hit in m_nFindPos for "next".
 * A registry value chooses whether dates are shown in the Japanese era calendar or in the Western
 * one. Several handlers work around how the grid behaves under Mono.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;                                 // CultureInfo
using System.Drawing.Printing;                              // PrintDocument
using System.Windows.Forms.VisualStyles;                    // VisualStyleElement

namespace VELVETIX
{
    public partial class BookDlg : Form
    {
        // 帳簿印刷用のパラメータ
        public bool g_bPreview = true;
        /// <summary>
        /// Left edges, in millimetres, of the printed columns: index i is the left edge of grid
        /// column i, and index 7 is the table's right edge, filled in by the constructor.
        /// </summary>
        public int[] g_PrintPositon = new int[9];
        /// <summary>
        /// Zero-based index of the page being drawn; the PrintPage handler advances it after each
        /// page.
        /// </summary>
        public int g_nPrintPage;
        /// <summary>
        /// Zero-based index of the last page, so the page count is this plus one.
        /// </summary>
        public int g_nPrintMaxPage;
        /// <summary>
        /// True while only the selected rows are printed; PrintBook uses it to choose between the
        /// full-ledger and selected-row drawing paths.
        /// </summary>
        public bool m_bSelected;
        /// <summary>
        /// Number of selected grid rows, counted when the print button is pressed.
        /// </summary>
        public int m_nSelectedSize;

        /// <summary>
        /// Top edge of the printed header band, in millimetres; the header runs from here down to
        /// 20 mm, where the first data row starts.
        /// </summary>
        private const int TOP_SHEET = 15;
        /// <summary>
        /// Column edges in millimetres from the left of the page; the amount column is
        /// right-aligned against COMPANYmm.
        /// </summary>
        private const int IDmm = 20;
        private const int DATEmm = 40;
        private const int CREDITmm = 60;
        private const int DEBITmm = 100;
        private const int PRICEmm = 140;
        private const int COMPANYmm = 162;
        private const int NOTEmm = 222;
        private const int RIGHTmm = 282;
        /// <summary>
        /// Row height is LINE_HEIGHT in millimetres, so a full page of MAX_LINE rows ends at 20 +
        /// 40 × 4.5 = 200 mm, just above the page number drawn at 202 mm.
        /// </summary>
        private const double HEADER_HEIGHTmm = 5.0;
        private const double LINE_HEIGHT = 4.5;
        private const int MAX_LINE = 40;

        // 検索用のパラメータ
        public int m_nFindPos = -1;

        // レジストリのアクセスキー
        private const string rKeyName = "SOFTWARE\\ZendeTec\\VELVETIX";
        /// <summary>
        /// Name of the registry value holding the era-calendar flag; okButtun_Click writes it and
        /// BookDlg_Load reads it.
        /// </summary>
        private string rGetValueName = "Wareki";
        // 和暦・西暦の表示形式
        private DataGridViewCellStyle m_DataGridViewCellStyle;

        // 帳簿ダイヤログ
        public BookDlg()
        {
            // The designer must build the controls first, because the constructor then sets up the
            // find box and the print column positions.
            InitializeComponent();
            // Copies the column edge constants into the array so the drawing loops can index a
            // column's edge by its grid column number.
            g_PrintPositon[0] = IDmm;
            g_PrintPositon[1] = DATEmm;
            g_PrintPositon[2] = CREDITmm;
            g_PrintPositon[3] = DEBITmm;
            g_PrintPositon[4] = PRICEmm;
            g_PrintPositon[5] = COMPANYmm;
            g_PrintPositon[6] = NOTEmm;
            g_PrintPositon[7] = RIGHTmm;
            // A placeholder only; BookDlg_Load replaces it with the date column's designed style,
            // which ChangeCalender later reuses for the Western format.
            m_DataGridViewCellStyle = new DataGridViewCellStyle();
            // Mono's toolbar sizes the search box to its text: the designed width is kept as its least.
            toolStripTextBoxFind.TextBox.MinimumSize = new Size(100, 0);
        }

        // データを保存
        private void 帳簿BindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {

            // The grid's EndEdit commits the cell being edited (Mono's Validate does not), so the
            // check sees it; the binding source's EndEdit pushes it into the DataSet for UpdateAll.
            帳簿DataGridView.EndEdit();
            // When a row fails validation a message has been shown and a cell selected; nothing is
            // written to the database.
            if (!IsInputOK())
            {
                return;
            }

            // Pending edits must reach the DataSet before UpdateAll, or the cell still being
            // edited would not be saved.
            this.Validate();
            帳簿BindingSource.EndEdit();
            tableAdapterManager.UpdateAll(this.町内会計DataSet);
            // The refill below rebuilds the grid's rows, so the scroll position is saved here and
            // put back afterwards, keeping the user's view of the ledger.
            int firstPos = 帳簿DataGridView.FirstDisplayedScrollingRowIndex;
            // Under Mono the grid's new row must be off while the rows arrive, or it adds a row of its own.
            this.帳簿DataGridView.AllowUserToAddRows = false;
            // The table adapter clears the table before filling it, so this replaces the ledger
            // rows with what the database now holds.
            this.帳簿TableAdapter.Fill(this.町内会計DataSet.帳簿);
            this.帳簿DataGridView.AllowUserToAddRows = true;
            this.帳簿DataGridView.FirstDisplayedScrollingRowIndex = firstPos;
        }

        // ダイヤログの初期化
        private void BookDlg_Load(object sender, EventArgs e)
        {
            // The item tables are filled before the ledger so that the combo columns can already
            // look up each row's item IDs when the ledger rows bind.
            this.歳入項目TableAdapter.FillByBook(this.町内会計DataSet.歳入項目);
            this.歳出項目TableAdapter.FillByBook(this.町内会計DataSet.歳出項目);
            // The grid's new row is turned off while the rows load, the same as after a save.
            this.帳簿DataGridView.AllowUserToAddRows = false;
            this.帳簿TableAdapter.Fill(this.町内会計DataSet.帳簿);
            this.帳簿DataGridView.AllowUserToAddRows = true;
            // Mono's DataView reports a new entry as added once more when it is committed, and Mono's grid
            // then shows an extra empty row: the rows are rebuilt from the list when that happens.
            this.帳簿BindingSource.ListChanged += (s, args) =>
            {
                // The grid should have one row per list entry plus its own new row; any more than
                // that means a duplicate added row is on screen.
                if (帳簿DataGridView.RowCount > 帳簿BindingSource.Count + 1)
                {
                    // BeginInvoke defers the reset until the current list change has finished, so
                    // the rows are rebuilt from a consistent list.
                    BeginInvoke((Action)(() => 帳簿BindingSource.ResetBindings(false)));
                }
            };
            // Keeps the designer's style for the date column so that ChangeCalender can bring back
            // the Western format after the era style has replaced it.
            this.m_DataGridViewCellStyle = this.帳簿DataGridView.Columns["txtDate"].DefaultCellStyle;

            // A missing key gives a null reg and a missing or malformed value makes bool.Parse
            // throw; in every such case the catch falls back to the Western format.
            try
            {
                // 和暦・西暦の表示
                Microsoft.Win32.RegistryKey reg = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(rKeyName);
                string regValue = (string)reg.GetValue(rGetValueName);
                bool bYes = bool.Parse(regValue);
                reg.Close();
                if (bYes)
                {
                    // Turning the box on raises CheckedChanged, and that handler applies the era
                    // format.
                    checkJpCalender.Checked = bYes;
                }
                else
                {
                    // The box is already off, so setting it would raise no event; the Western
                    // format is applied directly.
                    ChangeCalender();
                }
            }
            catch
            {
                ChangeCalender();
            }
        }

        // ＯＫボタン
        private void okButtun_Click(object sender, EventArgs e)
        {
            // Works the same as the save button: the grid edit is committed, every row is checked,
            // and pending edits are pushed into the DataSet before UpdateAll.
            帳簿DataGridView.EndEdit();
            if (!IsInputOK())
            {
                return;
            }

            this.Validate();
            帳簿BindingSource.EndEdit();
            tableAdapterManager.UpdateAll(this.町内会計DataSet);
            // The registry write below still runs after Close, because Close on a form does not
            // leave this method.
            DialogResult = DialogResult.OK;
            Close();

            // レジストリに保存
            try
            {
                // CreateSubKey opens the key, or creates it when missing; any failure, such as no
                // write access to the machine hive, is ignored and the choice is simply not kept.
                Microsoft.Win32.RegistryKey reg = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(rKeyName);
                reg.SetValue(rGetValueName, checkJpCalender.Checked);
                reg.Close();
            }
            catch
            {
            }
        }

        // キャンセルボタン
        private void cancelButton_Click(object sender, EventArgs e)
        {
            // Closes without saving; edits that were not saved stay only in the in-memory DataSet.
            DialogResult = DialogResult.OK;
            Close();
        }

        // 入力チェック
        private bool IsInputOK()
        {
            // Checks every entry row in order and stops at the first failure, showing a message
            // and selecting the offending cell; returns true only when all rows pass.
            CommonFunc cmn = new CommonFunc();
            DataGridViewRow row;
            DataGridViewCell cell;
            DateTime dt;
            int row_count;
            int i;
            int c1;
            int c2;
            int acountp;

            // 今年度の開始日と次年度の開始日の取得
            CommonFunc cfyear = new CommonFunc();
            // GetAcountYear's value plus 1988 is taken as the calendar year in which the
            // accounting period starts; with month m, the range runs from the 1st of month m that
            // year up to, but not including, the 1st of month m a year later.
            int thisyear = cfyear.GetAcountYear() + 1988;
            int acountMonth = cfyear.GetAcountMonth();
            DateTime thisYearFromDate = new DateTime(thisyear, acountMonth, 1, 0, 0, 0);
            DateTime nextYearFromDate = new DateTime(thisyear + 1, acountMonth, 1, 0, 0, 0);

            // The last grid row is the new row kept for adding entries, so the loop stops one row
            // short of it.
            row_count = this.帳簿DataGridView.RowCount;
            for (i = 0; i < row_count - 1; i++)
            {
                row = this.帳簿DataGridView.Rows[i];
                if (row != null)
                {
                    // 日付
                    cell = row.Cells["txtDate"];
                    // An empty formatted value means the date was left blank.
                    if ((string)cell.FormattedValue == "")
                    {
                        // Cells[1], [2] and [3] below are the date, debit and credit columns, in
                        // the column order set by the designer.
                        MessageBox.Show("日付を半角文字でyyyy/mm/ddの形式で入力してください。", "日付エラー");
                        this.帳簿DataGridView.Rows[i].Cells[1].Selected = true;
                        return false;
                    }
                    // A date outside the period is allowed once the user confirms it; answering No
                    // stops the check on that row.
                    dt = (DateTime)cell.Value;
                    // 日付が今年度の範囲内かの確認
                    if (dt < thisYearFromDate || dt >= nextYearFromDate)
                    {
                        DialogResult result = MessageBox.Show("日付が今年度と違います。\nよろしいですか？", "日付入力の確認", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (result == DialogResult.No)
                        {
                            this.帳簿DataGridView.Rows[i].Cells[1].Selected = true;
                            return false;
                        }
                    }

                    // 借方科目
                    cell = row.Cells["cmbIncome"];
                    // A blank combo, or one whose ID is not found in its list, formats as an empty
                    // string.
                    if ((string)cell.FormattedValue == "")
                    {
                        MessageBox.Show("未入力です", "借方科目エラー");
                        this.帳簿DataGridView.Rows[i].Cells[2].Selected = true;
                        return false;
                    }
                    // The value is the item's ID taken from the item table's ID column, not its
                    // displayed name.
                    c1 = (int)cell.Value;

                    // 貸方科目
                    cell = row.Cells["cmbOutgo"];
                    if ((string)cell.FormattedValue == "")
                    {
                        MessageBox.Show("未入力です", "貸方科目エラー");
                        this.帳簿DataGridView.Rows[i].Cells[3].Selected = true;
                        return false;
                    }
                    // The debit and credit IDs are passed together to MoneyOrBank, which checks
                    // the pair as a whole.
                    c2 = (int)cell.Value;

                    // 科目
                    acountp = cmn.MoneyOrBank(c1, c2);
                    switch (acountp)
                    {
                        case -1:
                            MessageBox.Show("借方科目が未定義です。", "借方科目エラー");
                            this.帳簿DataGridView.Rows[i].Cells[2].Selected = true;
                            return false;
                        case -2:
                            MessageBox.Show("貸方科目が未定義です。", "貸方科目エラー");
                            this.帳簿DataGridView.Rows[i].Cells[3].Selected = true;
                            return false;
                        case -3:
                            MessageBox.Show("貸方科目または借方科目が不正です。", "勘定科目エラー");
                            this.帳簿DataGridView.Rows[i].Cells[2].Selected = true;
                            return false;
                        default:
                            // 金額
                            cell = row.Cells["txtAmount"];
                            try
                            {
                                // The value is only converted as a check and then thrown away;
                                // Convert.ToDecimal turns a null value into zero, so an empty
                                // amount passes.
                                Decimal dAmount = Convert.ToDecimal(cell.Value);
                            }
                            catch
                            {
                                MessageBox.Show("金額を半角で入力してください。", "金額エラー");
                                return false;
                            }
                            break;
                    }
                }
            }
            return true;
        }

        // データグリッドエラー処理
        private void 帳簿DataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Mono's combo-box cell cannot turn the chosen name back into the item's ID, so the
            // chosen item's ID is written to the cell instead.
            ComboBox combo = this.帳簿DataGridView.EditingControl as ComboBox;
            // An editing combo box means the error came from a combo cell; errors from any other
            // cell are shown to the user with the exception's message.
            if (combo != null)
            {
                if (combo.SelectedValue != null)
                {
                    // SelectedValue is the chosen item's ID, which is what the bound 借方科目ID or
                    // 貸方科目ID column stores.
                    this.帳簿DataGridView[e.ColumnIndex, e.RowIndex].Value = combo.SelectedValue;
                }
                // Cancelling the edit drops the combo's displayed text, so the grid does not try
                // to parse it again and raise the same error.
                this.帳簿DataGridView.CancelEdit();
                return;
            }
            MessageBox.Show(e.Exception.Message);
        }

        // Mono's combo-box cell shows the item's ID: the item's name is shown instead.
        private void 帳簿DataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only combo columns are handled, and only when the bound value is an int ID; any
            // other cell keeps the grid's own formatting.
            DataGridViewComboBoxColumn column = this.帳簿DataGridView.Columns[e.ColumnIndex] as DataGridViewComboBoxColumn;
            if (column != null && e.Value is int)
            {
                BindingSource items = (BindingSource)column.DataSource;
                // Finds the item whose ID matches the cell; for example, a cell holding 3 shows
                // the name from the item row whose ID is 3. When no item matches, the cell is left
                // unformatted.
                int index = items.Find(column.ValueMember, e.Value);
                if (index >= 0)
                {
                    e.Value = ((DataRowView)items[index])[column.DisplayMember];
                    e.FormattingApplied = true;
                }
            }
        }

        // Enter in the last entry moves into the grid's own new row (*), where Mono's grid adds empty
        // entries of its own: under Mono it only commits the cell there, and entries are added with 新規追加.
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Type.GetType("Mono.Runtime") returns non-null only under Mono, so on .NET Enter
            // keeps the grid's normal behaviour.
            if (keyData == Keys.Enter && Type.GetType("Mono.Runtime") != null && this.帳簿DataGridView.ContainsFocus
                && this.帳簿DataGridView.CurrentCellAddress.Y == this.帳簿DataGridView.NewRowIndex - 1)
            {
                this.帳簿DataGridView.EndEdit();
                // Returning true consumes the key, so the grid never moves into its new row.
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        // 帳簿ダイヤログ終了のチェック
        private void BookDlg_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Pushes any pending edit into the DataSet; this alone writes nothing to the database.
            this.Validate();
            帳簿BindingSource.EndEdit();
        }

        // ＩＭＥオンオフ切換
        private void 帳簿DataGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Switches the input method to suit each column: off for the date and amount columns,
            // which take half-width digits, and on for the combo, company and contents columns.
            // Column 0 is read-only and leaves the setting unchanged.
            switch (e.ColumnIndex)
            {
                case 1: // 日付
                    this.帳簿DataGridView.ImeMode = ImeMode.Off;
                    break;
                case 2: // 借方科目
                    this.帳簿DataGridView.ImeMode = ImeMode.On;
                    break;
                case 3: // 貸方科目
                    this.帳簿DataGridView.ImeMode = ImeMode.On;
                    break;
                case 4: // 金額
                    this.帳簿DataGridView.ImeMode = ImeMode.Off;
                    break;
                case 5: // 取引先名
                    this.帳簿DataGridView.ImeMode = ImeMode.On;
                    break;
                case 6: // 科目
                    this.帳簿DataGridView.ImeMode = ImeMode.On;
                    break;
            }
        }

        // ドットからｍｍへの変換
        private double DotTomm(int dot)
        {
            // Converts a length in pixels at 96 per inch into millimetres; for example, 96 pixels
            // is 25.4 mm.
            double dmm = dot * 25.4 / 96;
            return dmm;
        }

        // 実線矩形の描画
        private void DrawSolidRect(Graphics g, double dXmm, double dYmm, double dWmm, double dHmm, int nPenWidth)
        {
            // Each drawing helper turns millimetres into units at 96 per inch and rounds to the
            // nearest whole unit; for example, 20 mm gives 20 / 25.4 × 96 = 75.59, which rounds to
            // 76.
            int x = (int)(dXmm / 25.4 * 96 + 0.5);
            int y = (int)(dYmm / 25.4 * 96 + 0.5);
            int width = (int)(dWmm / 25.4 * 96 + 0.5);
            int height = (int)(dHmm / 25.4 * 96 + 0.5);

            using (Pen pen = new Pen(Color.Black, nPenWidth))
            {
                g.DrawRectangle(pen, x, y, width, height);
            }
        }

        // 実線ラインの描画
        private void DrawSolidLine(Graphics g, double dXmm, double dYmm, double dWmm, double dHmm, int nPenWidth)
        {
            int x1 = (int)(dXmm / 25.4 * 96 + 0.5);
            int y1 = (int)(dYmm / 25.4 * 96 + 0.5);
            // The last two arguments are the line's end point, not a width and height.
            int x2 = (int)(dWmm / 25.4 * 96 + 0.5);
            int y2 = (int)(dHmm / 25.4 * 96 + 0.5);

            using (Pen pen = new Pen(Color.Black, nPenWidth))
            {
                g.DrawLine(pen, x1, y1, x2, y2);
            }
        }

        // 線区切りのラインの描画
        private void DrawDotLine(Graphics g, double dXmm, double dYmm, double dWmm, double dHmm, int nPenWidth)
        {
            int x1 = (int)(dXmm / 25.4 * 96 + 0.5);
            int y1 = (int)(dYmm / 25.4 * 96 + 0.5);
            int x2 = (int)(dWmm / 25.4 * 96 + 0.5);
            int y2 = (int)(dHmm / 25.4 * 96 + 0.5);

            // A dash pattern of 2 and 2 gives dashes and gaps each twice the pen width long.
            float[] dashValues = { 2, 2 };
            Pen pen = new Pen(Color.Black, 1);
            pen.DashPattern = dashValues;
            g.DrawLine(pen, x1, y1, x2, y2);
            pen.Dispose();
        }

        // 文字列の描画
        private void DrawString(Graphics g, double dXmm, double dYmm, int nPoint, string str)
        {
            int x = (int)(dXmm / 25.4 * 96 + 0.5);
            int y = (int)(dYmm / 25.4 * 96 + 0.5);

            // nPoint is the font size in points; the text is drawn with its top-left corner at the
            // converted position.
            using (Font font = new Font("MS Pゴシック", nPoint))
            {
                g.DrawString(str, font, Brushes.Black, x, y);
            }
        }

        // 文字列の描画
        private void DrawStringBold(Graphics g, double dXmm, double dYmm, int nPoint, string str)
        {
            int x = (int)(dXmm / 25.4 * 96 + 0.5);
            int y = (int)(dYmm / 25.4 * 96 + 0.5);

            using (Font font = new Font("MS Pゴシック", nPoint, System.Drawing.FontStyle.Bold))
            {
                g.DrawString(str, font, Brushes.Black, x, y);
            }
        }

        // 罫線の出力
        private void DrawSheet(Graphics g, int pageCur)
        {
            int i;
            int row_end;

            double start = 0;
            double left = 0;
            double end = 0;
            double right = 0;

            // Draws the thick frame of the header band, which runs from TOP_SHEET down to 20 mm.
            DrawSolidLine(g, IDmm, TOP_SHEET, RIGHTmm, TOP_SHEET, 2);
            DrawSolidLine(g, IDmm, 20, RIGHTmm, 20, 2);
            DrawSolidLine(g, IDmm, TOP_SHEET, IDmm, 20, 2);
            DrawSolidLine(g, RIGHTmm, TOP_SHEET, RIGHTmm, 20, 2);

            // Counts the entry rows, leaving out the grid's new row; the last page gets whatever
            // is left after the full pages. For example, 85 rows on page 2 give 85 − 80 = 5 lines,
            // and any earlier page gets 40.
            int row = this.帳簿DataGridView.RowCount - 1;
            if (row < (pageCur + 1) * MAX_LINE)
            {
                row_end = row - pageCur * MAX_LINE;
            }
            else
            {
                row_end = MAX_LINE;
            }
            // Each row gets a thin bottom rule and thick side rules; row i spans 20 + 4.5·i to 20
            // + 4.5·(i+1) mm.
            for (i = 0; i < row_end; i++)
            {
                left = IDmm;
                start = 20 + LINE_HEIGHT * i;
                right = RIGHTmm;
                end = start + LINE_HEIGHT;
                DrawSolidLine(g, left, end, right, end, 1);
                DrawSolidLine(g, left, start, left, end, 2);
                DrawSolidLine(g, right, start, right, end, 2);
            }
            // Draws the last row's bottom rule again with a thick pen to close the table.
            DrawSolidLine(g, left, end, right, end, 2);

            // 縦罫線
            left = IDmm;
            start = TOP_SHEET;
            // The column dividers run from the top of the header band down to the bottom of the
            // last row drawn on this page.
            end = 20 + LINE_HEIGHT * row_end;
            DrawSolidLine(g, left, start, left, end, 1);
            left = RIGHTmm;
            DrawSolidLine(g, left, start, left, end, 1);
            left = DATEmm;
            DrawSolidLine(g, left, start, left, end, 1);
            left = CREDITmm;
            DrawSolidLine(g, left, start, left, end, 1);
            left = DEBITmm;
            DrawSolidLine(g, left, start, left, end, 1);
            left = PRICEmm;
            DrawSolidLine(g, left, start, left, end, 1);
            left = COMPANYmm;
            DrawSolidLine(g, left, start, left, end, 1);
            left = NOTEmm;
            DrawSolidLine(g, left, start, left, end, 1);
        }

        // ｺﾝﾎﾟ印刷罫線の出力
        private void DrawSheetSelected(Graphics g, int pageCur)
        {
            int i;
            int row_end;

            double start = 0;
            double left = 0;
            double end = 0;
            double right = 0;

            DrawSolidLine(g, IDmm, TOP_SHEET, RIGHTmm, TOP_SHEET, 2);
            DrawSolidLine(g, IDmm, 20, RIGHTmm, 20, 2);
            DrawSolidLine(g, IDmm, TOP_SHEET, IDmm, 20, 2);
            DrawSolidLine(g, RIGHTmm, TOP_SHEET, RIGHTmm, 20, 2);

            // Same layout as DrawSheet, but the rows on each page come from the number of selected
            // rows instead of all entry rows.
            int row = m_nSelectedSize;
            if (row < (pageCur + 1) * MAX_LINE)
            {
                row_end = row - pageCur * MAX_LINE;
            }
            else
            {
                row_end = MAX_LINE;
            }
            for (i = 0; i < row_end; i++)
            {
                left = IDmm;
                start = 20 + LINE_HEIGHT * i;
                right = RIGHTmm;
                end = start + LINE_HEIGHT;
                DrawSolidLine(g, left, end, right, end, 1);
                DrawSolidLine(g, left, start, left, end, 2);
                DrawSolidLine(g, right, start, right, end, 2);
            }
            DrawSolidLine(g, left, end, right, end, 2);

            // 縦罫線
            left = IDmm;
            start = TOP_SHEET;
            end = 20 + LINE_HEIGHT * row_end;
            DrawSolidLine(g, left, start, left, end, 1);
            left = RIGHTmm;
            DrawSolidLine(g, left, start, left, end, 1);
            left = DATEmm;
            DrawSolidLine(g, left, start, left, end, 1);
            left = CREDITmm;
            DrawSolidLine(g, left, start, left, end, 1);
            left = DEBITmm;
            DrawSolidLine(g, left, start, left, end, 1);
            left = PRICEmm;
            DrawSolidLine(g, left, start, left, end, 1);
            left = COMPANYmm;
            DrawSolidLine(g, left, start, left, end, 1);
            left = NOTEmm;
            DrawSolidLine(g, left, start, left, end, 1);
        }

        // 項目印刷
        private void DrawFiled(Graphics g, int pageCur, int pageMax)
        {
            int i;
            int column = this.帳簿DataGridView.ColumnCount;
            double x, y;
            string str;
            DataGridViewColumn wk_col;
            Font font = new Font("MS Pゴシック", 9);

            // 項目名出力
            for (i = 0; i < column; i++)
            {
                wk_col = this.帳簿DataGridView.Columns[i];
                str = wk_col.HeaderText;
                // Each column's header text is drawn 1 mm to the right of that column's left edge,
                // at 16 mm, inside the 15–20 mm header band.
                DrawStringBold(g, g_PrintPositon[i] + 1, 16, 9, str);
            }

            // ページ数出力
            pageCur++;
            // The page numbers are zero-based internally, so both are shown plus one; page 0 of
            // last index 2 prints as "page1/3".
            pageMax++;
            str = "page" + pageCur + "/" + pageMax;
            font.Dispose();
            font = new Font("MS Pゴシック", 9);
            // TextRenderer measures in pixels, and the width is converted to millimetres so the
            // page number ends at the table's right edge.
            Size wk_size = TextRenderer.MeasureText(g, str, font);
            x = RIGHTmm - (int)DotTomm(wk_size.Width);
            y = 202;
            DrawString(g, x, y, 9, str);

            // 帳簿出力
            str = "帳簿";
            font.Dispose();
            font = new Font("MS Pゴシック", 12);
            wk_size = TextRenderer.MeasureText(g, str, font);
            x = IDmm;
            // Puts the 12-point title above the header band: its measured height plus 1 mm above
            // TOP_SHEET.
            y = TOP_SHEET - (int)DotTomm(wk_size.Height) - 1;
            DrawStringBold(g, x, y, 12, str);
            font.Dispose();
        }

        // データ印刷
        private int DrawData(Graphics g, int pageCur)
        {
            int i, j;
            int row_end;
            int column = this.帳簿DataGridView.ColumnCount;
            // The last row is the grid's new row and is never printed.
            int row = this.帳簿DataGridView.RowCount - 1;
            if (row < (pageCur + 1) * MAX_LINE)
            {
                row_end = row - pageCur * MAX_LINE;
            }
            else
            {
                row_end = MAX_LINE;
            }
            double y;
            string str;
            DataGridViewRow wk_row;
            DataGridViewCell wk_cell;
            Font font = new Font("MS Pゴシック", 9);
            for (i = 0; i < row_end; i++)
            {
                // The 0.7 mm offset moves the text down inside its 4.5 mm row.
                y = 20 + LINE_HEIGHT * i + 0.7;
                // Page p holds grid rows p·40 up to p·40 + 39.
                wk_row = this.帳簿DataGridView.Rows[pageCur * MAX_LINE + i];
                for (j = 0; j < column; j++)
                {
                    wk_cell = wk_row.Cells[j];
                    // FormattedValue is printed, so the combo columns print item names (through
                    // CellFormatting), dates follow the current calendar format, and amounts use
                    // the column's C0 currency format.
                    str = wk_cell.FormattedValue.ToString();
                    if (j == 4)     // 金額は右寄せ
                    {
                        Size wk_size = TextRenderer.MeasureText(g, str, font);
                        // The amount column (index 4) is right-aligned against the next column's
                        // left edge: its text starts at 162 mm minus the text width.
                        DrawString(g, g_PrintPositon[j + 1] - DotTomm(wk_size.Width), y, 9, str);
                    }
                    else
                    {
                        DrawString(g, g_PrintPositon[j], y, 9, str);
                    }
                }
            }
            font.Dispose();
            return row_end;
        }

        // ｺﾝﾎﾟ印刷データ印刷
        private int DrawDataSelected(Graphics g, int pageCur)
        {
            int i, j;
            int firstRow;
            int row_end;
            int row_count = this.帳簿DataGridView.RowCount;
            int column = this.帳簿DataGridView.ColumnCount;
            // row_end holds the total selected count and firstRow holds the number of lines on
            // this page, worked out the same way as in DrawData.
            row_end = m_nSelectedSize;
            if (row_end < (pageCur + 1) * MAX_LINE)
            {
                firstRow = row_end - pageCur * MAX_LINE;
            }
            else
            {
                firstRow = MAX_LINE;
            }
            double y;
            string str;
            DataGridViewRow wk_row;
            DataGridViewCell wk_cell;
            Font font = new Font("MS Pゴシック", 9);
            int rowTotal = 0;
            int marginRow = 0;
            // i advances only when a line is printed, or once every row has been scanned; rowTotal
            // walks all grid rows. The first pageCur × 40 selected rows belong to earlier pages
            // and are skipped using marginRow.
            for (i = 0; i < firstRow; )
            {
                // 全行を走査し終えた場合
                if (rowTotal >= row_count)
                {
                    i++;
                    continue;
                }

                // 選択行の取得
                if (this.帳簿DataGridView.Rows[rowTotal].Selected == false)
                {
                    rowTotal++;
                    continue;
                }

                // 前ページの出力済み行の飛ばし
                if (marginRow < pageCur * MAX_LINE)
                {
                    rowTotal++;
                    marginRow++;
                    continue;
                }

                y = 20 + LINE_HEIGHT * i + 0.7;
                wk_row = this.帳簿DataGridView.Rows[rowTotal];
                for (j = 0; j < column; j++)
                {
                    wk_cell = wk_row.Cells[j];
                    str = wk_cell.FormattedValue.ToString();
                    if (j == 4)     // 金額は右寄せ
                    {
                        Size wk_size = TextRenderer.MeasureText(g, str, font);
                        DrawString(g, g_PrintPositon[j + 1] - DotTomm(wk_size.Width), y, 9, str);
                    }
                    else
                    {
                        DrawString(g, g_PrintPositon[j], y, 9, str);
                    }
                }
                rowTotal++;
                i++;
            }
            font.Dispose();
            return firstRow;
        }

        // 帳簿の印刷
        private void PrintBook(Graphics g)
        {
            // Both paths draw the rules, then the headers and page number, then the row text for
            // page g_nPrintPage.
            if(m_bSelected==false){
                DrawSheet(g, g_nPrintPage);
                DrawFiled(g, g_nPrintPage, g_nPrintMaxPage);
                DrawData(g, g_nPrintPage);
            }
            else
            {
                DrawSheetSelected(g, g_nPrintPage);
                DrawFiled(g, g_nPrintPage, g_nPrintMaxPage);
                DrawDataSelected(g, g_nPrintPage);
            }
        }

        // 印刷ボタン
        private void toolStripButtonPrint_Click(object sender, EventArgs e)
        {
            // ページ数／選択行数の設定
            #region コンポ印刷追加
            m_nSelectedSize = 0;
            m_bSelected = false;
            // DataGridViewRow.Selected is true only when the whole row is selected, so cells
            // selected on their own do not count.
            for (int i = 0; i < (帳簿DataGridView.RowCount); i++)
            {
                if (this.帳簿DataGridView.Rows[i].Selected == true)
                {
                    m_nSelectedSize++;
                    m_bSelected = true;
                }
            }

            if (m_nSelectedSize > 0)
            {
                // Answering No prints the whole ledger, even though rows are selected.
                if (MessageBox.Show("選択した範囲を印刷しますか？", "印刷範囲の指定", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    m_bSelected = false;
                }
            }
            #endregion
            if(m_bSelected)
            {
                // 改ページ数の計算
                if (this.m_nSelectedSize % MAX_LINE != 0)
                {
                    g_nPrintMaxPage = (m_nSelectedSize / MAX_LINE);
                }
                else
                {
                    g_nPrintMaxPage = m_nSelectedSize / MAX_LINE - 1;
                }
            }
            else
            {
                // Same calculation over the entry rows, leaving out the grid's new row.
                if((帳簿DataGridView.RowCount - 1)%MAX_LINE!=0){
                    g_nPrintMaxPage = ((帳簿DataGridView.RowCount - 1) / MAX_LINE);
                }
                else{
                    g_nPrintMaxPage = ((帳簿DataGridView.RowCount - 1)/MAX_LINE)-1;
                }
            }

            // 印刷ダイヤログ
            printDocument.DefaultPageSettings.Landscape = true;
            printDialog1.Document = printDocument;
            printDialog1.PrinterSettings.MinimumPage = 0;
            // Resets the page cursor so the preview starts drawing at the first page.
            g_nPrintPage = 0;           // 改ページ数の初期化
            printPreviewDialog.Document = printDocument;
            g_bPreview = true;
            printPreviewDialog.ShowDialog();
        }

        // 改ページ毎の出力
        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Draws the page at g_nPrintPage, then advances the cursor; more pages follow until
            // the cursor passes g_nPrintMaxPage.
            PrintBook(e.Graphics);
            this.g_nPrintPage++;
            if (g_nPrintPage > g_nPrintMaxPage)
            {
                e.HasMorePages = false;
                if (g_bPreview)
                {
                    // The cursor goes back to 0 so that printing from the preview window, which
                    // raises PrintPage again, starts at the first page.
                    g_nPrintPage = 0;
                }
            }
            else
            {
                e.HasMorePages = true;
            }
        }

        // 検索の開始
        private void toolStripButtonFind_Click(object sender, EventArgs e)
        {
            // A new search always starts from the first row.
            Find(0);
        }

        // 次を検索
        private void toolStripButtonNext_Click(object sender, EventArgs e)
        {
            // Starts one row after the last hit; after a miss m_nFindPos is -1, so this restarts
            // from row 0.
            Find(m_nFindPos + 1);
        }

        // 検索入力ボックスの検索ボタンの有効化
        private void toolStripTextBoxFind_Paint(object sender, PaintEventArgs e)
        {
            // The buttons' enabled state is updated whenever the box repaints: both are disabled
            // while the box is empty.
            if (toolStripTextBoxFind.Text == "")
            {
                this.toolStripButtonFind.Enabled = false;
                this.toolStripButtonNext.Enabled = false;
            }
            else
            {
                this.toolStripButtonFind.Enabled = true;
                this.toolStripButtonNext.Enabled = true;
            }
        }

        // 検索入力ボックスのエンターキーのチェック
        private void toolStripTextBoxFind_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter also starts a new search from the first row.
                Find(0);
            }
        }

        // 検索
        private void Find(int start)
        {
            int i, j, k;
            int pos;
            int row_count;
            int column_count;
            string wk, find_str;
            bool bFind = false;

            column_count = this.帳簿DataGridView.ColumnCount;
            // Cleared first so that a miss leaves no previous hit for "next".
            m_nFindPos = -1;
            row_count = this.帳簿DataGridView.RowCount;
            find_str = this.toolStripTextBoxFind.Text;
            // The new row is included in the scan, but its cells are normally empty and are
            // skipped.
            for (i = start; i < row_count; i++)
            {
                for (j = 0; j < column_count; j++)
                {
                    DataGridViewCell cell = this.帳簿DataGridView[j, i];
                    if (cell.Value != null)
                    {
                        // Matches against the raw value, not the displayed text, so a combo cell
                        // is searched by its item ID and a date by DateTime.ToString. An empty
                        // search text matches the first non-null cell.
                        wk = cell.Value.ToString();
                        pos = wk.IndexOf(find_str);
                        if (pos != -1)
                        {
                            bFind = true;
                            // Moving the binding position makes the found row current; only the
                            // matching cell is then left selected in that row.
                            this.帳簿BindingSource.Position = i;        // 検索項目位置の移動
                            m_nFindPos = i;
                            for (k = 0; k < column_count; k++)
                            {
                                this.帳簿DataGridView.Rows[i].Cells[k].Selected = false;
                            }
                            this.帳簿DataGridView.Rows[i].Cells[j].Selected = true;
                            break;
                        }
                    }
                }
                if (bFind)
                {
                    break;
                }
            }

            if (!bFind)
            {
                // The message differs between a search that found nothing at all and a "next"
                // search that found nothing further.
                if (start == 0)
                {
                    MessageBox.Show("次の指定されたテキストは見つかりませんでした。\n\n" + find_str, "検索結果");
                }
                else
                {
                    MessageBox.Show("次の指定されたテキストはこれ以上見つかりませんでした。\n\n" + find_str, "検索結果");
                }
            }
        }

        // 和暦・西暦の表示
        private void checkJpCalender_CheckedChanged(object sender, EventArgs e)
        {
            ChangeCalender();
        }

        // 和暦・西暦の表示変更
        private void ChangeCalender()
        {
            if (checkJpCalender.Checked)
            {
                CultureInfo jp = new CultureInfo("ja-JP");

                // 日本の元号カレンダーを設定する  
                DateTimeFormatInfo dtFormatInfo = jp.DateTimeFormat;
                // Setting the calendar on this culture's format info makes "yy" format as the year
                // within the Japanese era instead of the Western year.
                dtFormatInfo.Calendar = new JapaneseCalendar();

                // 表示用のスタイルを作成する  
                DataGridViewCellStyle dgvCellStyle = new DataGridViewCellStyle();
                dgvCellStyle.FormatProvider = dtFormatInfo;
                dgvCellStyle.Format = "yy-MM-dd";
                // Replaces the column's whole default style, so it no longer has the designer's
                // date style settings until the Western branch puts that style back.
                this.帳簿DataGridView.Columns["txtDate"].DefaultCellStyle = dgvCellStyle;
            }
            else
            {
                // Reuses the designer's style that was saved at Load, now with a four-digit
                // Western year.
                m_DataGridViewCellStyle.Format = "yyyy/MM/dd";
                this.帳簿DataGridView.Columns["txtDate"].DefaultCellStyle = m_DataGridViewCellStyle;
            }
            // Mono's grid does not redraw when a column's style changes.
            this.帳簿DataGridView.Invalidate();
        }
    }
}

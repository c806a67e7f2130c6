/*
 * Loads the 歳出項目 and 歳入項目 tables into memory once, in the constructor, and answers lookups against
 * that snapshot, so rows added to the database later are not seen by the same instance.
 * GetOutgoItem and GetIncomeItem scan for a row by ID and give its position. MoneyOrBank uses them
 * to turn a debit ID (looked up among 歳出項目) and a credit ID (looked up among 歳入項目) into a numeric
 * code. GetAcountYear and GetAcountMonth instead query 会計年度 afresh on every call and read its
 * first row. When that table is empty they show a message box and return fixed defaults.
 */
using System.Windows.Forms;

namespace VELVETIX
{
    class CommonFunc
    {
        /// <summary>
        /// Adapter and table pairs for the two item tables, filled only in the constructor and
        /// never refreshed, so every lookup works on the rows loaded then.
        /// </summary>
        private VELVETIX.町内会計DataSetTableAdapters.歳出項目TableAdapter m_TableAdapterOutgo = null;
        private 町内会計DataSet.歳出項目DataTable m_DataTableOutgo = null;
        private VELVETIX.町内会計DataSetTableAdapters.歳入項目TableAdapter m_TableAdapterIncome;
        private 町内会計DataSet.歳入項目DataTable m_DataTableIncome = null;

        public CommonFunc()
        {
            m_TableAdapterOutgo = new VELVETIX.町内会計DataSetTableAdapters.歳出項目TableAdapter();
            m_DataTableOutgo = new 町内会計DataSet.歳出項目DataTable();
            m_TableAdapterOutgo.Fill(m_DataTableOutgo);
            m_TableAdapterIncome = new VELVETIX.町内会計DataSetTableAdapters.歳入項目TableAdapter();
            m_DataTableIncome = new 町内会計DataSet.歳入項目DataTable();
            m_TableAdapterIncome.Fill(m_DataTableIncome);
        }

        //主キーを指定してデータビュー(行位置)を求める。
        public int GetOutgoItem(int searchID)
        {
            // Linear scan by ID that returns the row's position in m_DataTableOutgo, not the ID
            // itself, so the caller can index the table directly; with duplicate IDs the first
            // position wins, and an empty table or no match gives -1.
            int count = m_DataTableOutgo.Count;

            for (int i = 0; i < count; i++)
            {
                町内会計DataSet.歳出項目Row m_DataStructureOutgo = m_DataTableOutgo[i];
                if (m_DataStructureOutgo.ID == searchID)
                {
                    return i;
                }
            }
            return -1;
        }

        public int GetIncomeItem(int searchID)
        {
            // Same scan as GetOutgoItem but over the 歳入項目 rows; MoneyOrBank uses it for the credit
            // side.
            int count = m_DataTableIncome.Count;

            for (int i = 0; i < count; i++)
            {
                町内会計DataSet.歳入項目Row m_DataStructureIncome = m_DataTableIncome[i];
                if (m_DataStructureIncome.ID == searchID)
                {
                    return i;
                }
            }
            return -1;
        }


        //借方/貸方  貸/借/現金/預金いずれかを返す
        public int MoneyOrBank(int left, int right)
        {
            int result = 0;
            int leftKind = 0, rightKind = 0;
            町内会計DataSet.歳入項目Row dsNameI;
            町内会計DataSet.歳出項目Row dsNameO;

            // A kind stays 0 when its ID is not found (or its 勘定項番 is 0), which the switch below
            // reports as -1 for the debit side or -2 for the credit side.
            leftKind = 0;
            rightKind = 0;
            int lefrow = GetOutgoItem(left);
            if (lefrow >=0)
            {
                // 9 marks a found row whose 集計項番 is nonzero; only rows with 集計項番 0 take their 勘定項番
                // as the kind, whatever its value.
                leftKind = 9;
                dsNameO = m_DataTableOutgo[lefrow];
                if (dsNameO.集計項番 == 0)
                {
                    leftKind = dsNameO.勘定項番;
                }
            }

            // The credit ID is looked up in the 歳入項目 table, not 歳出項目, with the same rule: 0 when
            // not found, 9 when 集計項番 is nonzero, else 勘定項番.
            int rigrow = GetIncomeItem(right);
            if (rigrow >=0)
            {
                rightKind = 9;
                dsNameI = m_DataTableIncome[rigrow];
                if (dsNameI.集計項番 == 0)
                {
                    rightKind = dsNameI.勘定項番;
                }

            }

            // Maps the pair of kinds to a code: -1 when the debit kind is 0, -2 when the credit
            // kind is 0, -3 for listed pairs given no positive code. Example: a debit row with
            // 集計項番 0 and 勘定項番 2 and a credit row with 集計項番 5 give leftKind 2, rightKind 9, result
            // 21.
            switch (leftKind)
            {
                case 0:    //勘定集計先がゼロ＝見出し項目
                    result = -1;
                    break;
                case 1:    //勘定項番が現預金
                    switch (rightKind)  //相手科目が
                    {
                        case 0:
                            result = -2;
                            break;
                        case 1:
                            result = -3;
                            break;
                        case 2:
                            result = 10;   //資産の増加(+) 現金
                            break;
                        case 3:
                            result = 12;   //資産の減少(-) 現金
                            break;
                        case 4:
                            result = 13;   //収益　発生
                            break;
                        case 9:
                            result = 11;   //借方現金・貸方
                            break;
                    }
                    break;
                case 2:    //勘定項番が預金
                    switch (rightKind)
                    {
                        case 0:
                            result = -2;
                            break;
                        case 1:
                            result = 20;   //借方　預金ー　借方　預金 
                            break;
                        case 2:
                            result = -3;   //借方　預金　貸方預金
                            break;
                        case 3:
                            result = 22;   //借方　預金＋　貸方預金　－
                            break;
                        case 4:
                            result = 23;   //借方　預金-　貸方　収益　発生
                            break;
                        case 9:
                            result = 21;   //借方　預金-　貸方    　
                            break;
                    }
                    break;
                case 3:     //勘定項目が負債
                    switch (rightKind)
                    {
                        case 0:
                            result = -2;
                            break;
                        case 1:
                            result = 31;   //借方　負債－　貸方　現金＋
                            break;
                        case 2:
                            result = 32;   //借方　負債－　貸方　預金＋
                            break;
                        case 3:
                            result = -3;   //借方　負債－　貸方　資産－
                            break;
                        case 4:
                            result = -3;   //借方　負債－　貸方　収益　発生
                            break;
                        case 9:
                            result = -3;   //借方　負債－　貸方   
                            break;
                    }
                    break;
                case 4:   //勘定項目が資本     
                    // There is no case for credit kind 4 here, so that pair returns 0.
                    switch (rightKind)
                    {
                        case 0:
                            result = -2;
                            break;
                        case 1:
                            result = 41;  //借方　資本－　貸方　現金＋
                            break;
                        case 2:
                            result = 42;  //借方　資本－　貸方　預金＋
                            break;
                        case 3:
                            result = -3;  //借方　資本－　貸方　資産－
                            break;
                        case 9:
                            result = -3;  //借方　資本－　貸方 
                            break;
                    }
                    break;

                case 9:    //勘定項番が現金なし
                    switch (rightKind)
                    {
                        case 0:
                            result = -2;
                            break;
                        case 1:
                            result = 91; //借方 資産　貸方 現金  
                            break;
                         case 2:
                            result = 92;  //借方 資産　貸方　預金　
                            break;
                        case 3:
                            result = -3;    //借方　現金なし　貸方負債
                            break;
                        case 4:
                            result = -3;   //借方　現金なし　貸方　収益　発生
                            break;
                        case 9:
                            result = -3;  //現金なし取引は対象外 
                            break;

                        default:
                            break;
                    }

                    break;

                // Debit kinds other than 0, 1, 2, 3, 4 and 9 fall through here and return 0.
                default:
                    break;
            }
            return result;
        }
        public int GetAcountYear()  //  Z051
        {
            // 22 is returned if 会計年度 has no rows.
            int year = 22; //'処理年度の判定
            // A new adapter and table are filled on every call, so each call reads the database
            // again; nothing is kept in the fields.
            町内会計DataSetTableAdapters.会計年度TableAdapter m_DataAdapter = new VELVETIX.町内会計DataSetTableAdapters.会計年度TableAdapter();

            町内会計DataSet.会計年度DataTable m_DataTable = new 町内会計DataSet.会計年度DataTable();

            m_DataAdapter.Fill(m_DataTable);

            // Only the first row is read, even if the table holds several.
            町内会計DataSet.会計年度Row m_DataStruc = m_DataTable.Rows.Count > 0 ? (町内会計DataSet.会計年度Row)m_DataTable.Rows[0] : null;  //  0:現在
            if(m_DataStruc == null)
            {
                // The message box blocks until dismissed; the default year is still returned
                // afterwards.
                MessageBox.Show("会計年度が設定されていません。");
            }
            else
            {
                year = m_DataStruc.会計年度;
            }
            return year;
        }
        public int GetAcountMonth()  //  Z051
        {
            // Same flow as GetAcountYear, reading 開始月 instead; 4 is returned when the table is
            // empty.
            int acountM = 4; //'初期値は４月';
            町内会計DataSetTableAdapters.会計年度TableAdapter m_DataAdapter = new VELVETIX.町内会計DataSetTableAdapters.会計年度TableAdapter();

            町内会計DataSet.会計年度DataTable m_DataTable = new 町内会計DataSet.会計年度DataTable();

            m_DataAdapter.Fill(m_DataTable);

            町内会計DataSet.会計年度Row m_DataStruc = m_DataTable.Rows.Count > 0 ? (町内会計DataSet.会計年度Row)m_DataTable.Rows[0] : null;  //  0:現在
            if(m_DataStruc == null)
            {
                MessageBox.Show("会計年度が設定されていません。");
            }
            else
            {
                acountM = m_DataStruc.開始月;
            }
            return acountM;
        }
    }
}

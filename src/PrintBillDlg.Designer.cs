namespace VELVETIX
{
    partial class PrintBillDlg
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintBillDlg));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnList = new System.Windows.Forms.Button();
            this.rdSelect = new System.Windows.Forms.RadioButton();
            this.btnPrint = new System.Windows.Forms.Button();
            this.rdPrintAll = new System.Windows.Forms.RadioButton();
            this.町内会計DataSet = new VELVETIX.町内会計DataSet();
            this.世帯BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.世帯TableAdapter = new VELVETIX.町内会計DataSetTableAdapters.世帯TableAdapter();
            this.tableAdapterManager = new VELVETIX.町内会計DataSetTableAdapters.TableAdapterManager();
            this.班TableAdapter = new VELVETIX.町内会計DataSetTableAdapters.班TableAdapter();
            this.世帯DataGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.班BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.班DataGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.printDocumentBill = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialogBill = new System.Windows.Forms.PrintPreviewDialog();
            this.会計年度BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.会計年度TableAdapter = new VELVETIX.町内会計DataSetTableAdapters.会計年度TableAdapter();
            this.役員BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.役員TableAdapter = new VELVETIX.町内会計DataSetTableAdapters.役員TableAdapter();
            this.役職BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.役職TableAdapter = new VELVETIX.町内会計DataSetTableAdapters.役職TableAdapter();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdLast = new System.Windows.Forms.RadioButton();
            this.rdFirst = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.textDay = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textMonth = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textPrice = new System.Windows.Forms.TextBox();
            this.printDocumentList = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialogList = new System.Windows.Forms.PrintPreviewDialog();
            this.printDialog = new System.Windows.Forms.PrintDialog();
            this.textBoxPresident = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxAccountant = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.町内会計DataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.世帯BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.世帯DataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.班BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.班DataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.会計年度BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.役員BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.役職BindingSource)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnList);
            this.groupBox2.Controls.Add(this.rdSelect);
            this.groupBox2.Controls.Add(this.btnPrint);
            this.groupBox2.Controls.Add(this.rdPrintAll);
            this.groupBox2.Location = new System.Drawing.Point(14, 407);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(149, 95);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "会費納入書の印刷";
            // 
            // btnList
            // 
            this.btnList.Location = new System.Drawing.Point(11, 70);
            this.btnList.Name = "btnList";
            this.btnList.Size = new System.Drawing.Size(124, 23);
            this.btnList.TabIndex = 9;
            this.btnList.Text = "世帯リスト印刷";
            this.btnList.UseVisualStyleBackColor = true;
            this.btnList.Click += new System.EventHandler(this.btnList_Click);
            // 
            // rdSelect
            // 
            this.rdSelect.AutoSize = true;
            this.rdSelect.Location = new System.Drawing.Point(88, 18);
            this.rdSelect.Name = "rdSelect";
            this.rdSelect.Size = new System.Drawing.Size(47, 16);
            this.rdSelect.TabIndex = 5;
            this.rdSelect.Text = "選択";
            this.rdSelect.UseVisualStyleBackColor = true;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(11, 40);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(124, 24);
            this.btnPrint.TabIndex = 8;
            this.btnPrint.Text = "印刷";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // rdPrintAll
            // 
            this.rdPrintAll.AutoSize = true;
            this.rdPrintAll.Checked = true;
            this.rdPrintAll.Location = new System.Drawing.Point(19, 18);
            this.rdPrintAll.Name = "rdPrintAll";
            this.rdPrintAll.Size = new System.Drawing.Size(47, 16);
            this.rdPrintAll.TabIndex = 4;
            this.rdPrintAll.TabStop = true;
            this.rdPrintAll.Text = "全部";
            this.rdPrintAll.UseVisualStyleBackColor = true;
            // 
            // 町内会計DataSet
            // 
            this.町内会計DataSet.DataSetName = "町内会計DataSet";
            this.町内会計DataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // 世帯BindingSource
            // 
            this.世帯BindingSource.DataMember = "世帯";
            this.世帯BindingSource.DataSource = this.町内会計DataSet;
            // 
            // 世帯TableAdapter
            // 
            this.世帯TableAdapter.ClearBeforeFill = true;
            // 
            // tableAdapterManager
            // 
            this.tableAdapterManager.BackupDataSetBeforeUpdate = false;
            this.tableAdapterManager.UpdateOrder = VELVETIX.町内会計DataSetTableAdapters.TableAdapterManager.UpdateOrderOption.InsertUpdateDelete;
            this.tableAdapterManager.世帯TableAdapter = this.世帯TableAdapter;
            this.tableAdapterManager.会計年度TableAdapter = null;
            this.tableAdapterManager.帳簿TableAdapter = null;
            this.tableAdapterManager.役員TableAdapter = null;
            this.tableAdapterManager.役職TableAdapter = null;
            this.tableAdapterManager.歳入項目TableAdapter = null;
            this.tableAdapterManager.歳出項目TableAdapter = null;
            this.tableAdapterManager.決算歳入TableAdapter = null;
            this.tableAdapterManager.決算歳出TableAdapter = null;
            this.tableAdapterManager.班TableAdapter = this.班TableAdapter;
            // 
            // 班TableAdapter
            // 
            this.班TableAdapter.ClearBeforeFill = true;
            // 
            // 世帯DataGridView
            // 
            this.世帯DataGridView.AllowUserToAddRows = false;
            this.世帯DataGridView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.世帯DataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.世帯DataGridView.AutoGenerateColumns = false;
            this.世帯DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.世帯DataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewCheckBoxColumn1,
            this.dataGridViewCheckBoxColumn2,
            this.dataGridViewCheckBoxColumn3,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewCheckBoxColumn4,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.世帯DataGridView.DataSource = this.世帯BindingSource;
            this.世帯DataGridView.Location = new System.Drawing.Point(182, 12);
            this.世帯DataGridView.Name = "世帯DataGridView";
            this.世帯DataGridView.ReadOnly = true;
            this.世帯DataGridView.RowTemplate.Height = 21;
            this.世帯DataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.世帯DataGridView.Size = new System.Drawing.Size(613, 490);
            this.世帯DataGridView.TabIndex = 9;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "世帯主";
            this.dataGridViewTextBoxColumn3.HeaderText = "世帯主";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 80;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "住所";
            this.dataGridViewTextBoxColumn4.HeaderText = "住所";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "電話番号";
            this.dataGridViewTextBoxColumn5.HeaderText = "電話番号";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Visible = false;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "会費免除";
            this.dataGridViewCheckBoxColumn1.HeaderText = "会費免除";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.ReadOnly = true;
            this.dataGridViewCheckBoxColumn1.Width = 36;
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.DataPropertyName = "空き家";
            this.dataGridViewCheckBoxColumn2.HeaderText = "空き家";
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            this.dataGridViewCheckBoxColumn2.ReadOnly = true;
            this.dataGridViewCheckBoxColumn2.Width = 36;
            // 
            // dataGridViewCheckBoxColumn3
            // 
            this.dataGridViewCheckBoxColumn3.DataPropertyName = "特別会費";
            this.dataGridViewCheckBoxColumn3.HeaderText = "特別会費";
            this.dataGridViewCheckBoxColumn3.Name = "dataGridViewCheckBoxColumn3";
            this.dataGridViewCheckBoxColumn3.ReadOnly = true;
            this.dataGridViewCheckBoxColumn3.Width = 36;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "特会金額";
            dataGridViewCellStyle2.Format = "C0";
            dataGridViewCellStyle2.NullValue = null;
            this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTextBoxColumn6.HeaderText = "特会金額";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // dataGridViewCheckBoxColumn4
            // 
            this.dataGridViewCheckBoxColumn4.DataPropertyName = "会長対応";
            this.dataGridViewCheckBoxColumn4.HeaderText = "会長対応";
            this.dataGridViewCheckBoxColumn4.Name = "dataGridViewCheckBoxColumn4";
            this.dataGridViewCheckBoxColumn4.ReadOnly = true;
            this.dataGridViewCheckBoxColumn4.Width = 36;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn7.DataPropertyName = "備考";
            this.dataGridViewTextBoxColumn7.HeaderText = "備考";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "ID";
            this.dataGridViewTextBoxColumn1.HeaderText = "ID";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "班ID";
            this.dataGridViewTextBoxColumn2.DataSource = this.班BindingSource;
            this.dataGridViewTextBoxColumn2.DisplayMember = "班名";
            this.dataGridViewTextBoxColumn2.HeaderText = "班ID";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewTextBoxColumn2.ValueMember = "ID";
            this.dataGridViewTextBoxColumn2.Visible = false;
            // 
            // 班BindingSource
            // 
            this.班BindingSource.DataMember = "班";
            this.班BindingSource.DataSource = this.町内会計DataSet;
            // 
            // 班DataGridView
            // 
            this.班DataGridView.AllowUserToAddRows = false;
            this.班DataGridView.AllowUserToDeleteRows = false;
            this.班DataGridView.AllowUserToResizeColumns = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.班DataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.班DataGridView.AutoGenerateColumns = false;
            this.班DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.班DataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn8});
            this.班DataGridView.DataSource = this.班BindingSource;
            this.班DataGridView.Location = new System.Drawing.Point(10, 12);
            this.班DataGridView.MultiSelect = false;
            this.班DataGridView.Name = "班DataGridView";
            this.班DataGridView.ReadOnly = true;
            this.班DataGridView.RowTemplate.Height = 21;
            this.班DataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.班DataGridView.Size = new System.Drawing.Size(150, 170);
            this.班DataGridView.TabIndex = 9;
            this.班DataGridView.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.班DataGridView_RowEnter);
            this.班DataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.班DataGridView_CellContentClick);
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn9.DataPropertyName = "班名";
            this.dataGridViewTextBoxColumn9.HeaderText = "班名";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "班長";
            this.dataGridViewTextBoxColumn10.HeaderText = "班長";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Visible = false;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "ID";
            this.dataGridViewTextBoxColumn8.HeaderText = "ID";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Visible = false;
            // 
            // printDocumentBill
            // 
            this.printDocumentBill.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocumentBill_PrintPage);
            // 
            // printPreviewDialogBill
            // 
            this.printPreviewDialogBill.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialogBill.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialogBill.ClientSize = new System.Drawing.Size(800, 600);
            this.printPreviewDialogBill.Enabled = true;
            this.printPreviewDialogBill.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialogBill.Icon")));
            this.printPreviewDialogBill.Name = "printPreviewDialogBill";
            this.printPreviewDialogBill.Visible = false;
            // 
            // 会計年度BindingSource
            // 
            this.会計年度BindingSource.DataMember = "会計年度";
            this.会計年度BindingSource.DataSource = this.町内会計DataSet;
            // 
            // 会計年度TableAdapter
            // 
            this.会計年度TableAdapter.ClearBeforeFill = true;
            // 
            // 役員BindingSource
            // 
            this.役員BindingSource.DataMember = "役員";
            this.役員BindingSource.DataSource = this.町内会計DataSet;
            // 
            // 役員TableAdapter
            // 
            this.役員TableAdapter.ClearBeforeFill = true;
            // 
            // 役職BindingSource
            // 
            this.役職BindingSource.DataMember = "役職";
            this.役職BindingSource.DataSource = this.町内会計DataSet;
            // 
            // 役職TableAdapter
            // 
            this.役職TableAdapter.ClearBeforeFill = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdLast);
            this.groupBox1.Controls.Add(this.rdFirst);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textDay);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.textMonth);
            this.groupBox1.Location = new System.Drawing.Point(11, 293);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(149, 62);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "納入期限";
            // 
            // rdLast
            // 
            this.rdLast.AutoSize = true;
            this.rdLast.Location = new System.Drawing.Point(76, 18);
            this.rdLast.Name = "rdLast";
            this.rdLast.Size = new System.Drawing.Size(47, 16);
            this.rdLast.TabIndex = 5;
            this.rdLast.TabStop = true;
            this.rdLast.Text = "後期";
            this.rdLast.UseVisualStyleBackColor = true;
            // 
            // rdFirst
            // 
            this.rdFirst.AutoSize = true;
            this.rdFirst.Checked = true;
            this.rdFirst.Location = new System.Drawing.Point(20, 18);
            this.rdFirst.Name = "rdFirst";
            this.rdFirst.Size = new System.Drawing.Size(47, 16);
            this.rdFirst.TabIndex = 4;
            this.rdFirst.TabStop = true;
            this.rdFirst.Text = "前期";
            this.rdFirst.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(106, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "日";
            // 
            // textDay
            // 
            this.textDay.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textDay.Location = new System.Drawing.Point(73, 39);
            this.textDay.Name = "textDay";
            this.textDay.Size = new System.Drawing.Size(29, 19);
            this.textDay.TabIndex = 2;
            this.textDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(50, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "月";
            // 
            // textMonth
            // 
            this.textMonth.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textMonth.Location = new System.Drawing.Point(15, 39);
            this.textMonth.Name = "textMonth";
            this.textMonth.Size = new System.Drawing.Size(28, 19);
            this.textMonth.TabIndex = 0;
            this.textMonth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.textPrice);
            this.groupBox3.Location = new System.Drawing.Point(12, 361);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(150, 40);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "納付金額";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(97, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "円";
            // 
            // textPrice
            // 
            this.textPrice.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.textPrice.Location = new System.Drawing.Point(15, 15);
            this.textPrice.Name = "textPrice";
            this.textPrice.Size = new System.Drawing.Size(76, 19);
            this.textPrice.TabIndex = 0;
            this.textPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // printDocumentList
            // 
            this.printDocumentList.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocumentList_PrintPage);
            // 
            // printPreviewDialogList
            // 
            this.printPreviewDialogList.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialogList.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialogList.ClientSize = new System.Drawing.Size(800, 600);
            this.printPreviewDialogList.Enabled = true;
            this.printPreviewDialogList.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialogList.Icon")));
            this.printPreviewDialogList.Name = "printPreviewDialogList";
            this.printPreviewDialogList.Visible = false;
            // 
            // printDialog
            // 
            this.printDialog.UseEXDialog = true;
            // 
            // textBoxPresident
            // 
            this.textBoxPresident.Location = new System.Drawing.Point(17, 223);
            this.textBoxPresident.Name = "textBoxPresident";
            this.textBoxPresident.Size = new System.Drawing.Size(132, 19);
            this.textBoxPresident.TabIndex = 12;
            this.textBoxPresident.Text = "桜台町会長";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(29, 208);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 13;
            this.label4.Text = "代表者名";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(31, 245);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 14;
            this.label5.Text = "会計名";
            // 
            // textBoxAccountant
            // 
            this.textBoxAccountant.Location = new System.Drawing.Point(25, 260);
            this.textBoxAccountant.Name = "textBoxAccountant";
            this.textBoxAccountant.Size = new System.Drawing.Size(122, 19);
            this.textBoxAccountant.TabIndex = 15;
            this.textBoxAccountant.Text = "桜台町会計";
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(11, 188);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(152, 99);
            this.groupBox4.TabIndex = 16;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "発行者";
            // 
            // PrintBillDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(815, 514);
            this.Controls.Add(this.textBoxAccountant);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxPresident);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.班DataGridView);
            this.Controls.Add(this.世帯DataGridView);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox4);
            this.Name = "PrintBillDlg";
            this.Text = "町会費納入書印刷";
            this.Load += new System.EventHandler(this.PrintBillDlg_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.町内会計DataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.世帯BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.世帯DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.班BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.班DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.会計年度BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.役員BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.役職BindingSource)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnList;
        private System.Windows.Forms.RadioButton rdSelect;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.RadioButton rdPrintAll;
        private 町内会計DataSet 町内会計DataSet;
        private System.Windows.Forms.BindingSource 世帯BindingSource;
        private VELVETIX.町内会計DataSetTableAdapters.世帯TableAdapter 世帯TableAdapter;
        private VELVETIX.町内会計DataSetTableAdapters.TableAdapterManager tableAdapterManager;
        private System.Windows.Forms.DataGridView 世帯DataGridView;
        private VELVETIX.町内会計DataSetTableAdapters.班TableAdapter 班TableAdapter;
        private System.Windows.Forms.BindingSource 班BindingSource;
        private System.Windows.Forms.DataGridView 班DataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Drawing.Printing.PrintDocument printDocumentBill;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialogBill;
        private System.Windows.Forms.BindingSource 会計年度BindingSource;
        private VELVETIX.町内会計DataSetTableAdapters.会計年度TableAdapter 会計年度TableAdapter;
        private System.Windows.Forms.BindingSource 役員BindingSource;
        private VELVETIX.町内会計DataSetTableAdapters.役員TableAdapter 役員TableAdapter;
        private System.Windows.Forms.BindingSource 役職BindingSource;
        private VELVETIX.町内会計DataSetTableAdapters.役職TableAdapter 役職TableAdapter;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textDay;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textMonth;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textPrice;
        private System.Drawing.Printing.PrintDocument printDocumentList;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialogList;
        private System.Windows.Forms.RadioButton rdLast;
        private System.Windows.Forms.RadioButton rdFirst;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.PrintDialog printDialog;
        private System.Windows.Forms.TextBox textBoxPresident;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxAccountant;
        private System.Windows.Forms.GroupBox groupBox4;
    }
}

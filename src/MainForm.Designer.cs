namespace VELVETIX
{
    partial class MainForm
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
            this.buttonBook = new System.Windows.Forms.Button();
            this.buttonIncome = new System.Windows.Forms.Button();
            this.buttonOutgo = new System.Windows.Forms.Button();
            this.buttonRemain = new System.Windows.Forms.Button();
            this.buttonPrintBill = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonBook
            // 
            this.buttonBook.Location = new System.Drawing.Point(12, 12);
            this.buttonBook.Name = "buttonBook";
            this.buttonBook.Size = new System.Drawing.Size(200, 29);
            this.buttonBook.TabIndex = 0;
            this.buttonBook.Text = "帳簿";
            this.buttonBook.UseVisualStyleBackColor = true;
            this.buttonBook.Click += new System.EventHandler(this.buttonBook_Click);
            // 
            // buttonIncome
            // 
            this.buttonIncome.Location = new System.Drawing.Point(12, 47);
            this.buttonIncome.Name = "buttonIncome";
            this.buttonIncome.Size = new System.Drawing.Size(200, 29);
            this.buttonIncome.TabIndex = 1;
            this.buttonIncome.Text = "歳入決算";
            this.buttonIncome.UseVisualStyleBackColor = true;
            this.buttonIncome.Click += new System.EventHandler(this.buttonIncome_Click);
            // 
            // buttonOutgo
            // 
            this.buttonOutgo.Location = new System.Drawing.Point(12, 82);
            this.buttonOutgo.Name = "buttonOutgo";
            this.buttonOutgo.Size = new System.Drawing.Size(200, 29);
            this.buttonOutgo.TabIndex = 2;
            this.buttonOutgo.Text = "歳出決算";
            this.buttonOutgo.UseVisualStyleBackColor = true;
            this.buttonOutgo.Click += new System.EventHandler(this.buttonOutgo_Click);
            // 
            // buttonRemain
            // 
            this.buttonRemain.Location = new System.Drawing.Point(12, 117);
            this.buttonRemain.Name = "buttonRemain";
            this.buttonRemain.Size = new System.Drawing.Size(200, 29);
            this.buttonRemain.TabIndex = 3;
            this.buttonRemain.Text = "残高";
            this.buttonRemain.UseVisualStyleBackColor = true;
            this.buttonRemain.Click += new System.EventHandler(this.buttonRemain_Click);
            // 
            // buttonPrintBill
            // 
            this.buttonPrintBill.Location = new System.Drawing.Point(12, 152);
            this.buttonPrintBill.Name = "buttonPrintBill";
            this.buttonPrintBill.Size = new System.Drawing.Size(200, 29);
            this.buttonPrintBill.TabIndex = 4;
            this.buttonPrintBill.Text = "町会費納入書印刷";
            this.buttonPrintBill.UseVisualStyleBackColor = true;
            this.buttonPrintBill.Click += new System.EventHandler(this.buttonPrintBill_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(224, 193);
            this.Controls.Add(this.buttonBook);
            this.Controls.Add(this.buttonIncome);
            this.Controls.Add(this.buttonOutgo);
            this.Controls.Add(this.buttonRemain);
            this.Controls.Add(this.buttonPrintBill);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "町内会計";
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button buttonBook;
        private System.Windows.Forms.Button buttonIncome;
        private System.Windows.Forms.Button buttonOutgo;
        private System.Windows.Forms.Button buttonRemain;
        private System.Windows.Forms.Button buttonPrintBill;
    }
}

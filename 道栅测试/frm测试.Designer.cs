namespace 道栅测试
{
    partial class frm测试
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txt端口 = new System.Windows.Forms.TextBox();
            this.btnOpenCOM = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txt进门卡号 = new System.Windows.Forms.TextBox();
            this.btn进门关门 = new System.Windows.Forms.Button();
            this.btn进门读卡 = new System.Windows.Forms.Button();
            this.btn进门常开 = new System.Windows.Forms.Button();
            this.btn进门开门 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt进门型号 = new System.Windows.Forms.TextBox();
            this.txt进门序列号 = new System.Windows.Forms.TextBox();
            this.lbl打开状态 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txt出门卡号 = new System.Windows.Forms.TextBox();
            this.btn出门关门 = new System.Windows.Forms.Button();
            this.btn出门读卡 = new System.Windows.Forms.Button();
            this.btn出门常开 = new System.Windows.Forms.Button();
            this.btn出门开门 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txt出门型号 = new System.Windows.Forms.TextBox();
            this.txt出门序列号 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.btn设置地址 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(37, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "端口：";
            // 
            // txt端口
            // 
            this.txt端口.Location = new System.Drawing.Point(108, 14);
            this.txt端口.Name = "txt端口";
            this.txt端口.Size = new System.Drawing.Size(100, 21);
            this.txt端口.TabIndex = 1;
            this.txt端口.Text = "COM1";
            // 
            // btnOpenCOM
            // 
            this.btnOpenCOM.Location = new System.Drawing.Point(231, 12);
            this.btnOpenCOM.Name = "btnOpenCOM";
            this.btnOpenCOM.Size = new System.Drawing.Size(75, 23);
            this.btnOpenCOM.TabIndex = 2;
            this.btnOpenCOM.Text = "打开端口";
            this.btnOpenCOM.UseVisualStyleBackColor = true;
            this.btnOpenCOM.Click += new System.EventHandler(this.btnOpenCOM_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btn设置地址);
            this.groupBox1.Controls.Add(this.txt进门卡号);
            this.groupBox1.Controls.Add(this.btn进门关门);
            this.groupBox1.Controls.Add(this.btn进门读卡);
            this.groupBox1.Controls.Add(this.btn进门常开);
            this.groupBox1.Controls.Add(this.btn进门开门);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txt进门型号);
            this.groupBox1.Controls.Add(this.txt进门序列号);
            this.groupBox1.Location = new System.Drawing.Point(24, 75);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 240);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "进门";
            // 
            // txt进门卡号
            // 
            this.txt进门卡号.Location = new System.Drawing.Point(15, 205);
            this.txt进门卡号.Name = "txt进门卡号";
            this.txt进门卡号.Size = new System.Drawing.Size(179, 21);
            this.txt进门卡号.TabIndex = 3;
            // 
            // btn进门关门
            // 
            this.btn进门关门.Location = new System.Drawing.Point(109, 114);
            this.btn进门关门.Name = "btn进门关门";
            this.btn进门关门.Size = new System.Drawing.Size(75, 23);
            this.btn进门关门.TabIndex = 2;
            this.btn进门关门.Text = "关门";
            this.btn进门关门.UseVisualStyleBackColor = true;
            this.btn进门关门.Click += new System.EventHandler(this.btn进门关门_Click);
            // 
            // btn进门读卡
            // 
            this.btn进门读卡.Location = new System.Drawing.Point(109, 163);
            this.btn进门读卡.Name = "btn进门读卡";
            this.btn进门读卡.Size = new System.Drawing.Size(75, 23);
            this.btn进门读卡.TabIndex = 2;
            this.btn进门读卡.Text = "进门读卡";
            this.btn进门读卡.UseVisualStyleBackColor = true;
            this.btn进门读卡.Click += new System.EventHandler(this.btn进门读卡_Click);
            // 
            // btn进门常开
            // 
            this.btn进门常开.Location = new System.Drawing.Point(15, 163);
            this.btn进门常开.Name = "btn进门常开";
            this.btn进门常开.Size = new System.Drawing.Size(75, 23);
            this.btn进门常开.TabIndex = 2;
            this.btn进门常开.Text = "常开";
            this.btn进门常开.UseVisualStyleBackColor = true;
            this.btn进门常开.Click += new System.EventHandler(this.btn进门常开_Click);
            // 
            // btn进门开门
            // 
            this.btn进门开门.Location = new System.Drawing.Point(15, 114);
            this.btn进门开门.Name = "btn进门开门";
            this.btn进门开门.Size = new System.Drawing.Size(75, 23);
            this.btn进门开门.TabIndex = 2;
            this.btn进门开门.Text = "开门";
            this.btn进门开门.UseVisualStyleBackColor = true;
            this.btn进门开门.Click += new System.EventHandler(this.btn进门开门_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "型  号：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "序列号：";
            // 
            // txt进门型号
            // 
            this.txt进门型号.Location = new System.Drawing.Point(72, 58);
            this.txt进门型号.Name = "txt进门型号";
            this.txt进门型号.Size = new System.Drawing.Size(100, 21);
            this.txt进门型号.TabIndex = 1;
            // 
            // txt进门序列号
            // 
            this.txt进门序列号.Location = new System.Drawing.Point(72, 34);
            this.txt进门序列号.Name = "txt进门序列号";
            this.txt进门序列号.Size = new System.Drawing.Size(100, 21);
            this.txt进门序列号.TabIndex = 1;
            this.txt进门序列号.Text = "155159";
            // 
            // lbl打开状态
            // 
            this.lbl打开状态.AutoSize = true;
            this.lbl打开状态.Location = new System.Drawing.Point(108, 42);
            this.lbl打开状态.Name = "lbl打开状态";
            this.lbl打开状态.Size = new System.Drawing.Size(0, 12);
            this.lbl打开状态.TabIndex = 4;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txt出门卡号);
            this.groupBox2.Controls.Add(this.btn出门关门);
            this.groupBox2.Controls.Add(this.btn出门读卡);
            this.groupBox2.Controls.Add(this.btn出门常开);
            this.groupBox2.Controls.Add(this.btn出门开门);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.txt出门型号);
            this.groupBox2.Controls.Add(this.txt出门序列号);
            this.groupBox2.Location = new System.Drawing.Point(243, 75);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(200, 240);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "出门";
            // 
            // txt出门卡号
            // 
            this.txt出门卡号.Location = new System.Drawing.Point(15, 205);
            this.txt出门卡号.Name = "txt出门卡号";
            this.txt出门卡号.ReadOnly = true;
            this.txt出门卡号.Size = new System.Drawing.Size(179, 21);
            this.txt出门卡号.TabIndex = 4;
            // 
            // btn出门关门
            // 
            this.btn出门关门.Location = new System.Drawing.Point(109, 114);
            this.btn出门关门.Name = "btn出门关门";
            this.btn出门关门.Size = new System.Drawing.Size(75, 23);
            this.btn出门关门.TabIndex = 2;
            this.btn出门关门.Text = "关门";
            this.btn出门关门.UseVisualStyleBackColor = true;
            this.btn出门关门.Click += new System.EventHandler(this.btn出门关门_Click);
            // 
            // btn出门读卡
            // 
            this.btn出门读卡.Location = new System.Drawing.Point(109, 163);
            this.btn出门读卡.Name = "btn出门读卡";
            this.btn出门读卡.Size = new System.Drawing.Size(75, 23);
            this.btn出门读卡.TabIndex = 2;
            this.btn出门读卡.Text = "出门读卡";
            this.btn出门读卡.UseVisualStyleBackColor = true;
            this.btn出门读卡.Click += new System.EventHandler(this.btn出门读卡_Click);
            // 
            // btn出门常开
            // 
            this.btn出门常开.Location = new System.Drawing.Point(15, 163);
            this.btn出门常开.Name = "btn出门常开";
            this.btn出门常开.Size = new System.Drawing.Size(75, 23);
            this.btn出门常开.TabIndex = 2;
            this.btn出门常开.Text = "常开";
            this.btn出门常开.UseVisualStyleBackColor = true;
            this.btn出门常开.Click += new System.EventHandler(this.btn出门常开_Click);
            // 
            // btn出门开门
            // 
            this.btn出门开门.Location = new System.Drawing.Point(15, 114);
            this.btn出门开门.Name = "btn出门开门";
            this.btn出门开门.Size = new System.Drawing.Size(75, 23);
            this.btn出门开门.TabIndex = 2;
            this.btn出门开门.Text = "开门";
            this.btn出门开门.UseVisualStyleBackColor = true;
            this.btn出门开门.Click += new System.EventHandler(this.btn出门开门_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 61);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "型  号：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(13, 37);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "序列号：";
            // 
            // txt出门型号
            // 
            this.txt出门型号.Location = new System.Drawing.Point(72, 58);
            this.txt出门型号.Name = "txt出门型号";
            this.txt出门型号.Size = new System.Drawing.Size(100, 21);
            this.txt出门型号.TabIndex = 1;
            // 
            // txt出门序列号
            // 
            this.txt出门序列号.Location = new System.Drawing.Point(72, 34);
            this.txt出门序列号.Name = "txt出门序列号";
            this.txt出门序列号.Size = new System.Drawing.Size(100, 21);
            this.txt出门序列号.TabIndex = 1;
            this.txt出门序列号.Text = "155159";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(352, 31);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 5;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btn设置地址
            // 
            this.btn设置地址.Location = new System.Drawing.Point(72, 85);
            this.btn设置地址.Name = "btn设置地址";
            this.btn设置地址.Size = new System.Drawing.Size(75, 23);
            this.btn设置地址.TabIndex = 4;
            this.btn设置地址.Text = "设置地址";
            this.btn设置地址.UseVisualStyleBackColor = true;
            this.btn设置地址.Click += new System.EventHandler(this.btn设置地址_Click);
            // 
            // frm测试
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(463, 352);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.lbl打开状态);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnOpenCOM);
            this.Controls.Add(this.txt端口);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm测试";
            this.Text = "测试";
            this.Load += new System.EventHandler(this.frm测试_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm测试_FormClosed);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt端口;
        private System.Windows.Forms.Button btnOpenCOM;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt进门型号;
        private System.Windows.Forms.TextBox txt进门序列号;
        private System.Windows.Forms.Button btn进门关门;
        private System.Windows.Forms.Button btn进门常开;
        private System.Windows.Forms.Button btn进门开门;
        private System.Windows.Forms.Label lbl打开状态;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btn出门关门;
        private System.Windows.Forms.Button btn出门常开;
        private System.Windows.Forms.Button btn出门开门;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt出门型号;
        private System.Windows.Forms.TextBox txt出门序列号;
        private System.Windows.Forms.TextBox txt进门卡号;
        private System.Windows.Forms.Button btn进门读卡;
        private System.Windows.Forms.Button btn出门读卡;
        private System.Windows.Forms.TextBox txt出门卡号;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btn设置地址;
    }
}

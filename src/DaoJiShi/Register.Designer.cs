namespace DaoJiShi
{
    partial class Register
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
            this.tbJiQiMa = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbZhuCeMa = new System.Windows.Forms.TextBox();
            this.btnZhuCe = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "机器码：";
            // 
            // tbJiQiMa
            // 
            this.tbJiQiMa.Location = new System.Drawing.Point(80, 20);
            this.tbJiQiMa.Name = "tbJiQiMa";
            this.tbJiQiMa.ReadOnly = true;
            this.tbJiQiMa.Size = new System.Drawing.Size(220, 21);
            this.tbJiQiMa.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "注册码：";
            // 
            // tbZhuCeMa
            // 
            this.tbZhuCeMa.Location = new System.Drawing.Point(80, 54);
            this.tbZhuCeMa.Name = "tbZhuCeMa";
            this.tbZhuCeMa.Size = new System.Drawing.Size(220, 21);
            this.tbZhuCeMa.TabIndex = 3;
            // 
            // btnZhuCe
            // 
            this.btnZhuCe.Location = new System.Drawing.Point(125, 92);
            this.btnZhuCe.Name = "btnZhuCe";
            this.btnZhuCe.Size = new System.Drawing.Size(75, 23);
            this.btnZhuCe.TabIndex = 4;
            this.btnZhuCe.Text = "注册";
            this.btnZhuCe.UseVisualStyleBackColor = true;
            this.btnZhuCe.Click += new System.EventHandler(this.btnZhuCe_Click);
            // 
            // Register
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 132);
            this.Controls.Add(this.btnZhuCe);
            this.Controls.Add(this.tbZhuCeMa);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbJiQiMa);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Register";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "注册";
            this.Load += new System.EventHandler(this.Register_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbJiQiMa;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbZhuCeMa;
        private System.Windows.Forms.Button btnZhuCe;
    }
}

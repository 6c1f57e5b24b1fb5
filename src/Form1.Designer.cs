namespace Launcher
{
    partial class Form1
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.button_Launch = new System.Windows.Forms.Button();
            this.button_Manual = new System.Windows.Forms.Button();
            this.button_readme = new System.Windows.Forms.Button();
            this.button_URL = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.button_Close = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(320, 240);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // button_Launch
            // 
            this.button_Launch.Location = new System.Drawing.Point(12, 258);
            this.button_Launch.Name = "button_Launch";
            this.button_Launch.Size = new System.Drawing.Size(192, 55);
            this.button_Launch.TabIndex = 1;
            this.button_Launch.Text = "起動";
            this.button_Launch.UseVisualStyleBackColor = true;
            this.button_Launch.Click += new System.EventHandler(this.button_Launch_Click);
            // 
            // button_Manual
            // 
            this.button_Manual.Location = new System.Drawing.Point(210, 258);
            this.button_Manual.Name = "button_Manual";
            this.button_Manual.Size = new System.Drawing.Size(122, 23);
            this.button_Manual.TabIndex = 2;
            this.button_Manual.Text = "説明書";
            this.button_Manual.UseVisualStyleBackColor = true;
            this.button_Manual.Click += new System.EventHandler(this.button_Manual_Click);
            // 
            // button_readme
            // 
            this.button_readme.Location = new System.Drawing.Point(210, 290);
            this.button_readme.Name = "button_readme";
            this.button_readme.Size = new System.Drawing.Size(122, 23);
            this.button_readme.TabIndex = 3;
            this.button_readme.Text = "readme";
            this.button_readme.UseVisualStyleBackColor = true;
            this.button_readme.Click += new System.EventHandler(this.button_readme_Click);
            // 
            // button_URL
            // 
            this.button_URL.Location = new System.Drawing.Point(138, 334);
            this.button_URL.Name = "button_URL";
            this.button_URL.Size = new System.Drawing.Size(94, 23);
            this.button_URL.TabIndex = 4;
            this.button_URL.Text = "web";
            this.button_URL.UseVisualStyleBackColor = true;
            this.button_URL.Click += new System.EventHandler(this.button_URL_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 379);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(172, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "Launcher made by Jane Doe";
            // 
            // button_Close
            // 
            this.button_Close.Location = new System.Drawing.Point(238, 334);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(94, 23);
            this.button_Close.TabIndex = 6;
            this.button_Close.Text = "閉じる";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(353, 400);
            this.Controls.Add(this.button_Close);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button_URL);
            this.Controls.Add(this.button_readme);
            this.Controls.Add(this.button_Manual);
            this.Controls.Add(this.button_Launch);
            this.Controls.Add(this.pictureBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button_Launch;
        private System.Windows.Forms.Button button_Manual;
        private System.Windows.Forms.Button button_readme;
        private System.Windows.Forms.Button button_URL;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button_Close;

    }
}

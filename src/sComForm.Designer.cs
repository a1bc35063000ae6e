namespace BR180
{
    partial class sComForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_sCom;
        private System.Windows.Forms.ComboBox comboBox_BaudRate;
        private System.Windows.Forms.Label label_BaueRate;
        private System.Windows.Forms.Button button_sComRefresh;
        private System.Windows.Forms.Button button_sComCancel;
        private System.Windows.Forms.Button button_sComOk;
        private System.Windows.Forms.ComboBox comboBox_sCom;
        private System.Windows.Forms.Label label_sComSel;
        private System.ComponentModel.IContainer components = null;
        private System.IO.Ports.SerialPort commPort;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sComForm));
            this.groupBox_sCom = new System.Windows.Forms.GroupBox();
            this.button_sComOk = new System.Windows.Forms.Button();
            this.comboBox_sCom = new System.Windows.Forms.ComboBox();
            this.comboBox_BaudRate = new System.Windows.Forms.ComboBox();
            this.label_BaueRate = new System.Windows.Forms.Label();
            this.button_sComRefresh = new System.Windows.Forms.Button();
            this.button_sComCancel = new System.Windows.Forms.Button();
            this.label_sComSel = new System.Windows.Forms.Label();
            this.commPort = new System.IO.Ports.SerialPort(this.components);
            this.groupBox_sCom.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_sCom
            // 
            this.groupBox_sCom.Controls.Add(this.button_sComOk);
            this.groupBox_sCom.Controls.Add(this.comboBox_sCom);
            this.groupBox_sCom.Location = new System.Drawing.Point(12, 12);
            this.groupBox_sCom.Name = "groupBox_sCom";
            this.groupBox_sCom.Size = new System.Drawing.Size(199, 100);
            this.groupBox_sCom.TabIndex = 1;
            this.groupBox_sCom.TabStop = false;
            this.groupBox_sCom.Text = "端口设置";
            // 
            // button_sComOk
            // 
            this.button_sComOk.Location = new System.Drawing.Point(69, 67);
            this.button_sComOk.Name = "button_sComOk";
            this.button_sComOk.Size = new System.Drawing.Size(75, 23);
            this.button_sComOk.TabIndex = 2;
            this.button_sComOk.Text = "确定";
            this.button_sComOk.UseVisualStyleBackColor = true;
            this.button_sComOk.Click += new System.EventHandler(this.button_PortOk_Click);
            // 
            // comboBox_sCom
            // 
            this.comboBox_sCom.FormattingEnabled = true;
            this.comboBox_sCom.Location = new System.Drawing.Point(49, 30);
            this.comboBox_sCom.Name = "comboBox_sCom";
            this.comboBox_sCom.Size = new System.Drawing.Size(121, 20);
            this.comboBox_sCom.TabIndex = 1;
            this.comboBox_sCom.MouseEnter += new System.EventHandler(this.comboBox_sCom_MouseEnter);
            // 
            // comboBox_BaudRate
            // 
            this.comboBox_BaudRate.FormattingEnabled = true;
            this.comboBox_BaudRate.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBox_BaudRate.Location = new System.Drawing.Point(123, 151);
            this.comboBox_BaudRate.Name = "comboBox_BaudRate";
            this.comboBox_BaudRate.Size = new System.Drawing.Size(121, 20);
            this.comboBox_BaudRate.TabIndex = 6;
            // 
            // label_BaueRate
            // 
            this.label_BaueRate.Location = new System.Drawing.Point(25, 151);
            this.label_BaueRate.Name = "label_BaueRate";
            this.label_BaueRate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_BaueRate.Size = new System.Drawing.Size(79, 15);
            this.label_BaueRate.TabIndex = 5;
            this.label_BaueRate.Text = "波特率";
            this.label_BaueRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_sComRefresh
            // 
            this.button_sComRefresh.Location = new System.Drawing.Point(333, 211);
            this.button_sComRefresh.Name = "button_sComRefresh";
            this.button_sComRefresh.Size = new System.Drawing.Size(75, 23);
            this.button_sComRefresh.TabIndex = 4;
            this.button_sComRefresh.Text = "刷新";
            this.button_sComRefresh.UseVisualStyleBackColor = true;
            this.button_sComRefresh.Click += new System.EventHandler(this.button_PortFresh_Click);
            // 
            // button_sComCancel
            // 
            this.button_sComCancel.Location = new System.Drawing.Point(238, 211);
            this.button_sComCancel.Name = "button_sComCancel";
            this.button_sComCancel.Size = new System.Drawing.Size(75, 23);
            this.button_sComCancel.TabIndex = 3;
            this.button_sComCancel.Text = "取消";
            this.button_sComCancel.UseVisualStyleBackColor = true;
            this.button_sComCancel.Click += new System.EventHandler(this.button_PortCancel_Click);
            // 
            // label_sComSel
            // 
            this.label_sComSel.Location = new System.Drawing.Point(61, 222);
            this.label_sComSel.Name = "label_sComSel";
            this.label_sComSel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label_sComSel.Size = new System.Drawing.Size(79, 15);
            this.label_sComSel.TabIndex = 0;
            this.label_sComSel.Text = "端口";
            this.label_sComSel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sComForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(222, 124);
            this.Controls.Add(this.button_sComRefresh);
            this.Controls.Add(this.comboBox_BaudRate);
            this.Controls.Add(this.label_sComSel);
            this.Controls.Add(this.button_sComCancel);
            this.Controls.Add(this.label_BaueRate);
            this.Controls.Add(this.groupBox_sCom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "sComForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "sComForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.sComForm_FormClosing);
            this.groupBox_sCom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}

namespace BR180
{
    partial class BaseSettingForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.label_Vox = new System.Windows.Forms.Label();
            this.comboBox_Vox = new System.Windows.Forms.ComboBox();
            this.label_MicGain = new System.Windows.Forms.Label();
            this.comboBox_MicGain = new System.Windows.Forms.ComboBox();
            this.label_CallTone = new System.Windows.Forms.Label();
            this.comboBox_CallTone = new System.Windows.Forms.ComboBox();
            this.label_Sq = new System.Windows.Forms.Label();
            this.comboBox_Sq = new System.Windows.Forms.ComboBox();
            this.label_Tot = new System.Windows.Forms.Label();
            this.comboBox_Tot = new System.Windows.Forms.ComboBox();
            this.label_ShortKey = new System.Windows.Forms.Label();
            this.comboBox_ShortKey = new System.Windows.Forms.ComboBox();
            this.label_LongKey = new System.Windows.Forms.Label();
            this.comboBox_LongKey = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // label_Vox
            // 
            this.label_Vox.Location = new System.Drawing.Point(12, 18);
            this.label_Vox.Name = "label_Vox";
            this.label_Vox.Size = new System.Drawing.Size(100, 15);
            this.label_Vox.TabIndex = 0;
            this.label_Vox.Text = "Vox";
            // 
            // comboBox_Vox
            // 
            this.comboBox_Vox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Vox.FormattingEnabled = true;
            this.comboBox_Vox.Location = new System.Drawing.Point(118, 15);
            this.comboBox_Vox.Name = "comboBox_Vox";
            this.comboBox_Vox.Size = new System.Drawing.Size(121, 20);
            this.comboBox_Vox.TabIndex = 1;
            this.comboBox_Vox.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
            // 
            // label_MicGain
            // 
            this.label_MicGain.Location = new System.Drawing.Point(12, 48);
            this.label_MicGain.Name = "label_MicGain";
            this.label_MicGain.Size = new System.Drawing.Size(100, 15);
            this.label_MicGain.TabIndex = 2;
            this.label_MicGain.Text = "MicGain";
            // 
            // comboBox_MicGain
            // 
            this.comboBox_MicGain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MicGain.FormattingEnabled = true;
            this.comboBox_MicGain.Location = new System.Drawing.Point(118, 45);
            this.comboBox_MicGain.Name = "comboBox_MicGain";
            this.comboBox_MicGain.Size = new System.Drawing.Size(121, 20);
            this.comboBox_MicGain.TabIndex = 3;
            this.comboBox_MicGain.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
            // 
            // label_CallTone
            // 
            this.label_CallTone.Location = new System.Drawing.Point(12, 78);
            this.label_CallTone.Name = "label_CallTone";
            this.label_CallTone.Size = new System.Drawing.Size(100, 15);
            this.label_CallTone.TabIndex = 4;
            this.label_CallTone.Text = "CallTone";
            // 
            // comboBox_CallTone
            // 
            this.comboBox_CallTone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CallTone.FormattingEnabled = true;
            this.comboBox_CallTone.Location = new System.Drawing.Point(118, 75);
            this.comboBox_CallTone.Name = "comboBox_CallTone";
            this.comboBox_CallTone.Size = new System.Drawing.Size(121, 20);
            this.comboBox_CallTone.TabIndex = 5;
            this.comboBox_CallTone.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
            // 
            // label_Sq
            // 
            this.label_Sq.Location = new System.Drawing.Point(12, 108);
            this.label_Sq.Name = "label_Sq";
            this.label_Sq.Size = new System.Drawing.Size(100, 15);
            this.label_Sq.TabIndex = 6;
            this.label_Sq.Text = "Sq";
            // 
            // comboBox_Sq
            // 
            this.comboBox_Sq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Sq.FormattingEnabled = true;
            this.comboBox_Sq.Location = new System.Drawing.Point(118, 105);
            this.comboBox_Sq.Name = "comboBox_Sq";
            this.comboBox_Sq.Size = new System.Drawing.Size(121, 20);
            this.comboBox_Sq.TabIndex = 7;
            this.comboBox_Sq.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
            // 
            // label_Tot
            // 
            this.label_Tot.Location = new System.Drawing.Point(12, 138);
            this.label_Tot.Name = "label_Tot";
            this.label_Tot.Size = new System.Drawing.Size(100, 15);
            this.label_Tot.TabIndex = 8;
            this.label_Tot.Text = "Tot";
            // 
            // comboBox_Tot
            // 
            this.comboBox_Tot.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Tot.FormattingEnabled = true;
            this.comboBox_Tot.Location = new System.Drawing.Point(118, 135);
            this.comboBox_Tot.Name = "comboBox_Tot";
            this.comboBox_Tot.Size = new System.Drawing.Size(121, 20);
            this.comboBox_Tot.TabIndex = 9;
            this.comboBox_Tot.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
            // 
            // label_ShortKey
            // 
            this.label_ShortKey.Location = new System.Drawing.Point(12, 168);
            this.label_ShortKey.Name = "label_ShortKey";
            this.label_ShortKey.Size = new System.Drawing.Size(100, 15);
            this.label_ShortKey.TabIndex = 10;
            this.label_ShortKey.Text = "ShortKey";
            // 
            // comboBox_ShortKey
            // 
            this.comboBox_ShortKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ShortKey.FormattingEnabled = true;
            this.comboBox_ShortKey.Location = new System.Drawing.Point(118, 165);
            this.comboBox_ShortKey.Name = "comboBox_ShortKey";
            this.comboBox_ShortKey.Size = new System.Drawing.Size(121, 20);
            this.comboBox_ShortKey.TabIndex = 11;
            this.comboBox_ShortKey.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
            // 
            // label_LongKey
            // 
            this.label_LongKey.Location = new System.Drawing.Point(12, 198);
            this.label_LongKey.Name = "label_LongKey";
            this.label_LongKey.Size = new System.Drawing.Size(100, 15);
            this.label_LongKey.TabIndex = 12;
            this.label_LongKey.Text = "LongKey";
            // 
            // comboBox_LongKey
            // 
            this.comboBox_LongKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_LongKey.FormattingEnabled = true;
            this.comboBox_LongKey.Location = new System.Drawing.Point(118, 195);
            this.comboBox_LongKey.Name = "comboBox_LongKey";
            this.comboBox_LongKey.Size = new System.Drawing.Size(121, 20);
            this.comboBox_LongKey.TabIndex = 13;
            this.comboBox_LongKey.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
            // 
            // BaseSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(254, 230);
            this.Controls.Add(this.comboBox_Vox);
            this.Controls.Add(this.label_Vox);
            this.Controls.Add(this.comboBox_MicGain);
            this.Controls.Add(this.label_MicGain);
            this.Controls.Add(this.comboBox_CallTone);
            this.Controls.Add(this.label_CallTone);
            this.Controls.Add(this.comboBox_Sq);
            this.Controls.Add(this.label_Sq);
            this.Controls.Add(this.comboBox_Tot);
            this.Controls.Add(this.label_Tot);
            this.Controls.Add(this.comboBox_ShortKey);
            this.Controls.Add(this.label_ShortKey);
            this.Controls.Add(this.comboBox_LongKey);
            this.Controls.Add(this.label_LongKey);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "BaseSettingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "BaseSettingForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BaseSettingForm_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label_Vox;
        private System.Windows.Forms.ComboBox comboBox_Vox;
        private System.Windows.Forms.Label label_MicGain;
        private System.Windows.Forms.ComboBox comboBox_MicGain;
        private System.Windows.Forms.Label label_CallTone;
        private System.Windows.Forms.ComboBox comboBox_CallTone;
        private System.Windows.Forms.Label label_Sq;
        private System.Windows.Forms.ComboBox comboBox_Sq;
        private System.Windows.Forms.Label label_Tot;
        private System.Windows.Forms.ComboBox comboBox_Tot;
        private System.Windows.Forms.Label label_ShortKey;
        private System.Windows.Forms.ComboBox comboBox_ShortKey;
        private System.Windows.Forms.Label label_LongKey;
        private System.Windows.Forms.ComboBox comboBox_LongKey;
    }
}

namespace BR180
{
    partial class ChannelForm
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
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column_CH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Freq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Tone = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_Power = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_Band = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.checkBox_KeyTone = new System.Windows.Forms.CheckBox();
            this.checkBox_RogerTone = new System.Windows.Forms.CheckBox();
            this.checkBox_CallHit = new System.Windows.Forms.CheckBox();
            this.checkBox_BackLight = new System.Windows.Forms.CheckBox();
            this.checkBox_BatSave = new System.Windows.Forms.CheckBox();
            this.checkBox_WeatherAlert = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_CH,
            this.Column_Freq,
            this.Column_Tone,
            this.Column_Power,
            this.Column_Band});
            this.dataGridView1.Location = new System.Drawing.Point(12, 12);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(480, 130);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            this.dataGridView1.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridView1_CurrentCellDirtyStateChanged);
            // 
            // Column_CH
            // 
            this.Column_CH.HeaderText = "CH";
            this.Column_CH.Name = "Column_CH";
            this.Column_CH.ReadOnly = true;
            this.Column_CH.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_CH.Width = 40;
            // 
            // Column_Freq
            // 
            this.Column_Freq.HeaderText = "Frequency";
            this.Column_Freq.Name = "Column_Freq";
            this.Column_Freq.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Freq.Width = 120;
            // 
            // Column_Tone
            // 
            this.Column_Tone.HeaderText = "Tone";
            this.Column_Tone.Name = "Column_Tone";
            this.Column_Tone.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Tone.Width = 90;
            // 
            // Column_Power
            // 
            this.Column_Power.HeaderText = "Tx power";
            this.Column_Power.Name = "Column_Power";
            this.Column_Power.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Power.Width = 90;
            // 
            // Column_Band
            // 
            this.Column_Band.HeaderText = "Bandwidth";
            this.Column_Band.Name = "Column_Band";
            this.Column_Band.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Band.Width = 90;
            // 
            // checkBox_KeyTone
            // 
            this.checkBox_KeyTone.Location = new System.Drawing.Point(24, 156);
            this.checkBox_KeyTone.Name = "checkBox_KeyTone";
            this.checkBox_KeyTone.Size = new System.Drawing.Size(150, 24);
            this.checkBox_KeyTone.TabIndex = 1;
            this.checkBox_KeyTone.Text = "KeyTone";
            this.checkBox_KeyTone.UseVisualStyleBackColor = true;
            this.checkBox_KeyTone.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox_RogerTone
            // 
            this.checkBox_RogerTone.Location = new System.Drawing.Point(184, 156);
            this.checkBox_RogerTone.Name = "checkBox_RogerTone";
            this.checkBox_RogerTone.Size = new System.Drawing.Size(150, 24);
            this.checkBox_RogerTone.TabIndex = 2;
            this.checkBox_RogerTone.Text = "RogerTone";
            this.checkBox_RogerTone.UseVisualStyleBackColor = true;
            this.checkBox_RogerTone.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox_CallHit
            // 
            this.checkBox_CallHit.Location = new System.Drawing.Point(344, 156);
            this.checkBox_CallHit.Name = "checkBox_CallHit";
            this.checkBox_CallHit.Size = new System.Drawing.Size(150, 24);
            this.checkBox_CallHit.TabIndex = 3;
            this.checkBox_CallHit.Text = "CallHit";
            this.checkBox_CallHit.UseVisualStyleBackColor = true;
            this.checkBox_CallHit.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox_BackLight
            // 
            this.checkBox_BackLight.Location = new System.Drawing.Point(24, 186);
            this.checkBox_BackLight.Name = "checkBox_BackLight";
            this.checkBox_BackLight.Size = new System.Drawing.Size(150, 24);
            this.checkBox_BackLight.TabIndex = 4;
            this.checkBox_BackLight.Text = "BackLight";
            this.checkBox_BackLight.UseVisualStyleBackColor = true;
            this.checkBox_BackLight.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox_BatSave
            // 
            this.checkBox_BatSave.Location = new System.Drawing.Point(184, 186);
            this.checkBox_BatSave.Name = "checkBox_BatSave";
            this.checkBox_BatSave.Size = new System.Drawing.Size(150, 24);
            this.checkBox_BatSave.TabIndex = 5;
            this.checkBox_BatSave.Text = "BatSave";
            this.checkBox_BatSave.UseVisualStyleBackColor = true;
            this.checkBox_BatSave.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // checkBox_WeatherAlert
            // 
            this.checkBox_WeatherAlert.Location = new System.Drawing.Point(344, 186);
            this.checkBox_WeatherAlert.Name = "checkBox_WeatherAlert";
            this.checkBox_WeatherAlert.Size = new System.Drawing.Size(150, 24);
            this.checkBox_WeatherAlert.TabIndex = 6;
            this.checkBox_WeatherAlert.Text = "WeatherAlert";
            this.checkBox_WeatherAlert.UseVisualStyleBackColor = true;
            this.checkBox_WeatherAlert.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
            // 
            // ChannelForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 222);
            this.Controls.Add(this.checkBox_KeyTone);
            this.Controls.Add(this.checkBox_RogerTone);
            this.Controls.Add(this.checkBox_CallHit);
            this.Controls.Add(this.checkBox_BackLight);
            this.Controls.Add(this.checkBox_BatSave);
            this.Controls.Add(this.checkBox_WeatherAlert);
            this.Controls.Add(this.dataGridView1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "ChannelForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "ChannelForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ChannelForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_CH;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Freq;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column_Tone;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column_Power;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column_Band;
        private System.Windows.Forms.CheckBox checkBox_KeyTone;
        private System.Windows.Forms.CheckBox checkBox_RogerTone;
        private System.Windows.Forms.CheckBox checkBox_CallHit;
        private System.Windows.Forms.CheckBox checkBox_BackLight;
        private System.Windows.Forms.CheckBox checkBox_BatSave;
        private System.Windows.Forms.CheckBox checkBox_WeatherAlert;
    }
}

namespace BF_H802_CPS
{
	public class FormScan : global::System.Windows.Forms.Form
	{
		private global::System.ComponentModel.IContainer components = null;

		private global::System.Windows.Forms.Label label_VfoScanRange;

		private global::System.Windows.Forms.Label label_Scan_RecoverType;

		private global::System.Windows.Forms.Label label_Scan_Range;

		private global::System.Windows.Forms.Label label_Scan_Subaudio;

		private global::System.Windows.Forms.Label label_Scan_StorageSubaudio;

		private global::System.Windows.Forms.TextBox tB_VFOScanRange_Min;

		private global::System.Windows.Forms.Label label6;

		private global::System.Windows.Forms.TextBox tB_VFOScanRange_Max;

		private global::System.Windows.Forms.ComboBox cbB_Scan_RecoverType;

		private global::System.Windows.Forms.ComboBox cbB_Scan_Range;

		private global::System.Windows.Forms.ComboBox cbB_Scan_Subaudio;

		private global::System.Windows.Forms.ComboBox cbB_Scan_StorageSubaudio;

		public FormScan()
		{
			InitializeComponent();
		}

        protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			label_VfoScanRange = new System.Windows.Forms.Label();
			label_Scan_RecoverType = new System.Windows.Forms.Label();
			label_Scan_Range = new System.Windows.Forms.Label();
			label_Scan_Subaudio = new System.Windows.Forms.Label();
			label_Scan_StorageSubaudio = new System.Windows.Forms.Label();
			tB_VFOScanRange_Min = new System.Windows.Forms.TextBox();
			label6 = new System.Windows.Forms.Label();
			tB_VFOScanRange_Max = new System.Windows.Forms.TextBox();
			cbB_Scan_RecoverType = new System.Windows.Forms.ComboBox();
			cbB_Scan_Range = new System.Windows.Forms.ComboBox();
			cbB_Scan_Subaudio = new System.Windows.Forms.ComboBox();
			cbB_Scan_StorageSubaudio = new System.Windows.Forms.ComboBox();
			base.SuspendLayout();
			label_VfoScanRange.Location = new System.Drawing.Point(70, 46);
			label_VfoScanRange.Name = "label_VfoScanRange";
			label_VfoScanRange.Size = new System.Drawing.Size(121, 30);
			label_VfoScanRange.TabIndex = 0;
			label_VfoScanRange.Text = "VFO扫描范围";
			label_VfoScanRange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			label_Scan_RecoverType.Location = new System.Drawing.Point(37, 109);
			label_Scan_RecoverType.Name = "label_Scan_RecoverType";
			label_Scan_RecoverType.Size = new System.Drawing.Size(121, 30);
			label_Scan_RecoverType.TabIndex = 1;
			label_Scan_RecoverType.Text = "扫描恢复方式";
			label_Scan_RecoverType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			label_Scan_Range.Location = new System.Drawing.Point(340, 109);
			label_Scan_Range.Name = "label_Scan_Range";
			label_Scan_Range.Size = new System.Drawing.Size(121, 30);
			label_Scan_Range.TabIndex = 2;
			label_Scan_Range.Text = "信道扫描范围";
			label_Scan_Range.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			label_Scan_Subaudio.Location = new System.Drawing.Point(37, 153);
			label_Scan_Subaudio.Name = "label_Scan_Subaudio";
			label_Scan_Subaudio.Size = new System.Drawing.Size(121, 30);
			label_Scan_Subaudio.TabIndex = 3;
			label_Scan_Subaudio.Text = "亚音扫描";
			label_Scan_Subaudio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			label_Scan_StorageSubaudio.Location = new System.Drawing.Point(340, 152);
			label_Scan_StorageSubaudio.Name = "label_Scan_StorageSubaudio";
			label_Scan_StorageSubaudio.Size = new System.Drawing.Size(121, 30);
			label_Scan_StorageSubaudio.TabIndex = 4;
			label_Scan_StorageSubaudio.Text = "扫描亚音存储";
			label_Scan_StorageSubaudio.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			tB_VFOScanRange_Min.Location = new System.Drawing.Point(237, 48);
			tB_VFOScanRange_Min.Name = "tB_VFOScanRange_Min";
			tB_VFOScanRange_Min.Size = new System.Drawing.Size(77, 25);
			tB_VFOScanRange_Min.TabIndex = 5;
			label6.AutoSize = true;
			label6.Location = new System.Drawing.Point(339, 51);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(23, 15);
			label6.TabIndex = 6;
			label6.Text = "--";
			tB_VFOScanRange_Max.Location = new System.Drawing.Point(384, 47);
			tB_VFOScanRange_Max.Name = "tB_VFOScanRange_Max";
			tB_VFOScanRange_Max.Size = new System.Drawing.Size(77, 25);
			tB_VFOScanRange_Max.TabIndex = 7;
			cbB_Scan_RecoverType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cbB_Scan_RecoverType.FormattingEnabled = true;
			cbB_Scan_RecoverType.Items.AddRange(new object[3] { "时间", "载波", "搜索" });
			cbB_Scan_RecoverType.Location = new System.Drawing.Point(177, 113);
			cbB_Scan_RecoverType.Name = "cbB_Scan_RecoverType";
			cbB_Scan_RecoverType.Size = new System.Drawing.Size(106, 23);
			cbB_Scan_RecoverType.TabIndex = 8;
			cbB_Scan_Range.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cbB_Scan_Range.FormattingEnabled = true;
			cbB_Scan_Range.Items.AddRange(new object[3] { "全部", "当前区域", "信道范围" });
			cbB_Scan_Range.Location = new System.Drawing.Point(480, 113);
			cbB_Scan_Range.Name = "cbB_Scan_Range";
			cbB_Scan_Range.Size = new System.Drawing.Size(106, 23);
			cbB_Scan_Range.TabIndex = 9;
			cbB_Scan_Subaudio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cbB_Scan_Subaudio.FormattingEnabled = true;
			cbB_Scan_Subaudio.Items.AddRange(new object[2] { "模拟亚音", "数字亚音" });
			cbB_Scan_Subaudio.Location = new System.Drawing.Point(177, 158);
			cbB_Scan_Subaudio.Name = "cbB_Scan_Subaudio";
			cbB_Scan_Subaudio.Size = new System.Drawing.Size(106, 23);
			cbB_Scan_Subaudio.TabIndex = 10;
			cbB_Scan_StorageSubaudio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cbB_Scan_StorageSubaudio.FormattingEnabled = true;
			cbB_Scan_StorageSubaudio.Items.AddRange(new object[3] { "编码", "解码", "全部" });
			cbB_Scan_StorageSubaudio.Location = new System.Drawing.Point(480, 157);
			cbB_Scan_StorageSubaudio.Name = "cbB_Scan_StorageSubaudio";
			cbB_Scan_StorageSubaudio.Size = new System.Drawing.Size(106, 23);
			cbB_Scan_StorageSubaudio.TabIndex = 11;
			base.AutoScaleDimensions = new System.Drawing.SizeF(8f, 15f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(642, 241);
			base.Controls.Add(cbB_Scan_StorageSubaudio);
			base.Controls.Add(cbB_Scan_Subaudio);
			base.Controls.Add(cbB_Scan_Range);
			base.Controls.Add(cbB_Scan_RecoverType);
			base.Controls.Add(tB_VFOScanRange_Max);
			base.Controls.Add(label6);
			base.Controls.Add(tB_VFOScanRange_Min);
			base.Controls.Add(label_Scan_StorageSubaudio);
			base.Controls.Add(label_Scan_Subaudio);
			base.Controls.Add(label_Scan_Range);
			base.Controls.Add(label_Scan_RecoverType);
			base.Controls.Add(label_VfoScanRange);
			base.Name = "FormScan";
			Text = "扫描";
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}

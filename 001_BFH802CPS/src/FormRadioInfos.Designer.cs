namespace BF_H802_CPS
{
	public class FormRadioInfos : global::System.Windows.Forms.Form
	{
		private global::System.ComponentModel.IContainer components = null;

		private global::System.Windows.Forms.Label label_Band;

		private global::System.Windows.Forms.Label label1;

		private global::System.Windows.Forms.Label label2;

		private global::System.Windows.Forms.Label label_Hardware_Version;

		private global::System.Windows.Forms.Label label_Firmware_Version;

		private global::System.Windows.Forms.Label label_ModeltypeId;

		private global::System.Windows.Forms.Label label_LimitFreqRange;

		private global::System.Windows.Forms.Label label_RxTx;

		private global::System.Windows.Forms.ComboBox cbB_FreqRange_UHF;

		private global::System.Windows.Forms.ComboBox cbB_FreqRange_VHF;

		private global::System.Windows.Forms.CheckBox cB_UHF_Rx;

		private global::System.Windows.Forms.CheckBox cB_UHF_RxTx;

		private global::System.Windows.Forms.CheckBox cB_VHF_RxTx;

		private global::System.Windows.Forms.CheckBox cB_VHF_Rx;

		private global::System.Windows.Forms.CheckBox cB_VHF200_RxTx;

		private global::System.Windows.Forms.CheckBox cB_VHF200_Rx;

		private global::System.Windows.Forms.ComboBox cbB_FreqRange_VHF200;

		private global::System.Windows.Forms.Label label9;

		private global::System.Windows.Forms.TextBox tB_Hardware_Version;

		private global::System.Windows.Forms.TextBox tB_Firmware_Version;

		private global::System.Windows.Forms.TextBox tB_ModeltypeId;

		public FormRadioInfos()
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
			label_Band = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			label_Hardware_Version = new System.Windows.Forms.Label();
			label_Firmware_Version = new System.Windows.Forms.Label();
			label_ModeltypeId = new System.Windows.Forms.Label();
			label_LimitFreqRange = new System.Windows.Forms.Label();
			label_RxTx = new System.Windows.Forms.Label();
			cbB_FreqRange_UHF = new System.Windows.Forms.ComboBox();
			cbB_FreqRange_VHF = new System.Windows.Forms.ComboBox();
			cB_UHF_Rx = new System.Windows.Forms.CheckBox();
			cB_UHF_RxTx = new System.Windows.Forms.CheckBox();
			cB_VHF_RxTx = new System.Windows.Forms.CheckBox();
			cB_VHF_Rx = new System.Windows.Forms.CheckBox();
			cB_VHF200_RxTx = new System.Windows.Forms.CheckBox();
			cB_VHF200_Rx = new System.Windows.Forms.CheckBox();
			cbB_FreqRange_VHF200 = new System.Windows.Forms.ComboBox();
			label9 = new System.Windows.Forms.Label();
			tB_Hardware_Version = new System.Windows.Forms.TextBox();
			tB_Firmware_Version = new System.Windows.Forms.TextBox();
			tB_ModeltypeId = new System.Windows.Forms.TextBox();
			base.SuspendLayout();
			label_Band.Font = new System.Drawing.Font("宋体", 10.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			label_Band.Location = new System.Drawing.Point(43, 33);
			label_Band.Name = "label_Band";
			label_Band.Size = new System.Drawing.Size(124, 31);
			label_Band.TabIndex = 5;
			label_Band.Text = "频段";
			label_Band.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			label1.Font = new System.Drawing.Font("宋体", 10.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			label1.Location = new System.Drawing.Point(43, 85);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(124, 31);
			label1.TabIndex = 6;
			label1.Text = "UHF";
			label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			label2.Font = new System.Drawing.Font("宋体", 10.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			label2.Location = new System.Drawing.Point(43, 126);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(124, 31);
			label2.TabIndex = 7;
			label2.Text = "VHF";
			label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			label_Hardware_Version.Font = new System.Drawing.Font("宋体", 10.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			label_Hardware_Version.Location = new System.Drawing.Point(42, 224);
			label_Hardware_Version.Name = "label_Hardware_Version";
			label_Hardware_Version.Size = new System.Drawing.Size(139, 31);
			label_Hardware_Version.TabIndex = 8;
			label_Hardware_Version.Text = "硬件版本:";
			label_Hardware_Version.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			label_Firmware_Version.Font = new System.Drawing.Font("宋体", 10.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			label_Firmware_Version.Location = new System.Drawing.Point(330, 224);
			label_Firmware_Version.Name = "label_Firmware_Version";
			label_Firmware_Version.Size = new System.Drawing.Size(155, 31);
			label_Firmware_Version.TabIndex = 9;
			label_Firmware_Version.Text = "固件版本:";
			label_Firmware_Version.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			label_ModeltypeId.Font = new System.Drawing.Font("宋体", 10.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			label_ModeltypeId.Location = new System.Drawing.Point(30, 264);
			label_ModeltypeId.Name = "label_ModeltypeId";
			label_ModeltypeId.Size = new System.Drawing.Size(151, 31);
			label_ModeltypeId.TabIndex = 10;
			label_ModeltypeId.Text = "机型识别码:";
			label_ModeltypeId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			label_LimitFreqRange.Font = new System.Drawing.Font("宋体", 10.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			label_LimitFreqRange.Location = new System.Drawing.Point(261, 33);
			label_LimitFreqRange.Name = "label_LimitFreqRange";
			label_LimitFreqRange.Size = new System.Drawing.Size(124, 31);
			label_LimitFreqRange.TabIndex = 11;
			label_LimitFreqRange.Text = "频率范围";
			label_LimitFreqRange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			label_RxTx.Font = new System.Drawing.Font("宋体", 10.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			label_RxTx.Location = new System.Drawing.Point(538, 33);
			label_RxTx.Name = "label_RxTx";
			label_RxTx.Size = new System.Drawing.Size(124, 31);
			label_RxTx.TabIndex = 12;
			label_RxTx.Text = "接收和发射";
			label_RxTx.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			cbB_FreqRange_UHF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cbB_FreqRange_UHF.FormattingEnabled = true;
			cbB_FreqRange_UHF.Items.AddRange(new object[4] { "400-512", "430-440", "420-450", "406-470" });
			cbB_FreqRange_UHF.Location = new System.Drawing.Point(233, 90);
			cbB_FreqRange_UHF.Name = "cbB_FreqRange_UHF";
			cbB_FreqRange_UHF.Size = new System.Drawing.Size(176, 23);
			cbB_FreqRange_UHF.TabIndex = 13;
			cbB_FreqRange_VHF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cbB_FreqRange_VHF.FormattingEnabled = true;
			cbB_FreqRange_VHF.Items.AddRange(new object[4] { "136-174", "144-146", "144-148", "138-174" });
			cbB_FreqRange_VHF.Location = new System.Drawing.Point(233, 131);
			cbB_FreqRange_VHF.Name = "cbB_FreqRange_VHF";
			cbB_FreqRange_VHF.Size = new System.Drawing.Size(176, 23);
			cbB_FreqRange_VHF.TabIndex = 14;
			cB_UHF_Rx.AutoSize = true;
			cB_UHF_Rx.Location = new System.Drawing.Point(521, 92);
			cB_UHF_Rx.Name = "cB_UHF_Rx";
			cB_UHF_Rx.Size = new System.Drawing.Size(45, 19);
			cB_UHF_Rx.TabIndex = 15;
			cB_UHF_Rx.Text = "RX";
			cB_UHF_Rx.UseVisualStyleBackColor = true;
			cB_UHF_RxTx.AutoSize = true;
			cB_UHF_RxTx.Location = new System.Drawing.Point(631, 92);
			cB_UHF_RxTx.Name = "cB_UHF_RxTx";
			cB_UHF_RxTx.Size = new System.Drawing.Size(69, 19);
			cB_UHF_RxTx.TabIndex = 16;
			cB_UHF_RxTx.Text = "RX&&TX";
			cB_UHF_RxTx.UseVisualStyleBackColor = true;
			cB_VHF_RxTx.AutoSize = true;
			cB_VHF_RxTx.Location = new System.Drawing.Point(631, 133);
			cB_VHF_RxTx.Name = "cB_VHF_RxTx";
			cB_VHF_RxTx.Size = new System.Drawing.Size(69, 19);
			cB_VHF_RxTx.TabIndex = 18;
			cB_VHF_RxTx.Text = "RX&&TX";
			cB_VHF_RxTx.UseVisualStyleBackColor = true;
			cB_VHF_Rx.AutoSize = true;
			cB_VHF_Rx.Location = new System.Drawing.Point(521, 133);
			cB_VHF_Rx.Name = "cB_VHF_Rx";
			cB_VHF_Rx.Size = new System.Drawing.Size(45, 19);
			cB_VHF_Rx.TabIndex = 17;
			cB_VHF_Rx.Text = "RX";
			cB_VHF_Rx.UseVisualStyleBackColor = true;
			cB_VHF200_RxTx.AutoSize = true;
			cB_VHF200_RxTx.Location = new System.Drawing.Point(631, 176);
			cB_VHF200_RxTx.Name = "cB_VHF200_RxTx";
			cB_VHF200_RxTx.Size = new System.Drawing.Size(69, 19);
			cB_VHF200_RxTx.TabIndex = 22;
			cB_VHF200_RxTx.Text = "RX&&TX";
			cB_VHF200_RxTx.UseVisualStyleBackColor = true;
			cB_VHF200_Rx.AutoSize = true;
			cB_VHF200_Rx.Location = new System.Drawing.Point(521, 176);
			cB_VHF200_Rx.Name = "cB_VHF200_Rx";
			cB_VHF200_Rx.Size = new System.Drawing.Size(45, 19);
			cB_VHF200_Rx.TabIndex = 21;
			cB_VHF200_Rx.Text = "RX";
			cB_VHF200_Rx.UseVisualStyleBackColor = true;
			cbB_FreqRange_VHF200.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cbB_FreqRange_VHF200.FormattingEnabled = true;
			cbB_FreqRange_VHF200.Items.AddRange(new object[2] { "220-260", "222-225" });
			cbB_FreqRange_VHF200.Location = new System.Drawing.Point(233, 174);
			cbB_FreqRange_VHF200.Name = "cbB_FreqRange_VHF200";
			cbB_FreqRange_VHF200.Size = new System.Drawing.Size(176, 23);
			cbB_FreqRange_VHF200.TabIndex = 20;
			label9.Font = new System.Drawing.Font("宋体", 10.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			label9.Location = new System.Drawing.Point(43, 169);
			label9.Name = "label9";
			label9.Size = new System.Drawing.Size(124, 31);
			label9.TabIndex = 19;
			label9.Text = "VHF:200";
			label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			tB_Hardware_Version.Location = new System.Drawing.Point(187, 227);
			tB_Hardware_Version.Name = "tB_Hardware_Version";
			tB_Hardware_Version.ReadOnly = true;
			tB_Hardware_Version.Size = new System.Drawing.Size(183, 25);
			tB_Hardware_Version.TabIndex = 23;
			tB_Firmware_Version.Location = new System.Drawing.Point(491, 227);
			tB_Firmware_Version.Name = "tB_Firmware_Version";
			tB_Firmware_Version.ReadOnly = true;
			tB_Firmware_Version.Size = new System.Drawing.Size(183, 25);
			tB_Firmware_Version.TabIndex = 24;
			tB_ModeltypeId.Location = new System.Drawing.Point(187, 266);
			tB_ModeltypeId.Name = "tB_ModeltypeId";
			tB_ModeltypeId.ReadOnly = true;
			tB_ModeltypeId.Size = new System.Drawing.Size(183, 25);
			tB_ModeltypeId.TabIndex = 25;
			base.AutoScaleDimensions = new System.Drawing.SizeF(8f, 15f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(800, 321);
			base.Controls.Add(tB_ModeltypeId);
			base.Controls.Add(tB_Firmware_Version);
			base.Controls.Add(tB_Hardware_Version);
			base.Controls.Add(cB_VHF200_RxTx);
			base.Controls.Add(cB_VHF200_Rx);
			base.Controls.Add(cbB_FreqRange_VHF200);
			base.Controls.Add(label9);
			base.Controls.Add(cB_VHF_RxTx);
			base.Controls.Add(cB_VHF_Rx);
			base.Controls.Add(cB_UHF_RxTx);
			base.Controls.Add(cB_UHF_Rx);
			base.Controls.Add(cbB_FreqRange_VHF);
			base.Controls.Add(cbB_FreqRange_UHF);
			base.Controls.Add(label_RxTx);
			base.Controls.Add(label_LimitFreqRange);
			base.Controls.Add(label_ModeltypeId);
			base.Controls.Add(label_Firmware_Version);
			base.Controls.Add(label_Hardware_Version);
			base.Controls.Add(label2);
			base.Controls.Add(label1);
			base.Controls.Add(label_Band);
			base.Name = "FormRadioInfos";
			Text = "对讲机信息";
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}

/*
 * Lays out a dialog of package and hopping-group drop-downs, four import check boxes, write and
 * read buttons and a bottom-docked progress bar. Only the hopping list is filled, with ten groups.
 */
using System.Collections.Generic;
using System.Windows.Forms;


namespace BF_H802_CPS
{
    public class FormTools : Form
    {
        #region 初始化
        public FormTools()
        {
            InitializeComponent();
        }
        #endregion

        private Label label_VoicePackage;
        private Label label_FontPackage;
        private Label label_PowerOnPackage;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private ComboBox cbB_PowerOnPic;
        private ComboBox cbB_FontPackage;
        private ComboBox cbB_VoicePackage;
        private CheckBox cB_ImportFhss;
        private CheckBox cB_ImportPowerOnPic;
        private CheckBox cB_ImportFont;
        private CheckBox cB_ImportVoice;
        private ComboBox cbB_FHSS;
        private Label label_FHSS;
        private Button btn_Write;
        private Button btn_Read;
        private ProgressBar progressBar;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Frees the components container only on explicit disposal, then hands off to the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 控件初始化
        /// <summary>
        /// Layout stays suspended while properties are set, then resumes once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_VoicePackage   = new System.Windows.Forms.Label();
            this.label_FontPackage    = new System.Windows.Forms.Label();
            this.label_PowerOnPackage = new System.Windows.Forms.Label();
            this.groupBox1            = new System.Windows.Forms.GroupBox();
            this.groupBox2            = new System.Windows.Forms.GroupBox();
            this.cbB_VoicePackage     = new System.Windows.Forms.ComboBox();
            this.cbB_FontPackage      = new System.Windows.Forms.ComboBox();
            this.cbB_PowerOnPic       = new System.Windows.Forms.ComboBox();
            this.cB_ImportVoice       = new System.Windows.Forms.CheckBox();
            this.cB_ImportFont        = new System.Windows.Forms.CheckBox();
            this.cB_ImportPowerOnPic  = new System.Windows.Forms.CheckBox();
            this.cB_ImportFhss        = new System.Windows.Forms.CheckBox();
            this.label_FHSS           = new System.Windows.Forms.Label();
            this.cbB_FHSS             = new System.Windows.Forms.ComboBox();
            this.btn_Write            = new System.Windows.Forms.Button();
            this.btn_Read             = new System.Windows.Forms.Button();
            this.progressBar          = new System.Windows.Forms.ProgressBar();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();

            this.label_VoicePackage.Font      = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_VoicePackage.Location  = new System.Drawing.Point(40, 38);
            this.label_VoicePackage.Name      = "label_VoicePackage";
            this.label_VoicePackage.Size      = new System.Drawing.Size(112, 29);
            this.label_VoicePackage.TabIndex  = 0;
            this.label_VoicePackage.Text      = "语音包";
            this.label_VoicePackage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
  
            this.label_FontPackage.Font       = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_FontPackage.Location   = new System.Drawing.Point(328, 38);
            this.label_FontPackage.Name       = "label_FontPackage";
            this.label_FontPackage.Size       = new System.Drawing.Size(112, 29);
            this.label_FontPackage.TabIndex   = 1;
            this.label_FontPackage.Text       = "字库包";
            this.label_FontPackage.TextAlign  = System.Drawing.ContentAlignment.MiddleRight;

            this.label_PowerOnPackage.Font      = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_PowerOnPackage.Location  = new System.Drawing.Point(40, 82);
            this.label_PowerOnPackage.Name      = "label_PowerOnPackage";
            this.label_PowerOnPackage.Size      = new System.Drawing.Size(112, 29);
            this.label_PowerOnPackage.TabIndex  = 2;
            this.label_PowerOnPackage.Text      = "开机图片";
            this.label_PowerOnPackage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.groupBox1.Controls.Add(this.cB_ImportFhss);
            this.groupBox1.Controls.Add(this.cB_ImportPowerOnPic);
            this.groupBox1.Controls.Add(this.cB_ImportFont);
            this.groupBox1.Controls.Add(this.cB_ImportVoice);
            this.groupBox1.Font     = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(38, 210);
            this.groupBox1.Name     = "groupBox1";
            this.groupBox1.Size     = new System.Drawing.Size(665, 143);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop  = false;
            this.groupBox1.Text     = "写频选项";

            this.groupBox2.Controls.Add(this.cbB_FHSS);
            this.groupBox2.Controls.Add(this.label_FHSS);
            this.groupBox2.Controls.Add(this.cbB_PowerOnPic);
            this.groupBox2.Controls.Add(this.cbB_FontPackage);
            this.groupBox2.Controls.Add(this.cbB_VoicePackage);
            this.groupBox2.Controls.Add(this.label_VoicePackage);
            this.groupBox2.Controls.Add(this.label_FontPackage);
            this.groupBox2.Controls.Add(this.label_PowerOnPackage);
            this.groupBox2.Font     = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox2.Location = new System.Drawing.Point(38, 37);
            this.groupBox2.Name     = "groupBox2";
            this.groupBox2.Size     = new System.Drawing.Size(665, 141);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop  = false;
            this.groupBox2.Text     = "数据包";

            this.cbB_VoicePackage.DropDownStyle     = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_VoicePackage.Font              = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbB_VoicePackage.FormattingEnabled = true;
            this.cbB_VoicePackage.Location          = new System.Drawing.Point(158, 39);
            this.cbB_VoicePackage.Name              = "cbB_VoicePackage";
            this.cbB_VoicePackage.Size              = new System.Drawing.Size(142, 26);
            this.cbB_VoicePackage.TabIndex          = 3;

            this.cbB_FontPackage.DropDownStyle         = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_FontPackage.Font                  = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbB_FontPackage.FormattingEnabled     = true;
            this.cbB_FontPackage.Location              = new System.Drawing.Point(446, 39);
            this.cbB_FontPackage.Name                  = "cbB_FontPackage";
            this.cbB_FontPackage.Size                  = new System.Drawing.Size(142, 26);
            this.cbB_FontPackage.TabIndex              = 4;

            this.cbB_PowerOnPic.DropDownStyle     = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_PowerOnPic.Font              = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbB_PowerOnPic.FormattingEnabled = true;
            this.cbB_PowerOnPic.Location          = new System.Drawing.Point(158, 83);
            this.cbB_PowerOnPic.Name              = "cbB_PowerOnPic";
            this.cbB_PowerOnPic.Size              = new System.Drawing.Size(142, 26);
            this.cbB_PowerOnPic.TabIndex          = 5;

            this.cB_ImportVoice.AutoSize    = true;
            this.cB_ImportVoice.Location    = new System.Drawing.Point(59, 44);
            this.cB_ImportVoice.Name        = "cB_ImportVoice";
            this.cB_ImportVoice.Size        = new System.Drawing.Size(107, 23);
            this.cB_ImportVoice.TabIndex    = 0;
            this.cB_ImportVoice.Text        = "导入语音";
            this.cB_ImportVoice.UseVisualStyleBackColor = true;

            this.cB_ImportFont.AutoSize    = true;
            this.cB_ImportFont.Location    = new System.Drawing.Point(243, 44);
            this.cB_ImportFont.Name        = "cB_ImportFont";
            this.cB_ImportFont.Size        = new System.Drawing.Size(107, 23);
            this.cB_ImportFont.TabIndex    = 1;
            this.cB_ImportFont.Text        = "导入字库";
            this.cB_ImportFont.UseVisualStyleBackColor = true;

            this.cB_ImportPowerOnPic.AutoSize = true;
            this.cB_ImportPowerOnPic.Location = new System.Drawing.Point(446, 44);
            this.cB_ImportPowerOnPic.Name     = "cB_ImportPowerOnPic";
            this.cB_ImportPowerOnPic.Size     = new System.Drawing.Size(145, 23);
            this.cB_ImportPowerOnPic.TabIndex = 2;
            this.cB_ImportPowerOnPic.Text     = "导入开机图片";
            this.cB_ImportPowerOnPic.UseVisualStyleBackColor = true;

            this.cB_ImportFhss.AutoSize = true;
            this.cB_ImportFhss.Location = new System.Drawing.Point(59, 89);
            this.cB_ImportFhss.Name     = "cB_ImportFhss";
            this.cB_ImportFhss.Size     = new System.Drawing.Size(126, 23);
            this.cB_ImportFhss.TabIndex = 3;
            this.cB_ImportFhss.Text     = "导入跳频码";
            this.cB_ImportFhss.UseVisualStyleBackColor = true;

            this.label_FHSS.AutoSize = true;
            this.label_FHSS.Location = new System.Drawing.Point(374, 87);
            this.label_FHSS.Name     = "label_FHSS";
            this.label_FHSS.Size     = new System.Drawing.Size(66, 19);
            this.label_FHSS.TabIndex = 6;
            this.label_FHSS.Text     = "跳频码";

            this.cbB_FHSS.DropDownStyle     = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbB_FHSS.Font              = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbB_FHSS.FormattingEnabled = true;
            this.cbB_FHSS.Items.AddRange(new object[ ] { "1组(默认)",
                                                        "2组",
                                                        "3组",
                                                        "4组",
                                                        "5组",
                                                        "6组",
                                                        "7组",
                                                        "8组",
                                                        "9组",
                                                        "10组"});
            this.cbB_FHSS.Location = new System.Drawing.Point(446, 83);
            this.cbB_FHSS.Name     = "cbB_FHSS";
            this.cbB_FHSS.Size     = new System.Drawing.Size(142, 26);
            this.cbB_FHSS.TabIndex = 7;

            this.btn_Write.Location = new System.Drawing.Point(157, 381);
            this.btn_Write.Name     = "btn_Write";
            this.btn_Write.Size     = new System.Drawing.Size(104, 32);
            this.btn_Write.TabIndex = 5;
            this.btn_Write.Text     = "写频";
            this.btn_Write.UseVisualStyleBackColor = true;

            this.btn_Read.Location = new System.Drawing.Point(460, 381);
            this.btn_Read.Name     = "btn_Read";
            this.btn_Read.Size     = new System.Drawing.Size(104, 32);
            this.btn_Read.TabIndex = 6;
            this.btn_Read.Text     = "读频";
            this.btn_Read.UseVisualStyleBackColor = true;

            this.progressBar.Dock     = System.Windows.Forms.DockStyle.Bottom;
            this.progressBar.Location = new System.Drawing.Point(0, 440);
            this.progressBar.Name     = "progressBar";
            this.progressBar.Size     = new System.Drawing.Size(744, 10);
            this.progressBar.TabIndex = 7;

            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode       = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize          = new System.Drawing.Size(744, 450);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.btn_Read);
            this.Controls.Add(this.btn_Write);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.Name        = "FormTools";
            this.Text        = "嵌入信息";

            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}

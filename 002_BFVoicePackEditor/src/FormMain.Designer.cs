namespace BFVoicePackEditor
{
    partial class FormMain
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label labelModel;
        private System.Windows.Forms.ComboBox comboModel;
        private System.Windows.Forms.Button buttonOpen;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.ListBox listPrompts;
        private System.Windows.Forms.Label labelVolume;
        private System.Windows.Forms.NumericUpDown numericVolume;
        private System.Windows.Forms.Button buttonImport;
        private System.Windows.Forms.Button buttonPlay;
        private System.Windows.Forms.Button buttonRestore;
        private System.Windows.Forms.Label labelSize;
        private System.Windows.Forms.Label labelPort;
        private System.Windows.Forms.ComboBox comboPort;
        private System.Windows.Forms.Button buttonWrite;
        private System.Windows.Forms.ProgressBar progressBar;

        /// <summary>
        /// components is only disposed when non-null, because InitializeComponent never creates it.
        /// </summary>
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
            this.labelModel    = new System.Windows.Forms.Label();
            this.comboModel    = new System.Windows.Forms.ComboBox();
            this.buttonOpen    = new System.Windows.Forms.Button();
            this.buttonSave    = new System.Windows.Forms.Button();
            this.listPrompts   = new System.Windows.Forms.ListBox();
            this.labelVolume   = new System.Windows.Forms.Label();
            this.numericVolume = new System.Windows.Forms.NumericUpDown();
            this.buttonImport  = new System.Windows.Forms.Button();
            this.buttonPlay    = new System.Windows.Forms.Button();
            this.buttonRestore = new System.Windows.Forms.Button();
            this.labelSize     = new System.Windows.Forms.Label();
            this.labelPort     = new System.Windows.Forms.Label();
            this.comboPort     = new System.Windows.Forms.ComboBox();
            this.buttonWrite   = new System.Windows.Forms.Button();
            this.progressBar   = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.numericVolume)).BeginInit();
            this.SuspendLayout();

            this.labelModel.Location = new System.Drawing.Point(12, 15);
            this.labelModel.Name     = "labelModel";
            this.labelModel.Size     = new System.Drawing.Size(55, 20);
            this.labelModel.Text     = "Model:";

            this.comboModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboModel.Location      = new System.Drawing.Point(70, 12);
            this.comboModel.Name          = "comboModel";
            this.comboModel.Size          = new System.Drawing.Size(160, 23);
            this.comboModel.TabIndex      = 0;
            this.comboModel.SelectedIndexChanged += new System.EventHandler(this.comboModel_SelectedIndexChanged);

            this.buttonOpen.Location = new System.Drawing.Point(240, 10);
            this.buttonOpen.Name     = "buttonOpen";
            this.buttonOpen.Size     = new System.Drawing.Size(110, 27);
            this.buttonOpen.TabIndex = 1;
            this.buttonOpen.Text     = "Open...";
            this.buttonOpen.Click   += new System.EventHandler(this.buttonOpen_Click);

            this.buttonSave.Location = new System.Drawing.Point(360, 10);
            this.buttonSave.Name     = "buttonSave";
            this.buttonSave.Size     = new System.Drawing.Size(110, 27);
            this.buttonSave.TabIndex = 2;
            this.buttonSave.Text     = "Save...";
            this.buttonSave.Click   += new System.EventHandler(this.buttonSave_Click);

            this.listPrompts.Location = new System.Drawing.Point(12, 45);
            this.listPrompts.Name     = "listPrompts";
            this.listPrompts.Size     = new System.Drawing.Size(338, 334);
            this.listPrompts.TabIndex = 3;

            this.labelVolume.Location = new System.Drawing.Point(360, 48);
            this.labelVolume.Name     = "labelVolume";
            this.labelVolume.Size     = new System.Drawing.Size(60, 20);
            this.labelVolume.Text     = "Volume:";

            this.numericVolume.DecimalPlaces = 1;
            this.numericVolume.Increment     = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericVolume.Location      = new System.Drawing.Point(420, 45);
            this.numericVolume.Maximum       = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericVolume.Name          = "numericVolume";
            this.numericVolume.Size          = new System.Drawing.Size(50, 23);
            this.numericVolume.TabIndex      = 4;
            this.numericVolume.Value         = new decimal(new int[] { 1, 0, 0, 0 });

            this.buttonImport.Location = new System.Drawing.Point(360, 75);
            this.buttonImport.Name     = "buttonImport";
            this.buttonImport.Size     = new System.Drawing.Size(110, 27);
            this.buttonImport.TabIndex = 5;
            this.buttonImport.Text     = "Import...";
            this.buttonImport.Click   += new System.EventHandler(this.buttonImport_Click);

            this.buttonPlay.Location = new System.Drawing.Point(360, 108);
            this.buttonPlay.Name     = "buttonPlay";
            this.buttonPlay.Size     = new System.Drawing.Size(110, 27);
            this.buttonPlay.TabIndex = 6;
            this.buttonPlay.Text     = "Play";
            this.buttonPlay.Click   += new System.EventHandler(this.buttonPlay_Click);

            this.buttonRestore.Location = new System.Drawing.Point(360, 141);
            this.buttonRestore.Name     = "buttonRestore";
            this.buttonRestore.Size     = new System.Drawing.Size(110, 27);
            this.buttonRestore.TabIndex = 7;
            this.buttonRestore.Text     = "Restore";
            this.buttonRestore.Click   += new System.EventHandler(this.buttonRestore_Click);

            this.labelSize.Location = new System.Drawing.Point(12, 385);
            this.labelSize.Name     = "labelSize";
            this.labelSize.Size     = new System.Drawing.Size(458, 20);

            this.labelPort.Location = new System.Drawing.Point(12, 415);
            this.labelPort.Name     = "labelPort";
            this.labelPort.Size     = new System.Drawing.Size(55, 20);
            this.labelPort.Text     = "Port:";

            this.comboPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.comboPort.Location      = new System.Drawing.Point(70, 412);
            this.comboPort.Name          = "comboPort";
            this.comboPort.Size          = new System.Drawing.Size(280, 23);
            this.comboPort.TabIndex      = 8;

            this.buttonWrite.Location = new System.Drawing.Point(360, 410);
            this.buttonWrite.Name     = "buttonWrite";
            this.buttonWrite.Size     = new System.Drawing.Size(110, 27);
            this.buttonWrite.TabIndex = 9;
            this.buttonWrite.Text     = "Write to radio";
            this.buttonWrite.Click   += new System.EventHandler(this.buttonWrite_Click);

            this.progressBar.Location = new System.Drawing.Point(12, 445);
            this.progressBar.Name     = "progressBar";
            this.progressBar.Size     = new System.Drawing.Size(458, 20);
            this.progressBar.TabIndex = 10;

            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode       = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize          = new System.Drawing.Size(482, 477);
            this.Controls.Add(this.labelModel);
            this.Controls.Add(this.comboModel);
            this.Controls.Add(this.buttonOpen);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.listPrompts);
            this.Controls.Add(this.labelVolume);
            this.Controls.Add(this.numericVolume);
            this.Controls.Add(this.buttonImport);
            this.Controls.Add(this.buttonPlay);
            this.Controls.Add(this.buttonRestore);
            this.Controls.Add(this.labelSize);
            this.Controls.Add(this.labelPort);
            this.Controls.Add(this.comboPort);
            this.Controls.Add(this.buttonWrite);
            this.Controls.Add(this.progressBar);
            this.MaximizeBox = false;
            this.Name        = "FormMain";
            this.Text        = "Voice Pack Editor";

            ((System.ComponentModel.ISupportInitialize)(this.numericVolume)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

namespace Name_Maker_LE
{
    partial class MainForm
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
            this.maleButton = new System.Windows.Forms.RadioButton();
            this.femaleButton = new System.Windows.Forms.RadioButton();
            this.letterLabel = new System.Windows.Forms.Label();
            this.letterBox = new System.Windows.Forms.ComboBox();
            this.countLabel = new System.Windows.Forms.Label();
            this.countBox = new Cyvotra.Controls.NumEditBox();
            this.makeButton = new System.Windows.Forms.Button();
            this.namesList = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // maleButton
            // 
            this.maleButton.AutoSize = true;
            this.maleButton.Checked = true;
            this.maleButton.Location = new System.Drawing.Point(12, 12);
            this.maleButton.Name = "maleButton";
            this.maleButton.Size = new System.Drawing.Size(48, 17);
            this.maleButton.TabIndex = 0;
            this.maleButton.TabStop = true;
            this.maleButton.Text = "Male";
            this.maleButton.UseVisualStyleBackColor = true;
            // 
            // femaleButton
            // 
            this.femaleButton.AutoSize = true;
            this.femaleButton.Location = new System.Drawing.Point(90, 12);
            this.femaleButton.Name = "femaleButton";
            this.femaleButton.Size = new System.Drawing.Size(59, 17);
            this.femaleButton.TabIndex = 1;
            this.femaleButton.Text = "Female";
            this.femaleButton.UseVisualStyleBackColor = true;
            // 
            // letterLabel
            // 
            this.letterLabel.AutoSize = true;
            this.letterLabel.Location = new System.Drawing.Point(12, 44);
            this.letterLabel.Name = "letterLabel";
            this.letterLabel.Size = new System.Drawing.Size(37, 13);
            this.letterLabel.TabIndex = 2;
            this.letterLabel.Text = "Letter:";
            // 
            // letterBox
            // 
            this.letterBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.letterBox.Items.AddRange(new object[] {
            "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M",
            "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z"});
            this.letterBox.Location = new System.Drawing.Point(90, 41);
            this.letterBox.Name = "letterBox";
            this.letterBox.Size = new System.Drawing.Size(60, 21);
            this.letterBox.TabIndex = 3;
            // 
            // countLabel
            // 
            this.countLabel.AutoSize = true;
            this.countLabel.Location = new System.Drawing.Point(12, 74);
            this.countLabel.Name = "countLabel";
            this.countLabel.Size = new System.Drawing.Size(38, 13);
            this.countLabel.TabIndex = 4;
            this.countLabel.Text = "Count:";
            // 
            // countBox
            // 
            this.countBox.Location = new System.Drawing.Point(90, 71);
            this.countBox.Name = "countBox";
            this.countBox.Size = new System.Drawing.Size(60, 20);
            this.countBox.TabIndex = 5;
            this.countBox.Text = "10";
            this.countBox.ToValidate = Cyvotra.Controls.ValidateType.Integer;
            this.countBox.Value = 10F;
            // 
            // makeButton
            // 
            this.makeButton.Location = new System.Drawing.Point(170, 69);
            this.makeButton.Name = "makeButton";
            this.makeButton.Size = new System.Drawing.Size(75, 23);
            this.makeButton.TabIndex = 6;
            this.makeButton.Text = "Make";
            this.makeButton.UseVisualStyleBackColor = true;
            this.makeButton.Click += new System.EventHandler(this.makeButton_Click);
            // 
            // namesList
            // 
            this.namesList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.namesList.FormattingEnabled = true;
            this.namesList.Location = new System.Drawing.Point(12, 104);
            this.namesList.Name = "namesList";
            this.namesList.Size = new System.Drawing.Size(260, 238);
            this.namesList.TabIndex = 7;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 354);
            this.Controls.Add(this.maleButton);
            this.Controls.Add(this.femaleButton);
            this.Controls.Add(this.letterLabel);
            this.Controls.Add(this.letterBox);
            this.Controls.Add(this.countLabel);
            this.Controls.Add(this.countBox);
            this.Controls.Add(this.makeButton);
            this.Controls.Add(this.namesList);
            this.Name = "MainForm";
            this.Text = "Name Maker LE";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton maleButton;
        private System.Windows.Forms.RadioButton femaleButton;
        private System.Windows.Forms.Label letterLabel;
        private System.Windows.Forms.ComboBox letterBox;
        private System.Windows.Forms.Label countLabel;
        private Cyvotra.Controls.NumEditBox countBox;
        private System.Windows.Forms.Button makeButton;
        private System.Windows.Forms.ListBox namesList;
    }
}

namespace GPIOTester
{
    partial class FormMain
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
            this.gbxInit = new System.Windows.Forms.GroupBox();
            this.cbxPinOut = new System.Windows.Forms.ComboBox();
            this.cbxPinIn = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbxPinType = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbxGPIOType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rtbxLogs = new System.Windows.Forms.RichTextBox();
            this.btnInit = new System.Windows.Forms.Button();
            this.gbxTrigger = new System.Windows.Forms.GroupBox();
            this.btnTriggerReset = new System.Windows.Forms.Button();
            this.btnTriggerInOutHold = new System.Windows.Forms.Button();
            this.btnTriggerOutHold = new System.Windows.Forms.Button();
            this.btnTriggerInHold = new System.Windows.Forms.Button();
            this.btnTriggerInOut = new System.Windows.Forms.Button();
            this.btnTriggerOUT = new System.Windows.Forms.Button();
            this.btnTriggerIN = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.gbxInit.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.gbxTrigger.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxInit
            // 
            this.gbxInit.Controls.Add(this.cbxPinOut);
            this.gbxInit.Controls.Add(this.cbxPinIn);
            this.gbxInit.Controls.Add(this.label5);
            this.gbxInit.Controls.Add(this.label4);
            this.gbxInit.Controls.Add(this.tbxPinType);
            this.gbxInit.Controls.Add(this.label3);
            this.gbxInit.Controls.Add(this.cbxGPIOType);
            this.gbxInit.Controls.Add(this.label1);
            this.gbxInit.Location = new System.Drawing.Point(12, 12);
            this.gbxInit.Name = "gbxInit";
            this.gbxInit.Size = new System.Drawing.Size(180, 165);
            this.gbxInit.TabIndex = 0;
            this.gbxInit.TabStop = false;
            this.gbxInit.Text = "INITIAL";
            // 
            // cbxPinOut
            // 
            this.cbxPinOut.FormattingEnabled = true;
            this.cbxPinOut.Location = new System.Drawing.Point(81, 135);
            this.cbxPinOut.Name = "cbxPinOut";
            this.cbxPinOut.Size = new System.Drawing.Size(90, 21);
            this.cbxPinOut.TabIndex = 11;
            this.cbxPinOut.SelectedIndexChanged += new System.EventHandler(this.cbxPinOut_SelectedIndexChanged);
            // 
            // cbxPinIn
            // 
            this.cbxPinIn.FormattingEnabled = true;
            this.cbxPinIn.Location = new System.Drawing.Point(81, 108);
            this.cbxPinIn.Name = "cbxPinIn";
            this.cbxPinIn.Size = new System.Drawing.Size(90, 21);
            this.cbxPinIn.TabIndex = 10;
            this.cbxPinIn.SelectedIndexChanged += new System.EventHandler(this.cbxPinIn_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(6, 138);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Pin OUT";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(6, 111);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Pin IN";
            // 
            // tbxPinType
            // 
            this.tbxPinType.Location = new System.Drawing.Point(81, 47);
            this.tbxPinType.MaxLength = 2;
            this.tbxPinType.Name = "tbxPinType";
            this.tbxPinType.Size = new System.Drawing.Size(90, 20);
            this.tbxPinType.TabIndex = 6;
            this.tbxPinType.Text = "1";
            this.tbxPinType.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(6, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Pin Type";
            // 
            // cbxGPIOType
            // 
            this.cbxGPIOType.FormattingEnabled = true;
            this.cbxGPIOType.Location = new System.Drawing.Point(81, 21);
            this.cbxGPIOType.Name = "cbxGPIOType";
            this.cbxGPIOType.Size = new System.Drawing.Size(90, 21);
            this.cbxGPIOType.TabIndex = 2;
            this.cbxGPIOType.SelectedIndexChanged += new System.EventHandler(this.cbxGPIOType_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "GPIO Type";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rtbxLogs);
            this.groupBox2.Location = new System.Drawing.Point(326, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(346, 349);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "LOG\'s";
            // 
            // rtbxLogs
            // 
            this.rtbxLogs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbxLogs.Location = new System.Drawing.Point(3, 16);
            this.rtbxLogs.Name = "rtbxLogs";
            this.rtbxLogs.Size = new System.Drawing.Size(340, 330);
            this.rtbxLogs.TabIndex = 0;
            this.rtbxLogs.Text = "";
            // 
            // btnInit
            // 
            this.btnInit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInit.Location = new System.Drawing.Point(198, 128);
            this.btnInit.Name = "btnInit";
            this.btnInit.Size = new System.Drawing.Size(125, 49);
            this.btnInit.TabIndex = 1;
            this.btnInit.Text = "INIT";
            this.btnInit.UseVisualStyleBackColor = true;
            this.btnInit.Click += new System.EventHandler(this.btnInit_Click);
            // 
            // gbxTrigger
            // 
            this.gbxTrigger.Controls.Add(this.btnTriggerReset);
            this.gbxTrigger.Controls.Add(this.btnTriggerInOutHold);
            this.gbxTrigger.Controls.Add(this.btnTriggerOutHold);
            this.gbxTrigger.Controls.Add(this.btnTriggerInHold);
            this.gbxTrigger.Controls.Add(this.btnTriggerInOut);
            this.gbxTrigger.Controls.Add(this.btnTriggerOUT);
            this.gbxTrigger.Controls.Add(this.btnTriggerIN);
            this.gbxTrigger.Location = new System.Drawing.Point(12, 183);
            this.gbxTrigger.Name = "gbxTrigger";
            this.gbxTrigger.Size = new System.Drawing.Size(308, 178);
            this.gbxTrigger.TabIndex = 2;
            this.gbxTrigger.TabStop = false;
            this.gbxTrigger.Text = "TRIGGER";
            // 
            // btnTriggerReset
            // 
            this.btnTriggerReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTriggerReset.Location = new System.Drawing.Point(222, 31);
            this.btnTriggerReset.Name = "btnTriggerReset";
            this.btnTriggerReset.Size = new System.Drawing.Size(80, 40);
            this.btnTriggerReset.TabIndex = 18;
            this.btnTriggerReset.Text = "RESET";
            this.btnTriggerReset.UseVisualStyleBackColor = true;
            this.btnTriggerReset.Click += new System.EventHandler(this.btnTriggerReset_Click);
            // 
            // btnTriggerInOutHold
            // 
            this.btnTriggerInOutHold.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTriggerInOutHold.Location = new System.Drawing.Point(100, 123);
            this.btnTriggerInOutHold.Name = "btnTriggerInOutHold";
            this.btnTriggerInOutHold.Size = new System.Drawing.Size(80, 40);
            this.btnTriggerInOutHold.TabIndex = 17;
            this.btnTriggerInOutHold.Text = "IN - OUT HOLD";
            this.btnTriggerInOutHold.UseVisualStyleBackColor = true;
            this.btnTriggerInOutHold.Click += new System.EventHandler(this.btnTriggerInOutHold_Click);
            // 
            // btnTriggerOutHold
            // 
            this.btnTriggerOutHold.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTriggerOutHold.Location = new System.Drawing.Point(100, 77);
            this.btnTriggerOutHold.Name = "btnTriggerOutHold";
            this.btnTriggerOutHold.Size = new System.Drawing.Size(80, 40);
            this.btnTriggerOutHold.TabIndex = 16;
            this.btnTriggerOutHold.Text = "OUT HOLD";
            this.btnTriggerOutHold.UseVisualStyleBackColor = true;
            this.btnTriggerOutHold.Click += new System.EventHandler(this.btnTriggerOutHold_Click);
            // 
            // btnTriggerInHold
            // 
            this.btnTriggerInHold.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTriggerInHold.Location = new System.Drawing.Point(100, 31);
            this.btnTriggerInHold.Name = "btnTriggerInHold";
            this.btnTriggerInHold.Size = new System.Drawing.Size(80, 40);
            this.btnTriggerInHold.TabIndex = 15;
            this.btnTriggerInHold.Text = "IN HOLD";
            this.btnTriggerInHold.UseVisualStyleBackColor = true;
            this.btnTriggerInHold.Click += new System.EventHandler(this.btnTriggerInHold_Click);
            // 
            // btnTriggerInOut
            // 
            this.btnTriggerInOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTriggerInOut.Location = new System.Drawing.Point(9, 123);
            this.btnTriggerInOut.Name = "btnTriggerInOut";
            this.btnTriggerInOut.Size = new System.Drawing.Size(80, 40);
            this.btnTriggerInOut.TabIndex = 14;
            this.btnTriggerInOut.Text = "IN - OUT";
            this.btnTriggerInOut.UseVisualStyleBackColor = true;
            this.btnTriggerInOut.Click += new System.EventHandler(this.btnTriggerInOut_Click);
            // 
            // btnTriggerOUT
            // 
            this.btnTriggerOUT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTriggerOUT.Location = new System.Drawing.Point(9, 77);
            this.btnTriggerOUT.Name = "btnTriggerOUT";
            this.btnTriggerOUT.Size = new System.Drawing.Size(80, 40);
            this.btnTriggerOUT.TabIndex = 13;
            this.btnTriggerOUT.Text = "OUT";
            this.btnTriggerOUT.UseVisualStyleBackColor = true;
            this.btnTriggerOUT.Click += new System.EventHandler(this.btnTriggerOUT_Click);
            // 
            // btnTriggerIN
            // 
            this.btnTriggerIN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTriggerIN.Location = new System.Drawing.Point(9, 31);
            this.btnTriggerIN.Name = "btnTriggerIN";
            this.btnTriggerIN.Size = new System.Drawing.Size(80, 40);
            this.btnTriggerIN.TabIndex = 12;
            this.btnTriggerIN.Text = "IN";
            this.btnTriggerIN.UseVisualStyleBackColor = true;
            this.btnTriggerIN.Click += new System.EventHandler(this.btnTriggerIN_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Location = new System.Drawing.Point(198, 60);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(11, 15);
            this.lblStatus.TabIndex = 3;
            this.lblStatus.Text = "-";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(195, 34);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 15);
            this.label6.TabIndex = 4;
            this.label6.Text = "Status :";
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 361);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.gbxTrigger);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.gbxInit);
            this.Controls.Add(this.btnInit);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(700, 400);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(700, 400);
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GPIO Tester";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.gbxInit.ResumeLayout(false);
            this.gbxInit.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.gbxTrigger.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox gbxInit;
        private System.Windows.Forms.TextBox tbxPinType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbxGPIOType;
        private System.Windows.Forms.Button btnInit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RichTextBox rtbxLogs;
        private System.Windows.Forms.GroupBox gbxTrigger;
        private System.Windows.Forms.ComboBox cbxPinOut;
        private System.Windows.Forms.ComboBox cbxPinIn;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnTriggerOUT;
        private System.Windows.Forms.Button btnTriggerIN;
        private System.Windows.Forms.Button btnTriggerReset;
        private System.Windows.Forms.Button btnTriggerInOutHold;
        private System.Windows.Forms.Button btnTriggerOutHold;
        private System.Windows.Forms.Button btnTriggerInHold;
        private System.Windows.Forms.Button btnTriggerInOut;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label label6;
    }
}

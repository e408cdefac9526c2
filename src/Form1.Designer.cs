using System.ComponentModel;

namespace WindowsFormsApplication1
{
    partial class Form1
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.rbDim0 = new System.Windows.Forms.RadioButton();
            this.rbDim1 = new System.Windows.Forms.RadioButton();
            this.rbDim2 = new System.Windows.Forms.RadioButton();
            this.rbDim3 = new System.Windows.Forms.RadioButton();
            this.rbDim4 = new System.Windows.Forms.RadioButton();
            this.groupBoxDimming = new System.Windows.Forms.GroupBox();
            this.groupBoxStatus = new System.Windows.Forms.GroupBox();
            this.rbStatusElsewhere = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.rbStatusOoO = new System.Windows.Forms.RadioButton();
            this.rbStatusBusy = new System.Windows.Forms.RadioButton();
            this.rbStatusTentative = new System.Windows.Forms.RadioButton();
            this.rbStatusFree = new System.Windows.Forms.RadioButton();
            this.rbStatusAuto = new System.Windows.Forms.RadioButton();
            this.btnInfo = new System.Windows.Forms.Button();
            this.btnSend = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.comboBoxPorts = new System.Windows.Forms.ComboBox();
            this.LabelConnectionStatus = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBoxDimming.SuspendLayout();
            this.groupBoxStatus.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbDim0
            // 
            this.rbDim0.AutoSize = true;
            this.rbDim0.Location = new System.Drawing.Point(15, 26);
            this.rbDim0.Name = "rbDim0";
            this.rbDim0.Size = new System.Drawing.Size(31, 17);
            this.rbDim0.TabIndex = 17;
            this.rbDim0.Text = "0";
            this.rbDim0.UseVisualStyleBackColor = true;
            this.rbDim0.Click += new System.EventHandler(this.rbDim_CheckedChanged);
            // 
            // rbDim1
            // 
            this.rbDim1.AutoSize = true;
            this.rbDim1.Location = new System.Drawing.Point(15, 49);
            this.rbDim1.Name = "rbDim1";
            this.rbDim1.Size = new System.Drawing.Size(31, 17);
            this.rbDim1.TabIndex = 18;
            this.rbDim1.Text = "1";
            this.rbDim1.UseVisualStyleBackColor = true;
            this.rbDim1.Click += new System.EventHandler(this.rbDim_CheckedChanged);
            // 
            // rbDim2
            // 
            this.rbDim2.AutoSize = true;
            this.rbDim2.Checked = true;
            this.rbDim2.Location = new System.Drawing.Point(15, 72);
            this.rbDim2.Name = "rbDim2";
            this.rbDim2.Size = new System.Drawing.Size(31, 17);
            this.rbDim2.TabIndex = 19;
            this.rbDim2.TabStop = true;
            this.rbDim2.Text = "2";
            this.rbDim2.UseVisualStyleBackColor = true;
            this.rbDim2.Click += new System.EventHandler(this.rbDim_CheckedChanged);
            // 
            // rbDim3
            // 
            this.rbDim3.AutoSize = true;
            this.rbDim3.Location = new System.Drawing.Point(15, 95);
            this.rbDim3.Name = "rbDim3";
            this.rbDim3.Size = new System.Drawing.Size(31, 17);
            this.rbDim3.TabIndex = 20;
            this.rbDim3.Text = "3";
            this.rbDim3.UseVisualStyleBackColor = true;
            this.rbDim3.Click += new System.EventHandler(this.rbDim_CheckedChanged);
            // 
            // rbDim4
            // 
            this.rbDim4.AutoSize = true;
            this.rbDim4.Location = new System.Drawing.Point(15, 118);
            this.rbDim4.Name = "rbDim4";
            this.rbDim4.Size = new System.Drawing.Size(31, 17);
            this.rbDim4.TabIndex = 21;
            this.rbDim4.Text = "4";
            this.rbDim4.UseVisualStyleBackColor = true;
            this.rbDim4.Click += new System.EventHandler(this.rbDim_CheckedChanged);
            // 
            // groupBoxDimming
            // 
            this.groupBoxDimming.Controls.Add(this.rbDim0);
            this.groupBoxDimming.Controls.Add(this.rbDim4);
            this.groupBoxDimming.Controls.Add(this.rbDim3);
            this.groupBoxDimming.Controls.Add(this.rbDim2);
            this.groupBoxDimming.Controls.Add(this.rbDim1);
            this.groupBoxDimming.Location = new System.Drawing.Point(150, 12);
            this.groupBoxDimming.Name = "groupBoxDimming";
            this.groupBoxDimming.Size = new System.Drawing.Size(63, 171);
            this.groupBoxDimming.TabIndex = 22;
            this.groupBoxDimming.TabStop = false;
            this.groupBoxDimming.Text = "Dimming";
            // 
            // groupBoxStatus
            // 
            this.groupBoxStatus.Controls.Add(this.rbStatusElsewhere);
            this.groupBoxStatus.Controls.Add(this.label1);
            this.groupBoxStatus.Controls.Add(this.rbStatusOoO);
            this.groupBoxStatus.Controls.Add(this.rbStatusBusy);
            this.groupBoxStatus.Controls.Add(this.rbStatusTentative);
            this.groupBoxStatus.Controls.Add(this.rbStatusFree);
            this.groupBoxStatus.Controls.Add(this.rbStatusAuto);
            this.groupBoxStatus.Location = new System.Drawing.Point(12, 12);
            this.groupBoxStatus.Name = "groupBoxStatus";
            this.groupBoxStatus.Size = new System.Drawing.Size(123, 171);
            this.groupBoxStatus.TabIndex = 23;
            this.groupBoxStatus.TabStop = false;
            this.groupBoxStatus.Text = "Set Status";
            // 
            // rbStatusElsewhere
            // 
            this.rbStatusElsewhere.AutoSize = true;
            this.rbStatusElsewhere.Location = new System.Drawing.Point(6, 132);
            this.rbStatusElsewhere.Name = "rbStatusElsewhere";
            this.rbStatusElsewhere.Size = new System.Drawing.Size(74, 17);
            this.rbStatusElsewhere.TabIndex = 22;
            this.rbStatusElsewhere.Text = "Elsewhere";
            this.rbStatusElsewhere.UseVisualStyleBackColor = true;
            this.rbStatusElsewhere.Click += new System.EventHandler(this.rbStatus_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 155);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 13);
            this.label1.TabIndex = 30;
            this.label1.Text = "Calendar entry in bold";
            // 
            // rbStatusOoO
            // 
            this.rbStatusOoO.AutoSize = true;
            this.rbStatusOoO.Location = new System.Drawing.Point(6, 109);
            this.rbStatusOoO.Name = "rbStatusOoO";
            this.rbStatusOoO.Size = new System.Drawing.Size(85, 17);
            this.rbStatusOoO.TabIndex = 21;
            this.rbStatusOoO.Text = "Out-of-Office";
            this.rbStatusOoO.UseVisualStyleBackColor = true;
            this.rbStatusOoO.Click += new System.EventHandler(this.rbStatus_CheckedChanged);
            // 
            // rbStatusBusy
            // 
            this.rbStatusBusy.AutoSize = true;
            this.rbStatusBusy.Location = new System.Drawing.Point(6, 86);
            this.rbStatusBusy.Name = "rbStatusBusy";
            this.rbStatusBusy.Size = new System.Drawing.Size(48, 17);
            this.rbStatusBusy.TabIndex = 20;
            this.rbStatusBusy.Text = "Busy";
            this.rbStatusBusy.UseVisualStyleBackColor = true;
            this.rbStatusBusy.Click += new System.EventHandler(this.rbStatus_CheckedChanged);
            // 
            // rbStatusTentative
            // 
            this.rbStatusTentative.AutoSize = true;
            this.rbStatusTentative.Location = new System.Drawing.Point(6, 63);
            this.rbStatusTentative.Name = "rbStatusTentative";
            this.rbStatusTentative.Size = new System.Drawing.Size(70, 17);
            this.rbStatusTentative.TabIndex = 19;
            this.rbStatusTentative.Text = "Tentative";
            this.rbStatusTentative.UseVisualStyleBackColor = true;
            this.rbStatusTentative.Click += new System.EventHandler(this.rbStatus_CheckedChanged);
            // 
            // rbStatusFree
            // 
            this.rbStatusFree.AutoSize = true;
            this.rbStatusFree.Location = new System.Drawing.Point(6, 40);
            this.rbStatusFree.Name = "rbStatusFree";
            this.rbStatusFree.Size = new System.Drawing.Size(46, 17);
            this.rbStatusFree.TabIndex = 18;
            this.rbStatusFree.Text = "Free";
            this.rbStatusFree.UseVisualStyleBackColor = true;
            this.rbStatusFree.Click += new System.EventHandler(this.rbStatus_CheckedChanged);
            // 
            // rbStatusAuto
            // 
            this.rbStatusAuto.AutoSize = true;
            this.rbStatusAuto.Checked = true;
            this.rbStatusAuto.Location = new System.Drawing.Point(6, 17);
            this.rbStatusAuto.Name = "rbStatusAuto";
            this.rbStatusAuto.Size = new System.Drawing.Size(72, 17);
            this.rbStatusAuto.TabIndex = 17;
            this.rbStatusAuto.TabStop = true;
            this.rbStatusAuto.Text = "Automatic";
            this.rbStatusAuto.UseVisualStyleBackColor = true;
            this.rbStatusAuto.Click += new System.EventHandler(this.rbStatus_CheckedChanged);
            // 
            // btnInfo
            // 
            this.btnInfo.Location = new System.Drawing.Point(228, 157);
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.Size = new System.Drawing.Size(83, 23);
            this.btnInfo.TabIndex = 24;
            this.btnInfo.Text = "Info";
            this.btnInfo.UseVisualStyleBackColor = true;
            this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // btnSend
            // 
            this.btnSend.Location = new System.Drawing.Point(228, 128);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(83, 23);
            this.btnSend.TabIndex = 32;
            this.btnSend.Text = "Send";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 10000;
            this.timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // comboBoxPorts
            // 
            this.comboBoxPorts.FormattingEnabled = true;
            this.comboBoxPorts.Location = new System.Drawing.Point(6, 19);
            this.comboBoxPorts.Name = "comboBoxPorts";
            this.comboBoxPorts.Size = new System.Drawing.Size(70, 21);
            this.comboBoxPorts.TabIndex = 27;
            this.comboBoxPorts.Text = "-Select";
            this.comboBoxPorts.SelectedIndexChanged += new System.EventHandler(this.comboBoxPorts_changed);
            this.comboBoxPorts.Click += new System.EventHandler(this.comboBoxPort_clicked);
            // 
            // LabelConnectionStatus
            // 
            this.LabelConnectionStatus.AutoSize = true;
            this.LabelConnectionStatus.Location = new System.Drawing.Point(4, 43);
            this.LabelConnectionStatus.Name = "LabelConnectionStatus";
            this.LabelConnectionStatus.Size = new System.Drawing.Size(73, 13);
            this.LabelConnectionStatus.TabIndex = 29;
            this.LabelConnectionStatus.Text = "Disconnected";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.LabelConnectionStatus);
            this.groupBox1.Controls.Add(this.comboBoxPorts);
            this.groupBox1.Location = new System.Drawing.Point(228, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(83, 66);
            this.groupBox1.TabIndex = 31;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "COM port";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(323, 195);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnInfo);
            this.Controls.Add(this.groupBoxStatus);
            this.Controls.Add(this.groupBoxDimming);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "Outlook-LED Control Center";
            this.groupBoxDimming.ResumeLayout(false);
            this.groupBoxDimming.PerformLayout();
            this.groupBoxStatus.ResumeLayout(false);
            this.groupBoxStatus.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.RadioButton rbDim0;
        private System.Windows.Forms.RadioButton rbDim1;
        private System.Windows.Forms.RadioButton rbDim2;
        private System.Windows.Forms.RadioButton rbDim3;
        private System.Windows.Forms.RadioButton rbDim4;
        private System.Windows.Forms.GroupBox groupBoxDimming;
        private System.Windows.Forms.GroupBox groupBoxStatus;
        private System.Windows.Forms.RadioButton rbStatusAuto;
        private System.Windows.Forms.RadioButton rbStatusOoO;
        private System.Windows.Forms.RadioButton rbStatusBusy;
        private System.Windows.Forms.RadioButton rbStatusTentative;
        private System.Windows.Forms.RadioButton rbStatusFree;
        private System.Windows.Forms.RadioButton rbStatusElsewhere;
        private System.Windows.Forms.Button btnInfo;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ComboBox comboBoxPorts;
        private System.Windows.Forms.Label LabelConnectionStatus;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}

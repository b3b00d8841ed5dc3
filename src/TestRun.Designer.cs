namespace BridaLor
{
    partial class TestRun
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
            this.buttonForward = new System.Windows.Forms.Button();
            this.buttonReverse = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.frequency = new System.Windows.Forms.TextBox();
            this.buttonSetFrequency = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.presentStatus = new System.Windows.Forms.Label();
            this.alarm = new System.Windows.Forms.Button();
            this.timerStatus = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // buttonForward
            // 
            this.buttonForward.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonForward.Location = new System.Drawing.Point(12, 12);
            this.buttonForward.Name = "buttonForward";
            this.buttonForward.Size = new System.Drawing.Size(130, 40);
            this.buttonForward.TabIndex = 0;
            this.buttonForward.Text = "Forward Run";
            this.buttonForward.UseVisualStyleBackColor = true;
            this.buttonForward.Click += new System.EventHandler(this.buttonForward_Click);
            // 
            // buttonReverse
            // 
            this.buttonReverse.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonReverse.Location = new System.Drawing.Point(148, 12);
            this.buttonReverse.Name = "buttonReverse";
            this.buttonReverse.Size = new System.Drawing.Size(130, 40);
            this.buttonReverse.TabIndex = 1;
            this.buttonReverse.Text = "Reverse Run";
            this.buttonReverse.UseVisualStyleBackColor = true;
            this.buttonReverse.Click += new System.EventHandler(this.buttonReverse_Click);
            // 
            // buttonStop
            // 
            this.buttonStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonStop.Location = new System.Drawing.Point(284, 12);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(130, 40);
            this.buttonStop.TabIndex = 2;
            this.buttonStop.Text = "Stop";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Frequency (Hz, 0.00):";
            // 
            // frequency
            // 
            this.frequency.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.frequency.Location = new System.Drawing.Point(148, 70);
            this.frequency.Name = "frequency";
            this.frequency.Size = new System.Drawing.Size(130, 26);
            this.frequency.TabIndex = 4;
            // 
            // buttonSetFrequency
            // 
            this.buttonSetFrequency.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSetFrequency.Location = new System.Drawing.Point(284, 66);
            this.buttonSetFrequency.Name = "buttonSetFrequency";
            this.buttonSetFrequency.Size = new System.Drawing.Size(130, 34);
            this.buttonSetFrequency.TabIndex = 5;
            this.buttonSetFrequency.Text = "Set";
            this.buttonSetFrequency.UseVisualStyleBackColor = true;
            this.buttonSetFrequency.Click += new System.EventHandler(this.buttonSetFrequency_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 128);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Status:";
            // 
            // presentStatus
            // 
            this.presentStatus.AutoSize = true;
            this.presentStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.presentStatus.Location = new System.Drawing.Point(60, 121);
            this.presentStatus.Name = "presentStatus";
            this.presentStatus.Size = new System.Drawing.Size(0, 25);
            this.presentStatus.TabIndex = 7;
            // 
            // alarm
            // 
            this.alarm.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alarm.Location = new System.Drawing.Point(284, 114);
            this.alarm.Name = "alarm";
            this.alarm.Size = new System.Drawing.Size(130, 40);
            this.alarm.TabIndex = 8;
            this.alarm.Text = "Alarm";
            this.alarm.Click += new System.EventHandler(this.alarm_Click);
            // 
            // timerStatus
            // 
            this.timerStatus.Enabled = true;
            this.timerStatus.Interval = 1000;
            this.timerStatus.Tick += new System.EventHandler(this.timerStatus_Tick);
            // 
            // TestRun
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(426, 168);
            this.Controls.Add(this.alarm);
            this.Controls.Add(this.presentStatus);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.buttonSetFrequency);
            this.Controls.Add(this.frequency);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonStop);
            this.Controls.Add(this.buttonReverse);
            this.Controls.Add(this.buttonForward);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "TestRun";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Test Run";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button buttonForward;
        private System.Windows.Forms.Button buttonReverse;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox frequency;
        private System.Windows.Forms.Button buttonSetFrequency;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label presentStatus;
        public System.Windows.Forms.Button alarm;
        private System.Windows.Forms.Timer timerStatus;
    }
}

using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;    
using System.Windows.Forms;

namespace WindowsApplication1
{
    partial class PacketLog
    {
        private System.ComponentModel.IContainer components = null;

        // This method defines the size of the window and
        // the disposition of all objects used in this window.
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(PacketLog));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnStartLog = new System.Windows.Forms.Button();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.txtmaxSamples = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnclose = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.btnStartLog);
            this.groupBox1.Controls.Add(this.btnBrowse);
            this.groupBox1.Controls.Add(this.progressBar1);
            this.groupBox1.Controls.Add(this.txtmaxSamples);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(7, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(268, 125);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Log Control";
            // 
            // btnStartLog
            // 
            this.btnStartLog.Location = new System.Drawing.Point(163, 70);
            this.btnStartLog.Name = "btnStartLog";
            this.btnStartLog.Size = new System.Drawing.Size(75, 23);
            this.btnStartLog.TabIndex = 4;
            this.btnStartLog.Text = "Start";
            this.btnStartLog.UseVisualStyleBackColor = true;
            this.btnStartLog.Click += new System.EventHandler(this.btnStartLog_Click_1);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(27, 70);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnBrowse.TabIndex = 3;
            this.btnBrowse.Text = "Browse...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(27, 54);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(211, 10);
            this.progressBar1.TabIndex = 2;
            this.progressBar1.Tag = "0";
            // 
            // txtmaxSamples
            // 
            this.txtmaxSamples.Location = new System.Drawing.Point(121, 25);
            this.txtmaxSamples.Name = "txtmaxSamples";
            this.txtmaxSamples.Size = new System.Drawing.Size(100, 20);
            this.txtmaxSamples.TabIndex = 1;
            this.txtmaxSamples.Text = "1000";
            this.txtmaxSamples.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtmaxSamples.TextChanged += new System.EventHandler(this.txtmaxSamples_TextChanged);
            this.txtmaxSamples.Leave += new System.EventHandler(this.txtmaxSamples_Leave);
            this.txtmaxSamples.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtmaxSamples_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(36, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Max samples:";
            // 
            // btnclose
            // 
            this.btnclose.Location = new System.Drawing.Point(105, 143);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(75, 23);
            this.btnclose.TabIndex = 4;
            this.btnclose.Text = "Close";
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // PacketLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(295, 177);
            this.ControlBox = false;
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PacketLog";
            this.Opacity = 0.85;
            this.Text = "PacketLog";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnStartLog;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.TextBox txtmaxSamples;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnclose;

    }
}

using System;
using System.Windows.Forms;
using StreetSmart.Common.Data;
using StreetSmart.Common.Factories;
using StreetSmart.Common.Interfaces.API;
using StreetSmart.Common.Interfaces.Data;

namespace StreetSmart_Simple_Example
{
    partial class SimpleDemo
    {

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button openimage;
        private System.Windows.Forms.Button recordinglocations;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.openimage = new System.Windows.Forms.Button();
            this.recordinglocations = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.panel1.Location = new System.Drawing.Point(0, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(769, 427);
            this.panel1.TabIndex = 0;
            this.openimage.BackColor = System.Drawing.Color.Gainsboro;
            this.openimage.Location = new System.Drawing.Point(13, 446);
            this.openimage.Name = "openimage";
            this.openimage.Size = new System.Drawing.Size(168, 36);
            this.openimage.TabIndex = 1;
            this.openimage.Text = "open image on coordinate";
            this.openimage.UseVisualStyleBackColor = false;
            this.openimage.Click += new System.EventHandler(this.openimage_Click);
            this.recordinglocations.Location = new System.Drawing.Point(187, 446);
            this.recordinglocations.Name = "recordinglocations";
            this.recordinglocations.Size = new System.Drawing.Size(113, 36);
            this.recordinglocations.TabIndex = 2;
            this.recordinglocations.Text = "hide recordinglocations";
            this.recordinglocations.UseVisualStyleBackColor = true;
            this.recordinglocations.Click += new System.EventHandler(this.recordinglocations_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(769, 494);
            this.Controls.Add(this.recordinglocations);
            this.Controls.Add(this.openimage);
            this.Controls.Add(this.panel1);
            this.Name = "SimpleDemo";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.SimpleDemo_Load);
            this.ResumeLayout(false);
        }
    }
}

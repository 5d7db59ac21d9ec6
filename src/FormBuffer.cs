/*
 * Shows a byte array as hyphen-separated hex pairs in a read-only, top-most tool window. Closing
 * the window only hides it, so the same instance can be shown again after SetBufferToShow puts new
 * data in it.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace VelmeRa
{
    public class FormBuffer : Form
    {
        private byte[] buffer;
        private RichTextBox txtBuffer;
        private System.ComponentModel.IContainer components = null;

        public FormBuffer(byte[] buffer = null)
        {
            InitializeComponent();
            SetBufferToShow(buffer);
        }

        public void SetBufferToShow(byte[] buffer = null)
        {
            this.buffer = buffer;
            DisplayBufferAsText();
        }

        private void DisplayBufferAsText()
        {
            // Null and zero-length arrays both show the placeholder text. Otherwise
            // BitConverter.ToString renders, for example, {0x01, 0xAB} as "01-AB".
            if (buffer == null || buffer.Length == 0)
                txtBuffer.Text = "Empty Buffer";
            else
                txtBuffer.Text = BitConverter.ToString(buffer);
        }

        private void FormBuffer_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Hide();
            // Cancelling every close request keeps this instance and its buffer alive for later
            // reuse.
            e.Cancel = true;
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
            this.txtBuffer = new RichTextBox();
            this.SuspendLayout();
            // 
            // txtBuffer
            // 
            this.txtBuffer.Dock = DockStyle.Fill;
            this.txtBuffer.Location = new Point(0, 0);
            this.txtBuffer.Name = "txtBuffer";
            this.txtBuffer.ReadOnly = true;
            this.txtBuffer.Size = new Size(476, 95);
            this.txtBuffer.TabIndex = 0;
            this.txtBuffer.Text = "";
            // 
            // FormBuffer
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(476, 95);
            this.Controls.Add(this.txtBuffer);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.Name = "FormBuffer";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Buffer";
            this.TopMost = true;
            this.FormClosing += new FormClosingEventHandler(this.FormBuffer_FormClosing);
            this.ResumeLayout(false);
        }
    }
}

/*
 * Hosts a Chromium browser control that fills the form. Cef is initialized in the constructor,
 * before the Load handler creates the browser.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CefSharp;
using CefSharp.WinForms;
namespace VelmeRa
{
    public class TesterForm : Form
    {
     public ChromiumWebBrowser browser;
        private IContainer components = null;

        public TesterForm()
        {
            InitializeComponent();
            InitBrowser();
            Load += TesterForm_Load;
        }

        void TesterForm_Load(object sender, EventArgs e)
        {
            // The public browser field stays null until the form loads, and each Load creates and
            // adds a new browser.
            browser = new ChromiumWebBrowser("www.inn.co.il");
            this.Controls.Add(browser);
            browser.Dock = DockStyle.Fill;
            browser.Show();
        }

        public void InitBrowser()
        {
            // This check stops a second TesterForm from initializing Cef again in the same
            // process.
            if (!Cef.IsInitialized)
            {
          Cef.Initialize(new CefSharp.WinForms.CefSettings());
           
            }
           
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
            components = new Container();
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 450);
            this.Text = "Form1";
        }
    }
}

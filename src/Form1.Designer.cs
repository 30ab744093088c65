using System;
using System.Drawing;
using System.Windows.Forms;

namespace ReportsExecutor
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            webBrowser = new WebBrowser();
            bRun = new System.Windows.Forms.Button();
            tServer = new System.Windows.Forms.TextBox();
            tReport = new System.Windows.Forms.TextBox();
            lServer = new System.Windows.Forms.Label();
            lReport = new System.Windows.Forms.Label();
            SuspendLayout();
            webBrowser.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            webBrowser.Location = new System.Drawing.Point(-2, -1);
            webBrowser.Name = "webBrowser";
            webBrowser.Size = new System.Drawing.Size(707, 427);
            bRun.Location = new System.Drawing.Point(12, 8);
            bRun.Name = "bRun";
            bRun.Size = new System.Drawing.Size(75, 23);
            bRun.TabIndex = 1;
            bRun.Text = "Uruchom";
            bRun.Visible = false;
            bRun.Click += new System.EventHandler(bRun_Click);
            tServer.Location = new System.Drawing.Point(178, 8);
            tServer.Name = "tServer";
            tServer.Size = new System.Drawing.Size(118, 20);
            tServer.TabIndex = 2;
            tServer.Text = "localhost";
            tServer.Visible = false;
            tReport.Location = new System.Drawing.Point(357, 8);
            tReport.Name = "tReport";
            tReport.Size = new System.Drawing.Size(336, 20);
            tReport.TabIndex = 3;
            tReport.Text = "Analiza kontrahentów/Raport analizy sprzedaży 2&Data_od=10&Data_do=99999";
            tReport.Visible = false;
            lServer.AutoSize = true;
            lServer.Location = new System.Drawing.Point(136, 11);
            lServer.Name = "lServer";
            lServer.Size = new System.Drawing.Size(36, 13);
            lServer.TabIndex = 4;
            lServer.Text = "Serwer";
            lServer.Visible = false;
            lReport.AutoSize = true;
            lReport.Location = new System.Drawing.Point(316, 11);
            lReport.Name = "lReport";
            lReport.Size = new System.Drawing.Size(35, 13);
            lReport.TabIndex = 5;
            lReport.Text = "Raport";
            lReport.Visible = false;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(705, 425);
            Controls.Add(lReport);
            Controls.Add(lServer);
            Controls.Add(tReport);
            Controls.Add(tServer);
            Controls.Add(bRun);
            Controls.Add(webBrowser);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            Name = "Form1";
            Text = "Raport";
            WindowState = FormWindowState.Maximized;
            Shown += new EventHandler(Form1_Shown);
            ResumeLayout(false);
            PerformLayout();
        }

        private WebBrowser webBrowser;
        private Button bRun;
        private TextBox tServer;
        private TextBox tReport;
        private Label lServer;
        private Label lReport;
    }
}

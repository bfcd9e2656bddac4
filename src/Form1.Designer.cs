namespace FixMyExecutor
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblSubtitle;

        private System.Windows.Forms.GroupBox gbVc64;
        private System.Windows.Forms.Label lblVc64Status;
        private System.Windows.Forms.LinkLabel lnkVc64Download;

        private System.Windows.Forms.GroupBox gbVc86;
        private System.Windows.Forms.Label lblVc86Status;
        private System.Windows.Forms.LinkLabel lnkVc86Download;

        private System.Windows.Forms.GroupBox gbDotNet;
        private System.Windows.Forms.Label lblDotNetStatus;
        private System.Windows.Forms.LinkLabel lnkDotNetDownload;

        private System.Windows.Forms.GroupBox gbWebView2;
        private System.Windows.Forms.Label lblWebView2Status;
        private System.Windows.Forms.LinkLabel lnkWebView2Download;

        private System.Windows.Forms.Button btnCheck;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblSubtitle = new System.Windows.Forms.Label();
            this.gbVc64 = new System.Windows.Forms.GroupBox();
            this.lblVc64Status = new System.Windows.Forms.Label();
            this.lnkVc64Download = new System.Windows.Forms.LinkLabel();
            this.gbVc86 = new System.Windows.Forms.GroupBox();
            this.lblVc86Status = new System.Windows.Forms.Label();
            this.lnkVc86Download = new System.Windows.Forms.LinkLabel();
            this.gbDotNet = new System.Windows.Forms.GroupBox();
            this.lblDotNetStatus = new System.Windows.Forms.Label();
            this.lnkDotNetDownload = new System.Windows.Forms.LinkLabel();
            this.gbWebView2 = new System.Windows.Forms.GroupBox();
            this.lblWebView2Status = new System.Windows.Forms.Label();
            this.lnkWebView2Download = new System.Windows.Forms.LinkLabel();
            this.btnCheck = new System.Windows.Forms.Button();

            this.gbVc64.SuspendLayout();
            this.gbVc86.SuspendLayout();
            this.gbDotNet.SuspendLayout();
            this.gbWebView2.SuspendLayout();
            this.SuspendLayout();

            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblTitle.Location = new System.Drawing.Point(18, 16);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(350, 25);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Verificador de Requisitos do Sistema";

            // 
            // lblSubtitle
            // 
            this.lblSubtitle.AutoSize = true;
            this.lblSubtitle.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblSubtitle.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblSubtitle.Location = new System.Drawing.Point(20, 44);
            this.lblSubtitle.Name = "lblSubtitle";
            this.lblSubtitle.Size = new System.Drawing.Size(395, 15);
            this.lblSubtitle.TabIndex = 1;
            this.lblSubtitle.Text = "Status das dependências (Visual C++, .NET 10 Runtime/SDK e WebView2)";

            // 
            // gbVc64
            // 
            this.gbVc64.Controls.Add(this.lblVc64Status);
            this.gbVc64.Controls.Add(this.lnkVc64Download);
            this.gbVc64.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.gbVc64.Location = new System.Drawing.Point(20, 72);
            this.gbVc64.Name = "gbVc64";
            this.gbVc64.Size = new System.Drawing.Size(580, 56);
            this.gbVc64.TabIndex = 2;
            this.gbVc64.TabStop = false;
            this.gbVc64.Text = "Visual C++ Redistributable (x64)";

            this.lblVc64Status.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblVc64Status.Location = new System.Drawing.Point(12, 24);
            this.lblVc64Status.Name = "lblVc64Status";
            this.lblVc64Status.Size = new System.Drawing.Size(420, 20);
            this.lblVc64Status.TabIndex = 0;
            this.lblVc64Status.Text = "Verificando...";

            this.lnkVc64Download.AutoSize = true;
            this.lnkVc64Download.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lnkVc64Download.Location = new System.Drawing.Point(470, 24);
            this.lnkVc64Download.Name = "lnkVc64Download";
            this.lnkVc64Download.Size = new System.Drawing.Size(89, 15);
            this.lnkVc64Download.TabIndex = 1;
            this.lnkVc64Download.TabStop = true;
            this.lnkVc64Download.Text = "Baixar Runtime";
            this.lnkVc64Download.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LnkVc64Download_LinkClicked);

            // 
            // gbVc86
            // 
            this.gbVc86.Controls.Add(this.lblVc86Status);
            this.gbVc86.Controls.Add(this.lnkVc86Download);
            this.gbVc86.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.gbVc86.Location = new System.Drawing.Point(20, 138);
            this.gbVc86.Name = "gbVc86";
            this.gbVc86.Size = new System.Drawing.Size(580, 56);
            this.gbVc86.TabIndex = 3;
            this.gbVc86.TabStop = false;
            this.gbVc86.Text = "Visual C++ Redistributable (x86)";

            this.lblVc86Status.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblVc86Status.Location = new System.Drawing.Point(12, 24);
            this.lblVc86Status.Name = "lblVc86Status";
            this.lblVc86Status.Size = new System.Drawing.Size(420, 20);
            this.lblVc86Status.TabIndex = 0;
            this.lblVc86Status.Text = "Verificando...";

            this.lnkVc86Download.AutoSize = true;
            this.lnkVc86Download.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lnkVc86Download.Location = new System.Drawing.Point(470, 24);
            this.lnkVc86Download.Name = "lnkVc86Download";
            this.lnkVc86Download.Size = new System.Drawing.Size(89, 15);
            this.lnkVc86Download.TabIndex = 1;
            this.lnkVc86Download.TabStop = true;
            this.lnkVc86Download.Text = "Baixar Runtime";
            this.lnkVc86Download.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LnkVc86Download_LinkClicked);

            // 
            // gbDotNet
            // 
            this.gbDotNet.Controls.Add(this.lblDotNetStatus);
            this.gbDotNet.Controls.Add(this.lnkDotNetDownload);
            this.gbDotNet.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.gbDotNet.Location = new System.Drawing.Point(20, 204);
            this.gbDotNet.Name = "gbDotNet";
            this.gbDotNet.Size = new System.Drawing.Size(580, 56);
            this.gbDotNet.TabIndex = 4;
            this.gbDotNet.TabStop = false;
            this.gbDotNet.Text = ".NET 10 Desktop Runtime / SDK";

            this.lblDotNetStatus.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDotNetStatus.Location = new System.Drawing.Point(12, 24);
            this.lblDotNetStatus.Name = "lblDotNetStatus";
            this.lblDotNetStatus.Size = new System.Drawing.Size(420, 20);
            this.lblDotNetStatus.TabIndex = 0;
            this.lblDotNetStatus.Text = "Verificando...";

            this.lnkDotNetDownload.AutoSize = true;
            this.lnkDotNetDownload.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lnkDotNetDownload.Location = new System.Drawing.Point(470, 24);
            this.lnkDotNetDownload.Name = "lnkDotNetDownload";
            this.lnkDotNetDownload.Size = new System.Drawing.Size(89, 15);
            this.lnkDotNetDownload.TabIndex = 1;
            this.lnkDotNetDownload.TabStop = true;
            this.lnkDotNetDownload.Text = "Baixar Runtime";
            this.lnkDotNetDownload.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LnkDotNetDownload_LinkClicked);

            // 
            // gbWebView2
            // 
            this.gbWebView2.Controls.Add(this.lblWebView2Status);
            this.gbWebView2.Controls.Add(this.lnkWebView2Download);
            this.gbWebView2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.gbWebView2.Location = new System.Drawing.Point(20, 270);
            this.gbWebView2.Name = "gbWebView2";
            this.gbWebView2.Size = new System.Drawing.Size(580, 56);
            this.gbWebView2.TabIndex = 5;
            this.gbWebView2.TabStop = false;
            this.gbWebView2.Text = "Microsoft WebView2 Runtime";

            this.lblWebView2Status.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblWebView2Status.Location = new System.Drawing.Point(12, 24);
            this.lblWebView2Status.Name = "lblWebView2Status";
            this.lblWebView2Status.Size = new System.Drawing.Size(420, 20);
            this.lblWebView2Status.TabIndex = 0;
            this.lblWebView2Status.Text = "Verificando...";

            this.lnkWebView2Download.AutoSize = true;
            this.lnkWebView2Download.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lnkWebView2Download.Location = new System.Drawing.Point(470, 24);
            this.lnkWebView2Download.Name = "lnkWebView2Download";
            this.lnkWebView2Download.Size = new System.Drawing.Size(89, 15);
            this.lnkWebView2Download.TabIndex = 1;
            this.lnkWebView2Download.TabStop = true;
            this.lnkWebView2Download.Text = "Baixar Runtime";
            this.lnkWebView2Download.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LnkWebView2Download_LinkClicked);

            // 
            // btnCheck
            // 
            this.btnCheck.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnCheck.Location = new System.Drawing.Point(20, 342);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(580, 36);
            this.btnCheck.TabIndex = 6;
            this.btnCheck.Text = "Verificar Novamente";
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.Click += new System.EventHandler(this.BtnCheck_Click);

            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(622, 396);
            this.Controls.Add(this.btnCheck);
            this.Controls.Add(this.gbWebView2);
            this.Controls.Add(this.gbDotNet);
            this.Controls.Add(this.gbVc86);
            this.Controls.Add(this.gbVc64);
            this.Controls.Add(this.lblSubtitle);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Verificador de Requisitos do Sistema";

            this.gbVc64.ResumeLayout(false);
            this.gbVc64.PerformLayout();
            this.gbVc86.ResumeLayout(false);
            this.gbVc86.PerformLayout();
            this.gbDotNet.ResumeLayout(false);
            this.gbDotNet.PerformLayout();
            this.gbWebView2.ResumeLayout(false);
            this.gbWebView2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

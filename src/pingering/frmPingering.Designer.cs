namespace pingering
{
    partial class frmPingering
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPingering));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnStopPing = new System.Windows.Forms.Button();
            this.btnPingList = new System.Windows.Forms.Button();
            this.btnSchedule = new System.Windows.Forms.Button();
            this.btnPing = new System.Windows.Forms.Button();
            this.btnLoadDef = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lblResult = new System.Windows.Forms.Label();
            this.lblPingServer = new System.Windows.Forms.Label();
            this.lblPingURL = new System.Windows.Forms.Label();
            this.listPingServices = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.listURLs = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.txtPingList = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBar3 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripProgressBar2 = new System.Windows.Forms.ToolStripProgressBar();
            this.tsslURLs = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslServiceHosts = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.bgWorker = new System.ComponentModel.BackgroundWorker();
            this.bgWebTitle = new System.ComponentModel.BackgroundWorker();
            this.timerPing = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.garneMexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uRLPingListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uRLServiceListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.componentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pingServiceManagerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pingSchedulerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadingDefaultPingServiceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.timerSystem = new System.Windows.Forms.Timer(this.components);
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.openFileDialogPingURL = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialogPingService = new System.Windows.Forms.OpenFileDialog();
            this.timerScheduler = new System.Windows.Forms.Timer(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnStopPing);
            this.groupBox1.Controls.Add(this.btnPingList);
            this.groupBox1.Controls.Add(this.btnSchedule);
            this.groupBox1.Controls.Add(this.btnPing);
            this.groupBox1.Controls.Add(this.btnLoadDef);
            this.groupBox1.Location = new System.Drawing.Point(9, 27);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(393, 89);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // btnStopPing
            // 
            this.btnStopPing.Enabled = false;
            this.btnStopPing.Image = ((System.Drawing.Image)(resources.GetObject("btnStopPing.Image")));
            this.btnStopPing.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnStopPing.Location = new System.Drawing.Point(102, 11);
            this.btnStopPing.Name = "btnStopPing";
            this.btnStopPing.Size = new System.Drawing.Size(79, 72);
            this.btnStopPing.TabIndex = 3;
            this.btnStopPing.Text = "Stop Ping!";
            this.btnStopPing.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnStopPing.UseVisualStyleBackColor = true;
            this.btnStopPing.Click += new System.EventHandler(this.btnStopPing_Click);
            // 
            // btnPingList
            // 
            this.btnPingList.Image = ((System.Drawing.Image)(resources.GetObject("btnPingList.Image")));
            this.btnPingList.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnPingList.Location = new System.Drawing.Point(297, 11);
            this.btnPingList.Name = "btnPingList";
            this.btnPingList.Size = new System.Drawing.Size(89, 72);
            this.btnPingList.TabIndex = 1;
            this.btnPingList.Text = "Ping Service";
            this.btnPingList.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPingList.UseVisualStyleBackColor = true;
            this.btnPingList.Click += new System.EventHandler(this.btnPingList_Click);
            // 
            // btnSchedule
            // 
            this.btnSchedule.Image = ((System.Drawing.Image)(resources.GetObject("btnSchedule.Image")));
            this.btnSchedule.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSchedule.Location = new System.Drawing.Point(187, 11);
            this.btnSchedule.Name = "btnSchedule";
            this.btnSchedule.Size = new System.Drawing.Size(104, 72);
            this.btnSchedule.TabIndex = 1;
            this.btnSchedule.Text = "Ping Scheduler";
            this.btnSchedule.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSchedule.UseVisualStyleBackColor = true;
            this.btnSchedule.Click += new System.EventHandler(this.btnSchedule_Click);
            // 
            // btnPing
            // 
            this.btnPing.Image = ((System.Drawing.Image)(resources.GetObject("btnPing.Image")));
            this.btnPing.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnPing.Location = new System.Drawing.Point(7, 11);
            this.btnPing.Name = "btnPing";
            this.btnPing.Size = new System.Drawing.Size(89, 72);
            this.btnPing.TabIndex = 0;
            this.btnPing.Text = "Start Ping!";
            this.btnPing.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPing.UseVisualStyleBackColor = true;
            this.btnPing.Click += new System.EventHandler(this.btnPing_Click);
            // 
            // btnLoadDef
            // 
            this.btnLoadDef.Enabled = false;
            this.btnLoadDef.Image = ((System.Drawing.Image)(resources.GetObject("btnLoadDef.Image")));
            this.btnLoadDef.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnLoadDef.Location = new System.Drawing.Point(297, 11);
            this.btnLoadDef.Name = "btnLoadDef";
            this.btnLoadDef.Size = new System.Drawing.Size(90, 72);
            this.btnLoadDef.TabIndex = 2;
            this.btnLoadDef.Text = "Load Default";
            this.btnLoadDef.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnLoadDef.UseVisualStyleBackColor = true;
            this.btnLoadDef.Visible = false;
            this.btnLoadDef.Click += new System.EventHandler(this.btnLoadDef_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lblResult);
            this.groupBox4.Controls.Add(this.lblPingServer);
            this.groupBox4.Controls.Add(this.lblPingURL);
            this.groupBox4.Location = new System.Drawing.Point(409, 27);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(439, 89);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Ping Activity";
            // 
            // lblResult
            // 
            this.lblResult.AutoEllipsis = true;
            this.lblResult.Location = new System.Drawing.Point(20, 64);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(401, 13);
            this.lblResult.TabIndex = 2;
            this.lblResult.Text = "...";
            // 
            // lblPingServer
            // 
            this.lblPingServer.AutoEllipsis = true;
            this.lblPingServer.Location = new System.Drawing.Point(20, 41);
            this.lblPingServer.Name = "lblPingServer";
            this.lblPingServer.Size = new System.Drawing.Size(401, 13);
            this.lblPingServer.TabIndex = 1;
            this.lblPingServer.Text = "...";
            // 
            // lblPingURL
            // 
            this.lblPingURL.AutoEllipsis = true;
            this.lblPingURL.Location = new System.Drawing.Point(20, 19);
            this.lblPingURL.Name = "lblPingURL";
            this.lblPingURL.Size = new System.Drawing.Size(401, 13);
            this.lblPingURL.TabIndex = 0;
            this.lblPingURL.Text = "...";
            // 
            // listPingServices
            // 
            this.listPingServices.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listPingServices.FullRowSelect = true;
            this.listPingServices.GridLines = true;
            this.listPingServices.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listPingServices.Location = new System.Drawing.Point(4, 20);
            this.listPingServices.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.listPingServices.Name = "listPingServices";
            this.listPingServices.Size = new System.Drawing.Size(428, 335);
            this.listPingServices.TabIndex = 1;
            this.listPingServices.UseCompatibleStateImageBehavior = false;
            this.listPingServices.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Pinger Service Host";
            this.columnHeader1.Width = 285;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Status";
            this.columnHeader2.Width = 121;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.listURLs);
            this.groupBox2.Controls.Add(this.txtPingList);
            this.groupBox2.Location = new System.Drawing.Point(9, 122);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(393, 363);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "List of URLs to be ping:";
            // 
            // listURLs
            // 
            this.listURLs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3});
            this.listURLs.FullRowSelect = true;
            this.listURLs.GridLines = true;
            this.listURLs.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listURLs.Location = new System.Drawing.Point(7, 20);
            this.listURLs.MultiSelect = false;
            this.listURLs.Name = "listURLs";
            this.listURLs.Size = new System.Drawing.Size(380, 335);
            this.listURLs.TabIndex = 1;
            this.listURLs.UseCompatibleStateImageBehavior = false;
            this.listURLs.View = System.Windows.Forms.View.Details;
            this.listURLs.Visible = false;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "URL to Ping";
            this.columnHeader3.Width = 355;
            // 
            // txtPingList
            // 
            this.txtPingList.Location = new System.Drawing.Point(7, 20);
            this.txtPingList.Multiline = true;
            this.txtPingList.Name = "txtPingList";
            this.txtPingList.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtPingList.Size = new System.Drawing.Size(380, 337);
            this.txtPingList.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.listPingServices);
            this.groupBox3.Location = new System.Drawing.Point(408, 122);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(440, 363);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Pinger Services";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar3,
            this.toolStripProgressBar1,
            this.toolStripProgressBar2,
            this.tsslURLs,
            this.tsslServiceHosts,
            this.tsslStatus});
            this.statusStrip1.Location = new System.Drawing.Point(0, 493);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(858, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripProgressBar3
            // 
            this.toolStripProgressBar3.Name = "toolStripProgressBar3";
            this.toolStripProgressBar3.Size = new System.Drawing.Size(100, 16);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 16);
            // 
            // toolStripProgressBar2
            // 
            this.toolStripProgressBar2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.toolStripProgressBar2.Name = "toolStripProgressBar2";
            this.toolStripProgressBar2.Size = new System.Drawing.Size(100, 16);
            // 
            // tsslURLs
            // 
            this.tsslURLs.Name = "tsslURLs";
            this.tsslURLs.Size = new System.Drawing.Size(110, 17);
            this.tsslURLs.Text = "URLs to ping: 0          ";
            // 
            // tsslServiceHosts
            // 
            this.tsslServiceHosts.Name = "tsslServiceHosts";
            this.tsslServiceHosts.Size = new System.Drawing.Size(148, 17);
            this.tsslServiceHosts.Text = "Pinger Service Hosts: 0          ";
            // 
            // tsslStatus
            // 
            this.tsslStatus.AutoSize = false;
            this.tsslStatus.Name = "tsslStatus";
            this.tsslStatus.Size = new System.Drawing.Size(250, 17);
            this.tsslStatus.Text = "Pinging...";
            this.tsslStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bgWorker
            // 
            this.bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_DoWork);
            this.bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorker_RunWorkerCompleted);
            // 
            // timerPing
            // 
            this.timerPing.Tick += new System.EventHandler(this.timerPing_Tick);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.garneMexToolStripMenuItem,
            this.componentsToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(858, 24);
            this.menuStrip1.TabIndex = 5;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // garneMexToolStripMenuItem
            // 
            this.garneMexToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadFileToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.garneMexToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("garneMexToolStripMenuItem.Image")));
            this.garneMexToolStripMenuItem.Name = "garneMexToolStripMenuItem";
            this.garneMexToolStripMenuItem.Size = new System.Drawing.Size(78, 20);
            this.garneMexToolStripMenuItem.Text = "&GarneMex";
            // 
            // loadFileToolStripMenuItem
            // 
            this.loadFileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uRLPingListToolStripMenuItem,
            this.uRLServiceListToolStripMenuItem});
            this.loadFileToolStripMenuItem.Name = "loadFileToolStripMenuItem";
            this.loadFileToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.loadFileToolStripMenuItem.Text = "&Load File";
            // 
            // uRLPingListToolStripMenuItem
            // 
            this.uRLPingListToolStripMenuItem.Name = "uRLPingListToolStripMenuItem";
            this.uRLPingListToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.uRLPingListToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.uRLPingListToolStripMenuItem.Text = "URL Ping List";
            this.uRLPingListToolStripMenuItem.Click += new System.EventHandler(this.uRLPingListToolStripMenuItem_Click);
            // 
            // uRLServiceListToolStripMenuItem
            // 
            this.uRLServiceListToolStripMenuItem.Name = "uRLServiceListToolStripMenuItem";
            this.uRLServiceListToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.uRLServiceListToolStripMenuItem.Size = new System.Drawing.Size(199, 22);
            this.uRLServiceListToolStripMenuItem.Text = "URL Service List";
            this.uRLServiceListToolStripMenuItem.Click += new System.EventHandler(this.uRLServiceListToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // componentsToolStripMenuItem
            // 
            this.componentsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pingServiceManagerToolStripMenuItem,
            this.pingSchedulerToolStripMenuItem,
            this.loadingDefaultPingServiceToolStripMenuItem});
            this.componentsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("componentsToolStripMenuItem.Image")));
            this.componentsToolStripMenuItem.Name = "componentsToolStripMenuItem";
            this.componentsToolStripMenuItem.Size = new System.Drawing.Size(95, 20);
            this.componentsToolStripMenuItem.Text = "Components";
            // 
            // pingServiceManagerToolStripMenuItem
            // 
            this.pingServiceManagerToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("pingServiceManagerToolStripMenuItem.Image")));
            this.pingServiceManagerToolStripMenuItem.Name = "pingServiceManagerToolStripMenuItem";
            this.pingServiceManagerToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.pingServiceManagerToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.pingServiceManagerToolStripMenuItem.Text = "Ping Service Manager";
            this.pingServiceManagerToolStripMenuItem.Click += new System.EventHandler(this.pingServiceManagerToolStripMenuItem_Click);
            // 
            // pingSchedulerToolStripMenuItem
            // 
            this.pingSchedulerToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("pingSchedulerToolStripMenuItem.Image")));
            this.pingSchedulerToolStripMenuItem.Name = "pingSchedulerToolStripMenuItem";
            this.pingSchedulerToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.pingSchedulerToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.pingSchedulerToolStripMenuItem.Text = "Ping Scheduler";
            this.pingSchedulerToolStripMenuItem.Click += new System.EventHandler(this.pingSchedulerToolStripMenuItem_Click);
            // 
            // loadingDefaultPingServiceToolStripMenuItem
            // 
            this.loadingDefaultPingServiceToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("loadingDefaultPingServiceToolStripMenuItem.Image")));
            this.loadingDefaultPingServiceToolStripMenuItem.Name = "loadingDefaultPingServiceToolStripMenuItem";
            this.loadingDefaultPingServiceToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.loadingDefaultPingServiceToolStripMenuItem.Text = "Load Default Ping Service List";
            this.loadingDefaultPingServiceToolStripMenuItem.Click += new System.EventHandler(this.loadingDefaultPingServiceToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripSeparator1,
            this.toolStripMenuItem1});
            this.aboutToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("aboutToolStripMenuItem.Image")));
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
            this.aboutToolStripMenuItem.Text = "&Help";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem2.Image")));
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.toolStripMenuItem2.Size = new System.Drawing.Size(225, 22);
            this.toolStripMenuItem2.Text = "Register Product";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(222, 6);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem1.Image")));
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.toolStripMenuItem1.Size = new System.Drawing.Size(225, 22);
            this.toolStripMenuItem1.Text = "About XML-RPC Ping Tool";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // timerSystem
            // 
            this.timerSystem.Enabled = true;
            this.timerSystem.Interval = 500;
            this.timerSystem.Tick += new System.EventHandler(this.timerSystem_Tick);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.BalloonTipTitle = "GarneMex | XML-RPC Ping Tool";
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "XML-RPC Ping Tool";
            this.notifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseClick);
            // 
            // openFileDialogPingURL
            // 
            this.openFileDialogPingURL.FileName = "Ping URL File";
            this.openFileDialogPingURL.Filter = "TXT Files|*.txt";
            // 
            // openFileDialogPingService
            // 
            this.openFileDialogPingService.FileName = "Ping Service File";
            this.openFileDialogPingService.Filter = "Ping Service Files|*.srvc|TXT Files|*.txt";
            // 
            // timerScheduler
            // 
            this.timerScheduler.Enabled = true;
            this.timerScheduler.Interval = 1000;
            this.timerScheduler.Tick += new System.EventHandler(this.timerScheduler_Tick);
            // 
            // frmPingering
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(858, 515);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmPingering";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GarneMex | XML-RPC Ping Tool (DEMO)";
            this.Load += new System.EventHandler(this.frmPingering_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnPingList;
        private System.Windows.Forms.Button btnSchedule;
        private System.Windows.Forms.Button btnPing;
        private System.Windows.Forms.ListView listPingServices;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtPingList;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ToolStripStatusLabel tsslURLs;
        private System.Windows.Forms.ToolStripStatusLabel tsslServiceHosts;
        private System.Windows.Forms.ListView listURLs;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar2;
        private System.ComponentModel.BackgroundWorker bgWorker;
        private System.ComponentModel.BackgroundWorker bgWebTitle;
        private System.Windows.Forms.Timer timerPing;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar3;
        private System.Windows.Forms.ToolStripStatusLabel tsslStatus;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label lblPingServer;
        private System.Windows.Forms.Label lblPingURL;
        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem garneMexToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uRLPingListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uRLServiceListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem componentsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pingServiceManagerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pingSchedulerToolStripMenuItem;
        private System.Windows.Forms.Timer timerSystem;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.Button btnLoadDef;
        private System.Windows.Forms.ToolStripMenuItem loadingDefaultPingServiceToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialogPingURL;
        private System.Windows.Forms.OpenFileDialog openFileDialogPingService;
        private System.Windows.Forms.Button btnStopPing;
        private System.Windows.Forms.Timer timerScheduler;


    }
}

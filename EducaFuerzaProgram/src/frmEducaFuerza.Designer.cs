namespace EducaFuerzaProgram
{
    partial class frmEducaFuerza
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEducaFuerza));
            this.rtbOutput = new System.Windows.Forms.RichTextBox();
            this.imgCards = new System.Windows.Forms.ImageList(this.components);
            this.btnHide = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnCalc = new System.Windows.Forms.Button();
            this.grpPreflop = new System.Windows.Forms.GroupBox();
            this.cmbCase = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbPosition = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtRake = new System.Windows.Forms.TextBox();
            this.lblRake = new System.Windows.Forms.Label();
            this.txtBigBlind = new System.Windows.Forms.TextBox();
            this.lblBB = new System.Windows.Forms.Label();
            this.txtDeadMoney = new System.Windows.Forms.TextBox();
            this.lblDeadMoney = new System.Windows.Forms.Label();
            this.txtEffectiveStack = new System.Windows.Forms.TextBox();
            this.lblEffectiveStack = new System.Windows.Forms.Label();
            this.txtVillainORBet = new System.Windows.Forms.TextBox();
            this.lblVillainBet = new System.Windows.Forms.Label();
            this.txtVillainF3Bet = new System.Windows.Forms.TextBox();
            this.lblFold = new System.Windows.Forms.Label();
            this.txtVillainORRange = new System.Windows.Forms.TextBox();
            this.lblRange = new System.Windows.Forms.Label();
            this.grpPostflop = new System.Windows.Forms.GroupBox();
            this.chkHandVulnerability = new System.Windows.Forms.CheckBox();
            this.cmbPostflopClass = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbPreflopClass = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtVillainRange = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtEffStackBehind = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtVillainBet = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtHeroBet = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtPot = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.chkBetterVillainHands = new System.Windows.Forms.CheckBox();
            this.btnRandom = new System.Windows.Forms.Button();
            this.btnCheck = new System.Windows.Forms.Button();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.grpPreflop.SuspendLayout();
            this.grpPostflop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // rtbOutput
            // 
            this.rtbOutput.Location = new System.Drawing.Point(4, 424);
            this.rtbOutput.Name = "rtbOutput";
            this.rtbOutput.Size = new System.Drawing.Size(338, 192);
            this.rtbOutput.TabIndex = 1;
            this.rtbOutput.Text = "";
            // 
            // imgCards
            // 
            this.imgCards.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgCards.ImageStream")));
            this.imgCards.TransparentColor = System.Drawing.Color.Transparent;
            this.imgCards.Images.SetKeyName(0, "2h.gif");
            this.imgCards.Images.SetKeyName(1, "2s.gif");
            this.imgCards.Images.SetKeyName(2, "2c.gif");
            this.imgCards.Images.SetKeyName(3, "2d.gif");
            this.imgCards.Images.SetKeyName(4, "3h.gif");
            this.imgCards.Images.SetKeyName(5, "3s.gif");
            this.imgCards.Images.SetKeyName(6, "3c.gif");
            this.imgCards.Images.SetKeyName(7, "3d.gif");
            this.imgCards.Images.SetKeyName(8, "4h.gif");
            this.imgCards.Images.SetKeyName(9, "4s.gif");
            this.imgCards.Images.SetKeyName(10, "4c.gif");
            this.imgCards.Images.SetKeyName(11, "4d.gif");
            this.imgCards.Images.SetKeyName(12, "5h.gif");
            this.imgCards.Images.SetKeyName(13, "5s.gif");
            this.imgCards.Images.SetKeyName(14, "5c.gif");
            this.imgCards.Images.SetKeyName(15, "5d.gif");
            this.imgCards.Images.SetKeyName(16, "6h.gif");
            this.imgCards.Images.SetKeyName(17, "6s.gif");
            this.imgCards.Images.SetKeyName(18, "6c.gif");
            this.imgCards.Images.SetKeyName(19, "6d.gif");
            this.imgCards.Images.SetKeyName(20, "7h.gif");
            this.imgCards.Images.SetKeyName(21, "7s.gif");
            this.imgCards.Images.SetKeyName(22, "7c.gif");
            this.imgCards.Images.SetKeyName(23, "7d.gif");
            this.imgCards.Images.SetKeyName(24, "8h.gif");
            this.imgCards.Images.SetKeyName(25, "8s.gif");
            this.imgCards.Images.SetKeyName(26, "8c.gif");
            this.imgCards.Images.SetKeyName(27, "8d.gif");
            this.imgCards.Images.SetKeyName(28, "9h.gif");
            this.imgCards.Images.SetKeyName(29, "9s.gif");
            this.imgCards.Images.SetKeyName(30, "9c.gif");
            this.imgCards.Images.SetKeyName(31, "9d.gif");
            this.imgCards.Images.SetKeyName(32, "Th.gif");
            this.imgCards.Images.SetKeyName(33, "Ts.gif");
            this.imgCards.Images.SetKeyName(34, "Tc.gif");
            this.imgCards.Images.SetKeyName(35, "Td.gif");
            this.imgCards.Images.SetKeyName(36, "Jh.gif");
            this.imgCards.Images.SetKeyName(37, "Js.gif");
            this.imgCards.Images.SetKeyName(38, "Jc.gif");
            this.imgCards.Images.SetKeyName(39, "Jd.gif");
            this.imgCards.Images.SetKeyName(40, "Qh.gif");
            this.imgCards.Images.SetKeyName(41, "Qs.gif");
            this.imgCards.Images.SetKeyName(42, "Qc.gif");
            this.imgCards.Images.SetKeyName(43, "Qd.gif");
            this.imgCards.Images.SetKeyName(44, "Kh.gif");
            this.imgCards.Images.SetKeyName(45, "Ks.gif");
            this.imgCards.Images.SetKeyName(46, "Kc.gif");
            this.imgCards.Images.SetKeyName(47, "Kd.gif");
            this.imgCards.Images.SetKeyName(48, "Ah.gif");
            this.imgCards.Images.SetKeyName(49, "As.gif");
            this.imgCards.Images.SetKeyName(50, "Ac.gif");
            this.imgCards.Images.SetKeyName(51, "Ad.gif");
            this.imgCards.Images.SetKeyName(52, "ep.gif");
            // 
            // btnHide
            // 
            this.btnHide.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHide.Location = new System.Drawing.Point(284, 150);
            this.btnHide.Name = "btnHide";
            this.btnHide.Size = new System.Drawing.Size(58, 34);
            this.btnHide.TabIndex = 2;
            this.btnHide.Text = "Hide";
            this.btnHide.UseVisualStyleBackColor = true;
            this.btnHide.Click += new System.EventHandler(this.btnHide_Click);
            // 
            // btnClear
            // 
            this.btnClear.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.Location = new System.Drawing.Point(220, 150);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(58, 34);
            this.btnClear.TabIndex = 1;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnCalc
            // 
            this.btnCalc.Location = new System.Drawing.Point(284, 384);
            this.btnCalc.Name = "btnCalc";
            this.btnCalc.Size = new System.Drawing.Size(58, 34);
            this.btnCalc.TabIndex = 3;
            this.btnCalc.Text = "Calc";
            this.btnCalc.UseVisualStyleBackColor = true;
            this.btnCalc.Click += new System.EventHandler(this.btnCalc_Click);
            // 
            // grpPreflop
            // 
            this.grpPreflop.Controls.Add(this.cmbCase);
            this.grpPreflop.Controls.Add(this.label11);
            this.grpPreflop.Controls.Add(this.cmbPosition);
            this.grpPreflop.Controls.Add(this.label8);
            this.grpPreflop.Controls.Add(this.txtRake);
            this.grpPreflop.Controls.Add(this.lblRake);
            this.grpPreflop.Controls.Add(this.txtBigBlind);
            this.grpPreflop.Controls.Add(this.lblBB);
            this.grpPreflop.Controls.Add(this.txtDeadMoney);
            this.grpPreflop.Controls.Add(this.lblDeadMoney);
            this.grpPreflop.Controls.Add(this.txtEffectiveStack);
            this.grpPreflop.Controls.Add(this.lblEffectiveStack);
            this.grpPreflop.Controls.Add(this.txtVillainORBet);
            this.grpPreflop.Controls.Add(this.lblVillainBet);
            this.grpPreflop.Controls.Add(this.txtVillainF3Bet);
            this.grpPreflop.Controls.Add(this.lblFold);
            this.grpPreflop.Controls.Add(this.txtVillainORRange);
            this.grpPreflop.Controls.Add(this.lblRange);
            this.grpPreflop.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPreflop.Location = new System.Drawing.Point(5, 192);
            this.grpPreflop.Name = "grpPreflop";
            this.grpPreflop.Size = new System.Drawing.Size(199, 226);
            this.grpPreflop.TabIndex = 6;
            this.grpPreflop.TabStop = false;
            this.grpPreflop.Text = "Preflop";
            // 
            // cmbCase
            // 
            this.cmbCase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCase.Font = new System.Drawing.Font("Trebuchet MS", 8F);
            this.cmbCase.FormattingEnabled = true;
            this.cmbCase.ItemHeight = 16;
            this.cmbCase.Items.AddRange(new object[] {
            "Raised Pot (3Bet AI)",
            "Squeeze (3Bet AI)",
            "Vs 3Bet (4Bet AI)",
            "Vs 4Bet (3Bet & 5Bet AI)"});
            this.cmbCase.Location = new System.Drawing.Point(59, 14);
            this.cmbCase.Name = "cmbCase";
            this.cmbCase.Size = new System.Drawing.Size(130, 24);
            this.cmbCase.TabIndex = 15;
            this.cmbCase.SelectedIndexChanged += new System.EventHandler(this.cmbCase_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(9, 17);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(50, 20);
            this.label11.TabIndex = 16;
            this.label11.Text = "Case:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbPosition
            // 
            this.cmbPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPosition.Font = new System.Drawing.Font("Trebuchet MS", 8F);
            this.cmbPosition.FormattingEnabled = true;
            this.cmbPosition.ItemHeight = 16;
            this.cmbPosition.Location = new System.Drawing.Point(114, 193);
            this.cmbPosition.Name = "cmbPosition";
            this.cmbPosition.Size = new System.Drawing.Size(75, 24);
            this.cmbPosition.TabIndex = 8;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(16, 195);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 20);
            this.label8.TabIndex = 14;
            this.label8.Text = "Position:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRake
            // 
            this.txtRake.Location = new System.Drawing.Point(114, 172);
            this.txtRake.Name = "txtRake";
            this.txtRake.Size = new System.Drawing.Size(75, 20);
            this.txtRake.TabIndex = 7;
            // 
            // lblRake
            // 
            this.lblRake.Location = new System.Drawing.Point(16, 172);
            this.lblRake.Name = "lblRake";
            this.lblRake.Size = new System.Drawing.Size(100, 20);
            this.lblRake.TabIndex = 12;
            this.lblRake.Text = "Rake (%):";
            this.lblRake.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBigBlind
            // 
            this.txtBigBlind.Location = new System.Drawing.Point(114, 150);
            this.txtBigBlind.Name = "txtBigBlind";
            this.txtBigBlind.Size = new System.Drawing.Size(75, 20);
            this.txtBigBlind.TabIndex = 6;
            // 
            // lblBB
            // 
            this.lblBB.Location = new System.Drawing.Point(16, 150);
            this.lblBB.Name = "lblBB";
            this.lblBB.Size = new System.Drawing.Size(100, 20);
            this.lblBB.TabIndex = 10;
            this.lblBB.Text = "Big Blind:";
            this.lblBB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDeadMoney
            // 
            this.txtDeadMoney.Location = new System.Drawing.Point(114, 128);
            this.txtDeadMoney.Name = "txtDeadMoney";
            this.txtDeadMoney.Size = new System.Drawing.Size(75, 20);
            this.txtDeadMoney.TabIndex = 5;
            // 
            // lblDeadMoney
            // 
            this.lblDeadMoney.Location = new System.Drawing.Point(16, 128);
            this.lblDeadMoney.Name = "lblDeadMoney";
            this.lblDeadMoney.Size = new System.Drawing.Size(100, 20);
            this.lblDeadMoney.TabIndex = 8;
            this.lblDeadMoney.Text = "Dead Money:";
            this.lblDeadMoney.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEffectiveStack
            // 
            this.txtEffectiveStack.Location = new System.Drawing.Point(114, 106);
            this.txtEffectiveStack.Name = "txtEffectiveStack";
            this.txtEffectiveStack.Size = new System.Drawing.Size(75, 20);
            this.txtEffectiveStack.TabIndex = 4;
            // 
            // lblEffectiveStack
            // 
            this.lblEffectiveStack.Location = new System.Drawing.Point(16, 106);
            this.lblEffectiveStack.Name = "lblEffectiveStack";
            this.lblEffectiveStack.Size = new System.Drawing.Size(100, 20);
            this.lblEffectiveStack.TabIndex = 6;
            this.lblEffectiveStack.Text = "Effective Stack:";
            this.lblEffectiveStack.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVillainORBet
            // 
            this.txtVillainORBet.Location = new System.Drawing.Point(114, 84);
            this.txtVillainORBet.Name = "txtVillainORBet";
            this.txtVillainORBet.Size = new System.Drawing.Size(75, 20);
            this.txtVillainORBet.TabIndex = 3;
            // 
            // lblVillainBet
            // 
            this.lblVillainBet.Location = new System.Drawing.Point(16, 84);
            this.lblVillainBet.Name = "lblVillainBet";
            this.lblVillainBet.Size = new System.Drawing.Size(100, 20);
            this.lblVillainBet.TabIndex = 4;
            this.lblVillainBet.Text = "Villains\' Bet:";
            this.lblVillainBet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVillainF3Bet
            // 
            this.txtVillainF3Bet.Location = new System.Drawing.Point(114, 62);
            this.txtVillainF3Bet.Name = "txtVillainF3Bet";
            this.txtVillainF3Bet.Size = new System.Drawing.Size(75, 20);
            this.txtVillainF3Bet.TabIndex = 2;
            // 
            // lblFold
            // 
            this.lblFold.Location = new System.Drawing.Point(6, 62);
            this.lblFold.Name = "lblFold";
            this.lblFold.Size = new System.Drawing.Size(110, 20);
            this.lblFold.TabIndex = 2;
            this.lblFold.Text = "Fold to 3Bet (%):";
            this.lblFold.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVillainORRange
            // 
            this.txtVillainORRange.Location = new System.Drawing.Point(114, 40);
            this.txtVillainORRange.Name = "txtVillainORRange";
            this.txtVillainORRange.Size = new System.Drawing.Size(75, 20);
            this.txtVillainORRange.TabIndex = 1;
            // 
            // lblRange
            // 
            this.lblRange.Location = new System.Drawing.Point(16, 40);
            this.lblRange.Name = "lblRange";
            this.lblRange.Size = new System.Drawing.Size(100, 20);
            this.lblRange.TabIndex = 0;
            this.lblRange.Text = "Open Raise (%):";
            this.lblRange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpPostflop
            // 
            this.grpPostflop.Controls.Add(this.chkHandVulnerability);
            this.grpPostflop.Controls.Add(this.cmbPostflopClass);
            this.grpPostflop.Controls.Add(this.label10);
            this.grpPostflop.Controls.Add(this.cmbPreflopClass);
            this.grpPostflop.Controls.Add(this.label9);
            this.grpPostflop.Controls.Add(this.txtVillainRange);
            this.grpPostflop.Controls.Add(this.label12);
            this.grpPostflop.Controls.Add(this.txtEffStackBehind);
            this.grpPostflop.Controls.Add(this.label13);
            this.grpPostflop.Controls.Add(this.txtVillainBet);
            this.grpPostflop.Controls.Add(this.label14);
            this.grpPostflop.Controls.Add(this.txtHeroBet);
            this.grpPostflop.Controls.Add(this.label15);
            this.grpPostflop.Controls.Add(this.txtPot);
            this.grpPostflop.Controls.Add(this.label16);
            this.grpPostflop.Controls.Add(this.chkBetterVillainHands);
            this.grpPostflop.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpPostflop.Location = new System.Drawing.Point(5, 3);
            this.grpPostflop.Name = "grpPostflop";
            this.grpPostflop.Size = new System.Drawing.Size(199, 226);
            this.grpPostflop.TabIndex = 7;
            this.grpPostflop.TabStop = false;
            this.grpPostflop.Text = "Postflop";
            this.grpPostflop.Visible = false;
            // 
            // chkHandVulnerability
            // 
            this.chkHandVulnerability.AutoSize = true;
            this.chkHandVulnerability.Location = new System.Drawing.Point(20, 148);
            this.chkHandVulnerability.Name = "chkHandVulnerability";
            this.chkHandVulnerability.Size = new System.Drawing.Size(167, 20);
            this.chkHandVulnerability.TabIndex = 17;
            this.chkHandVulnerability.Text = "Calculate Hand Vulnerability";
            this.chkHandVulnerability.UseVisualStyleBackColor = true;
            // 
            // cmbPostflopClass
            // 
            this.cmbPostflopClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPostflopClass.Font = new System.Drawing.Font("Trebuchet MS", 8F);
            this.cmbPostflopClass.FormattingEnabled = true;
            this.cmbPostflopClass.ItemHeight = 16;
            this.cmbPostflopClass.Items.AddRange(new object[] {
            "Tight",
            "Semiloose",
            "Loose"});
            this.cmbPostflopClass.Location = new System.Drawing.Point(114, 193);
            this.cmbPostflopClass.Name = "cmbPostflopClass";
            this.cmbPostflopClass.Size = new System.Drawing.Size(75, 24);
            this.cmbPostflopClass.TabIndex = 8;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(11, 194);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 20);
            this.label10.TabIndex = 16;
            this.label10.Text = "Postflop Class:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbPreflopClass
            // 
            this.cmbPreflopClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPreflopClass.Font = new System.Drawing.Font("Trebuchet MS", 8F);
            this.cmbPreflopClass.FormattingEnabled = true;
            this.cmbPreflopClass.ItemHeight = 16;
            this.cmbPreflopClass.Items.AddRange(new object[] {
            "Nit",
            "Tight",
            "Semiloose",
            "Loose",
            "Fish"});
            this.cmbPreflopClass.Location = new System.Drawing.Point(114, 168);
            this.cmbPreflopClass.Name = "cmbPreflopClass";
            this.cmbPreflopClass.Size = new System.Drawing.Size(75, 24);
            this.cmbPreflopClass.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(11, 169);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 20);
            this.label9.TabIndex = 14;
            this.label9.Text = "Preflop Class:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVillainRange
            // 
            this.txtVillainRange.Location = new System.Drawing.Point(114, 106);
            this.txtVillainRange.Name = "txtVillainRange";
            this.txtVillainRange.Size = new System.Drawing.Size(75, 20);
            this.txtVillainRange.TabIndex = 5;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(11, 106);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 20);
            this.label12.TabIndex = 8;
            this.label12.Text = "Villain\'s Range(%):";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEffStackBehind
            // 
            this.txtEffStackBehind.Location = new System.Drawing.Point(114, 84);
            this.txtEffStackBehind.Name = "txtEffStackBehind";
            this.txtEffStackBehind.Size = new System.Drawing.Size(75, 20);
            this.txtEffStackBehind.TabIndex = 4;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(11, 84);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 20);
            this.label13.TabIndex = 6;
            this.label13.Text = "Eff. Stack Behind:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVillainBet
            // 
            this.txtVillainBet.Location = new System.Drawing.Point(114, 62);
            this.txtVillainBet.Name = "txtVillainBet";
            this.txtVillainBet.Size = new System.Drawing.Size(75, 20);
            this.txtVillainBet.TabIndex = 3;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(11, 62);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 20);
            this.label14.TabIndex = 4;
            this.label14.Text = "Villains\' Bet:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHeroBet
            // 
            this.txtHeroBet.Location = new System.Drawing.Point(114, 40);
            this.txtHeroBet.Name = "txtHeroBet";
            this.txtHeroBet.Size = new System.Drawing.Size(75, 20);
            this.txtHeroBet.TabIndex = 2;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(11, 40);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(100, 20);
            this.label15.TabIndex = 2;
            this.label15.Text = "Hero\'s Bet:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPot
            // 
            this.txtPot.Location = new System.Drawing.Point(114, 18);
            this.txtPot.Name = "txtPot";
            this.txtPot.Size = new System.Drawing.Size(75, 20);
            this.txtPot.TabIndex = 1;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(11, 18);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(100, 20);
            this.label16.TabIndex = 0;
            this.label16.Text = "Pot before Bets:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkBetterVillainHands
            // 
            this.chkBetterVillainHands.AutoSize = true;
            this.chkBetterVillainHands.Location = new System.Drawing.Point(20, 128);
            this.chkBetterVillainHands.Name = "chkBetterVillainHands";
            this.chkBetterVillainHands.Size = new System.Drawing.Size(174, 20);
            this.chkBetterVillainHands.TabIndex = 6;
            this.chkBetterVillainHands.Text = "Calculate Better Villain Hands";
            this.chkBetterVillainHands.UseVisualStyleBackColor = true;
            // 
            // btnRandom
            // 
            this.btnRandom.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRandom.Location = new System.Drawing.Point(220, 384);
            this.btnRandom.Name = "btnRandom";
            this.btnRandom.Size = new System.Drawing.Size(58, 34);
            this.btnRandom.TabIndex = 8;
            this.btnRandom.Text = "Random";
            this.btnRandom.UseVisualStyleBackColor = true;
            this.btnRandom.Click += new System.EventHandler(this.btnRandom_Click);
            // 
            // btnCheck
            // 
            this.btnCheck.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCheck.Location = new System.Drawing.Point(284, 344);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(58, 34);
            this.btnCheck.TabIndex = 9;
            this.btnCheck.Text = "Check";
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(257, 223);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScrollBarsEnabled = false;
            this.webBrowser1.Size = new System.Drawing.Size(85, 38);
            this.webBrowser1.TabIndex = 10;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(210, 190);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(135, 51);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // frmEducaFuerza
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(347, 619);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.grpPostflop);
            this.Controls.Add(this.grpPreflop);
            this.Controls.Add(this.btnCheck);
            this.Controls.Add(this.btnRandom);
            this.Controls.Add(this.btnCalc);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnHide);
            this.Controls.Add(this.rtbOutput);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmEducaFuerza";
            this.Text = "EducaFuerza";
            this.grpPreflop.ResumeLayout(false);
            this.grpPreflop.PerformLayout();
            this.grpPostflop.ResumeLayout(false);
            this.grpPostflop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RichTextBox rtbOutput;
        private System.Windows.Forms.ImageList imgCards;
        private System.Windows.Forms.Button btnHide;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnCalc;
        private System.Windows.Forms.GroupBox grpPreflop;
        private System.Windows.Forms.ComboBox cmbPosition;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtRake;
        private System.Windows.Forms.Label lblRake;
        private System.Windows.Forms.TextBox txtBigBlind;
        private System.Windows.Forms.Label lblBB;
        private System.Windows.Forms.TextBox txtDeadMoney;
        private System.Windows.Forms.Label lblDeadMoney;
        private System.Windows.Forms.TextBox txtEffectiveStack;
        private System.Windows.Forms.Label lblEffectiveStack;
        private System.Windows.Forms.TextBox txtVillainORBet;
        private System.Windows.Forms.Label lblVillainBet;
        private System.Windows.Forms.TextBox txtVillainF3Bet;
        private System.Windows.Forms.Label lblFold;
        private System.Windows.Forms.TextBox txtVillainORRange;
        private System.Windows.Forms.Label lblRange;
        private System.Windows.Forms.GroupBox grpPostflop;
        private System.Windows.Forms.ComboBox cmbPostflopClass;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbPreflopClass;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtVillainRange;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtEffStackBehind;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtVillainBet;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtHeroBet;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtPot;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.CheckBox chkBetterVillainHands;
        private System.Windows.Forms.Button btnRandom;
        private System.Windows.Forms.Button btnCheck;
        private System.Windows.Forms.ComboBox cmbCase;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox chkHandVulnerability;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}

namespace TimeClock.DbOp;

using System;
using System.Windows.Forms;
using ryControls;

public partial class FrmTip
{
	private bool isProcUse = false;

	public TextBoxEx2 TxtTitle;

	private ButtonEx BtnOK;

	private PanelEx panelEx1;

	private Panel panel1;

	public LabelTx labelTx1;

	private RyComboBox ryComboBox1;

	private ToolTip toolTip1;

	public Label LblState;

	public Label LblTimeStr;

	private Timer timer1;

	public Label LblCloseTime;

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
		components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DbOp.FrmTip));
		TxtTitle = new ryControls.TextBoxEx2();
		BtnOK = new ryControls.ButtonEx();
		panelEx1 = new ryControls.PanelEx();
		panel1 = new System.Windows.Forms.Panel();
		LblCloseTime = new System.Windows.Forms.Label();
		labelTx1 = new ryControls.LabelTx();
		ryComboBox1 = new ryControls.RyComboBox();
		toolTip1 = new System.Windows.Forms.ToolTip(components);
		LblState = new System.Windows.Forms.Label();
		LblTimeStr = new System.Windows.Forms.Label();
		timer1 = new System.Windows.Forms.Timer(components);
		panelEx1.SuspendLayout();
		panel1.SuspendLayout();
		SuspendLayout();
		TxtTitle.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
		TxtTitle.BackColor = System.Drawing.Color.White;
		TxtTitle.EmptyText = "";
		TxtTitle.Location = new System.Drawing.Point(81, 7);
		TxtTitle.MaxLength = 999999999;
		TxtTitle.Multiline = false;
		TxtTitle.Name = "TxtTitle";
		TxtTitle.OnlyNumeric = false;
		TxtTitle.PasswordChar = '\0';
		TxtTitle.ReadOnly = true;
		TxtTitle.SelectedText = "";
		TxtTitle.SelectionLength = 0;
		TxtTitle.SelectionStart = 0;
		TxtTitle.Size = new System.Drawing.Size(349, 30);
		TxtTitle.TabIndex = 0;
		TxtTitle.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
		TxtTitle.ToolTip = "";
		BtnOK.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
		BtnOK.ForeColor = System.Drawing.Color.White;
		BtnOK.Location = new System.Drawing.Point(358, 326);
		BtnOK.Name = "BtnOK";
		BtnOK.Size = new System.Drawing.Size(67, 29);
		BtnOK.TabIndex = 39;
		BtnOK.Text = "确定";
		BtnOK.UseVisualStyleBackColor = true;
		BtnOK.Click += new System.EventHandler(BtnOK_Click);
		panelEx1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		panelEx1.BackColor = System.Drawing.Color.White;
		panelEx1.BorderColor = System.Drawing.Color.FromArgb(213, 216, 223);
		panelEx1.Controls.Add(panel1);
		panelEx1.Location = new System.Drawing.Point(7, 67);
		panelEx1.Name = "panelEx1";
		panelEx1.RoundeStyle = ryControls.RoundStyle.None;
		panelEx1.Size = new System.Drawing.Size(423, 248);
		panelEx1.TabIndex = 40;
		panelEx1.TileBackColor = System.Drawing.Color.White;
		panel1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
		panel1.AutoScroll = true;
		panel1.Controls.Add(LblCloseTime);
		panel1.Controls.Add(labelTx1);
		panel1.Location = new System.Drawing.Point(3, 3);
		panel1.Name = "panel1";
		panel1.Size = new System.Drawing.Size(417, 242);
		panel1.TabIndex = 1;
		LblCloseTime.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
		LblCloseTime.AutoSize = true;
		LblCloseTime.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
		LblCloseTime.ForeColor = System.Drawing.Color.Black;
		LblCloseTime.Location = new System.Drawing.Point(6, 223);
		LblCloseTime.Name = "LblCloseTime";
		LblCloseTime.Size = new System.Drawing.Size(29, 12);
		LblCloseTime.TabIndex = 47;
		LblCloseTime.Text = "未知";
		labelTx1.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
		labelTx1.LineDistance = 5;
		labelTx1.Location = new System.Drawing.Point(4, 4);
		labelTx1.Name = "labelTx1";
		labelTx1.Size = new System.Drawing.Size(410, 19);
		labelTx1.TabIndex = 1;
		labelTx1.Text = "暂无..";
		ryComboBox1.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
		ryComboBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
		ryComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		ryComboBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		ryComboBox1.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
		ryComboBox1.FormattingEnabled = true;
		ryComboBox1.Location = new System.Drawing.Point(12, 328);
		ryComboBox1.Name = "ryComboBox1";
		ryComboBox1.Size = new System.Drawing.Size(165, 24);
		ryComboBox1.TabIndex = 41;
		toolTip1.SetToolTip(ryComboBox1, "推迟提醒，将只做提醒,而不会执行动作。");
		ryComboBox1.SelectedIndexChanged += new System.EventHandler(ryComboBox1_SelectedIndexChanged);
		LblState.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		LblState.ForeColor = System.Drawing.Color.Black;
		LblState.Location = new System.Drawing.Point(7, 7);
		LblState.Name = "LblState";
		LblState.Size = new System.Drawing.Size(68, 30);
		LblState.TabIndex = 42;
		LblState.Text = "正常提醒";
		LblState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		LblTimeStr.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
		LblTimeStr.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
		LblTimeStr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		LblTimeStr.ForeColor = System.Drawing.Color.Gray;
		LblTimeStr.Location = new System.Drawing.Point(7, 40);
		LblTimeStr.Name = "LblTimeStr";
		LblTimeStr.Size = new System.Drawing.Size(423, 23);
		LblTimeStr.TabIndex = 43;
		LblTimeStr.Text = "未知";
		LblTimeStr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		timer1.Interval = 1000;
		timer1.Tick += new System.EventHandler(timer1_Tick);
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		base.ClientSize = new System.Drawing.Size(437, 360);
		base.Controls.Add(LblTimeStr);
		base.Controls.Add(LblState);
		base.Controls.Add(ryComboBox1);
		base.Controls.Add(panelEx1);
		base.Controls.Add(BtnOK);
		base.Controls.Add(TxtTitle);
		base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
		base.Name = "FrmTip";
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		Text = "新的提醒";
		base.TopMost = true;
		FormClosing += new System.Windows.Forms.FormClosingEventHandler(FrmTip_FormClosing);
		base.Load += new System.EventHandler(FrmTip_Load);
		base.Resize += new System.EventHandler(FrmTip_Resize);
		panelEx1.ResumeLayout(false);
		panel1.ResumeLayout(false);
		panel1.PerformLayout();
		ResumeLayout(false);
	}
}

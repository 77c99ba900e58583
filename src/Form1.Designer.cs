namespace Column_Alignment 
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

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			LidorSystems.IntegralUI.Style.ControlColorStyle controlColorStyle1 = new LidorSystems.IntegralUI.Style.ControlColorStyle();
			LidorSystems.IntegralUI.Style.ControlFormatStyle controlFormatStyle1 = new LidorSystems.IntegralUI.Style.ControlFormatStyle();
			this.listView1 = new LidorSystems.IntegralUI.Lists.ListView();
			this.rbColumnOnLeft = new System.Windows.Forms.RadioButton();
			this.btnApply = new System.Windows.Forms.Button();
			this.rbColumnOnCenter = new System.Windows.Forms.RadioButton();
			this.rbColumnOnRight = new System.Windows.Forms.RadioButton();
			this.checkAllColumns = new System.Windows.Forms.CheckBox();
			this.comboColumns = new System.Windows.Forms.ComboBox();
			this.btnApplySubItem = new System.Windows.Forms.Button();
			this.lblSubItem = new System.Windows.Forms.Label();
			this.checkStyleFromParent = new System.Windows.Forms.CheckBox();
			this.labelInfo = new LidorSystems.IntegralUI.Controls.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.rbSubItemOnLeft = new System.Windows.Forms.RadioButton();
			this.rbSubItemOnCenter = new System.Windows.Forms.RadioButton();
			this.rbSubItemOnRight = new System.Windows.Forms.RadioButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			((System.ComponentModel.ISupportInitialize)(this.listView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelInfo)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// listView1
			// 
			this.listView1.ContentPanel.BackColor = System.Drawing.Color.Transparent;
			this.listView1.ContentPanel.Location = new System.Drawing.Point(3, 3);
			this.listView1.ContentPanel.Name = "";
			this.listView1.ContentPanel.Size = new System.Drawing.Size(525, 410);
			this.listView1.ContentPanel.TabIndex = 3;
			this.listView1.ContentPanel.TabStop = false;
			this.listView1.Cursor = System.Windows.Forms.Cursors.Default;
			this.listView1.Location = new System.Drawing.Point(5, 5);
			this.listView1.Name = "listView1";
			this.listView1.Size = new System.Drawing.Size(531, 416);
			this.listView1.TabIndex = 0;
			this.listView1.Text = "listView1";
			this.listView1.AfterSubItemSelect += new LidorSystems.IntegralUI.ObjectEventHandler(this.listView1_AfterSubItemSelect);
			// 
			// rbColumnOnLeft
			// 
			this.rbColumnOnLeft.AutoSize = true;
			this.rbColumnOnLeft.Checked = true;
			this.rbColumnOnLeft.Location = new System.Drawing.Point(15, 93);
			this.rbColumnOnLeft.Name = "rbColumnOnLeft";
			this.rbColumnOnLeft.Size = new System.Drawing.Size(43, 17);
			this.rbColumnOnLeft.TabIndex = 1;
			this.rbColumnOnLeft.TabStop = true;
			this.rbColumnOnLeft.Text = "Left";
			this.rbColumnOnLeft.UseVisualStyleBackColor = true;
			// 
			// btnApply
			// 
			this.btnApply.Location = new System.Drawing.Point(61, 176);
			this.btnApply.Name = "btnApply";
			this.btnApply.Size = new System.Drawing.Size(75, 23);
			this.btnApply.TabIndex = 2;
			this.btnApply.Text = "Apply";
			this.btnApply.UseVisualStyleBackColor = true;
			this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
			// 
			// rbColumnOnCenter
			// 
			this.rbColumnOnCenter.AutoSize = true;
			this.rbColumnOnCenter.Location = new System.Drawing.Point(15, 116);
			this.rbColumnOnCenter.Name = "rbColumnOnCenter";
			this.rbColumnOnCenter.Size = new System.Drawing.Size(56, 17);
			this.rbColumnOnCenter.TabIndex = 3;
			this.rbColumnOnCenter.TabStop = true;
			this.rbColumnOnCenter.Text = "Center";
			this.rbColumnOnCenter.UseVisualStyleBackColor = true;
			// 
			// rbColumnOnRight
			// 
			this.rbColumnOnRight.AutoSize = true;
			this.rbColumnOnRight.Location = new System.Drawing.Point(15, 139);
			this.rbColumnOnRight.Name = "rbColumnOnRight";
			this.rbColumnOnRight.Size = new System.Drawing.Size(50, 17);
			this.rbColumnOnRight.TabIndex = 4;
			this.rbColumnOnRight.TabStop = true;
			this.rbColumnOnRight.Text = "Right";
			this.rbColumnOnRight.UseVisualStyleBackColor = true;
			// 
			// checkAllColumns
			// 
			this.checkAllColumns.AutoSize = true;
			this.checkAllColumns.Checked = true;
			this.checkAllColumns.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkAllColumns.Location = new System.Drawing.Point(19, 24);
			this.checkAllColumns.Name = "checkAllColumns";
			this.checkAllColumns.Size = new System.Drawing.Size(80, 17);
			this.checkAllColumns.TabIndex = 5;
			this.checkAllColumns.Text = "All Columns";
			this.checkAllColumns.UseVisualStyleBackColor = true;
			this.checkAllColumns.CheckedChanged += new System.EventHandler(this.checkAllColumns_CheckedChanged);
			// 
			// comboColumns
			// 
			this.comboColumns.Enabled = false;
			this.comboColumns.FormattingEnabled = true;
			this.comboColumns.Location = new System.Drawing.Point(15, 66);
			this.comboColumns.Name = "comboColumns";
			this.comboColumns.Size = new System.Drawing.Size(121, 21);
			this.comboColumns.TabIndex = 6;
			// 
			// btnApplySubItem
			// 
			this.btnApplySubItem.Location = new System.Drawing.Point(61, 163);
			this.btnApplySubItem.Name = "btnApplySubItem";
			this.btnApplySubItem.Size = new System.Drawing.Size(75, 23);
			this.btnApplySubItem.TabIndex = 7;
			this.btnApplySubItem.Text = "Apply";
			this.btnApplySubItem.UseVisualStyleBackColor = true;
			this.btnApplySubItem.Click += new System.EventHandler(this.btnApplySubItem_Click);
			// 
			// lblSubItem
			// 
			this.lblSubItem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSubItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSubItem.Location = new System.Drawing.Point(15, 16);
			this.lblSubItem.Name = "lblSubItem";
			this.lblSubItem.Size = new System.Drawing.Size(121, 22);
			this.lblSubItem.TabIndex = 8;
			this.lblSubItem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// checkStyleFromParent
			// 
			this.checkStyleFromParent.AutoSize = true;
			this.checkStyleFromParent.Checked = true;
			this.checkStyleFromParent.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkStyleFromParent.Location = new System.Drawing.Point(15, 48);
			this.checkStyleFromParent.Name = "checkStyleFromParent";
			this.checkStyleFromParent.Size = new System.Drawing.Size(106, 17);
			this.checkStyleFromParent.TabIndex = 9;
			this.checkStyleFromParent.Text = "Style from Parent";
			this.checkStyleFromParent.UseVisualStyleBackColor = true;
			this.checkStyleFromParent.CheckedChanged += new System.EventHandler(this.checkStyleFromParent_CheckedChanged);
			// 
			// labelInfo
			// 
			this.labelInfo.BackColor = System.Drawing.Color.Transparent;
			controlColorStyle1.BackColor = System.Drawing.Color.LightYellow;
			controlColorStyle1.BackFadeColor = System.Drawing.Color.Ivory;
			this.labelInfo.ColorStyle = controlColorStyle1;
			controlFormatStyle1.Padding = new System.Windows.Forms.Padding(5);
			this.labelInfo.FormatStyle = controlFormatStyle1;
			this.labelInfo.Location = new System.Drawing.Point(5, 427);
			this.labelInfo.Name = "labelInfo";
			this.labelInfo.Size = new System.Drawing.Size(695, 173);
			this.labelInfo.TabIndex = 10;
			this.labelInfo.Text = "label1";
			this.labelInfo.ContentObjectClicked += new LidorSystems.IntegralUI.ObjectClickEventHandler(this.labelInfo_ContentObjectClicked);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 50);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(45, 13);
			this.label1.TabIndex = 11;
			this.label1.Text = "Column:";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.rbSubItemOnLeft);
			this.groupBox1.Controls.Add(this.rbSubItemOnCenter);
			this.groupBox1.Controls.Add(this.rbSubItemOnRight);
			this.groupBox1.Controls.Add(this.lblSubItem);
			this.groupBox1.Controls.Add(this.checkStyleFromParent);
			this.groupBox1.Controls.Add(this.btnApplySubItem);
			this.groupBox1.Location = new System.Drawing.Point(552, 222);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(148, 199);
			this.groupBox1.TabIndex = 12;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Selected SubItem: ";
			// 
			// rbSubItemOnLeft
			// 
			this.rbSubItemOnLeft.AutoSize = true;
			this.rbSubItemOnLeft.Checked = true;
			this.rbSubItemOnLeft.Enabled = false;
			this.rbSubItemOnLeft.Location = new System.Drawing.Point(15, 75);
			this.rbSubItemOnLeft.Name = "rbSubItemOnLeft";
			this.rbSubItemOnLeft.Size = new System.Drawing.Size(43, 17);
			this.rbSubItemOnLeft.TabIndex = 10;
			this.rbSubItemOnLeft.TabStop = true;
			this.rbSubItemOnLeft.Text = "Left";
			this.rbSubItemOnLeft.UseVisualStyleBackColor = true;
			// 
			// rbSubItemOnCenter
			// 
			this.rbSubItemOnCenter.AutoSize = true;
			this.rbSubItemOnCenter.Enabled = false;
			this.rbSubItemOnCenter.Location = new System.Drawing.Point(15, 98);
			this.rbSubItemOnCenter.Name = "rbSubItemOnCenter";
			this.rbSubItemOnCenter.Size = new System.Drawing.Size(56, 17);
			this.rbSubItemOnCenter.TabIndex = 11;
			this.rbSubItemOnCenter.TabStop = true;
			this.rbSubItemOnCenter.Text = "Center";
			this.rbSubItemOnCenter.UseVisualStyleBackColor = true;
			// 
			// rbSubItemOnRight
			// 
			this.rbSubItemOnRight.AutoSize = true;
			this.rbSubItemOnRight.Enabled = false;
			this.rbSubItemOnRight.Location = new System.Drawing.Point(15, 121);
			this.rbSubItemOnRight.Name = "rbSubItemOnRight";
			this.rbSubItemOnRight.Size = new System.Drawing.Size(50, 17);
			this.rbSubItemOnRight.TabIndex = 12;
			this.rbSubItemOnRight.TabStop = true;
			this.rbSubItemOnRight.Text = "Right";
			this.rbSubItemOnRight.UseVisualStyleBackColor = true;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.btnApply);
			this.groupBox2.Controls.Add(this.rbColumnOnLeft);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.rbColumnOnCenter);
			this.groupBox2.Controls.Add(this.rbColumnOnRight);
			this.groupBox2.Controls.Add(this.comboColumns);
			this.groupBox2.Controls.Add(this.checkAllColumns);
			this.groupBox2.Location = new System.Drawing.Point(552, 5);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(148, 211);
			this.groupBox2.TabIndex = 13;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Columns";
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(708, 608);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.labelInfo);
			this.Controls.Add(this.listView1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "IntegralUI ListView - Column Alignment";
			((System.ComponentModel.ISupportInitialize)(this.listView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelInfo)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private LidorSystems.IntegralUI.Lists.ListView listView1;
		private System.Windows.Forms.RadioButton rbColumnOnLeft;
		private System.Windows.Forms.Button btnApply;
		private System.Windows.Forms.RadioButton rbColumnOnCenter;
		private System.Windows.Forms.RadioButton rbColumnOnRight;
		private System.Windows.Forms.CheckBox checkAllColumns;
		private System.Windows.Forms.ComboBox comboColumns;
		private System.Windows.Forms.Button btnApplySubItem;
		private System.Windows.Forms.Label lblSubItem;
		private System.Windows.Forms.CheckBox checkStyleFromParent;
		private LidorSystems.IntegralUI.Controls.Label labelInfo;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.RadioButton rbSubItemOnLeft;
		private System.Windows.Forms.RadioButton rbSubItemOnCenter;
		private System.Windows.Forms.RadioButton rbSubItemOnRight;
	}

}

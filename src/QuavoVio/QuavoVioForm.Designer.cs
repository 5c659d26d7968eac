namespace QuavoVio
{
	partial class QuavoVioForm
	{
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuavoVioForm));
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.okApplyModifyGetOnOffCancel1 = new Tekla.Structures.Dialog.UIControls.OkApplyModifyGetOnOffCancel();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.CB_BottomPlateEnd = new System.Windows.Forms.CheckBox();
			this.CMB_BottomPlateEnd = new System.Windows.Forms.ComboBox();
			this.LBL_BottomPlateEnd = new System.Windows.Forms.Label();
			this.CB_BottomPlate = new System.Windows.Forms.CheckBox();
			this.CMB_BottomPlate = new System.Windows.Forms.ComboBox();
			this.LBL_BottomPlate = new System.Windows.Forms.Label();
			this.LBL_ExtendHeight = new System.Windows.Forms.Label();
			this.CB_ExtendHeight = new System.Windows.Forms.CheckBox();
			this.CMB_ExtendHeight = new System.Windows.Forms.ComboBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.LBL_Gaps = new System.Windows.Forms.Label();
			this.CMB_GapCrossing = new System.Windows.Forms.ComboBox();
			this.CB_GapCrossing = new System.Windows.Forms.CheckBox();
			this.label10 = new System.Windows.Forms.Label();
			this.CMB_Rule = new System.Windows.Forms.ComboBox();
			this.TXT_StudPositionDefaultRule = new System.Windows.Forms.TextBox();
			this.CB_Rule = new System.Windows.Forms.CheckBox();
			this.LBL_ImageRule = new System.Windows.Forms.Label();
			this.LBL_PanelOption = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.CMB_ImageRule = new Tekla.Structures.Dialog.UIControls.ImageListComboBox();
			this.ImageListRule = new System.Windows.Forms.ImageList(this.components);
			this.CB_ImageRule = new System.Windows.Forms.CheckBox();
			this.CB_PanelOption = new System.Windows.Forms.CheckBox();
			this.CMB_PanelOption = new System.Windows.Forms.ComboBox();
			this.CB_PanelForceLength = new System.Windows.Forms.CheckBox();
			this.UD_PanelLength = new System.Windows.Forms.TextBox();
			this.CB_PanelForceExtraSpace = new System.Windows.Forms.CheckBox();
			this.UD_ElementExtraSpace = new System.Windows.Forms.TextBox();
			this.CB_PanelForceWidth = new System.Windows.Forms.CheckBox();
			this.UD_PanelWidth = new System.Windows.Forms.TextBox();
			this.CB_OCPanelEnd = new System.Windows.Forms.CheckBox();
			this.UD_OCElementEnd = new System.Windows.Forms.TextBox();
			this.CB_OCPanelStart = new System.Windows.Forms.CheckBox();
			this.UD_OCElementStart = new System.Windows.Forms.TextBox();
			this.CBOCFront = new System.Windows.Forms.CheckBox();
			this.UD_OCFront = new System.Windows.Forms.TextBox();
			this.CB_OCBack = new System.Windows.Forms.CheckBox();
			this.UD_OCBack = new System.Windows.Forms.TextBox();
			this.CB_ToeLength = new System.Windows.Forms.CheckBox();
			this.UD_ToeLength = new System.Windows.Forms.TextBox();
			this.CB_ExtraLength = new System.Windows.Forms.CheckBox();
			this.UD_ExtraLength = new System.Windows.Forms.TextBox();
			this.CB_ToeAngle = new System.Windows.Forms.CheckBox();
			this.UD_ToeAngle = new System.Windows.Forms.TextBox();
			this.CB_ElementCounter = new System.Windows.Forms.CheckBox();
			this.TXT_ElementCounter = new System.Windows.Forms.TextBox();
			this.pbACT = new System.Windows.Forms.PictureBox();
			this.PB_ExtendHeightOption2 = new System.Windows.Forms.PictureBox();
			this.PB_ExtendHeightOption1 = new System.Windows.Forms.PictureBox();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.LBL_Row4 = new System.Windows.Forms.Label();
			this.CB_R4C1 = new System.Windows.Forms.CheckBox();
			this.UD_R4C1 = new System.Windows.Forms.TextBox();
			this.CB_R2C3 = new System.Windows.Forms.CheckBox();
			this.UD_R2C3 = new System.Windows.Forms.TextBox();
			this.CB_R2C2 = new System.Windows.Forms.CheckBox();
			this.UD_R2C2 = new System.Windows.Forms.TextBox();
			this.LBL_R6C3 = new System.Windows.Forms.Label();
			this.CB_R6C3 = new System.Windows.Forms.CheckBox();
			this.UD_R6C3 = new System.Windows.Forms.TextBox();
			this.LBL_Row6 = new System.Windows.Forms.Label();
			this.CB_R6C1 = new System.Windows.Forms.CheckBox();
			this.CMB_R6C1 = new System.Windows.Forms.ComboBox();
			this.CB_R3C5 = new System.Windows.Forms.CheckBox();
			this.UD_R3C5 = new System.Windows.Forms.TextBox();
			this.CB_R2C5 = new System.Windows.Forms.CheckBox();
			this.UD_R2C5 = new System.Windows.Forms.TextBox();
			this.CB_R1C7 = new System.Windows.Forms.CheckBox();
			this.UD_R1C7 = new System.Windows.Forms.TextBox();
			this.LBL_Col7 = new System.Windows.Forms.Label();
			this.LBL_Row3 = new System.Windows.Forms.Label();
			this.LBL_Row2 = new System.Windows.Forms.Label();
			this.CB_R3C6 = new System.Windows.Forms.CheckBox();
			this.UD_R3C6 = new System.Windows.Forms.TextBox();
			this.CB_R3C7 = new System.Windows.Forms.CheckBox();
			this.UD_R3C7 = new System.Windows.Forms.TextBox();
			this.CB_R2C6 = new System.Windows.Forms.CheckBox();
			this.UD_R2C6 = new System.Windows.Forms.TextBox();
			this.CB_R2C7 = new System.Windows.Forms.CheckBox();
			this.UD_R2C7 = new System.Windows.Forms.TextBox();
			this.LBL_Row5 = new System.Windows.Forms.Label();
			this.CB_R5C1 = new System.Windows.Forms.CheckBox();
			this.CMB_R5C1 = new System.Windows.Forms.ComboBox();
			this.LBL_Col6 = new System.Windows.Forms.Label();
			this.LBL_Col5 = new System.Windows.Forms.Label();
			this.LBL_Col4 = new System.Windows.Forms.Label();
			this.CB_R1C6 = new System.Windows.Forms.CheckBox();
			this.UD_R1C6 = new System.Windows.Forms.TextBox();
			this.CB_R1C5 = new System.Windows.Forms.CheckBox();
			this.UD_R1C5 = new System.Windows.Forms.TextBox();
			this.LBL_Col3 = new System.Windows.Forms.Label();
			this.LBL_Col2 = new System.Windows.Forms.Label();
			this.LBL_Col1 = new System.Windows.Forms.Label();
			this.UD_R1C4 = new System.Windows.Forms.TextBox();
			this.BT_R1C4 = new System.Windows.Forms.Button();
			this.CB_R1C4 = new System.Windows.Forms.CheckBox();
			this.CB_R1C3 = new System.Windows.Forms.CheckBox();
			this.UD_R1C3 = new System.Windows.Forms.TextBox();
			this.CB_R1C2 = new System.Windows.Forms.CheckBox();
			this.UD_R1C2 = new System.Windows.Forms.TextBox();
			this.LBL_Row1 = new System.Windows.Forms.Label();
			this.CB_R1C1 = new System.Windows.Forms.CheckBox();
			this.UD_R1C1 = new System.Windows.Forms.TextBox();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.label22 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.saveLoad1 = new Tekla.Structures.Dialog.UIControls.SaveLoad();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.helpprovider = new System.Windows.Forms.HelpProvider();
			this.PluginFormTimer = new System.Windows.Forms.Timer(this.components);
			this.tableLayoutPanel1.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbACT)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PB_ExtendHeightOption2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PB_ExtendHeightOption1)).BeginInit();
			this.tabPage4.SuspendLayout();
			this.tabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.structuresExtender.SetAttributeName(this.tableLayoutPanel1, null);
			this.structuresExtender.SetAttributeTypeName(this.tableLayoutPanel1, null);
			this.structuresExtender.SetBindPropertyName(this.tableLayoutPanel1, null);
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.okApplyModifyGetOnOffCancel1, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.tabControl1, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.saveLoad1, 0, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = ResourceStrings.GetString(14494);
			this.tableLayoutPanel1.RowCount = 3;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.Size = new System.Drawing.Size(1114, 517);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// okApplyModifyGetOnOffCancel1
			// 
			this.structuresExtender.SetAttributeName(this.okApplyModifyGetOnOffCancel1, null);
			this.structuresExtender.SetAttributeTypeName(this.okApplyModifyGetOnOffCancel1, null);
			this.structuresExtender.SetBindPropertyName(this.okApplyModifyGetOnOffCancel1, null);
			this.okApplyModifyGetOnOffCancel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.okApplyModifyGetOnOffCancel1.Location = new System.Drawing.Point(3, 485);
			this.okApplyModifyGetOnOffCancel1.Name = ResourceStrings.GetString(14512);
			this.okApplyModifyGetOnOffCancel1.Size = new System.Drawing.Size(1108, 29);
			this.okApplyModifyGetOnOffCancel1.TabIndex = 3;
			this.okApplyModifyGetOnOffCancel1.OkClicked += new System.EventHandler(this.OkApplyModifyGetOnOffCancel1OkClicked);
			this.okApplyModifyGetOnOffCancel1.ApplyClicked += new System.EventHandler(this.OkApplyModifyGetOnOffCancel1ApplyClicked);
			this.okApplyModifyGetOnOffCancel1.ModifyClicked += new System.EventHandler(this.OkApplyModifyGetOnOffCancel1ModifyClicked);
			this.okApplyModifyGetOnOffCancel1.GetClicked += new System.EventHandler(this.OkApplyModifyGetOnOffCancel1GetClicked);
			this.okApplyModifyGetOnOffCancel1.OnOffClicked += new System.EventHandler(this.OkApplyModifyGetOnOffCancel1OnOffClicked);
			this.okApplyModifyGetOnOffCancel1.CancelClicked += new System.EventHandler(this.OkApplyModifyGetOnOffCancel1CancelClicked);
			// 
			// tabControl1
			// 
			this.structuresExtender.SetAttributeName(this.tabControl1, null);
			this.structuresExtender.SetAttributeTypeName(this.tabControl1, null);
			this.structuresExtender.SetBindPropertyName(this.tabControl1, null);
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(3, 52);
			this.tabControl1.Name = ResourceStrings.GetString(14668);
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(1108, 427);
			this.tabControl1.TabIndex = 2;
			// 
			// tabPage1
			// 
			this.structuresExtender.SetAttributeName(this.tabPage1, null);
			this.structuresExtender.SetAttributeTypeName(this.tabPage1, null);
			this.structuresExtender.SetBindPropertyName(this.tabPage1, null);
			this.tabPage1.Controls.Add(this.CB_BottomPlateEnd);
			this.tabPage1.Controls.Add(this.CMB_BottomPlateEnd);
			this.tabPage1.Controls.Add(this.LBL_BottomPlateEnd);
			this.tabPage1.Controls.Add(this.CB_BottomPlate);
			this.tabPage1.Controls.Add(this.CMB_BottomPlate);
			this.tabPage1.Controls.Add(this.LBL_BottomPlate);
			this.tabPage1.Controls.Add(this.LBL_ExtendHeight);
			this.tabPage1.Controls.Add(this.CB_ExtendHeight);
			this.tabPage1.Controls.Add(this.CMB_ExtendHeight);
			this.tabPage1.Controls.Add(this.groupBox1);
			this.tabPage1.Controls.Add(this.LBL_ImageRule);
			this.tabPage1.Controls.Add(this.LBL_PanelOption);
			this.tabPage1.Controls.Add(this.label19);
			this.tabPage1.Controls.Add(this.label14);
			this.tabPage1.Controls.Add(this.label13);
			this.tabPage1.Controls.Add(this.label12);
			this.tabPage1.Controls.Add(this.CMB_ImageRule);
			this.tabPage1.Controls.Add(this.CB_ImageRule);
			this.tabPage1.Controls.Add(this.CB_PanelOption);
			this.tabPage1.Controls.Add(this.CMB_PanelOption);
			this.tabPage1.Controls.Add(this.CB_PanelForceLength);
			this.tabPage1.Controls.Add(this.UD_PanelLength);
			this.tabPage1.Controls.Add(this.CB_PanelForceExtraSpace);
			this.tabPage1.Controls.Add(this.UD_ElementExtraSpace);
			this.tabPage1.Controls.Add(this.CB_PanelForceWidth);
			this.tabPage1.Controls.Add(this.UD_PanelWidth);
			this.tabPage1.Controls.Add(this.CB_OCPanelEnd);
			this.tabPage1.Controls.Add(this.UD_OCElementEnd);
			this.tabPage1.Controls.Add(this.CB_OCPanelStart);
			this.tabPage1.Controls.Add(this.UD_OCElementStart);
			this.tabPage1.Controls.Add(this.CBOCFront);
			this.tabPage1.Controls.Add(this.UD_OCFront);
			this.tabPage1.Controls.Add(this.CB_OCBack);
			this.tabPage1.Controls.Add(this.UD_OCBack);
			this.tabPage1.Controls.Add(this.CB_ToeLength);
			this.tabPage1.Controls.Add(this.UD_ToeLength);
			this.tabPage1.Controls.Add(this.CB_ExtraLength);
			this.tabPage1.Controls.Add(this.UD_ExtraLength);
			this.tabPage1.Controls.Add(this.CB_ToeAngle);
			this.tabPage1.Controls.Add(this.UD_ToeAngle);
			this.tabPage1.Controls.Add(this.CB_ElementCounter);
			this.tabPage1.Controls.Add(this.TXT_ElementCounter);
			this.tabPage1.Controls.Add(this.pbACT);
			this.tabPage1.Controls.Add(this.PB_ExtendHeightOption2);
			this.tabPage1.Controls.Add(this.PB_ExtendHeightOption1);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = ResourceStrings.GetString(14680);
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(1100, 401);
			this.tabPage1.TabIndex = 2;
			this.tabPage1.Text = ResourceStrings.GetString(14698);
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// CB_BottomPlateEnd
			// 
			this.structuresExtender.SetAttributeName(this.CB_BottomPlateEnd, ResourceStrings.GetString(14602));
			this.structuresExtender.SetAttributeTypeName(this.CB_BottomPlateEnd, null);
			this.CB_BottomPlateEnd.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.CB_BottomPlateEnd, null);
			this.CB_BottomPlateEnd.Checked = true;
			this.CB_BottomPlateEnd.CheckState = System.Windows.Forms.CheckState.Checked;
			this.CB_BottomPlateEnd.Enabled = false;
			this.structuresExtender.SetIsFilter(this.CB_BottomPlateEnd, true);
			this.CB_BottomPlateEnd.Location = new System.Drawing.Point(900, 95);
			this.CB_BottomPlateEnd.Name = ResourceStrings.GetString(14617);
			this.CB_BottomPlateEnd.Size = new System.Drawing.Size(15, 14);
			this.CB_BottomPlateEnd.TabIndex = 27;
			this.CB_BottomPlateEnd.UseVisualStyleBackColor = true;
			// 
			// CMB_BottomPlateEnd
			// 
			this.structuresExtender.SetAttributeName(this.CMB_BottomPlateEnd, ResourceStrings.GetString(14602));
			this.structuresExtender.SetAttributeTypeName(this.CMB_BottomPlateEnd, ResourceStrings.GetString(14636));
			this.structuresExtender.SetBindPropertyName(this.CMB_BottomPlateEnd, ResourceStrings.GetString(14644));
			this.CMB_BottomPlateEnd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CMB_BottomPlateEnd.Enabled = false;
			this.CMB_BottomPlateEnd.FormattingEnabled = true;
			this.CMB_BottomPlateEnd.Items.AddRange(new object[] {
			ResourceStrings.GetString(14786),
			ResourceStrings.GetString(14807),
			ResourceStrings.GetString(14831)});
			this.CMB_BottomPlateEnd.Location = new System.Drawing.Point(921, 92);
			this.CMB_BottomPlateEnd.Name = ResourceStrings.GetString(14839);
			this.CMB_BottomPlateEnd.Size = new System.Drawing.Size(173, 21);
			this.CMB_BottomPlateEnd.TabIndex = 28;
			// 
			// LBL_BottomPlateEnd
			// 
			this.structuresExtender.SetAttributeName(this.LBL_BottomPlateEnd, null);
			this.structuresExtender.SetAttributeTypeName(this.LBL_BottomPlateEnd, null);
			this.LBL_BottomPlateEnd.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.LBL_BottomPlateEnd, null);
			this.LBL_BottomPlateEnd.Location = new System.Drawing.Point(784, 95);
			this.LBL_BottomPlateEnd.Name = ResourceStrings.GetString(14722);
			this.LBL_BottomPlateEnd.Size = new System.Drawing.Size(89, 13);
			this.LBL_BottomPlateEnd.TabIndex = 85;
			this.LBL_BottomPlateEnd.Text = ResourceStrings.GetString(14730);
			// 
			// CB_BottomPlate
			// 
			this.structuresExtender.SetAttributeName(this.CB_BottomPlate, ResourceStrings.GetString(14751));
			this.structuresExtender.SetAttributeTypeName(this.CB_BottomPlate, null);
			this.CB_BottomPlate.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.CB_BottomPlate, null);
			this.CB_BottomPlate.Checked = true;
			this.CB_BottomPlate.CheckState = System.Windows.Forms.CheckState.Checked;
			this.structuresExtender.SetIsFilter(this.CB_BottomPlate, true);
			this.CB_BottomPlate.Location = new System.Drawing.Point(900, 67);
			this.CB_BottomPlate.Name = ResourceStrings.GetString(14762);
			this.CB_BottomPlate.Size = new System.Drawing.Size(15, 14);
			this.CB_BottomPlate.TabIndex = 25;
			this.CB_BottomPlate.UseVisualStyleBackColor = true;
			// 
			// CMB_BottomPlate
			// 
			this.structuresExtender.SetAttributeName(this.CMB_BottomPlate, ResourceStrings.GetString(14751));
			this.structuresExtender.SetAttributeTypeName(this.CMB_BottomPlate, ResourceStrings.GetString(14636));
			this.structuresExtender.SetBindPropertyName(this.CMB_BottomPlate, ResourceStrings.GetString(14644));
			this.CMB_BottomPlate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CMB_BottomPlate.FormattingEnabled = true;
			this.CMB_BottomPlate.Items.AddRange(new object[] {
			ResourceStrings.GetString(14913),
			ResourceStrings.GetString(14920)});
			this.CMB_BottomPlate.Location = new System.Drawing.Point(921, 64);
			this.CMB_BottomPlate.Name = ResourceStrings.GetString(14931);
			this.CMB_BottomPlate.Size = new System.Drawing.Size(173, 21);
			this.CMB_BottomPlate.TabIndex = 26;
			this.CMB_BottomPlate.SelectedIndexChanged += new System.EventHandler(this.CMB_BottomPlateSelectedIndexChanged);
			// 
			// LBL_BottomPlate
			// 
			this.structuresExtender.SetAttributeName(this.LBL_BottomPlate, null);
			this.structuresExtender.SetAttributeTypeName(this.LBL_BottomPlate, null);
			this.LBL_BottomPlate.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.LBL_BottomPlate, null);
			this.LBL_BottomPlate.Location = new System.Drawing.Point(784, 67);
			this.LBL_BottomPlate.Name = ResourceStrings.GetString(14942);
			this.LBL_BottomPlate.Size = new System.Drawing.Size(107, 13);
			this.LBL_BottomPlate.TabIndex = 82;
			this.LBL_BottomPlate.Text = ResourceStrings.GetString(14950);
			// 
			// LBL_ExtendHeight
			// 
			this.structuresExtender.SetAttributeName(this.LBL_ExtendHeight, null);
			this.structuresExtender.SetAttributeTypeName(this.LBL_ExtendHeight, null);
			this.LBL_ExtendHeight.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.LBL_ExtendHeight, null);
			this.LBL_ExtendHeight.Location = new System.Drawing.Point(784, 17);
			this.LBL_ExtendHeight.Name = ResourceStrings.GetString(14972);
			this.LBL_ExtendHeight.Size = new System.Drawing.Size(168, 13);
			this.LBL_ExtendHeight.TabIndex = 81;
			this.LBL_ExtendHeight.Text = ResourceStrings.GetString(14852);
			// 
			// CB_ExtendHeight
			// 
			this.structuresExtender.SetAttributeName(this.CB_ExtendHeight, ResourceStrings.GetString(14884));
			this.structuresExtender.SetAttributeTypeName(this.CB_ExtendHeight, null);
			this.CB_ExtendHeight.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.CB_ExtendHeight, null);
			this.CB_ExtendHeight.Checked = true;
			this.CB_ExtendHeight.CheckState = System.Windows.Forms.CheckState.Checked;
			this.structuresExtender.SetIsFilter(this.CB_ExtendHeight, true);
			this.CB_ExtendHeight.Location = new System.Drawing.Point(790, 41);
			this.CB_ExtendHeight.Name = ResourceStrings.GetString(14901);
			this.CB_ExtendHeight.Size = new System.Drawing.Size(15, 14);
			this.CB_ExtendHeight.TabIndex = 23;
			this.CB_ExtendHeight.UseVisualStyleBackColor = true;
			// 
			// CMB_ExtendHeight
			// 
			this.structuresExtender.SetAttributeName(this.CMB_ExtendHeight, ResourceStrings.GetString(14884));
			this.structuresExtender.SetAttributeTypeName(this.CMB_ExtendHeight, ResourceStrings.GetString(14636));
			this.structuresExtender.SetBindPropertyName(this.CMB_ExtendHeight, ResourceStrings.GetString(14644));
			this.CMB_ExtendHeight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CMB_ExtendHeight.FormattingEnabled = true;
			this.CMB_ExtendHeight.Items.AddRange(new object[] {
			ResourceStrings.GetString(15050),
			ResourceStrings.GetString(15067),
			ResourceStrings.GetString(14994)});
			this.CMB_ExtendHeight.Location = new System.Drawing.Point(811, 38);
			this.CMB_ExtendHeight.Name = ResourceStrings.GetString(15182);
			this.CMB_ExtendHeight.Size = new System.Drawing.Size(283, 21);
			this.CMB_ExtendHeight.TabIndex = 24;
			this.CMB_ExtendHeight.SelectedIndexChanged += new System.EventHandler(this.CB_ExtendHeightCheckedChanged);
			// 
			// groupBox1
			// 
			this.structuresExtender.SetAttributeName(this.groupBox1, null);
			this.structuresExtender.SetAttributeTypeName(this.groupBox1, null);
			this.structuresExtender.SetBindPropertyName(this.groupBox1, null);
			this.groupBox1.Controls.Add(this.LBL_Gaps);
			this.groupBox1.Controls.Add(this.CMB_GapCrossing);
			this.groupBox1.Controls.Add(this.CB_GapCrossing);
			this.groupBox1.Controls.Add(this.label10);
			this.groupBox1.Controls.Add(this.CMB_Rule);
			this.groupBox1.Controls.Add(this.TXT_StudPositionDefaultRule);
			this.groupBox1.Controls.Add(this.CB_Rule);
			this.groupBox1.Location = new System.Drawing.Point(784, 240);
			this.groupBox1.Name = ResourceStrings.GetString(15199);
			this.groupBox1.Size = new System.Drawing.Size(310, 79);
			this.groupBox1.TabIndex = 33;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = ResourceStrings.GetString(15210);
			// 
			// LBL_Gaps
			// 
			this.structuresExtender.SetAttributeName(this.LBL_Gaps, null);
			this.structuresExtender.SetAttributeTypeName(this.LBL_Gaps, null);
			this.LBL_Gaps.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.LBL_Gaps, null);
			this.LBL_Gaps.Location = new System.Drawing.Point(10, 23);
			this.LBL_Gaps.Name = ResourceStrings.GetString(15228);
			this.LBL_Gaps.Size = new System.Drawing.Size(74, 13);
			this.LBL_Gaps.TabIndex = 61;
			this.LBL_Gaps.Text = ResourceStrings.GetString(15109);
			// 
			// CMB_GapCrossing
			// 
			this.structuresExtender.SetAttributeName(this.CMB_GapCrossing, ResourceStrings.GetString(15120));
			this.structuresExtender.SetAttributeTypeName(this.CMB_GapCrossing, ResourceStrings.GetString(14636));
			this.structuresExtender.SetBindPropertyName(this.CMB_GapCrossing, ResourceStrings.GetString(14644));
			this.CMB_GapCrossing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CMB_GapCrossing.FormattingEnabled = true;
			this.CMB_GapCrossing.Items.AddRange(new object[] {
			ResourceStrings.GetString(14831),
			ResourceStrings.GetString(15128)});
			this.CMB_GapCrossing.Location = new System.Drawing.Point(137, 20);
			this.CMB_GapCrossing.Name = ResourceStrings.GetString(15120);
			this.CMB_GapCrossing.Size = new System.Drawing.Size(80, 21);
			this.CMB_GapCrossing.TabIndex = 2;
			this.CMB_GapCrossing.SelectedIndexChanged += new System.EventHandler(this.CMB_GapCrossingSelectedIndexChanged);
			// 
			// CB_GapCrossing
			// 
			this.structuresExtender.SetAttributeName(this.CB_GapCrossing, ResourceStrings.GetString(15120));
			this.structuresExtender.SetAttributeTypeName(this.CB_GapCrossing, null);
			this.CB_GapCrossing.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.CB_GapCrossing, null);
			this.CB_GapCrossing.Checked = true;
			this.CB_GapCrossing.CheckState = System.Windows.Forms.CheckState.Checked;
			this.structuresExtender.SetIsFilter(this.CB_GapCrossing, true);
			this.CB_GapCrossing.Location = new System.Drawing.Point(116, 23);
			this.CB_GapCrossing.Name = ResourceStrings.GetString(15139);
			this.CB_GapCrossing.Size = new System.Drawing.Size(15, 14);
			this.CB_GapCrossing.TabIndex = 1;
			this.CB_GapCrossing.UseVisualStyleBackColor = true;
			// 
			// label10
			// 
			this.structuresExtender.SetAttributeName(this.label10, null);
			this.structuresExtender.SetAttributeTypeName(this.label10, null);
			this.label10.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.label10, null);
			this.label10.Location = new System.Drawing.Point(10, 50);
			this.label10.Name = ResourceStrings.GetString(15155);
			this.label10.Size = new System.Drawing.Size(91, 13);
			this.label10.TabIndex = 69;
			this.label10.Text = ResourceStrings.GetString(15163);
			// 
			// CMB_Rule
			// 
			this.structuresExtender.SetAttributeName(this.CMB_Rule, null);
			this.structuresExtender.SetAttributeTypeName(this.CMB_Rule, null);
			this.structuresExtender.SetBindPropertyName(this.CMB_Rule, null);
			this.CMB_Rule.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CMB_Rule.FormattingEnabled = true;
			this.CMB_Rule.Location = new System.Drawing.Point(137, 46);
			this.CMB_Rule.Name = ResourceStrings.GetString(15308);
			this.CMB_Rule.Size = new System.Drawing.Size(167, 21);
			this.CMB_Rule.TabIndex = 4;
			this.CMB_Rule.SelectedIndexChanged += new System.EventHandler(this.CMB_RuleSelectedIndexChanged);
			this.CMB_Rule.Click += new System.EventHandler(this.CMB_RuleClick);
			// 
			// TXT_StudPositionDefaultRule
			// 
			this.structuresExtender.SetAttributeName(this.TXT_StudPositionDefaultRule, ResourceStrings.GetString(15308));
			this.structuresExtender.SetAttributeTypeName(this.TXT_StudPositionDefaultRule, ResourceStrings.GetString(15326));
			this.structuresExtender.SetBindPropertyName(this.TXT_StudPositionDefaultRule, ResourceStrings.GetString(15335));
			this.TXT_StudPositionDefaultRule.Enabled = false;
			this.TXT_StudPositionDefaultRule.Location = new System.Drawing.Point(137, 73);
			this.TXT_StudPositionDefaultRule.Name = ResourceStrings.GetString(15338);
			this.TXT_StudPositionDefaultRule.Size = new System.Drawing.Size(100, 20);
			this.TXT_StudPositionDefaultRule.TabIndex = 5;
			this.TXT_StudPositionDefaultRule.Visible = false;
			// 
			// CB_Rule
			// 
			this.structuresExtender.SetAttributeName(this.CB_Rule, ResourceStrings.GetString(15308));
			this.structuresExtender.SetAttributeTypeName(this.CB_Rule, null);
			this.CB_Rule.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.CB_Rule, null);
			this.CB_Rule.Checked = true;
			this.CB_Rule.CheckState = System.Windows.Forms.CheckState.Checked;
			this.structuresExtender.SetIsFilter(this.CB_Rule, true);
			this.CB_Rule.Location = new System.Drawing.Point(116, 49);
			this.CB_Rule.Name = ResourceStrings.GetString(15237);
			this.CB_Rule.Size = new System.Drawing.Size(15, 14);
			this.CB_Rule.TabIndex = 3;
			this.CB_Rule.UseVisualStyleBackColor = true;
			// 
			// LBL_ImageRule
			// 
			this.structuresExtender.SetAttributeName(this.LBL_ImageRule, null);
			this.structuresExtender.SetAttributeTypeName(this.LBL_ImageRule, null);
			this.LBL_ImageRule.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.LBL_ImageRule, null);
			this.LBL_ImageRule.Location = new System.Drawing.Point(784, 149);
			this.LBL_ImageRule.Name = ResourceStrings.GetString(15263);
			this.LBL_ImageRule.Size = new System.Drawing.Size(57, 13);
			this.LBL_ImageRule.TabIndex = 65;
			this.LBL_ImageRule.Text = ResourceStrings.GetString(15268);
			// 
			// LBL_PanelOption
			// 
			this.structuresExtender.SetAttributeName(this.LBL_PanelOption, null);
			this.structuresExtender.SetAttributeTypeName(this.LBL_PanelOption, null);
			this.LBL_PanelOption.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.LBL_PanelOption, null);
			this.LBL_PanelOption.Location = new System.Drawing.Point(784, 123);
			this.LBL_PanelOption.Name = ResourceStrings.GetString(15280);
			this.LBL_PanelOption.Size = new System.Drawing.Size(56, 13);
			this.LBL_PanelOption.TabIndex = 62;
			this.LBL_PanelOption.Text = ResourceStrings.GetString(15289);
			// 
			// label19
			// 
			this.structuresExtender.SetAttributeName(this.label19, null);
			this.structuresExtender.SetAttributeTypeName(this.label19, null);
			this.label19.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.label19, null);
			this.label19.Location = new System.Drawing.Point(9, 325);
			this.label19.Name = ResourceStrings.GetString(15427);
			this.label19.Size = new System.Drawing.Size(57, 13);
			this.label19.TabIndex = 74;
			this.label19.Text = ResourceStrings.GetString(15435);
			// 
			// label14
			// 
			this.structuresExtender.SetAttributeName(this.label14, null);
			this.structuresExtender.SetAttributeTypeName(this.label14, null);
			this.label14.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.label14, null);
			this.label14.Location = new System.Drawing.Point(9, 365);
			this.label14.Name = ResourceStrings.GetString(15444);
			this.label14.Size = new System.Drawing.Size(82, 13);
			this.label14.TabIndex = 73;
			this.label14.Text = ResourceStrings.GetString(15452);
			// 
			// label13
			// 
			this.structuresExtender.SetAttributeName(this.label13, null);
			this.structuresExtender.SetAttributeTypeName(this.label13, null);
			this.label13.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.label13, null);
			this.label13.Location = new System.Drawing.Point(9, 290);
			this.label13.Name = ResourceStrings.GetString(15468);
			this.label13.Size = new System.Drawing.Size(70, 13);
			this.label13.TabIndex = 72;
			this.label13.Text = ResourceStrings.GetString(15476);
			// 
			// label12
			// 
			this.structuresExtender.SetAttributeName(this.label12, null);
			this.structuresExtender.SetAttributeTypeName(this.label12, null);
			this.label12.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.label12, null);
			this.label12.Location = new System.Drawing.Point(423, 287);
			this.label12.Name = ResourceStrings.GetString(15363);
			this.label12.Size = new System.Drawing.Size(51, 13);
			this.label12.TabIndex = 71;
			this.label12.Text = ResourceStrings.GetString(15373);
			// 
			// CMB_ImageRule
			// 
			this.structuresExtender.SetAttributeName(this.CMB_ImageRule, ResourceStrings.GetString(15383));
			this.structuresExtender.SetAttributeTypeName(this.CMB_ImageRule, ResourceStrings.GetString(14636));
			this.CMB_ImageRule.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CMB_ImageRule.BackColor = System.Drawing.Color.Transparent;
			this.CMB_ImageRule.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.structuresExtender.SetBindPropertyName(this.CMB_ImageRule, ResourceStrings.GetString(14644));
			this.CMB_ImageRule.DefaultValue = "";
			this.CMB_ImageRule.HoverColor = System.Drawing.Color.DodgerBlue;
			this.CMB_ImageRule.ImageList = this.ImageListRule;
			this.CMB_ImageRule.Location = new System.Drawing.Point(883, 146);
			this.CMB_ImageRule.MaximumSize = new System.Drawing.Size(5000, 5000);
			this.CMB_ImageRule.MinimumSize = new System.Drawing.Size(104, 82);
			this.CMB_ImageRule.Name = ResourceStrings.GetString(15383);
			this.CMB_ImageRule.SelectedIndex = 0;
			this.CMB_ImageRule.SelectedItem = resources.GetObject(ResourceStrings.GetString(15388));
			this.CMB_ImageRule.Size = new System.Drawing.Size(104, 82);
			this.CMB_ImageRule.TabIndex = 32;
			this.CMB_ImageRule.ToolTipText = "";
			// 
			// ImageListRule
			// 
			this.ImageListRule.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(ResourceStrings.GetString(15408))));
			this.ImageListRule.TransparentColor = System.Drawing.Color.Transparent;
			this.ImageListRule.Images.SetKeyName(0, ResourceStrings.GetString(15564));
			this.ImageListRule.Images.SetKeyName(1, ResourceStrings.GetString(15608));
			this.ImageListRule.Images.SetKeyName(2, ResourceStrings.GetString(15524));
			// 
			// CB_ImageRule
			// 
			this.structuresExtender.SetAttributeName(this.CB_ImageRule, ResourceStrings.GetString(15383));
			this.structuresExtender.SetAttributeTypeName(this.CB_ImageRule, null);
			this.CB_ImageRule.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.CB_ImageRule, null);
			this.CB_ImageRule.Checked = true;
			this.CB_ImageRule.CheckState = System.Windows.Forms.CheckState.Checked;
			this.structuresExtender.SetIsFilter(this.CB_ImageRule, true);
			this.CB_ImageRule.Location = new System.Drawing.Point(862, 149);
			this.CB_ImageRule.Name = ResourceStrings.GetString(15696);
			this.CB_ImageRule.Size = new System.Drawing.Size(15, 14);
			this.CB_ImageRule.TabIndex = 31;
			this.CB_ImageRule.UseVisualStyleBackColor = true;
			// 
			// CB_PanelOption
			// 
			this.structuresExtender.SetAttributeName(this.CB_PanelOption, ResourceStrings.GetString(15713));
			this.structuresExtender.SetAttributeTypeName(this.CB_PanelOption, null);
			this.CB_PanelOption.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.CB_PanelOption, null);
			this.CB_PanelOption.Checked = true;
			this.CB_PanelOption.CheckState = System.Windows.Forms.CheckState.Checked;
			this.structuresExtender.SetIsFilter(this.CB_PanelOption, true);
			this.CB_PanelOption.Location = new System.Drawing.Point(862, 123);
			this.CB_PanelOption.Name = ResourceStrings.GetString(15725);
			this.CB_PanelOption.Size = new System.Drawing.Size(15, 14);
			this.CB_PanelOption.TabIndex = 29;
			this.CB_PanelOption.UseVisualStyleBackColor = true;
			// 
			// CMB_PanelOption
			// 
			this.structuresExtender.SetAttributeName(this.CMB_PanelOption, ResourceStrings.GetString(15713));
			this.structuresExtender.SetAttributeTypeName(this.CMB_PanelOption, ResourceStrings.GetString(14636));
			this.structuresExtender.SetBindPropertyName(this.CMB_PanelOption, ResourceStrings.GetString(14644));
			this.CMB_PanelOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CMB_PanelOption.FormattingEnabled = true;
			this.CMB_PanelOption.Items.AddRange(new object[] {
			ResourceStrings.GetString(15617),
			ResourceStrings.GetString(15626),
			ResourceStrings.GetString(15650),
			ResourceStrings.GetString(15664)});
			this.CMB_PanelOption.Location = new System.Drawing.Point(883, 120);
			this.CMB_PanelOption.Name = ResourceStrings.GetString(15713);
			this.CMB_PanelOption.Size = new System.Drawing.Size(211, 21);
			this.CMB_PanelOption.TabIndex = 30;
			// 
			// CB_PanelForceLength
			// 
			this.structuresExtender.SetAttributeName(this.CB_PanelForceLength, ResourceStrings.GetString(15674));
			this.structuresExtender.SetAttributeTypeName(this.CB_PanelForceLength, null);
			this.CB_PanelForceLength.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.CB_PanelForceLength, null);
			this.CB_PanelForceLength.Checked = true;
			this.CB_PanelForceLength.CheckState = System.Windows.Forms.CheckState.Checked;
			this.structuresExtender.SetIsFilter(this.CB_PanelForceLength, true);
			this.CB_PanelForceLength.Location = new System.Drawing.Point(167, 321);
			this.CB_PanelForceLength.Name = ResourceStrings.GetString(15816);
			this.CB_PanelForceLength.Size = new System.Drawing.Size(15, 14);
			this.CB_PanelForceLength.TabIndex = 9;
			this.CB_PanelForceLength.UseVisualStyleBackColor = true;
			// 
			// UD_PanelLength
			// 
			this.structuresExtender.SetAttributeName(this.UD_PanelLength, ResourceStrings.GetString(15674));
			this.structuresExtender.SetAttributeTypeName(this.UD_PanelLength, ResourceStrings.GetString(15838));
			this.structuresExtender.SetBindPropertyName(this.UD_PanelLength, ResourceStrings.GetString(15335));
			this.UD_PanelLength.Location = new System.Drawing.Point(187, 318);
			this.UD_PanelLength.Name = ResourceStrings.GetString(15674);
			this.UD_PanelLength.Size = new System.Drawing.Size(57, 20);
			this.UD_PanelLength.TabIndex = 10;
			// 
			// CB_PanelForceExtraSpace
			// 
			this.structuresExtender.SetAttributeName(this.CB_PanelForceExtraSpace, ResourceStrings.GetString(15847));
			this.structuresExtender.SetAttributeTypeName(this.CB_PanelForceExtraSpace, null);
			this.CB_PanelForceExtraSpace.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.CB_PanelForceExtraSpace, null);
			this.CB_PanelForceExtraSpace.Checked = true;
			this.CB_PanelForceExtraSpace.CheckState = System.Windows.Forms.CheckState.Checked;
			this.structuresExtender.SetIsFilter(this.CB_PanelForceExtraSpace, true);
			this.CB_PanelForceExtraSpace.Location = new System.Drawing.Point(284, 321);
			this.CB_PanelForceExtraSpace.Name = ResourceStrings.GetString(15863);
			this.CB_PanelForceExtraSpace.Size = new System.Drawing.Size(15, 14);
			this.CB_PanelForceExtraSpace.TabIndex = 11;
			this.CB_PanelForceExtraSpace.UseVisualStyleBackColor = true;
			// 
			// UD_ElementExtraSpace
			// 
			this.structuresExtender.SetAttributeName(this.UD_ElementExtraSpace, ResourceStrings.GetString(15847));
			this.structuresExtender.SetAttributeTypeName(this.UD_ElementExtraSpace, ResourceStrings.GetString(15838));
			this.structuresExtender.SetBindPropertyName(this.UD_ElementExtraSpace, ResourceStrings.GetString(15335));
			this.UD_ElementExtraSpace.Location = new System.Drawing.Point(304, 318);
			this.UD_ElementExtraSpace.Name = ResourceStrings.GetString(15847);
			this.UD_ElementExtraSpace.Size = new System.Drawing.Size(57, 20);
			this.UD_ElementExtraSpace.TabIndex = 12;
			// 
			// CB_PanelForceWidth
			// 
			this.structuresExtender.SetAttributeName(this.CB_PanelForceWidth, ResourceStrings.GetString(15759));
			this.structuresExtender.SetAttributeTypeName(this.CB_PanelForceWidth, null);
			this.CB_PanelForceWidth.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.CB_PanelForceWidth, null);
			this.CB_PanelForceWidth.Checked = true;
			this.CB_PanelForceWidth.CheckState = System.Windows.Forms.CheckState.Checked;
			this.structuresExtender.SetIsFilter(this.CB_PanelForceWidth, true);
			this.CB_PanelForceWidth.Location = new System.Drawing.Point(523, 319);
			this.CB_PanelForceWidth.Name = ResourceStrings.GetString(15773);
			this.CB_PanelForceWidth.Size = new System.Drawing.Size(15, 14);
			this.CB_PanelForceWidth.TabIndex = 13;
			this.CB_PanelForceWidth.UseVisualStyleBackColor = true;
			// 
			// UD_PanelWidth
			// 
			this.structuresExtender.SetAttributeName(this.UD_PanelWidth, ResourceStrings.GetString(15759));
			this.structuresExtender.SetAttributeTypeName(this.UD_PanelWidth, ResourceStrings.GetString(15838));
			this.structuresExtender.SetBindPropertyName(this.UD_PanelWidth, ResourceStrings.GetString(15335));
			this.UD_PanelWidth.Location = new System.Drawing.Point(543, 316);
			this.UD_PanelWidth.Name = ResourceStrings.GetString(15759);
			this.UD_PanelWidth.Size = new System.Drawing.Size(57, 20);
			this.UD_PanelWidth.TabIndex = 14;
			// 
			// CB_OCPanelEnd
			// 
			this.structuresExtender.SetAttributeName(this.CB_OCPanelEnd, ResourceStrings.GetString(15795));
			this.structuresExtender.SetAttributeTypeName(this.CB_OCPanelEnd, null);
			this.CB_OCPanelEnd.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.CB_OCPanelEnd, null);
			this.CB_OCPanelEnd.Checked = true;
			this.CB_OCPanelEnd.CheckState = System.Windows.Forms.CheckState.Checked;
			this.structuresExtender.SetIsFilter(this.CB_OCPanelEnd, true);
			this.CB_OCPanelEnd.Location = new System.Drawing.Point(641, 319);
			this.CB_OCPanelEnd.Name = ResourceStrings.GetString(15807);
			this.CB_OCPanelEnd.Size = new System.Drawing.Size(15, 14);
			this.CB_OCPanelEnd.TabIndex = 15;
			this.CB_OCPanelEnd.UseVisualStyleBackColor = true;
			// 
			// UD_OCElementEnd
			// 
			this.structuresExtender.SetAttributeName(this.UD_OCElementEnd, ResourceStrings.GetString(15795));
			this.structuresExtender.SetAttributeTypeName(this.UD_OCElementEnd, ResourceStrings.GetString(15838));
			this.structuresExtender.SetBindPropertyName(this.UD_OCElementEnd, ResourceStrings.GetString(15335));
			this.UD_OCElementEnd.Location = new System.Drawing.Point(661, 316);
			this.UD_OCElementEnd.Name = ResourceStrings.GetString(15795);
			this.UD_OCElementEnd.Size = new System.Drawing.Size(57, 20);
			this.UD_OCElementEnd.TabIndex = 16;
			// 
			// CB_OCPanelStart
			// 
			this.structuresExtender.SetAttributeName(this.CB_OCPanelStart, ResourceStrings.GetString(15955));
			this.structuresExtender.SetAttributeTypeName(this.CB_OCPanelStart, null);
			this.CB_OCPanelStart.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.CB_OCPanelStart, null);
			this.CB_OCPanelStart.Checked = true;
			this.CB_OCPanelStart.CheckState = System.Windows.Forms.CheckState.Checked;
			this.structuresExtender.SetIsFilter(this.CB_OCPanelStart, true);
			this.CB_OCPanelStart.Location = new System.Drawing.Point(284, 288);
			this.CB_OCPanelStart.Name = ResourceStrings.GetString(15970);
			this.CB_OCPanelStart.Size = new System.Drawing.Size(15, 14);
			this.CB_OCPanelStart.TabIndex = 3;
			this.CB_OCPanelStart.UseVisualStyleBackColor = true;
			// 
			// UD_OCElementStart
			// 
			this.structuresExtender.SetAttributeName(this.UD_OCElementStart, ResourceStrings.GetString(15955));
			this.structuresExtender.SetAttributeTypeName(this.UD_OCElementStart, ResourceStrings.GetString(14636));
			this.structuresExtender.SetBindPropertyName(this.UD_OCElementStart, ResourceStrings.GetString(15335));
			this.UD_OCElementStart.Location = new System.Drawing.Point(304, 285);
			this.UD_OCElementStart.Name = ResourceStrings.GetString(15955);
			this.UD_OCElementStart.Size = new System.Drawing.Size(57, 20);
			this.UD_OCElementStart.TabIndex = 4;
			// 
			// CBOCFront
			// 
			this.structuresExtender.SetAttributeName(this.CBOCFront, ResourceStrings.GetString(15997));
			this.structuresExtender.SetAttributeTypeName(this.CBOCFront, null);
			this.CBOCFront.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.CBOCFront, null);
			this.CBOCFront.Checked = true;
			this.CBOCFront.CheckState = System.Windows.Forms.CheckState.Checked;
			this.structuresExtender.SetIsFilter(this.CBOCFront, true);
			this.CBOCFront.Location = new System.Drawing.Point(523, 288);
			this.CBOCFront.Name = ResourceStrings.GetString(15882);
			this.CBOCFront.Size = new System.Drawing.Size(15, 14);
			this.CBOCFront.TabIndex = 5;
			this.CBOCFront.UseVisualStyleBackColor = true;
			// 
			// UD_OCFront
			// 
			this.structuresExtender.SetAttributeName(this.UD_OCFront, ResourceStrings.GetString(15997));
			this.structuresExtender.SetAttributeTypeName(this.UD_OCFront, ResourceStrings.GetString(14636));
			this.structuresExtender.SetBindPropertyName(this.UD_OCFront, ResourceStrings.GetString(15335));
			this.UD_OCFront.Location = new System.Drawing.Point(543, 285);
			this.UD_OCFront.Name = ResourceStrings.GetString(15997);
			this.UD_OCFront.Size = new System.Drawing.Size(57, 20);
			this.UD_OCFront.TabIndex = 6;
			// 
			// CB_OCBack
			// 
			this.structuresExtender.SetAttributeName(this.CB_OCBack, ResourceStrings.GetString(15907));
			this.structuresExtender.SetAttributeTypeName(this.CB_OCBack, null);
			this.CB_OCBack.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.CB_OCBack, null);
			this.CB_OCBack.Checked = true;
			this.CB_OCBack.CheckState = System.Windows.Forms.CheckState.Checked;
			this.structuresExtender.SetIsFilter(this.CB_OCBack, true);
			this.CB_OCBack.Location = new System.Drawing.Point(424, 364);
			this.CB_OCBack.Name = ResourceStrings.GetString(15916);
			this.CB_OCBack.Size = new System.Drawing.Size(15, 14);
			this.CB_OCBack.TabIndex = 19;
			this.CB_OCBack.UseVisualStyleBackColor = true;
			// 
			// UD_OCBack
			// 
			this.structuresExtender.SetAttributeName(this.UD_OCBack, ResourceStrings.GetString(15907));
			this.structuresExtender.SetAttributeTypeName(this.UD_OCBack, ResourceStrings.GetString(15838));
			this.structuresExtender.SetBindPropertyName(this.UD_OCBack, ResourceStrings.GetString(15335));
			this.UD_OCBack.Location = new System.Drawing.Point(444, 361);
			this.UD_OCBack.Name = ResourceStrings.GetString(15907);
			this.UD_OCBack.Size = new System.Drawing.Size(57, 20);
			this.UD_OCBack.TabIndex = 20;
			// 
			// CB_ToeLength
			// 
			this.structuresExtender.SetAttributeName(this.CB_ToeLength, ResourceStrings.GetString(16065));
			this.structuresExtender.SetAttributeTypeName(this.CB_ToeLength, null);
			this.CB_ToeLength.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.CB_ToeLength, null);
			this.CB_ToeLength.Checked = true;
			this.CB_ToeLength.CheckState = System.Windows.Forms.CheckState.Checked;
			this.structuresExtender.SetIsFilter(this.CB_ToeLength, true);
			this.CB_ToeLength.Location = new System.Drawing.Point(641, 288);
			this.CB_ToeLength.Name = ResourceStrings.GetString(16076);
			this.CB_ToeLength.Size = new System.Drawing.Size(15, 14);
			this.CB_ToeLength.TabIndex = 7;
			this.CB_ToeLength.UseVisualStyleBackColor = true;
			// 
			// UD_ToeLength
			// 
			this.structuresExtender.SetAttributeName(this.UD_ToeLength, ResourceStrings.GetString(16065));
			this.structuresExtender.SetAttributeTypeName(this.UD_ToeLength, ResourceStrings.GetString(14636));
			this.structuresExtender.SetBindPropertyName(this.UD_ToeLength, ResourceStrings.GetString(15335));
			this.UD_ToeLength.Location = new System.Drawing.Point(661, 285);
			this.UD_ToeLength.Name = ResourceStrings.GetString(16065);
			this.UD_ToeLength.Size = new System.Drawing.Size(57, 20);
			this.UD_ToeLength.TabIndex = 8;
			// 
			// CB_ExtraLength
			// 
			this.structuresExtender.SetAttributeName(this.CB_ExtraLength, ResourceStrings.GetString(16099));
			this.structuresExtender.SetAttributeTypeName(this.CB_ExtraLength, null);
			this.CB_ExtraLength.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.CB_ExtraLength, null);
			this.CB_ExtraLength.Checked = true;
			this.CB_ExtraLength.CheckState = System.Windows.Forms.CheckState.Checked;
			this.structuresExtender.SetIsFilter(this.CB_ExtraLength, true);
			this.CB_ExtraLength.Location = new System.Drawing.Point(704, 364);
			this.CB_ExtraLength.Name = ResourceStrings.GetString(16109);
			this.CB_ExtraLength.Size = new System.Drawing.Size(15, 14);
			this.CB_ExtraLength.TabIndex = 21;
			this.CB_ExtraLength.UseVisualStyleBackColor = true;
			// 
			// UD_ExtraLength
			// 
			this.structuresExtender.SetAttributeName(this.UD_ExtraLength, ResourceStrings.GetString(16099));
			this.structuresExtender.SetAttributeTypeName(this.UD_ExtraLength, ResourceStrings.GetString(15838));
			this.structuresExtender.SetBindPropertyName(this.UD_ExtraLength, ResourceStrings.GetString(15335));
			this.UD_ExtraLength.Location = new System.Drawing.Point(724, 361);
			this.UD_ExtraLength.Name = ResourceStrings.GetString(16099);
			this.UD_ExtraLength.Size = new System.Drawing.Size(57, 20);
			this.UD_ExtraLength.TabIndex = 22;
			// 
			// CB_ToeAngle
			// 
			this.structuresExtender.SetAttributeName(this.CB_ToeAngle, ResourceStrings.GetString(16127));
			this.structuresExtender.SetAttributeTypeName(this.CB_ToeAngle, null);
			this.CB_ToeAngle.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.CB_ToeAngle, null);
			this.CB_ToeAngle.Checked = true;
			this.CB_ToeAngle.CheckState = System.Windows.Forms.CheckState.Checked;
			this.structuresExtender.SetIsFilter(this.CB_ToeAngle, true);
			this.CB_ToeAngle.Location = new System.Drawing.Point(167, 288);
			this.CB_ToeAngle.Name = ResourceStrings.GetString(16012);
			this.CB_ToeAngle.Size = new System.Drawing.Size(15, 14);
			this.CB_ToeAngle.TabIndex = 1;
			this.CB_ToeAngle.UseVisualStyleBackColor = true;
			// 
			// UD_ToeAngle
			// 
			this.structuresExtender.SetAttributeName(this.UD_ToeAngle, ResourceStrings.GetString(16127));
			this.structuresExtender.SetAttributeTypeName(this.UD_ToeAngle, ResourceStrings.GetString(14636));
			this.structuresExtender.SetBindPropertyName(this.UD_ToeAngle, ResourceStrings.GetString(15335));
			this.UD_ToeAngle.Location = new System.Drawing.Point(187, 285);
			this.UD_ToeAngle.Name = ResourceStrings.GetString(16127);
			this.UD_ToeAngle.Size = new System.Drawing.Size(57, 20);
			this.UD_ToeAngle.TabIndex = 2;
			// 
			// CB_ElementCounter
			// 
			this.structuresExtender.SetAttributeName(this.CB_ElementCounter, ResourceStrings.GetString(16037));
			this.structuresExtender.SetAttributeTypeName(this.CB_ElementCounter, null);
			this.CB_ElementCounter.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.CB_ElementCounter, null);
			this.CB_ElementCounter.Checked = true;
			this.CB_ElementCounter.CheckState = System.Windows.Forms.CheckState.Checked;
			this.structuresExtender.SetIsFilter(this.CB_ElementCounter, true);
			this.CB_ElementCounter.Location = new System.Drawing.Point(100, 364);
			this.CB_ElementCounter.Name = ResourceStrings.GetString(16049);
			this.CB_ElementCounter.Size = new System.Drawing.Size(15, 14);
			this.CB_ElementCounter.TabIndex = 17;
			this.CB_ElementCounter.UseVisualStyleBackColor = true;
			// 
			// TXT_ElementCounter
			// 
			this.structuresExtender.SetAttributeName(this.TXT_ElementCounter, ResourceStrings.GetString(16037));
			this.structuresExtender.SetAttributeTypeName(this.TXT_ElementCounter, ResourceStrings.GetString(15838));
			this.structuresExtender.SetBindPropertyName(this.TXT_ElementCounter, ResourceStrings.GetString(15335));
			this.TXT_ElementCounter.Location = new System.Drawing.Point(120, 361);
			this.TXT_ElementCounter.Name = ResourceStrings.GetString(16037);
			this.TXT_ElementCounter.Size = new System.Drawing.Size(57, 20);
			this.TXT_ElementCounter.TabIndex = 18;
			// 
			// pbACT
			// 
			this.structuresExtender.SetAttributeName(this.pbACT, null);
			this.structuresExtender.SetAttributeTypeName(this.pbACT, null);
			this.structuresExtender.SetBindPropertyName(this.pbACT, null);
			this.pbACT.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(16197))));
			this.pbACT.Location = new System.Drawing.Point(93, 8);
			this.pbACT.Name = ResourceStrings.GetString(16221);
			this.pbACT.Size = new System.Drawing.Size(733, 371);
			this.pbACT.TabIndex = 32;
			this.pbACT.TabStop = false;
			// 
			// PB_ExtendHeightOption2
			// 
			this.structuresExtender.SetAttributeName(this.PB_ExtendHeightOption2, null);
			this.structuresExtender.SetAttributeTypeName(this.PB_ExtendHeightOption2, null);
			this.structuresExtender.SetBindPropertyName(this.PB_ExtendHeightOption2, null);
			this.PB_ExtendHeightOption2.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(16239))));
			this.PB_ExtendHeightOption2.Location = new System.Drawing.Point(93, 8);
			this.PB_ExtendHeightOption2.Name = ResourceStrings.GetString(16135);
			this.PB_ExtendHeightOption2.Size = new System.Drawing.Size(733, 371);
			this.PB_ExtendHeightOption2.TabIndex = 78;
			this.PB_ExtendHeightOption2.TabStop = false;
			// 
			// PB_ExtendHeightOption1
			// 
			this.structuresExtender.SetAttributeName(this.PB_ExtendHeightOption1, null);
			this.structuresExtender.SetAttributeTypeName(this.PB_ExtendHeightOption1, null);
			this.structuresExtender.SetBindPropertyName(this.PB_ExtendHeightOption1, null);
			this.PB_ExtendHeightOption1.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(16153))));
			this.PB_ExtendHeightOption1.Location = new System.Drawing.Point(93, 8);
			this.PB_ExtendHeightOption1.Name = ResourceStrings.GetString(16177);
			this.PB_ExtendHeightOption1.Size = new System.Drawing.Size(733, 371);
			this.PB_ExtendHeightOption1.TabIndex = 77;
			this.PB_ExtendHeightOption1.TabStop = false;
			// 
			// tabPage4
			// 
			this.structuresExtender.SetAttributeName(this.tabPage4, null);
			this.structuresExtender.SetAttributeTypeName(this.tabPage4, null);
			this.structuresExtender.SetBindPropertyName(this.tabPage4, null);
			this.tabPage4.Controls.Add(this.LBL_Row4);
			this.tabPage4.Controls.Add(this.CB_R4C1);
			this.tabPage4.Controls.Add(this.UD_R4C1);
			this.tabPage4.Controls.Add(this.CB_R2C3);
			this.tabPage4.Controls.Add(this.UD_R2C3);
			this.tabPage4.Controls.Add(this.CB_R2C2);
			this.tabPage4.Controls.Add(this.UD_R2C2);
			this.tabPage4.Controls.Add(this.LBL_R6C3);
			this.tabPage4.Controls.Add(this.CB_R6C3);
			this.tabPage4.Controls.Add(this.UD_R6C3);
			this.tabPage4.Controls.Add(this.LBL_Row6);
			this.tabPage4.Controls.Add(this.CB_R6C1);
			this.tabPage4.Controls.Add(this.CMB_R6C1);
			this.tabPage4.Controls.Add(this.CB_R3C5);
			this.tabPage4.Controls.Add(this.UD_R3C5);
			this.tabPage4.Controls.Add(this.CB_R2C5);
			this.tabPage4.Controls.Add(this.UD_R2C5);
			this.tabPage4.Controls.Add(this.CB_R1C7);
			this.tabPage4.Controls.Add(this.UD_R1C7);
			this.tabPage4.Controls.Add(this.LBL_Col7);
			this.tabPage4.Controls.Add(this.LBL_Row3);
			this.tabPage4.Controls.Add(this.LBL_Row2);
			this.tabPage4.Controls.Add(this.CB_R3C6);
			this.tabPage4.Controls.Add(this.UD_R3C6);
			this.tabPage4.Controls.Add(this.CB_R3C7);
			this.tabPage4.Controls.Add(this.UD_R3C7);
			this.tabPage4.Controls.Add(this.CB_R2C6);
			this.tabPage4.Controls.Add(this.UD_R2C6);
			this.tabPage4.Controls.Add(this.CB_R2C7);
			this.tabPage4.Controls.Add(this.UD_R2C7);
			this.tabPage4.Controls.Add(this.LBL_Row5);
			this.tabPage4.Controls.Add(this.CB_R5C1);
			this.tabPage4.Controls.Add(this.CMB_R5C1);
			this.tabPage4.Controls.Add(this.LBL_Col6);
			this.tabPage4.Controls.Add(this.LBL_Col5);
			this.tabPage4.Controls.Add(this.LBL_Col4);
			this.tabPage4.Controls.Add(this.CB_R1C6);
			this.tabPage4.Controls.Add(this.UD_R1C6);
			this.tabPage4.Controls.Add(this.CB_R1C5);
			this.tabPage4.Controls.Add(this.UD_R1C5);
			this.tabPage4.Controls.Add(this.LBL_Col3);
			this.tabPage4.Controls.Add(this.LBL_Col2);
			this.tabPage4.Controls.Add(this.LBL_Col1);
			this.tabPage4.Controls.Add(this.UD_R1C4);
			this.tabPage4.Controls.Add(this.BT_R1C4);
			this.tabPage4.Controls.Add(this.CB_R1C4);
			this.tabPage4.Controls.Add(this.CB_R1C3);
			this.tabPage4.Controls.Add(this.UD_R1C3);
			this.tabPage4.Controls.Add(this.CB_R1C2);
			this.tabPage4.Controls.Add(this.UD_R1C2);
			this.tabPage4.Controls.Add(this.LBL_Row1);
			this.tabPage4.Controls.Add(this.CB_R1C1);
			this.tabPage4.Controls.Add(this.UD_R1C1);
			this.tabPage4.Location = new System.Drawing.Point(4, 22);
			this.tabPage4.Name = ResourceStrings.GetString(16323);
			this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage4.Size = new System.Drawing.Size(1100, 401);
			this.tabPage4.TabIndex = 4;
			this.tabPage4.Text = ResourceStrings.GetString(16342);
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// LBL_Row4
			// 
			this.structuresExtender.SetAttributeName(this.LBL_Row4, null);
			this.structuresExtender.SetAttributeTypeName(this.LBL_Row4, null);
			this.LBL_Row4.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.LBL_Row4, null);
			this.LBL_Row4.Location = new System.Drawing.Point(25, 127);
			this.LBL_Row4.Name = ResourceStrings.GetString(16362);
			this.LBL_Row4.Size = new System.Drawing.Size(105, 13);
			this.LBL_Row4.TabIndex = 97;
			this.LBL_Row4.Text = ResourceStrings.GetString(16370);
			// 
			// CB_R4C1
			// 
			this.structuresExtender.SetAttributeName(this.CB_R4C1, ResourceStrings.GetString(16263));
			this.structuresExtender.SetAttributeTypeName(this.CB_R4C1, null);
			this.CB_R4C1.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.CB_R4C1, null);
			this.CB_R4C1.Checked = true;
			this.CB_R4C1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.structuresExtender.SetIsFilter(this.CB_R4C1, true);
			this.CB_R4C1.Location = new System.Drawing.Point(148, 127);
			this.CB_R4C1.Name = ResourceStrings.GetString(16271);
			this.CB_R4C1.Size = new System.Drawing.Size(15, 14);
			this.CB_R4C1.TabIndex = 95;
			this.CB_R4C1.UseVisualStyleBackColor = true;
			// 
			// UD_R4C1
			// 
			this.structuresExtender.SetAttributeName(this.UD_R4C1, ResourceStrings.GetString(16263));
			this.structuresExtender.SetAttributeTypeName(this.UD_R4C1, ResourceStrings.GetString(15326));
			this.structuresExtender.SetBindPropertyName(this.UD_R4C1, ResourceStrings.GetString(15335));
			this.UD_R4C1.Location = new System.Drawing.Point(168, 124);
			this.UD_R4C1.Name = ResourceStrings.GetString(16287);
			this.UD_R4C1.Size = new System.Drawing.Size(137, 20);
			this.UD_R4C1.TabIndex = 96;
			// 
			// CB_R2C3
			// 
			this.structuresExtender.SetAttributeName(this.CB_R2C3, ResourceStrings.GetString(16295));
			this.structuresExtender.SetAttributeTypeName(this.CB_R2C3, null);
			this.CB_R2C3.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.CB_R2C3, null);
			this.CB_R2C3.Checked = true;
			this.CB_R2C3.CheckState = System.Windows.Forms.CheckState.Checked;
			this.structuresExtender.SetIsFilter(this.CB_R2C3, true);
			this.CB_R2C3.Location = new System.Drawing.Point(364, 71);
			this.CB_R2C3.Name = ResourceStrings.GetString(16308);
			this.CB_R2C3.Size = new System.Drawing.Size(15, 14);
			this.CB_R2C3.TabIndex = 91;
			this.CB_R2C3.UseVisualStyleBackColor = true;
			// 
			// UD_R2C3
			// 
			this.structuresExtender.SetAttributeName(this.UD_R2C3, ResourceStrings.GetString(16295));
			this.structuresExtender.SetAttributeTypeName(this.UD_R2C3, ResourceStrings.GetString(14636));
			this.structuresExtender.SetBindPropertyName(this.UD_R2C3, ResourceStrings.GetString(15335));
			this.UD_R2C3.Location = new System.Drawing.Point(384, 68);
			this.UD_R2C3.Name = ResourceStrings.GetString(12365);
			this.UD_R2C3.Size = new System.Drawing.Size(71, 20);
			this.UD_R2C3.TabIndex = 92;
			// 
			// CB_R2C2
			// 
			this.structuresExtender.SetAttributeName(this.CB_R2C2, ResourceStrings.GetString(12378));
			this.structuresExtender.SetAttributeTypeName(this.CB_R2C2, null);
			this.CB_R2C2.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.CB_R2C2, null);
			this.CB_R2C2.Checked = true;
			this.CB_R2C2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.structuresExtender.SetIsFilter(this.CB_R2C2, true);
			this.CB_R2C2.Location = new System.Drawing.Point(259, 71);
			this.CB_R2C2.Name = ResourceStrings.GetString(12388);
			this.CB_R2C2.Size = new System.Drawing.Size(15, 14);
			this.CB_R2C2.TabIndex = 89;
			this.CB_R2C2.UseVisualStyleBackColor = true;
			// 
			// UD_R2C2
			// 
			this.structuresExtender.SetAttributeName(this.UD_R2C2, ResourceStrings.GetString(12378));
			this.structuresExtender.SetAttributeTypeName(this.UD_R2C2, ResourceStrings.GetString(15326));
			this.structuresExtender.SetBindPropertyName(this.UD_R2C2, ResourceStrings.GetString(15335));
			this.UD_R2C2.Location = new System.Drawing.Point(279, 68);
			this.UD_R2C2.Name = ResourceStrings.GetString(12406);
			this.UD_R2C2.Size = new System.Drawing.Size(57, 20);
			this.UD_R2C2.TabIndex = 90;
			// 
			// LBL_R6C3
			// 
			this.structuresExtender.SetAttributeName(this.LBL_R6C3, null);
			this.structuresExtender.SetAttributeTypeName(this.LBL_R6C3, null);
			this.LBL_R6C3.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.LBL_R6C3, null);
			this.LBL_R6C3.Location = new System.Drawing.Point(381, 213);
			this.LBL_R6C3.Name = ResourceStrings.GetString(12288);
			this.LBL_R6C3.Size = new System.Drawing.Size(57, 13);
			this.LBL_R6C3.TabIndex = 88;
			this.LBL_R6C3.Text = ResourceStrings.GetString(15268);
			// 
			// CB_R6C3
			// 
			this.structuresExtender.SetAttributeName(this.CB_R6C3, ResourceStrings.GetString(12296));
			this.structuresExtender.SetAttributeTypeName(this.CB_R6C3, null);
			this.CB_R6C3.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.CB_R6C3, null);
			this.CB_R6C3.Checked = true;
			this.CB_R6C3.CheckState = System.Windows.Forms.CheckState.Checked;
			this.structuresExtender.SetIsFilter(this.CB_R6C3, true);
			this.CB_R6C3.Location = new System.Drawing.Point(364, 239);
			this.CB_R6C3.Name = ResourceStrings.GetString(12311);
			this.CB_R6C3.Size = new System.Drawing.Size(15, 14);
			this.CB_R6C3.TabIndex = 32;
			this.CB_R6C3.UseVisualStyleBackColor = true;
			// 
			// UD_R6C3
			// 
			this.structuresExtender.SetAttributeName(this.UD_R6C3, ResourceStrings.GetString(12296));
			this.structuresExtender.SetAttributeTypeName(this.UD_R6C3, ResourceStrings.GetString(15838));
			this.structuresExtender.SetBindPropertyName(this.UD_R6C3, ResourceStrings.GetString(15335));
			this.UD_R6C3.Location = new System.Drawing.Point(384, 236);
			this.UD_R6C3.Name = ResourceStrings.GetString(12296);
			this.UD_R6C3.Size = new System.Drawing.Size(57, 20);
			this.UD_R6C3.TabIndex = 33;
			// 
			// LBL_Row6
			// 
			this.structuresExtender.SetAttributeName(this.LBL_Row6, null);
			this.structuresExtender.SetAttributeTypeName(this.LBL_Row6, null);
			this.LBL_Row6.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.LBL_Row6, null);
			this.LBL_Row6.Location = new System.Drawing.Point(25, 239);
			this.LBL_Row6.Name = ResourceStrings.GetString(12330);
			this.LBL_Row6.Size = new System.Drawing.Size(113, 13);
			this.LBL_Row6.TabIndex = 87;
			this.LBL_Row6.Text = ResourceStrings.GetString(12338);
			// 
			// CB_R6C1
			// 
			this.structuresExtender.SetAttributeName(this.CB_R6C1, ResourceStrings.GetString(12491));
			this.structuresExtender.SetAttributeTypeName(this.CB_R6C1, null);
			this.CB_R6C1.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.CB_R6C1, null);
			this.CB_R6C1.Checked = true;
			this.CB_R6C1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.structuresExtender.SetIsFilter(this.CB_R6C1, true);
			this.CB_R6C1.Location = new System.Drawing.Point(150, 239);
			this.CB_R6C1.Name = ResourceStrings.GetString(12499);
			this.CB_R6C1.Size = new System.Drawing.Size(15, 14);
			this.CB_R6C1.TabIndex = 30;
			this.CB_R6C1.UseVisualStyleBackColor = true;
			// 
			// CMB_R6C1
			// 
			this.structuresExtender.SetAttributeName(this.CMB_R6C1, ResourceStrings.GetString(12491));
			this.structuresExtender.SetAttributeTypeName(this.CMB_R6C1, ResourceStrings.GetString(14636));
			this.structuresExtender.SetBindPropertyName(this.CMB_R6C1, ResourceStrings.GetString(14644));
			this.CMB_R6C1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CMB_R6C1.FormattingEnabled = true;
			this.CMB_R6C1.Items.AddRange(new object[] {
			ResourceStrings.GetString(12515),
			ResourceStrings.GetString(12527),
			ResourceStrings.GetString(12536),
			ResourceStrings.GetString(12420)});
			this.CMB_R6C1.Location = new System.Drawing.Point(171, 236);
			this.CMB_R6C1.Name = ResourceStrings.GetString(12491);
			this.CMB_R6C1.Size = new System.Drawing.Size(163, 21);
			this.CMB_R6C1.TabIndex = 31;
			// 
			// CB_R3C5
			// 
			this.structuresExtender.SetAttributeName(this.CB_R3C5, ResourceStrings.GetString(12437));
			this.structuresExtender.SetAttributeTypeName(this.CB_R3C5, null);
			this.CB_R3C5.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.CB_R3C5, null);
			this.CB_R3C5.Checked = true;
			this.CB_R3C5.CheckState = System.Windows.Forms.CheckState.Checked;
			this.structuresExtender.SetIsFilter(this.CB_R3C5, true);
			this.CB_R3C5.Location = new System.Drawing.Point(644, 95);
			this.CB_R3C5.Name = ResourceStrings.GetString(12446);
			this.CB_R3C5.Size = new System.Drawing.Size(15, 14);
			this.CB_R3C5.TabIndex = 22;
			this.CB_R3C5.UseVisualStyleBackColor = true;
			// 
			// UD_R3C5
			// 
			this.structuresExtender.SetAttributeName(this.UD_R3C5, ResourceStrings.GetString(12437));
			this.structuresExtender.SetAttributeTypeName(this.UD_R3C5, ResourceStrings.GetString(15326));
			this.structuresExtender.SetBindPropertyName(this.UD_R3C5, ResourceStrings.GetString(15335));
			this.UD_R3C5.Location = new System.Drawing.Point(664, 92);
			this.UD_R3C5.Name = ResourceStrings.GetString(12437);
			this.UD_R3C5.Size = new System.Drawing.Size(102, 20);
			this.UD_R3C5.TabIndex = 23;
			// 
			// CB_R2C5
			// 
			this.structuresExtender.SetAttributeName(this.CB_R2C5, ResourceStrings.GetString(12467));
			this.structuresExtender.SetAttributeTypeName(this.CB_R2C5, null);
			this.CB_R2C5.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.CB_R2C5, null);
			this.CB_R2C5.Checked = true;
			this.CB_R2C5.CheckState = System.Windows.Forms.CheckState.Checked;
			this.structuresExtender.SetIsFilter(this.CB_R2C5, true);
			this.CB_R2C5.Location = new System.Drawing.Point(644, 70);
			this.CB_R2C5.Name = ResourceStrings.GetString(12477);
			this.CB_R2C5.Size = new System.Drawing.Size(15, 14);
			this.CB_R2C5.TabIndex = 16;
			this.CB_R2C5.UseVisualStyleBackColor = true;
			// 
			// UD_R2C5
			// 
			this.structuresExtender.SetAttributeName(this.UD_R2C5, ResourceStrings.GetString(12467));
			this.structuresExtender.SetAttributeTypeName(this.UD_R2C5, ResourceStrings.GetString(15326));
			this.structuresExtender.SetBindPropertyName(this.UD_R2C5, ResourceStrings.GetString(15335));
			this.UD_R2C5.Location = new System.Drawing.Point(664, 67);
			this.UD_R2C5.Name = ResourceStrings.GetString(12467);
			this.UD_R2C5.Size = new System.Drawing.Size(102, 20);
			this.UD_R2C5.TabIndex = 17;
			// 
			// CB_R1C7
			// 
			this.structuresExtender.SetAttributeName(this.CB_R1C7, ResourceStrings.GetString(12623));
			this.structuresExtender.SetAttributeTypeName(this.CB_R1C7, null);
			this.CB_R1C7.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.CB_R1C7, null);
			this.CB_R1C7.Checked = true;
			this.CB_R1C7.CheckState = System.Windows.Forms.CheckState.Checked;
			this.structuresExtender.SetIsFilter(this.CB_R1C7, true);
			this.CB_R1C7.Location = new System.Drawing.Point(899, 45);
			this.CB_R1C7.Name = ResourceStrings.GetString(12633);
			this.CB_R1C7.Size = new System.Drawing.Size(15, 14);
			this.CB_R1C7.TabIndex = 14;
			this.CB_R1C7.UseVisualStyleBackColor = true;
			// 
			// UD_R1C7
			// 
			this.structuresExtender.SetAttributeName(this.UD_R1C7, ResourceStrings.GetString(12623));
			this.structuresExtender.SetAttributeTypeName(this.UD_R1C7, ResourceStrings.GetString(15326));
			this.structuresExtender.SetBindPropertyName(this.UD_R1C7, ResourceStrings.GetString(15335));
			this.UD_R1C7.Location = new System.Drawing.Point(919, 42);
			this.UD_R1C7.Name = ResourceStrings.GetString(12623);
			this.UD_R1C7.Size = new System.Drawing.Size(102, 20);
			this.UD_R1C7.TabIndex = 15;
			// 
			// LBL_Col7
			// 
			this.structuresExtender.SetAttributeName(this.LBL_Col7, null);
			this.structuresExtender.SetAttributeTypeName(this.LBL_Col7, null);
			this.LBL_Col7.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.LBL_Col7, null);
			this.LBL_Col7.Location = new System.Drawing.Point(916, 20);
			this.LBL_Col7.Name = ResourceStrings.GetString(12651);
			this.LBL_Col7.Size = new System.Drawing.Size(73, 13);
			this.LBL_Col7.TabIndex = 84;
			this.LBL_Col7.Text = ResourceStrings.GetString(12659);
			// 
			// LBL_Row3
			// 
			this.structuresExtender.SetAttributeName(this.LBL_Row3, null);
			this.structuresExtender.SetAttributeTypeName(this.LBL_Row3, null);
			this.LBL_Row3.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.LBL_Row3, null);
			this.LBL_Row3.Location = new System.Drawing.Point(25, 95);
			this.LBL_Row3.Name = ResourceStrings.GetString(12670);
			this.LBL_Row3.Size = new System.Drawing.Size(81, 13);
			this.LBL_Row3.TabIndex = 83;
			this.LBL_Row3.Text = ResourceStrings.GetString(12550);
			// 
			// LBL_Row2
			// 
			this.structuresExtender.SetAttributeName(this.LBL_Row2, null);
			this.structuresExtender.SetAttributeTypeName(this.LBL_Row2, null);
			this.LBL_Row2.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.LBL_Row2, null);
			this.LBL_Row2.Location = new System.Drawing.Point(25, 70);
			this.LBL_Row2.Name = ResourceStrings.GetString(12566);
			this.LBL_Row2.Size = new System.Drawing.Size(78, 13);
			this.LBL_Row2.TabIndex = 82;
			this.LBL_Row2.Text = ResourceStrings.GetString(12574);
			// 
			// CB_R3C6
			// 
			this.structuresExtender.SetAttributeName(this.CB_R3C6, ResourceStrings.GetString(12591));
			this.structuresExtender.SetAttributeTypeName(this.CB_R3C6, null);
			this.CB_R3C6.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.CB_R3C6, null);
			this.CB_R3C6.Checked = true;
			this.CB_R3C6.CheckState = System.Windows.Forms.CheckState.Checked;
			this.structuresExtender.SetIsFilter(this.CB_R3C6, true);
			this.CB_R3C6.Location = new System.Drawing.Point(789, 95);
			this.CB_R3C6.Name = ResourceStrings.GetString(12603);
			this.CB_R3C6.Size = new System.Drawing.Size(15, 14);
			this.CB_R3C6.TabIndex = 24;
			this.CB_R3C6.UseVisualStyleBackColor = true;
			// 
			// UD_R3C6
			// 
			this.structuresExtender.SetAttributeName(this.UD_R3C6, ResourceStrings.GetString(12591));
			this.structuresExtender.SetAttributeTypeName(this.UD_R3C6, ResourceStrings.GetString(14636));
			this.structuresExtender.SetBindPropertyName(this.UD_R3C6, ResourceStrings.GetString(15335));
			this.UD_R3C6.Location = new System.Drawing.Point(809, 92);
			this.UD_R3C6.Name = ResourceStrings.GetString(12591);
			this.UD_R3C6.Size = new System.Drawing.Size(57, 20);
			this.UD_R3C6.TabIndex = 25;
			// 
			// CB_R3C7
			// 
			this.structuresExtender.SetAttributeName(this.CB_R3C7, ResourceStrings.GetString(12751));
			this.structuresExtender.SetAttributeTypeName(this.CB_R3C7, null);
			this.CB_R3C7.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.CB_R3C7, null);
			this.CB_R3C7.Checked = true;
			this.CB_R3C7.CheckState = System.Windows.Forms.CheckState.Checked;
			this.structuresExtender.SetIsFilter(this.CB_R3C7, true);
			this.CB_R3C7.Location = new System.Drawing.Point(899, 95);
			this.CB_R3C7.Name = ResourceStrings.GetString(12765);
			this.CB_R3C7.Size = new System.Drawing.Size(15, 14);
			this.CB_R3C7.TabIndex = 26;
			this.CB_R3C7.UseVisualStyleBackColor = true;
			// 
			// UD_R3C7
			// 
			this.structuresExtender.SetAttributeName(this.UD_R3C7, ResourceStrings.GetString(12751));
			this.structuresExtender.SetAttributeTypeName(this.UD_R3C7, ResourceStrings.GetString(15326));
			this.structuresExtender.SetBindPropertyName(this.UD_R3C7, ResourceStrings.GetString(15335));
			this.UD_R3C7.Location = new System.Drawing.Point(919, 92);
			this.UD_R3C7.Name = ResourceStrings.GetString(12751);
			this.UD_R3C7.Size = new System.Drawing.Size(102, 20);
			this.UD_R3C7.TabIndex = 27;
			// 
			// CB_R2C6
			// 
			this.structuresExtender.SetAttributeName(this.CB_R2C6, ResourceStrings.GetString(12787));
			this.structuresExtender.SetAttributeTypeName(this.CB_R2C6, null);
			this.CB_R2C6.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.CB_R2C6, null);
			this.CB_R2C6.Checked = true;
			this.CB_R2C6.CheckState = System.Windows.Forms.CheckState.Checked;
			this.structuresExtender.SetIsFilter(this.CB_R2C6, true);
			this.CB_R2C6.Location = new System.Drawing.Point(789, 70);
			this.CB_R2C6.Name = ResourceStrings.GetString(12796);
			this.CB_R2C6.Size = new System.Drawing.Size(15, 14);
			this.CB_R2C6.TabIndex = 18;
			this.CB_R2C6.UseVisualStyleBackColor = true;
			// 
			// UD_R2C6
			// 
			this.structuresExtender.SetAttributeName(this.UD_R2C6, ResourceStrings.GetString(12787));
			this.structuresExtender.SetAttributeTypeName(this.UD_R2C6, ResourceStrings.GetString(14636));
			this.structuresExtender.SetBindPropertyName(this.UD_R2C6, ResourceStrings.GetString(15335));
			this.UD_R2C6.Location = new System.Drawing.Point(809, 67);
			this.UD_R2C6.Name = ResourceStrings.GetString(12787);
			this.UD_R2C6.Size = new System.Drawing.Size(57, 20);
			this.UD_R2C6.TabIndex = 19;
			// 
			// CB_R2C7
			// 
			this.structuresExtender.SetAttributeName(this.CB_R2C7, ResourceStrings.GetString(12689));
			this.structuresExtender.SetAttributeTypeName(this.CB_R2C7, null);
			this.CB_R2C7.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.CB_R2C7, null);
			this.CB_R2C7.Checked = true;
			this.CB_R2C7.CheckState = System.Windows.Forms.CheckState.Checked;
			this.structuresExtender.SetIsFilter(this.CB_R2C7, true);
			this.CB_R2C7.Location = new System.Drawing.Point(899, 70);
			this.CB_R2C7.Name = ResourceStrings.GetString(12700);
			this.CB_R2C7.Size = new System.Drawing.Size(15, 14);
			this.CB_R2C7.TabIndex = 20;
			this.CB_R2C7.UseVisualStyleBackColor = true;
			// 
			// UD_R2C7
			// 
			this.structuresExtender.SetAttributeName(this.UD_R2C7, ResourceStrings.GetString(12689));
			this.structuresExtender.SetAttributeTypeName(this.UD_R2C7, ResourceStrings.GetString(15326));
			this.structuresExtender.SetBindPropertyName(this.UD_R2C7, ResourceStrings.GetString(15335));
			this.UD_R2C7.Location = new System.Drawing.Point(919, 67);
			this.UD_R2C7.Name = ResourceStrings.GetString(12689);
			this.UD_R2C7.Size = new System.Drawing.Size(102, 20);
			this.UD_R2C7.TabIndex = 21;
			// 
			// LBL_Row5
			// 
			this.structuresExtender.SetAttributeName(this.LBL_Row5, null);
			this.structuresExtender.SetAttributeTypeName(this.LBL_Row5, null);
			this.LBL_Row5.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.LBL_Row5, null);
			this.LBL_Row5.Location = new System.Drawing.Point(25, 202);
			this.LBL_Row5.Name = ResourceStrings.GetString(12723);
			this.LBL_Row5.Size = new System.Drawing.Size(82, 13);
			this.LBL_Row5.TabIndex = 73;
			this.LBL_Row5.Text = ResourceStrings.GetString(12731);
			// 
			// CB_R5C1
			// 
			this.structuresExtender.SetAttributeName(this.CB_R5C1, ResourceStrings.GetString(12874));
			this.structuresExtender.SetAttributeTypeName(this.CB_R5C1, null);
			this.CB_R5C1.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.CB_R5C1, null);
			this.CB_R5C1.Checked = true;
			this.CB_R5C1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.structuresExtender.SetIsFilter(this.CB_R5C1, true);
			this.CB_R5C1.Location = new System.Drawing.Point(150, 202);
			this.CB_R5C1.Name = ResourceStrings.GetString(12883);
			this.CB_R5C1.Size = new System.Drawing.Size(15, 14);
			this.CB_R5C1.TabIndex = 28;
			this.CB_R5C1.UseVisualStyleBackColor = true;
			// 
			// CMB_R5C1
			// 
			this.structuresExtender.SetAttributeName(this.CMB_R5C1, ResourceStrings.GetString(12874));
			this.structuresExtender.SetAttributeTypeName(this.CMB_R5C1, ResourceStrings.GetString(14636));
			this.structuresExtender.SetBindPropertyName(this.CMB_R5C1, ResourceStrings.GetString(14644));
			this.CMB_R5C1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CMB_R5C1.FormattingEnabled = true;
			this.CMB_R5C1.Items.AddRange(new object[] {
			ResourceStrings.GetString(14831),
			ResourceStrings.GetString(12896),
			ResourceStrings.GetString(12911)});
			this.CMB_R5C1.Location = new System.Drawing.Point(171, 199);
			this.CMB_R5C1.Name = ResourceStrings.GetString(12874);
			this.CMB_R5C1.Size = new System.Drawing.Size(163, 21);
			this.CMB_R5C1.TabIndex = 29;
			// 
			// LBL_Col6
			// 
			this.structuresExtender.SetAttributeName(this.LBL_Col6, null);
			this.structuresExtender.SetAttributeTypeName(this.LBL_Col6, null);
			this.LBL_Col6.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.LBL_Col6, null);
			this.LBL_Col6.Location = new System.Drawing.Point(809, 20);
			this.LBL_Col6.Name = ResourceStrings.GetString(12924);
			this.LBL_Col6.Size = new System.Drawing.Size(54, 13);
			this.LBL_Col6.TabIndex = 70;
			this.LBL_Col6.Text = ResourceStrings.GetString(12804);
			// 
			// LBL_Col5
			// 
			this.structuresExtender.SetAttributeName(this.LBL_Col5, null);
			this.structuresExtender.SetAttributeTypeName(this.LBL_Col5, null);
			this.LBL_Col5.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.LBL_Col5, null);
			this.LBL_Col5.Location = new System.Drawing.Point(664, 20);
			this.LBL_Col5.Name = ResourceStrings.GetString(12817);
			this.LBL_Col5.Size = new System.Drawing.Size(57, 13);
			this.LBL_Col5.TabIndex = 69;
			this.LBL_Col5.Text = ResourceStrings.GetString(12822);
			// 
			// LBL_Col4
			// 
			this.structuresExtender.SetAttributeName(this.LBL_Col4, null);
			this.structuresExtender.SetAttributeTypeName(this.LBL_Col4, null);
			this.LBL_Col4.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.LBL_Col4, null);
			this.LBL_Col4.Location = new System.Drawing.Point(507, 20);
			this.LBL_Col4.Name = ResourceStrings.GetString(12832);
			this.LBL_Col4.Size = new System.Drawing.Size(66, 13);
			this.LBL_Col4.TabIndex = 68;
			this.LBL_Col4.Text = ResourceStrings.GetString(12841);
			// 
			// CB_R1C6
			// 
			this.structuresExtender.SetAttributeName(this.CB_R1C6, ResourceStrings.GetString(12855));
			this.structuresExtender.SetAttributeTypeName(this.CB_R1C6, null);
			this.CB_R1C6.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.CB_R1C6, null);
			this.CB_R1C6.Checked = true;
			this.CB_R1C6.CheckState = System.Windows.Forms.CheckState.Checked;
			this.structuresExtender.SetIsFilter(this.CB_R1C6, true);
			this.CB_R1C6.Location = new System.Drawing.Point(789, 45);
			this.CB_R1C6.Name = ResourceStrings.GetString(12863);
			this.CB_R1C6.Size = new System.Drawing.Size(15, 14);
			this.CB_R1C6.TabIndex = 12;
			this.CB_R1C6.UseVisualStyleBackColor = true;
			// 
			// UD_R1C6
			// 
			this.structuresExtender.SetAttributeName(this.UD_R1C6, ResourceStrings.GetString(12855));
			this.structuresExtender.SetAttributeTypeName(this.UD_R1C6, ResourceStrings.GetString(14636));
			this.structuresExtender.SetBindPropertyName(this.UD_R1C6, ResourceStrings.GetString(15335));
			this.UD_R1C6.Location = new System.Drawing.Point(809, 42);
			this.UD_R1C6.Name = ResourceStrings.GetString(12855);
			this.UD_R1C6.Size = new System.Drawing.Size(57, 20);
			this.UD_R1C6.TabIndex = 13;
			// 
			// CB_R1C5
			// 
			this.structuresExtender.SetAttributeName(this.CB_R1C5, ResourceStrings.GetString(13007));
			this.structuresExtender.SetAttributeTypeName(this.CB_R1C5, null);
			this.CB_R1C5.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.CB_R1C5, null);
			this.CB_R1C5.Checked = true;
			this.CB_R1C5.CheckState = System.Windows.Forms.CheckState.Checked;
			this.structuresExtender.SetIsFilter(this.CB_R1C5, true);
			this.CB_R1C5.Location = new System.Drawing.Point(644, 45);
			this.CB_R1C5.Name = ResourceStrings.GetString(13012);
			this.CB_R1C5.Size = new System.Drawing.Size(15, 14);
			this.CB_R1C5.TabIndex = 10;
			this.CB_R1C5.UseVisualStyleBackColor = true;
			// 
			// UD_R1C5
			// 
			this.structuresExtender.SetAttributeName(this.UD_R1C5, ResourceStrings.GetString(13007));
			this.structuresExtender.SetAttributeTypeName(this.UD_R1C5, ResourceStrings.GetString(15326));
			this.structuresExtender.SetBindPropertyName(this.UD_R1C5, ResourceStrings.GetString(15335));
			this.UD_R1C5.Location = new System.Drawing.Point(664, 42);
			this.UD_R1C5.Name = ResourceStrings.GetString(13007);
			this.UD_R1C5.Size = new System.Drawing.Size(102, 20);
			this.UD_R1C5.TabIndex = 11;
			// 
			// LBL_Col3
			// 
			this.structuresExtender.SetAttributeName(this.LBL_Col3, null);
			this.structuresExtender.SetAttributeTypeName(this.LBL_Col3, null);
			this.LBL_Col3.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.LBL_Col3, null);
			this.LBL_Col3.Location = new System.Drawing.Point(384, 20);
			this.LBL_Col3.Name = ResourceStrings.GetString(13029);
			this.LBL_Col3.Size = new System.Drawing.Size(92, 13);
			this.LBL_Col3.TabIndex = 63;
			this.LBL_Col3.Text = ResourceStrings.GetString(13037);
			// 
			// LBL_Col2
			// 
			this.structuresExtender.SetAttributeName(this.LBL_Col2, null);
			this.structuresExtender.SetAttributeTypeName(this.LBL_Col2, null);
			this.LBL_Col2.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.LBL_Col2, null);
			this.LBL_Col2.Location = new System.Drawing.Point(279, 20);
			this.LBL_Col2.Name = ResourceStrings.GetString(13055);
			this.LBL_Col2.Size = new System.Drawing.Size(55, 13);
			this.LBL_Col2.TabIndex = 62;
			this.LBL_Col2.Text = ResourceStrings.GetString(12935);
			// 
			// LBL_Col1
			// 
			this.structuresExtender.SetAttributeName(this.LBL_Col1, null);
			this.structuresExtender.SetAttributeTypeName(this.LBL_Col1, null);
			this.LBL_Col1.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.LBL_Col1, null);
			this.LBL_Col1.Location = new System.Drawing.Point(171, 20);
			this.LBL_Col1.Name = ResourceStrings.GetString(12947);
			this.LBL_Col1.Size = new System.Drawing.Size(78, 13);
			this.LBL_Col1.TabIndex = 60;
			this.LBL_Col1.Text = ResourceStrings.GetString(12952);
			// 
			// UD_R1C4
			// 
			this.structuresExtender.SetAttributeName(this.UD_R1C4, ResourceStrings.GetString(12969));
			this.structuresExtender.SetAttributeTypeName(this.UD_R1C4, ResourceStrings.GetString(15326));
			this.structuresExtender.SetBindPropertyName(this.UD_R1C4, ResourceStrings.GetString(15335));
			this.UD_R1C4.Location = new System.Drawing.Point(507, 42);
			this.UD_R1C4.Name = ResourceStrings.GetString(12969);
			this.UD_R1C4.Size = new System.Drawing.Size(82, 20);
			this.UD_R1C4.TabIndex = 8;
			// 
			// BT_R1C4
			// 
			this.structuresExtender.SetAttributeName(this.BT_R1C4, null);
			this.structuresExtender.SetAttributeTypeName(this.BT_R1C4, null);
			this.structuresExtender.SetBindPropertyName(this.BT_R1C4, null);
			this.BT_R1C4.Location = new System.Drawing.Point(595, 42);
			this.BT_R1C4.Name = ResourceStrings.GetString(12978);
			this.BT_R1C4.Size = new System.Drawing.Size(27, 20);
			this.BT_R1C4.TabIndex = 9;
			this.BT_R1C4.Text = ResourceStrings.GetString(13125);
			this.BT_R1C4.UseVisualStyleBackColor = true;
			this.BT_R1C4.Click += new System.EventHandler(this.ButtonMaterialClick);
			// 
			// CB_R1C4
			// 
			this.structuresExtender.SetAttributeName(this.CB_R1C4, ResourceStrings.GetString(12969));
			this.structuresExtender.SetAttributeTypeName(this.CB_R1C4, null);
			this.CB_R1C4.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.CB_R1C4, null);
			this.CB_R1C4.Checked = true;
			this.CB_R1C4.CheckState = System.Windows.Forms.CheckState.Checked;
			this.structuresExtender.SetIsFilter(this.CB_R1C4, true);
			this.CB_R1C4.Location = new System.Drawing.Point(487, 45);
			this.CB_R1C4.Name = ResourceStrings.GetString(13129);
			this.CB_R1C4.Size = new System.Drawing.Size(15, 14);
			this.CB_R1C4.TabIndex = 7;
			this.CB_R1C4.UseVisualStyleBackColor = true;
			// 
			// CB_R1C3
			// 
			this.structuresExtender.SetAttributeName(this.CB_R1C3, ResourceStrings.GetString(13146));
			this.structuresExtender.SetAttributeTypeName(this.CB_R1C3, null);
			this.CB_R1C3.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.CB_R1C3, null);
			this.CB_R1C3.Checked = true;
			this.CB_R1C3.CheckState = System.Windows.Forms.CheckState.Checked;
			this.structuresExtender.SetIsFilter(this.CB_R1C3, true);
			this.CB_R1C3.Location = new System.Drawing.Point(364, 45);
			this.CB_R1C3.Name = ResourceStrings.GetString(13160);
			this.CB_R1C3.Size = new System.Drawing.Size(15, 14);
			this.CB_R1C3.TabIndex = 5;
			this.CB_R1C3.UseVisualStyleBackColor = true;
			// 
			// UD_R1C3
			// 
			this.structuresExtender.SetAttributeName(this.UD_R1C3, ResourceStrings.GetString(13146));
			this.structuresExtender.SetAttributeTypeName(this.UD_R1C3, ResourceStrings.GetString(14636));
			this.structuresExtender.SetBindPropertyName(this.UD_R1C3, ResourceStrings.GetString(15335));
			this.UD_R1C3.Location = new System.Drawing.Point(384, 42);
			this.UD_R1C3.Name = ResourceStrings.GetString(13146);
			this.UD_R1C3.Size = new System.Drawing.Size(71, 20);
			this.UD_R1C3.TabIndex = 6;
			// 
			// CB_R1C2
			// 
			this.structuresExtender.SetAttributeName(this.CB_R1C2, ResourceStrings.GetString(13182));
			this.structuresExtender.SetAttributeTypeName(this.CB_R1C2, null);
			this.CB_R1C2.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.CB_R1C2, null);
			this.CB_R1C2.Checked = true;
			this.CB_R1C2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.structuresExtender.SetIsFilter(this.CB_R1C2, true);
			this.CB_R1C2.Location = new System.Drawing.Point(259, 45);
			this.CB_R1C2.Name = ResourceStrings.GetString(13065);
			this.CB_R1C2.Size = new System.Drawing.Size(15, 14);
			this.CB_R1C2.TabIndex = 3;
			this.CB_R1C2.UseVisualStyleBackColor = true;
			// 
			// UD_R1C2
			// 
			this.structuresExtender.SetAttributeName(this.UD_R1C2, ResourceStrings.GetString(13182));
			this.structuresExtender.SetAttributeTypeName(this.UD_R1C2, ResourceStrings.GetString(15326));
			this.structuresExtender.SetBindPropertyName(this.UD_R1C2, ResourceStrings.GetString(15335));
			this.UD_R1C2.Location = new System.Drawing.Point(279, 42);
			this.UD_R1C2.Name = ResourceStrings.GetString(13182);
			this.UD_R1C2.Size = new System.Drawing.Size(57, 20);
			this.UD_R1C2.TabIndex = 4;
			// 
			// LBL_Row1
			// 
			this.structuresExtender.SetAttributeName(this.LBL_Row1, null);
			this.structuresExtender.SetAttributeTypeName(this.LBL_Row1, null);
			this.LBL_Row1.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.LBL_Row1, null);
			this.LBL_Row1.Location = new System.Drawing.Point(25, 45);
			this.LBL_Row1.Name = ResourceStrings.GetString(13080);
			this.LBL_Row1.Size = new System.Drawing.Size(75, 13);
			this.LBL_Row1.TabIndex = 49;
			this.LBL_Row1.Text = ResourceStrings.GetString(13089);
			// 
			// CB_R1C1
			// 
			this.structuresExtender.SetAttributeName(this.CB_R1C1, ResourceStrings.GetString(13105));
			this.structuresExtender.SetAttributeTypeName(this.CB_R1C1, null);
			this.CB_R1C1.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.CB_R1C1, null);
			this.CB_R1C1.Checked = true;
			this.CB_R1C1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.structuresExtender.SetIsFilter(this.CB_R1C1, true);
			this.CB_R1C1.Location = new System.Drawing.Point(151, 45);
			this.CB_R1C1.Name = ResourceStrings.GetString(13113);
			this.CB_R1C1.Size = new System.Drawing.Size(15, 14);
			this.CB_R1C1.TabIndex = 1;
			this.CB_R1C1.UseVisualStyleBackColor = true;
			// 
			// UD_R1C1
			// 
			this.structuresExtender.SetAttributeName(this.UD_R1C1, ResourceStrings.GetString(13105));
			this.structuresExtender.SetAttributeTypeName(this.UD_R1C1, ResourceStrings.GetString(15838));
			this.structuresExtender.SetBindPropertyName(this.UD_R1C1, ResourceStrings.GetString(15335));
			this.UD_R1C1.Location = new System.Drawing.Point(171, 42);
			this.UD_R1C1.Name = ResourceStrings.GetString(13105);
			this.UD_R1C1.Size = new System.Drawing.Size(57, 20);
			this.UD_R1C1.TabIndex = 2;
			// 
			// tabPage2
			// 
			this.structuresExtender.SetAttributeName(this.tabPage2, null);
			this.structuresExtender.SetAttributeTypeName(this.tabPage2, null);
			this.structuresExtender.SetBindPropertyName(this.tabPage2, null);
			this.tabPage2.Controls.Add(this.label22);
			this.tabPage2.Controls.Add(this.label1);
			this.tabPage2.Controls.Add(this.label2);
			this.tabPage2.Controls.Add(this.pictureBox1);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = ResourceStrings.GetString(13257);
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(1100, 401);
			this.tabPage2.TabIndex = 3;
			this.tabPage2.Text = ResourceStrings.GetString(13264);
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// label22
			// 
			this.structuresExtender.SetAttributeName(this.label22, null);
			this.structuresExtender.SetAttributeTypeName(this.label22, null);
			this.label22.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.label22, null);
			this.label22.Location = new System.Drawing.Point(189, 14);
			this.label22.Name = ResourceStrings.GetString(13277);
			this.label22.Size = new System.Drawing.Size(0, 13);
			this.label22.TabIndex = 5;
			// 
			// label1
			// 
			this.structuresExtender.SetAttributeName(this.label1, null);
			this.structuresExtender.SetAttributeTypeName(this.label1, null);
			this.label1.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.label1, null);
			this.label1.Location = new System.Drawing.Point(93, 14);
			this.label1.Name = ResourceStrings.GetString(13290);
			this.label1.Size = new System.Drawing.Size(61, 13);
			this.label1.TabIndex = 4;
			this.label1.Text = ResourceStrings.GetString(13298);
			// 
			// label2
			// 
			this.structuresExtender.SetAttributeName(this.label2, null);
			this.structuresExtender.SetAttributeTypeName(this.label2, null);
			this.label2.AutoSize = true;
			this.structuresExtender.SetBindPropertyName(this.label2, null);
			this.label2.Location = new System.Drawing.Point(35, 14);
			this.label2.Name = ResourceStrings.GetString(13311);
			this.label2.Size = new System.Drawing.Size(52, 13);
			this.label2.TabIndex = 3;
			this.label2.Text = ResourceStrings.GetString(13188);
			// 
			// pictureBox1
			// 
			this.structuresExtender.SetAttributeName(this.pictureBox1, null);
			this.structuresExtender.SetAttributeTypeName(this.pictureBox1, null);
			this.structuresExtender.SetBindPropertyName(this.pictureBox1, null);
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(13198))));
			this.pictureBox1.Location = new System.Drawing.Point(15, 30);
			this.pictureBox1.Name = ResourceStrings.GetString(13216);
			this.pictureBox1.Size = new System.Drawing.Size(155, 155);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// saveLoad1
			// 
			this.structuresExtender.SetAttributeName(this.saveLoad1, null);
			this.structuresExtender.SetAttributeTypeName(this.saveLoad1, null);
			this.saveLoad1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.structuresExtender.SetBindPropertyName(this.saveLoad1, null);
			this.saveLoad1.Dock = System.Windows.Forms.DockStyle.Top;
			this.saveLoad1.HelpFileType = Tekla.Structures.Dialog.UIControls.SaveLoad.HelpFileTypeEnum.General;
			this.saveLoad1.HelpKeyword = "";
			this.saveLoad1.HelpUrl = "";
			this.saveLoad1.Location = new System.Drawing.Point(3, 3);
			this.saveLoad1.Name = ResourceStrings.GetString(13228);
			this.saveLoad1.SaveAsText = "";
			this.saveLoad1.Size = new System.Drawing.Size(1108, 43);
			this.saveLoad1.TabIndex = 1;
			this.saveLoad1.UserDefinedHelpFilePath = null;
			this.saveLoad1.AttributesLoaded += new System.EventHandler(this.SaveLoad1AttributesLoaded);
			// 
			// tableLayoutPanel2
			// 
			this.structuresExtender.SetAttributeName(this.tableLayoutPanel2, null);
			this.structuresExtender.SetAttributeTypeName(this.tableLayoutPanel2, null);
			this.structuresExtender.SetBindPropertyName(this.tableLayoutPanel2, null);
			this.tableLayoutPanel2.ColumnCount = 4;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel2.Name = ResourceStrings.GetString(13239);
			this.tableLayoutPanel2.RowCount = 8;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(200, 100);
			this.tableLayoutPanel2.TabIndex = 0;
			// 
			// PluginFormTimer
			// 
			this.PluginFormTimer.Interval = 500;
			this.PluginFormTimer.Tick += new System.EventHandler(this.PluginFormTimerTick);
			// 
			// QuavoVioForm
			// 
			this.structuresExtender.SetAttributeName(this, null);
			this.structuresExtender.SetAttributeTypeName(this, null);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.structuresExtender.SetBindPropertyName(this, null);
			this.ClientSize = new System.Drawing.Size(1114, 517);
			this.Controls.Add(this.tableLayoutPanel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.GetString(13385))));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = ResourceStrings.GetString(13394);
			this.Text = ResourceStrings.GetString(13425);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TabControl1KeyPress);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbACT)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PB_ExtendHeightOption2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PB_ExtendHeightOption1)).EndInit();
			this.tabPage4.ResumeLayout(false);
			this.tabPage4.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
		}
	}
}

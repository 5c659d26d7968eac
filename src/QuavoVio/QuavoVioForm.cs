using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Tekla.Structures.Dialog;
using Tekla.Structures.Dialog.UIControls;
using Tekla.Structures.Catalogs;

using cs_net_lib;

namespace QuavoVio
{
	public partial class QuavoVioForm : PluginFormBase
	{
		
		private CSLocalization csLoc;
		
		private System.ComponentModel.IContainer components;
		private TableLayoutPanel tableLayoutPanel1;
		private SaveLoad saveLoad1;
		private TableLayoutPanel tableLayoutPanel2;
		private OkApplyModifyGetOnOffCancel okApplyModifyGetOnOffCancel1;
		private TabControl tabControl1;
		private TabPage tabPage1;
		private TabPage tabPage2;
		private Label label1;
		private Label label2;
		private PictureBox pictureBox1;
		private HelpProvider helpprovider;
		private CheckBox CB_PanelForceLength;
		private TextBox UD_PanelLength;
		private CheckBox CB_PanelForceExtraSpace;
		private TextBox UD_ElementExtraSpace;
		private CheckBox CB_PanelForceWidth;
		private TextBox UD_PanelWidth;
		private CheckBox CB_OCPanelEnd;
		private TextBox UD_OCElementEnd;
		private CheckBox CB_OCPanelStart;
		private TextBox UD_OCElementStart;
		private CheckBox CBOCFront;
		private TextBox UD_OCFront;
		private CheckBox CB_OCBack;
		private TextBox UD_OCBack;
		private CheckBox CB_ToeLength;
		private TextBox UD_ToeLength;
		private CheckBox CB_ExtraLength;
		private TextBox UD_ExtraLength;
		private CheckBox CB_ToeAngle;
		private TextBox UD_ToeAngle;
		private CheckBox CB_ElementCounter;
		private TextBox TXT_ElementCounter;
		private PictureBox pbACT;
		private CheckBox CB_PanelOption;
		private ComboBox CMB_PanelOption;
		private Label LBL_PanelOption;
		private Label LBL_Gaps;
		private CheckBox CB_GapCrossing;
		private ComboBox CMB_GapCrossing;
		private TabPage tabPage4;
		private TextBox UD_R1C4;
		private Button BT_R1C4;
		private CheckBox CB_R1C4;
		private CheckBox CB_R1C3;
		private TextBox UD_R1C3;
		private CheckBox CB_R1C2;
		private TextBox UD_R1C2;
		private Label LBL_Row1;
		private CheckBox CB_R1C1;
		private TextBox UD_R1C1;
		private Label LBL_ImageRule;
		private CheckBox CB_ImageRule;
		private Label LBL_Col1;
		private Label LBL_Col6;
		private Label LBL_Col5;
		private Label LBL_Col4;
		private CheckBox CB_R1C6;
		private TextBox UD_R1C6;
		private CheckBox CB_R1C5;
		private TextBox UD_R1C5;
		private Label LBL_Col3;
		private Label LBL_Col2;
		private Label LBL_Row5;
		private CheckBox CB_R5C1;
		private ComboBox CMB_R5C1;
		private ImageListComboBox CMB_ImageRule;
		private ImageList ImageListRule;
		private Label label10;
		private CheckBox CB_Rule;
		private ComboBox CMB_Rule;
		private TextBox TXT_StudPositionDefaultRule;
		private Timer PluginFormTimer;
		private Label label19;
		private Label label14;
		private Label label13;
		private Label label12;
		private GroupBox groupBox1;
		private Label LBL_Row3;
		private Label LBL_Row2;
		private CheckBox CB_R3C6;
		private TextBox UD_R3C6;
		private CheckBox CB_R3C7;
		private TextBox UD_R3C7;
		private CheckBox CB_R2C6;
		private TextBox UD_R2C6;
		private CheckBox CB_R2C7;
		private TextBox UD_R2C7;
		private CheckBox CB_R1C7;
		private TextBox UD_R1C7;
		private Label LBL_Col7;
		private CheckBox CB_R3C5;
		private TextBox UD_R3C5;
		private CheckBox CB_R2C5;
		private TextBox UD_R2C5;
		private Label LBL_Row6;
		private CheckBox CB_R6C1;
		private ComboBox CMB_R6C1;
		private CheckBox CB_R6C3;
		private TextBox UD_R6C3;
		private Label LBL_R6C3;
		private Label label22;
		private Label LBL_ExtendHeight;
		private CheckBox CB_ExtendHeight;
		private ComboBox CMB_ExtendHeight;
		private PictureBox PB_ExtendHeightOption2;
		private PictureBox PB_ExtendHeightOption1;
		private CheckBox CB_BottomPlate;
		private ComboBox CMB_BottomPlate;
		private Label LBL_BottomPlate;
		private CheckBox CB_BottomPlateEnd;
		private ComboBox CMB_BottomPlateEnd;
		private Label LBL_BottomPlateEnd;
		private Label LBL_Row4;
		private CheckBox CB_R4C1;
		private TextBox UD_R4C1;
		private CheckBox CB_R2C3;
		private TextBox UD_R2C3;
		private CheckBox CB_R2C2;
		private TextBox UD_R2C2;
		
		public QuavoVioForm()
			: base()
		{
			InitializeComponent();
			
			new UIHelp(this, helpprovider, saveLoad1, ResourceStrings.GetString(14585));
			
			csLoc = new CSLocalization(ResourceStrings.GetString(14588));
			csLoc.Localize(this);
			
			label22.Text = Constants.GetProtectedVersion();
		}
		
		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			PluginFormTimer.Start();
		}
		
		void CMB_RuleClick(object sender, EventArgs e)
		{
			ModelFileScanner tRules = new ModelFileScanner();
			List<string> tList = new List<string>();
			tRules.GetModelNames(tList);
			tList.Sort();
			
			string tDefault = ResourceStrings.GetString(14382);
			
			if(TXT_StudPositionDefaultRule.Text != string.Empty && tList.Contains(TXT_StudPositionDefaultRule.Text))
			{
				string tCurrent = TXT_StudPositionDefaultRule.Text;
				tList.Remove(tCurrent);
				tList.Insert(0, tCurrent);
			}
			else if(tList.Contains(tDefault))
			{
				tList.Remove(tDefault);
				tList.Insert(0, tDefault);
			}
			
			if(tList.Count > 0)
			{
				string[] tItems = tList.ToArray();
				CMB_Rule.Items.Clear();
				CMB_Rule.Items.AddRange(tItems);
				CMB_Rule.SelectedIndex = 0;
			}
		}
		
		void CMB_RuleSelectedIndexChanged(object sender, EventArgs e)
		{
			if(CMB_Rule.SelectedItem == null)
				return;
			
			TXT_StudPositionDefaultRule.Text = CMB_Rule.SelectedItem.ToString();
		    SetAttributeValue(TXT_StudPositionDefaultRule,  CMB_Rule.SelectedItem.ToString());
		}
		
		void CB_ExtendHeightCheckedChanged(object sender, EventArgs e)
		{
			bool heightExtended;
			if(CMB_ExtendHeight.SelectedIndex == 1 || CMB_ExtendHeight.SelectedIndex == 2)
			{
				heightExtended = true;
			}
			else
			{
				heightExtended = false;
			}
			
			pbACT.Visible = heightExtended;
			PB_ExtendHeightOption1.Visible = CMB_ExtendHeight.SelectedIndex == 1;
			PB_ExtendHeightOption2.Visible = CMB_ExtendHeight.SelectedIndex == 2;
			
			UD_ToeAngle.Visible = heightExtended;
			CB_ToeAngle.Visible = heightExtended;
			UD_PanelLength.Visible = heightExtended;
			CB_PanelForceLength.Visible = heightExtended;
			
			UD_ExtraLength.Visible = CMB_ExtendHeight.SelectedIndex != 1;
			CB_ExtraLength.Visible = CMB_ExtendHeight.SelectedIndex != 1;
			
			CMB_BottomPlateEnd.Enabled = !heightExtended && CMB_BottomPlate.SelectedIndex == 0;
			CB_BottomPlateEnd.Enabled = !heightExtended && CMB_BottomPlate.SelectedIndex == 0;
			
			if(heightExtended)
			{
				TXT_ElementCounter.Location = new Point(127,361);
				CB_ElementCounter.Location = new Point(107,364);
			}
			else
			{
				TXT_ElementCounter.Location = new Point(245,361);
				CB_ElementCounter.Location = new Point(225,364);
			}
		}
		
		void TabControl1KeyPress(object sender, KeyPressEventArgs e)
		{
			if(e.KeyChar==(char)9)
				this.SelectNextControl(this.ActiveControl, true, true, true, true);
		}
		
		bool FindControlList(Control pControl, List<Control> pList)
		{
			bool found = false;
			foreach(Control listed in pList)
			{
				if (listed.Name == pControl.Name) 
				{
					found = true;
					break;
				}
			}
			return found;
		}
		
		
		#region Override Funtions
		void OkApplyModifyGetOnOffCancel1ApplyClicked(object sender, EventArgs e)
		{
			Apply();
		}
		
		void OkApplyModifyGetOnOffCancel1CancelClicked(object sender, EventArgs e)
		{
			this.Close();
		}
		
		void OkApplyModifyGetOnOffCancel1GetClicked(object sender, EventArgs e)
		{
			Get();
		}

		void OkApplyModifyGetOnOffCancel1ModifyClicked(object sender, EventArgs e)
		{
			Modify();
		}

		void OkApplyModifyGetOnOffCancel1OkClicked(object sender, EventArgs e)
		{
			Apply();
			this.Close();
		}
		
		void OkApplyModifyGetOnOffCancel1OnOffClicked(object sender, EventArgs e)
		{
			ToggleSelection();
		}
		
		#endregion
		
		void ButtonMaterialClick(object sender, EventArgs e)
		{
			string tInStr = GetAttributeValue<string>(UD_R1C4);
			
			MaterialPicker tForm = new MaterialPicker(this);
			tInStr = tForm.PickMaterial(tInStr);
			
			SetAttributeValue(UD_R1C4, tInStr);
		}
		
		void EnableControlList(Control.ControlCollection pControls, bool pEnable, params Control[] pList)
		{
			List<Control> tControlList =  new List<Control>();
			tControlList.AddRange(pList);
			
			foreach (Control control in pControls)
			{
				if(!FindControlList(control, tControlList))
					if(control.GetType() != typeof(Label))
						if(control.GetType() != typeof(PictureBox))
							control.Enabled = pEnable;
			}
		}
		
		void PluginFormTimerTick(object sender, EventArgs e)
		{
			PluginFormTimer.Stop();
			
			string tRule = GetAttributeValue<string>(TXT_StudPositionDefaultRule);
			TXT_StudPositionDefaultRule.Text = tRule;
			
			CMB_RuleClick(this, e);
		}
		
		void CMB_BottomPlateSelectedIndexChanged(object sender, EventArgs e)
		{
			bool heightExtended;
			if(CMB_ExtendHeight.SelectedIndex == 1 || CMB_ExtendHeight.SelectedIndex == 2)
			{
				heightExtended = true;
			}
			else
			{
				heightExtended = false;
			}
			
			CMB_BottomPlateEnd.Enabled = !heightExtended && CMB_BottomPlate.SelectedIndex == 0;
			CB_BottomPlateEnd.Enabled = !heightExtended && CMB_BottomPlate.SelectedIndex == 0;
		}
		
		void CMB_GapCrossingSelectedIndexChanged(object sender, EventArgs e)
		{
			EnableControlList(groupBox1.Controls, CMB_GapCrossing.SelectedIndex == 1, CMB_GapCrossing, CB_GapCrossing);
		}
		
		void SaveLoad1AttributesLoaded(object sender, EventArgs e)
		{
			CMB_Rule.SelectedItem = GetAttributeValue<string>(TXT_StudPositionDefaultRule);
		}
		
		private class MaterialPicker
		{
			private static List<MaterialItem> tMaterials;
			private Form tOwner;
			
			public MaterialPicker(Form pOwner)
			{
				tOwner = pOwner;
			}
			
			public string PickMaterial(string pMaterial)
			{
				string tResult = pMaterial;
				
				if(tMaterials == null)
					LoadMaterials();
				
				MaterialSelectionForm tForm = new MaterialSelectionForm(tMaterials, pMaterial);
				tForm.Icon = tOwner.Icon;
				tForm.ShowDialog();
				
				if(tForm.DialogResult == DialogResult.OK)
					tResult = tForm.SelectedMaterial;
				
				return tResult;
			}
			
			private void LoadMaterials()
			{
				Cursor.Current = Cursors.WaitCursor;
				
				tMaterials = new List<MaterialItem>();
				MaterialItemEnumerator tEnumerator = new CatalogHandler().GetMaterialItems();
				while(tEnumerator.MoveNext())
				{
					try
					{
						if(tEnumerator.Current != null)
							tMaterials.Add(tEnumerator.Current);
					}
					catch
					{
					}
				}
				
				Cursor.Current = Cursors.Default;
			}
		}
	}
}

/*
 * Shows a fixed-size, topmost message window with a message label, a second text line, a hidden
 * warning label, a check box and an OK button. The constructor builds the controls first, then
 * sets localized texts on the button and check box, so localization must follow
 * InitializeComponent. Callers set MessageText, EmailText and TypeOfWarning before showing it and
 * read CheckShow after it closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace cs_net_lib
{
    public class MessageBoxDialog : Form
    {
        private string saveLastSession;
        private CSLocalization localization;
        private IContainer components;
        private Button okButton;
        private Label textBoxLabel;
        private CheckBox showNextTime;
        private Label label3;
        private Label label2;

        // Fields
        private string[] strButton = new string[]
        {
           "okarg","okttl"
        };
        private string[] strShowNextTime = new string[]
        {
          "okshow","okshowttl"
        };

        public MessageBoxDialog()
        {
            this.InitializeComponent();
            this.InitializeProperties();
            localization = new CSLocalization("");
            okButton.Text = localization.GetText(this.strButton[0], this.strButton[1]);
            showNextTime.Text = localization.GetText(this.strShowNextTime[0], this.strShowNextTime[1]);
            this.TopMost = true;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // Only the OK button sets DialogResult.OK; closing the window any other way leaves a
            // modal dialog with Cancel.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        public string EmailText
        {
            get
            {
                return this.label2.Text;
            }
            set
            {
                this.label2.Text = value;
            }
        }

        public string MessageText
        {
            get
            {
                return this.textBoxLabel.Text;
            }
            set
            {
                this.textBoxLabel.Text = value;
            }
        }

        /// <summary>
        /// label3 is created with Visible false, so text set here is not shown unless the label is
        /// made visible.
        /// </summary>
        public string TypeOfWarning
        {
            get
            {
                return this.label3.Text;
            }
            set
            {
                this.label3.Text = value;
            }
        }

        /// <summary>
        /// Returns the check box state as the user left it; it is unchecked unless the user ticks
        /// it.
        /// </summary>
        public bool CheckShow
        {
            get
            {
                return this.showNextTime.Checked;
            }
        }

        public void InitializeProperties()
        {
            this.saveLastSession = string.Empty;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Control names and label3's default text come from ResourceStrings; layout is suspended
        /// while controls are placed and resumed once all are added.
        /// </summary>
        private void InitializeComponent()
        {
            this.okButton = new Button();
            this.textBoxLabel = new Label();
            this.showNextTime = new CheckBox();
            this.label3 = new Label();
            this.label2 = new Label();
            this.SuspendLayout();
            this.okButton.Location = new Point(12, 113);
            this.okButton.Name = ResourceStrings.GetString(13788);
            this.okButton.Size = new Size(90, 26);
            this.okButton.TabIndex = 0;
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new EventHandler(this.OkButton_Click);
            this.textBoxLabel.AutoSize = true;
            this.textBoxLabel.Location = new Point(12, 25);
            this.textBoxLabel.Name = ResourceStrings.GetString(13802);
            this.textBoxLabel.Size = new Size(0, 13);
            this.textBoxLabel.TabIndex = 4;
            this.showNextTime.AutoSize = true;
            this.showNextTime.Location = new Point(12, 90);
            this.showNextTime.Name = ResourceStrings.GetString(13814);
            this.showNextTime.Size = new Size(15, 14);
            this.showNextTime.TabIndex = 5;
            this.showNextTime.UseVisualStyleBackColor = true;
            this.label3.AutoSize = true;
            this.label3.Location = new Point(108, 120);
            this.label3.Name = ResourceStrings.GetString(13696);
            this.label3.Size = new Size(82, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = ResourceStrings.GetString(13710);
            this.label3.Visible = false;
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 48);
            this.label2.Name = ResourceStrings.GetString(13724);
            this.label2.Size = new Size(0, 13);
            this.label2.TabIndex = 7;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(417, 145);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.showNextTime);
            this.Controls.Add(this.textBoxLabel);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = ResourceStrings.GetString(13734);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

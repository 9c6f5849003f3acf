/*
 * Shows a wizard page with read-only information text and two radio options, and uses the selected
 * option to decide which page comes next. While the first radio is checked, NextPageKey leads to
 * ConvertPageControl, otherwise to ConfirmPageControl. Validation always succeeds and closing is
 * always allowed, so the page never holds the wizard back. The radio handlers switch which of two
 * disabled buttons is visible; each button sits behind one option.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Quaretix.InShop.Designer.GUI.Components;
using Quaretix.InShop.Designer.Languages;
using Quaretix.InShop.Designer.Modules.WizardModule;

namespace Quaretix.InShop.Designer.Modules.UniversalXMLConnectorModule.DataConvertorWizard
{
    [Localisation(ControlName = "UniversalXMLInfoPageControl", TableName = "ESTextTable")]
    public class InfoPageControl : UserControl, IWizardPage
    {

        #region private members

        private DefaultWizard _wizard;

        private Label lblText;
        private RadioButton rdbYesConvert;
        private RadioButton rdbNoConvert;
        private Button btnYes;
        private Button btnNo;
        private Panel panel1;
        private AVGradientPanel grInfo;
        private RichTextBox richTextBox1;
        private IContainer components = null;

        #endregion

        #region constructor

        public InfoPageControl()
        {
            InitializeComponent();
            // Localizing runs after InitializeComponent so that the controls exist and localized
            // texts replace the designer texts.
            InstanceInfo.Infrastructure.LanguageManager.LocalizeControl(this);
        }

        #endregion

        #region public properties

        public string HelpKeyword
        {
            get
            {
                // An empty keyword means no help topic is linked to this page.
                return String.Empty;
            }
        }

        /// <summary>
        /// Static so that other pages can name this page as a target without an instance.
        /// </summary>
        public static string Key
        {
            get
            {
                return "InfoPageControl";
            }
        }

        public string PageKey
        {
            get
            {
                return Key;
            }
        }

        public string PageCaption
        {
            get
            {
                return InstanceInfo.Infrastructure.LanguageManager.GetString(this, "PageCaption");
            }
        }

        public string NavigatorCaption
        {
            get
            {
                return InstanceInfo.Infrastructure.LanguageManager.GetString(this, "NavigatorCaption");
            }
        }

        public string MainNextPageKey
        {
          get
          {
            return ConvertPageControl.Key;
          }
        }

        public string NextPageKey
        {
          get
          {
            // rdbYesConvert starts checked in InitializeComponent, so the conversion page is the
            // default route.
            if (rdbYesConvert.Checked)
            {
              return MainNextPageKey;
            }
            else
            {
              return ConfirmPageControl.Key;
            }
          }
    }

        /// <summary>
        /// The property only stores the wizard; nothing in this class reads it.
        /// </summary>
        public DefaultWizard Wizard
        {
            get
            {
                return _wizard;
            }
            set
            {
                _wizard = value;
            }
        }

        public bool CanClose
        {
            get
            {
                return true;
            }
        }

        #endregion

        #region public methods

        public ValidationResult ValidAndSave()
        {
            // There is nothing to save, so this gives the same always-valid result as Validate.
            return Validate();
        }

        public ValidationResult Validate()
        {
            return new ValidationResult();
        }

        public void Shown()
        {
        }

        public void WizardClosing(object sender, FormClosingEventArgs e)
        {
        }

        #endregion

        #region events

    private void rdbYesConvert_CheckedChanged(object sender, EventArgs e)
    {
      // The handler does not check whether the radio became checked or unchecked; it shows the
      // yes-state either way.
      btnYes.Visible = true;
      btnNo.Visible = false;
    }

    private void rdbNoConvert_CheckedChanged(object sender, EventArgs e)
    {
      btnYes.Visible = false;
      btnNo.Visible = true;
    }

        #endregion

        #region designer

        protected override void Dispose(bool disposing)
        {
            // components may still be null here because InitializeComponent never assigns it.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The initial state is rdbYesConvert checked and btnNo hidden, which matches what the yes
        /// handler sets.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(InfoPageControl));
            lblText = new Label();
            rdbYesConvert = new RadioButton();
            rdbNoConvert = new RadioButton();
            btnYes = new Button();
            btnNo = new Button();
            panel1 = new Panel();
            grInfo = new AVGradientPanel();
            richTextBox1 = new RichTextBox();
            panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblText
            // 
            lblText.AutoSize = true;
            lblText.Location = new Point(14, 62);
            lblText.Name = "lblText";
            lblText.Size = new Size(0, 13);
            lblText.TabIndex = 1;
            // 
            // rdbYesConvert
            // 
            rdbYesConvert.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            rdbYesConvert.AutoSize = true;
            rdbYesConvert.BackColor = Color.Transparent;
            rdbYesConvert.Checked = true;
            rdbYesConvert.Location = new Point(121, 345);
            rdbYesConvert.Name = "rdbYesConvert";
            rdbYesConvert.Size = new Size(307, 17);
            rdbYesConvert.TabIndex = 0;
            rdbYesConvert.TabStop = true;
            rdbYesConvert.Text = "Ano, používal jsem staré propojení a chci tedy data převést";
            rdbYesConvert.UseVisualStyleBackColor = false;
            rdbYesConvert.CheckedChanged += new EventHandler(rdbYesConvert_CheckedChanged);
            // 
            // rdbNoConvert
            // 
            rdbNoConvert.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            rdbNoConvert.AutoSize = true;
            rdbNoConvert.BackColor = Color.Transparent;
            rdbNoConvert.Location = new Point(121, 397);
            rdbNoConvert.Name = "rdbNoConvert";
            rdbNoConvert.Size = new Size(347, 17);
            rdbNoConvert.TabIndex = 1;
            rdbNoConvert.Text = "Ne, nepoužíval jsem staré propojení a nepotřebuji tedy data převést";
            rdbNoConvert.UseVisualStyleBackColor = false;
            rdbNoConvert.CheckedChanged += new EventHandler(rdbNoConvert_CheckedChanged);
            // 
            // btnYes
            // 
            btnYes.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnYes.Enabled = false;
            btnYes.Location = new Point(100, 330);
            btnYes.Name = "btnYes";
            btnYes.Size = new Size(403, 46);
            btnYes.TabIndex = 7;
            btnYes.UseVisualStyleBackColor = true;
            // 
            // btnNo
            // 
            btnNo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnNo.Enabled = false;
            btnNo.Location = new Point(100, 382);
            btnNo.Name = "btnNo";
            btnNo.Size = new Size(403, 46);
            btnNo.TabIndex = 8;
            btnNo.UseVisualStyleBackColor = true;
            btnNo.Visible = false;
            // 
            // panel1
            // 
            panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panel1.Controls.Add(grInfo);
            panel1.Controls.Add(richTextBox1);
            panel1.Location = new Point(20, 18);
            panel1.Name = "panel1";
            panel1.Size = new Size(571, 295);
            panel1.TabIndex = 10;
            // 
            // grInfo
            // 
            grInfo.BackColor = Color.Transparent;
            grInfo.ColorGradientEnd = Color.Transparent;
            grInfo.ColorGradientStart = SystemColors.ControlLight;
            grInfo.Dock = DockStyle.Top;
            grInfo.DoubleBufferedEnabled = true;
            grInfo.DrawBottomLine = false;
            grInfo.DrawGradient = true;
            grInfo.DrawLeftLine = false;
            grInfo.DrawRightLine = false;
            grInfo.DrawTopLine = false;
            grInfo.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            grInfo.FrameBottomColor = Color.Gray;
            grInfo.FrameLeftColor = Color.Gray;
            grInfo.FrameRightColor = Color.Gray;
            grInfo.FrameTopColor = Color.Gray;
            grInfo.GradientAngle = 0F;
            grInfo.HorizontalStringAlignment = StringAlignment.Near;
            grInfo.Image = null;
            grInfo.ImageXPos = 1;
            grInfo.ImageYPos = 0;
            grInfo.Location = new Point(0, 0);
            grInfo.Name = "grInfo";
            grInfo.Size = new Size(571, 18);
            grInfo.TabIndex = 3;
            grInfo.Text = "Přechod na nové propojení";
            grInfo.VerticalStringAlignment = StringAlignment.Center;
            // 
            // richTextBox1
            // 
            richTextBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            richTextBox1.BorderStyle = BorderStyle.None;
            richTextBox1.Cursor = Cursors.Default;
            richTextBox1.Location = new Point(3, 38);
            richTextBox1.Name = "richTextBox1";
            richTextBox1.ReadOnly = true;
            richTextBox1.Size = new Size(565, 240);
            richTextBox1.TabIndex = 2;
            richTextBox1.Text = resources.GetString("richTextBox1.Text");
            // 
            // InfoPageControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(panel1);
            this.Controls.Add(rdbYesConvert);
            this.Controls.Add(btnYes);
            this.Controls.Add(rdbNoConvert);
            this.Controls.Add(lblText);
            this.Controls.Add(btnNo);
            this.Name = "InfoPageControl";
            this.Size = new Size(608, 438);
            panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
}
}

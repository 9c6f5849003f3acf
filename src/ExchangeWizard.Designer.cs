namespace Quaretix.InShop.Designer.Modules.UniversalXMLConnectorModule
{
  using System;
  using System.Text;
  using Quaretix.InShop.Designer.Languages;
  using Quaretix.InShop.Designer.Modules.WizardModule;
  using Quaretix.InShop.Designer.Modules.DataConnectorModuleLibrary;
  using Quaretix.InShop.Designer.Codebooks;
  using System.Windows.Forms;
  using Quaretix.InShop.DataExchange.DataConnectors.UniversalXML;

  /// <summary>
  /// Wizardform for import or export data
  /// </summary>
  [LocalisationAttribute(ControlName = "UniversalXMLExchangeWizard", TableName = "ESTextTable")]
  public partial class ExchangeWizard : DefaultWizard
    {
    #region Vlastnosti

    /// <summary>
    /// Mod Wizardu
    /// </summary>
    WizardMode _wizardMode;

    /// <summary>
    /// Spravce propojeni
    /// </summary>
    UniversalXMLConnectorManager _connectorManager;

    /// <summary>
    /// Komponenty
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    #endregion

    #region Konstruktory

    /// <summary>
    /// Konstruktor
    /// </summary>
    public ExchangeWizard():base()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Konstruktor
    /// </summary>
    public ExchangeWizard(WizardMode wizardMode, UniversalXMLConnectorManager connectorManager)
      :this()
    {
      this.WizardMode = wizardMode;
      this.ConnectorManager = connectorManager;

      this.LinkClickEnabled = false;
    }
    #endregion

    #region Vlastnosti

    /// <summary>
    /// Mod Wizardu
    /// </summary>
    public WizardMode WizardMode
    {
      get { return _wizardMode; }
      private set { _wizardMode = value; }
    }

    /// <summary>
    /// Spravce propojeni
    /// </summary>
    public UniversalXMLConnectorManager ConnectorManager
    {
      get { return _connectorManager; }
      private set { _connectorManager = value; }
    }
    #endregion

    private void ExchangeWizard_Load(object sender, EventArgs e)
    {
      InstanceInfo.Infrastructure.LanguageManager.LocalizeControl(this);
      DataWereChanged = false;
      switch (WizardMode)
      {
        case WizardMode.ImportOrExport:
          this.Text = InstanceInfo.Infrastructure.LanguageManager.GetString(this, "Text0");        
          AddWizardPage(new SettingForExport());
          AddWizardPage(new SettingForImport());
          AddWizardPage(new ViewRunning(false));


          break;
        case WizardMode.Import:
          this.Text = InstanceInfo.Infrastructure.LanguageManager.GetString(this, "Text1");
          AddWizardPage(new SettingForImport());
          AddWizardPage(new ViewRunning(true));
          break;
        case WizardMode.Export:
          this.Text = InstanceInfo.Infrastructure.LanguageManager.GetString(this, "Text2");
          AddWizardPage(new SettingForExport());
          AddWizardPage(new ViewRunning(false));
          break;
      }
      StartWizard();
    }

    public bool DataWereChanged { get; set; }

    protected override void Dispose (bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Initialize
    /// </summary>
    private void InitializeComponent()
    {
      ((System.ComponentModel.ISupportInitialize)this.pbHeadLineIco).BeginInit();
      this.panel2.SuspendLayout();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
          // 
          // pnlWizardPages
          // 
          this.pnlWizardPages.Size = new System.Drawing.Size(567, 317);
          // 
          // btnCancel
          // 
          this.btnCancel.Location = new System.Drawing.Point(607, 8);
          // 
          // btnBack
          // 
          this.btnBack.Location = new System.Drawing.Point(424, 8);
          // 
          // btnNext
          // 
          this.btnNext.Location = new System.Drawing.Point(505, 8);
          // 
          // pbHeadLineIco
          // 
          this.pbHeadLineIco.Image = global::Quaretix.InShop.Designer.Modules.UniversalXMLConnectorModule.Properties.Resources.xml32x32;
          this.pbHeadLineIco.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
          // 
          // panel2
          // 
          this.panel2.Location = new System.Drawing.Point(-11, 398);
          this.panel2.Size = new System.Drawing.Size(707, 56);
          // 
          // panel1
          // 
          this.panel1.Size = new System.Drawing.Size(764, 69);
          // 
          // ExchangeWizard
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.ClientSize = new System.Drawing.Size(695, 446);
          this.Name = "ExchangeWizard";
          this.Text = "ExchangeWizard";
          this.Load += new System.EventHandler(this.ExchangeWizard_Load);
          ((System.ComponentModel.ISupportInitialize)(this.pbHeadLineIco)).EndInit();
          this.panel2.ResumeLayout(false);
          this.panel1.ResumeLayout(false);
          this.ResumeLayout(false);
    }
  }
}

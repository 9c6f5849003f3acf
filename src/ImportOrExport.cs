/*
 * Provides the wizard page where the user chooses between import and export, and routes the wizard
 * to the matching settings page. The constructor that takes a PohodaConnectorManager localizes the
 * captions, records the page in a static instance and keeps the manager. NextPageKey reads the
 * radio buttons to return SettingForExport.Key or SettingForImport.Key, and Validate rejects the
 * case where neither is selected. Exceptions in the constructor and in Load are handed to
 * ProtocolSender rather than rethrown, so the page still appears with its designer texts.
 */
namespace Quaretix.InShop.Designer.Modules.UniversalXMLConnectorModule
{
  using System;
  using System.ComponentModel;
  using System.Data;
  using System.Drawing;
  using System.Text;
  using System.Windows.Forms;
  using Quaretix.InShop.Designer.Modules.WizardModule;
  using Quaretix.InShop.Designer.Codebooks;
  using Quaretix.InShop.DataExchange.DataConnectors.Pohoda;
  using System.Drawing.Drawing2D;
  using Quaretix.InShop.Designer.Components.Protocol;

  public class ImportOrExport : UserControl, IWizardPage
    {
    #region Vlastnosti

    /// <summary>
    /// Set only by the constructor that takes a manager, so it stays null until such a page is
    /// built and then refers to the most recent one.
    /// </summary>
    static ImportOrExport instance = null;

    /// <summary>
    /// Reference na Wizard
    /// </summary>
    DefaultWizard _wizard;
    /// <summary>
    /// Spravce Connecror[Pohoda]
    /// </summary>
    PohodaConnectorManager connectorManager;

    private System.Windows.Forms.GroupBox gbImportOrExport;
    public System.Windows.Forms.RadioButton rbImport;
    public System.Windows.Forms.RadioButton rbExport;
    private System.ComponentModel.IContainer components = null;
    #endregion

    #region Konstruktory

    /// <summary>
    /// Konstruktor         
    /// </summary>
    public ImportOrExport()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Konstruktor         
    /// </summary>
    /// <param name="connectorManager">Spravce Connecror[Pohoda]</param>
    public ImportOrExport(PohodaConnectorManager connectorManager)
      : this()
    {
      try
      {
        // Localized texts replace the designer defaults. Both radio labels get the shared
        // "Shared.QuaretixInShopManager" string from ESTextTable appended after a space.
        gbImportOrExport.Text = InstanceInfo.Infrastructure.LanguageManager.GetString(this, "gbImportOrExport");
        rbImport.Text = InstanceInfo.Infrastructure.LanguageManager.GetString(this, "rbImport") + " " + InstanceInfo.Infrastructure.LanguageManager.GetString("ESTextTable", "Shared.QuaretixInShopManager");
        rbExport.Text = InstanceInfo.Infrastructure.LanguageManager.GetString(this, "rbExport") + " " + InstanceInfo.Infrastructure.LanguageManager.GetString("ESTextTable", "Shared.QuaretixInShopManager");


        // Runs only after every lookup above has succeeded. If one throws, the catch logs it and
        // neither instance nor connectorManager is assigned for this page.
        instance = this;

        this.connectorManager = connectorManager;
      }
      catch (Exception ex)
      {

        // The exception is logged and swallowed, so construction completes and the controls keep
        // their designer texts.
        ProtocolSender.Instance.LogException(ex, InstanceInfo.Infrastructure);
      }
    }
    #endregion

    /// <summary>
    /// Instance na me stranku
    /// </summary>     
    public static ImportOrExport Instance
    {
      // Returns null when no page has been created through the manager constructor.
      get { return instance; }
    }


    /// <summary>
    /// Klicove slo text do napovedy.
    /// </summary>
    public string HelpKeyword
    {
      get { return String.Empty; }
    }

    /// <summary>
    /// Klicove slovo stranky.
    /// </summary>
    public static string Key
    {
      // Static so other pages can name this page without holding an instance; PageKey returns the
      // same value.
      get { return "ImportOrExport"; }
    }

    /// <summary>
    /// Klicove slovo stranky.
    /// </summary>
    public string PageKey
    {
      get { return Key; }
    }

    /// <summary>
    /// Nazev stranky.
    /// </summary>
    public string PageCaption
    {
      get { return InstanceInfo.Infrastructure.LanguageManager.GetString(this, "PageCaption"); }
    }

    /// <summary>
    /// Text pro navigaci.
    /// </summary>
    public string NavigatorCaption
    {
      get { return InstanceInfo.Infrastructure.LanguageManager.GetString(this, "NavigatorCaption"); }
    }






    /// <summary>
    /// Klicove slov na dalsi stranky
    /// </summary>
    public string MainNextPageKey
    {
      // Always the export settings key, whatever is selected; NextPageKey uses it for the export
      // branch.
      get { return SettingForExport.Key; }
    }

    /// <summary>
    /// Klicove slov na dalsi stranky
    /// </summary>
    public string NextPageKey
    {
      get
      {
        // Export is tested first. Both buttons sit in one group box, so at most one is checked;
        // when neither is, the empty key is returned and Validate reports the error.
        if (rbExport.Checked) return MainNextPageKey;
        else if (rbImport.Checked) return SettingForImport.Key;
        else return String.Empty;
      }
    }

    /// <summary>
    /// Reference na Wizard.
    /// </summary>     
    public DefaultWizard Wizard
    {
      get { return _wizard; }
      set { _wizard = value; }
    }

    /// <summary>
    /// Kontrola ukoncovaci stranky
    /// </summary>
    /// <returns></returns>
    public ValidationResult Validate()
    {
      ValidationResult vr = new ValidationResult();
      if (!rbImport.Checked && !rbExport.Checked)
      {
        // The message is fixed text and is not looked up through LanguageManager.
        vr.setError("Vyberte jednu možnost");
      }
      return vr;
    }

    /// <summary>
    /// Kontrola ukoncovaci stranky
    /// </summary>
    /// <returns></returns>
    public ValidationResult ValidAndSave()
    {
      // Adds nothing to Validate: the page has no settings of its own to store, so its result is
      // returned unchanged.
      ValidationResult vr = Validate();

      return vr;
    }

    /// <summary>
    /// Zobrazeni
    /// </summary>
    public void Shown()
    {}

    /// <summary>
    /// Muze se okno zavrit?
    /// </summary>
    public bool CanClose
    {
      get { return true; }
    }
    /// <summary>
    /// Podedeno z IWizgardPage
    /// </summary>
    public void WizardClosing(object sender, FormClosingEventArgs e)
    {}

    private void ImportOrExport_Load (object sender, EventArgs e)
    {
      try
      {
        // Docking is set at Load rather than in the designer, so the page fills whatever panel the
        // wizard places it in.
        this.Dock = DockStyle.Fill;
      }
      catch (Exception ex)
      {

        ProtocolSender.Instance.LogException(ex,InstanceInfo.Infrastructure);
      }
    }

    protected override void Dispose (bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent ()
    {
      gbImportOrExport = new System.Windows.Forms.GroupBox();
      rbImport = new System.Windows.Forms.RadioButton();
      rbExport = new System.Windows.Forms.RadioButton();

      gbImportOrExport.SuspendLayout();
      this.SuspendLayout();
      // 
      // gbImportOrExport
      // 
      gbImportOrExport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      // Putting both radio buttons in the same group box makes WinForms treat them as one group,
      // so checking one unchecks the other.
      gbImportOrExport.Controls.Add(rbImport);
      gbImportOrExport.Controls.Add(rbExport);
      gbImportOrExport.Location = new System.Drawing.Point(3, 3);
      gbImportOrExport.Name = "gbImportOrExport";
      gbImportOrExport.Size = new System.Drawing.Size(583, 356);
      gbImportOrExport.TabIndex = 3;
      gbImportOrExport.TabStop = false;
      gbImportOrExport.Text = "Chcete importovat nebo exportovat z Manageru";
      // 
      // rbImport
      // 
      rbImport.AutoSize = true;
      // Import starts checked, so a new page passes Validate and NextPageKey leads to the import
      // settings page until the user picks export.
      rbImport.Checked = true;
      rbImport.Location = new System.Drawing.Point(6, 19);
      rbImport.Name = "rbImport";
      rbImport.Size = new System.Drawing.Size(54, 17);
      rbImport.TabIndex = 0;
      rbImport.TabStop = true;
      rbImport.Text = "Import";
      rbImport.UseVisualStyleBackColor = true;
      // 
      // rbExport
      // 
      rbExport.AutoSize = true;
      rbExport.Location = new System.Drawing.Point(6, 42);
      rbExport.Name = "rbExport";
      rbExport.Size = new System.Drawing.Size(55, 17);
      rbExport.TabIndex = 1;
      rbExport.Text = "Export";
      rbExport.UseVisualStyleBackColor = true;
      // 
      // ImportOrExport
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(gbImportOrExport);
      this.Name = "ImportOrExport";
      this.Size = new System.Drawing.Size(589, 362);
      this.Load += new System.EventHandler(this.ImportOrExport_Load);
      gbImportOrExport.ResumeLayout(false);
      gbImportOrExport.PerformLayout();
      this.ResumeLayout(false);

    }
  }
}

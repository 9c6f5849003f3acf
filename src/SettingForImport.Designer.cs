namespace Quaretix.InShop.Designer.Modules.UniversalXMLConnectorModule
{
    partial class SettingForImport
    {
        private System.Windows.Forms.GroupBox grbImportAccounts;
        private System.Windows.Forms.GroupBox grbImportOrders;
        private System.Windows.Forms.GroupBox grbImportProducts;
        private System.Windows.Forms.Label lblInfinity;
        private System.Windows.Forms.Label lblLastDateCustomer;
        private System.Windows.Forms.Label lblLastChangeDateCustomer;
        private System.Windows.Forms.Label lblInfinity2;
        private System.Windows.Forms.Label lblLastDateOrder;
        private System.Windows.Forms.Label lblLastChangeDateOrder;
        private System.Windows.Forms.Label lblInfinity4;
        private System.Windows.Forms.Label lblLastDateProduct2;
        private System.Windows.Forms.Label lblInfinity3;
        private System.Windows.Forms.Label lblLastDateProduct;
        private System.Windows.Forms.Label lblLastChangeDateProduct;
        private System.Windows.Forms.Label lblCustomerPath;
        private System.Windows.Forms.TextBox txbCustomerPath;
        private System.Windows.Forms.Button btnBrowseCustomerFile;
        private System.Windows.Forms.Label lblOrderPath;
        private System.Windows.Forms.TextBox txbOrderPath;
        private System.Windows.Forms.Button btnBrowseOrderFile;
        private System.Windows.Forms.Label lblProductPath;
        private System.Windows.Forms.TextBox txbProductPath;
        private System.Windows.Forms.Button btnBrowseProductFile;
        public System.Windows.Forms.CheckBox cbImportFromFiles;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.cbAfterImportSendToServer = new System.Windows.Forms.CheckBox();
            this.rbImportProductsMirror = new System.Windows.Forms.RadioButton();
            this.cbImportImages = new System.Windows.Forms.CheckBox();
            this.rbImportProductsAll = new System.Windows.Forms.RadioButton();
            this.rbImportProductsChanges = new System.Windows.Forms.RadioButton();
            this.cbImportProducts = new System.Windows.Forms.CheckBox();
            this.rbImportOrdersAll = new System.Windows.Forms.RadioButton();
            this.rbImportOrdersChanges = new System.Windows.Forms.RadioButton();
            this.cbImportOrders = new System.Windows.Forms.CheckBox();
            this.rbImportAccountAll = new System.Windows.Forms.RadioButton();
            this.rbImportAccountsChanges = new System.Windows.Forms.RadioButton();
            this.cbImportAccounts = new System.Windows.Forms.CheckBox();
            this.grbImportAccounts = new System.Windows.Forms.GroupBox();
            this.lblInfinity = new System.Windows.Forms.Label();
            this.lblLastDateCustomer = new System.Windows.Forms.Label();
            this.lblLastChangeDateCustomer = new System.Windows.Forms.Label();
            this.grbImportOrders = new System.Windows.Forms.GroupBox();
            this.lblInfinity2 = new System.Windows.Forms.Label();
            this.lblLastDateOrder = new System.Windows.Forms.Label();
            this.lblLastChangeDateOrder = new System.Windows.Forms.Label();
            this.grbImportProducts = new System.Windows.Forms.GroupBox();
            this.lblInfinity4 = new System.Windows.Forms.Label();
            this.lblLastDateProduct2 = new System.Windows.Forms.Label();
            this.lblInfinity3 = new System.Windows.Forms.Label();
            this.lblLastDateProduct = new System.Windows.Forms.Label();
            this.lblLastChangeDateProduct = new System.Windows.Forms.Label();
            this.lblCustomerPath = new System.Windows.Forms.Label();
            this.txbCustomerPath = new System.Windows.Forms.TextBox();
            this.btnBrowseCustomerFile = new System.Windows.Forms.Button();
            this.lblOrderPath = new System.Windows.Forms.Label();
            this.txbOrderPath = new System.Windows.Forms.TextBox();
            this.btnBrowseOrderFile = new System.Windows.Forms.Button();
            this.lblProductPath = new System.Windows.Forms.Label();
            this.txbProductPath = new System.Windows.Forms.TextBox();
            this.btnBrowseProductFile = new System.Windows.Forms.Button();
            this.cbImportFromFiles = new System.Windows.Forms.CheckBox();
            this.grbImportAccounts.SuspendLayout();
            this.grbImportOrders.SuspendLayout();
            this.grbImportProducts.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbAfterImportSendToServer
            // 
            this.cbAfterImportSendToServer.AutoSize = true;
            this.cbAfterImportSendToServer.Location = new System.Drawing.Point(3, 298);
            this.cbAfterImportSendToServer.Name = "cbAfterImportSendToServer";
            this.cbAfterImportSendToServer.Size = new System.Drawing.Size(225, 17);
            this.cbAfterImportSendToServer.TabIndex = 6;
            this.cbAfterImportSendToServer.Text = "Po importu do managera odeslat na server";
            this.cbAfterImportSendToServer.UseVisualStyleBackColor = true;
            this.cbAfterImportSendToServer.CheckedChanged += new System.EventHandler(this.cbAfterImportSendToServer_CheckedChanged);
            // 
            // rbImportProductsMirror
            // 
            this.rbImportProductsMirror.AutoSize = true;
            this.rbImportProductsMirror.Location = new System.Drawing.Point(24, 69);
            this.rbImportProductsMirror.Name = "rbImportProductsMirror";
            this.rbImportProductsMirror.Size = new System.Drawing.Size(95, 17);
            this.rbImportProductsMirror.TabIndex = 8;
            this.rbImportProductsMirror.Text = "jednu ku jedne";
            this.rbImportProductsMirror.UseVisualStyleBackColor = true;
            this.rbImportProductsMirror.CheckedChanged += new System.EventHandler(this.rbImportProductsMirror_CheckedChanged);
            // 
            // cbImportImages
            // 
            this.cbImportImages.AutoSize = true;
            this.cbImportImages.Checked = true;
            this.cbImportImages.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbImportImages.Location = new System.Drawing.Point(24, 95);
            this.cbImportImages.Name = "cbImportImages";
            this.cbImportImages.Size = new System.Drawing.Size(152, 17);
            this.cbImportImages.TabIndex = 7;
            this.cbImportImages.Text = "importovat vcetne obrazku";
            this.cbImportImages.UseVisualStyleBackColor = true;
            this.cbImportImages.CheckedChanged += new System.EventHandler(this.cbImportImages_CheckedChanged);
            // 
            // rbImportProductsAll
            // 
            this.rbImportProductsAll.AutoSize = true;
            this.rbImportProductsAll.Checked = true;
            this.rbImportProductsAll.Location = new System.Drawing.Point(24, 49);
            this.rbImportProductsAll.Name = "rbImportProductsAll";
            this.rbImportProductsAll.Size = new System.Drawing.Size(42, 17);
            this.rbImportProductsAll.TabIndex = 1;
            this.rbImportProductsAll.TabStop = true;
            this.rbImportProductsAll.Text = "vse";
            this.rbImportProductsAll.UseVisualStyleBackColor = true;
            this.rbImportProductsAll.CheckedChanged += new System.EventHandler(this.rbImportProductsAll_CheckedChanged);
            // 
            // rbImportProductsChanges
            // 
            this.rbImportProductsChanges.AutoSize = true;
            this.rbImportProductsChanges.Location = new System.Drawing.Point(24, 29);
            this.rbImportProductsChanges.Name = "rbImportProductsChanges";
            this.rbImportProductsChanges.Size = new System.Drawing.Size(72, 17);
            this.rbImportProductsChanges.TabIndex = 0;
            this.rbImportProductsChanges.Text = "jen zmeny";
            this.rbImportProductsChanges.UseVisualStyleBackColor = true;
            this.rbImportProductsChanges.CheckedChanged += new System.EventHandler(this.rbImportProductsChanges_CheckedChanged);
            // 
            // cbImportProducts
            // 
            this.cbImportProducts.AutoSize = true;
            this.cbImportProducts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbImportProducts.Location = new System.Drawing.Point(12, 161);
            this.cbImportProducts.Name = "cbImportProducts";
            this.cbImportProducts.Size = new System.Drawing.Size(114, 17);
            this.cbImportProducts.TabIndex = 4;
            this.cbImportProducts.Text = "import produktu";
            this.cbImportProducts.UseVisualStyleBackColor = true;
            this.cbImportProducts.CheckedChanged += new System.EventHandler(this.cbImportProducts_CheckedChanged);
            // 
            // rbImportOrdersAll
            // 
            this.rbImportOrdersAll.AutoSize = true;
            this.rbImportOrdersAll.Checked = true;
            this.rbImportOrdersAll.Location = new System.Drawing.Point(24, 49);
            this.rbImportOrdersAll.Name = "rbImportOrdersAll";
            this.rbImportOrdersAll.Size = new System.Drawing.Size(42, 17);
            this.rbImportOrdersAll.TabIndex = 1;
            this.rbImportOrdersAll.TabStop = true;
            this.rbImportOrdersAll.Text = "vse";
            this.rbImportOrdersAll.UseVisualStyleBackColor = true;
            this.rbImportOrdersAll.CheckedChanged += new System.EventHandler(this.rbImportOrdersAll_CheckedChanged);
            // 
            // rbImportOrdersChanges
            // 
            this.rbImportOrdersChanges.AutoSize = true;
            this.rbImportOrdersChanges.Location = new System.Drawing.Point(24, 29);
            this.rbImportOrdersChanges.Name = "rbImportOrdersChanges";
            this.rbImportOrdersChanges.Size = new System.Drawing.Size(72, 17);
            this.rbImportOrdersChanges.TabIndex = 0;
            this.rbImportOrdersChanges.Text = "jen zmeny";
            this.rbImportOrdersChanges.UseVisualStyleBackColor = true;
            this.rbImportOrdersChanges.CheckedChanged += new System.EventHandler(this.rbImportOrdersChanges_CheckedChanged);
            // 
            // cbImportOrders
            // 
            this.cbImportOrders.AutoSize = true;
            this.cbImportOrders.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbImportOrders.Location = new System.Drawing.Point(12, 81);
            this.cbImportOrders.Name = "cbImportOrders";
            this.cbImportOrders.Size = new System.Drawing.Size(130, 17);
            this.cbImportOrders.TabIndex = 2;
            this.cbImportOrders.Text = "import objednavek";
            this.cbImportOrders.UseVisualStyleBackColor = true;
            this.cbImportOrders.CheckedChanged += new System.EventHandler(this.cbImportOrders_CheckedChanged);
            // 
            // rbImportAccountAll
            // 
            this.rbImportAccountAll.AutoSize = true;
            this.rbImportAccountAll.Checked = true;
            this.rbImportAccountAll.Location = new System.Drawing.Point(24, 49);
            this.rbImportAccountAll.Name = "rbImportAccountAll";
            this.rbImportAccountAll.Size = new System.Drawing.Size(42, 17);
            this.rbImportAccountAll.TabIndex = 1;
            this.rbImportAccountAll.TabStop = true;
            this.rbImportAccountAll.Text = "vse";
            this.rbImportAccountAll.UseVisualStyleBackColor = true;
            this.rbImportAccountAll.CheckedChanged += new System.EventHandler(this.rbImportAccountAll_CheckedChanged);
            // 
            // rbImportAccountsChanges
            // 
            this.rbImportAccountsChanges.AutoSize = true;
            this.rbImportAccountsChanges.Location = new System.Drawing.Point(24, 29);
            this.rbImportAccountsChanges.Name = "rbImportAccountsChanges";
            this.rbImportAccountsChanges.Size = new System.Drawing.Size(72, 17);
            this.rbImportAccountsChanges.TabIndex = 0;
            this.rbImportAccountsChanges.Text = "jen zmeny";
            this.rbImportAccountsChanges.UseVisualStyleBackColor = true;
            this.rbImportAccountsChanges.CheckedChanged += new System.EventHandler(this.rbImportAccountsChanges_CheckedChanged);
            // 
            // cbImportAccounts
            // 
            this.cbImportAccounts.AutoSize = true;
            this.cbImportAccounts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbImportAccounts.Location = new System.Drawing.Point(12, 2);
            this.cbImportAccounts.Name = "cbImportAccounts";
            this.cbImportAccounts.Size = new System.Drawing.Size(121, 17);
            this.cbImportAccounts.TabIndex = 0;
            this.cbImportAccounts.Text = "import zakazniku";
            this.cbImportAccounts.UseVisualStyleBackColor = true;
            this.cbImportAccounts.CheckedChanged += new System.EventHandler(this.cbImportAccounts_CheckedChanged);
            // 
            // grbImportAccounts
            // 
            this.grbImportAccounts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grbImportAccounts.Controls.Add(this.lblCustomerPath);
            this.grbImportAccounts.Controls.Add(this.txbCustomerPath);
            this.grbImportAccounts.Controls.Add(this.btnBrowseCustomerFile);
            this.grbImportAccounts.Controls.Add(this.lblInfinity);
            this.grbImportAccounts.Controls.Add(this.lblLastDateCustomer);
            this.grbImportAccounts.Controls.Add(this.lblLastChangeDateCustomer);
            this.grbImportAccounts.Controls.Add(this.rbImportAccountAll);
            this.grbImportAccounts.Controls.Add(this.rbImportAccountsChanges);
            this.grbImportAccounts.Location = new System.Drawing.Point(3, 3);
            this.grbImportAccounts.Name = "grbImportAccounts";
            this.grbImportAccounts.Size = new System.Drawing.Size(607, 74);
            this.grbImportAccounts.TabIndex = 7;
            this.grbImportAccounts.TabStop = false;
            this.grbImportAccounts.Text = "groupBox1";
            // 
            // lblInfinity
            // 
            this.lblInfinity.AutoSize = true;
            this.lblInfinity.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblInfinity.Location = new System.Drawing.Point(205, 46);
            this.lblInfinity.Name = "lblInfinity";
            this.lblInfinity.Size = new System.Drawing.Size(24, 25);
            this.lblInfinity.TabIndex = 48;
            this.lblInfinity.Text = "∞";
            // 
            // lblLastDateCustomer
            // 
            this.lblLastDateCustomer.AutoSize = true;
            this.lblLastDateCustomer.Location = new System.Drawing.Point(154, 51);
            this.lblLastDateCustomer.Name = "lblLastDateCustomer";
            this.lblLastDateCustomer.Size = new System.Drawing.Size(52, 13);
            this.lblLastDateCustomer.TabIndex = 47;
            this.lblLastDateCustomer.Text = "- od data:";
            // 
            // lblLastChangeDateCustomer
            // 
            this.lblLastChangeDateCustomer.AutoSize = true;
            this.lblLastChangeDateCustomer.Location = new System.Drawing.Point(154, 31);
            this.lblLastChangeDateCustomer.Name = "lblLastChangeDateCustomer";
            this.lblLastChangeDateCustomer.Size = new System.Drawing.Size(181, 13);
            this.lblLastChangeDateCustomer.TabIndex = 46;
            this.lblLastChangeDateCustomer.Text = "- od posledního úspěšného přenosu:";
            // 
            // grbImportOrders
            // 
            this.grbImportOrders.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grbImportOrders.Controls.Add(this.lblOrderPath);
            this.grbImportOrders.Controls.Add(this.txbOrderPath);
            this.grbImportOrders.Controls.Add(this.btnBrowseOrderFile);
            this.grbImportOrders.Controls.Add(this.lblInfinity2);
            this.grbImportOrders.Controls.Add(this.lblLastDateOrder);
            this.grbImportOrders.Controls.Add(this.lblLastChangeDateOrder);
            this.grbImportOrders.Controls.Add(this.rbImportOrdersAll);
            this.grbImportOrders.Controls.Add(this.rbImportOrdersChanges);
            this.grbImportOrders.Enabled = false;
            this.grbImportOrders.Location = new System.Drawing.Point(3, 83);
            this.grbImportOrders.Name = "grbImportOrders";
            this.grbImportOrders.Size = new System.Drawing.Size(607, 72);
            this.grbImportOrders.TabIndex = 8;
            this.grbImportOrders.TabStop = false;
            this.grbImportOrders.Text = "groupBox2";
            // 
            // lblInfinity2
            // 
            this.lblInfinity2.AutoSize = true;
            this.lblInfinity2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblInfinity2.Location = new System.Drawing.Point(205, 46);
            this.lblInfinity2.Name = "lblInfinity2";
            this.lblInfinity2.Size = new System.Drawing.Size(24, 25);
            this.lblInfinity2.TabIndex = 51;
            this.lblInfinity2.Text = "∞";
            // 
            // lblLastDateOrder
            // 
            this.lblLastDateOrder.AutoSize = true;
            this.lblLastDateOrder.Location = new System.Drawing.Point(154, 51);
            this.lblLastDateOrder.Name = "lblLastDateOrder";
            this.lblLastDateOrder.Size = new System.Drawing.Size(52, 13);
            this.lblLastDateOrder.TabIndex = 50;
            this.lblLastDateOrder.Text = "- od data:";
            // 
            // lblLastChangeDateOrder
            // 
            this.lblLastChangeDateOrder.AutoSize = true;
            this.lblLastChangeDateOrder.Location = new System.Drawing.Point(154, 31);
            this.lblLastChangeDateOrder.Name = "lblLastChangeDateOrder";
            this.lblLastChangeDateOrder.Size = new System.Drawing.Size(181, 13);
            this.lblLastChangeDateOrder.TabIndex = 49;
            this.lblLastChangeDateOrder.Text = "- od posledního úspěšného přenosu:";
            // 
            // grbImportProducts
            // 
            this.grbImportProducts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grbImportProducts.Controls.Add(this.lblProductPath);
            this.grbImportProducts.Controls.Add(this.txbProductPath);
            this.grbImportProducts.Controls.Add(this.btnBrowseProductFile);
            this.grbImportProducts.Controls.Add(this.lblInfinity4);
            this.grbImportProducts.Controls.Add(this.lblLastDateProduct2);
            this.grbImportProducts.Controls.Add(this.lblInfinity3);
            this.grbImportProducts.Controls.Add(this.lblLastDateProduct);
            this.grbImportProducts.Controls.Add(this.lblLastChangeDateProduct);
            this.grbImportProducts.Controls.Add(this.rbImportProductsMirror);
            this.grbImportProducts.Controls.Add(this.cbImportImages);
            this.grbImportProducts.Controls.Add(this.rbImportProductsChanges);
            this.grbImportProducts.Controls.Add(this.rbImportProductsAll);
            this.grbImportProducts.Location = new System.Drawing.Point(3, 161);
            this.grbImportProducts.Name = "grbImportProducts";
            this.grbImportProducts.Size = new System.Drawing.Size(607, 118);
            this.grbImportProducts.TabIndex = 9;
            this.grbImportProducts.TabStop = false;
            this.grbImportProducts.Text = "groupBox3";
            // 
            // lblInfinity4
            // 
            this.lblInfinity4.AutoSize = true;
            this.lblInfinity4.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblInfinity4.Location = new System.Drawing.Point(205, 66);
            this.lblInfinity4.Name = "lblInfinity4";
            this.lblInfinity4.Size = new System.Drawing.Size(24, 25);
            this.lblInfinity4.TabIndex = 56;
            this.lblInfinity4.Text = "∞";
            // 
            // lblLastDateProduct2
            // 
            this.lblLastDateProduct2.AutoSize = true;
            this.lblLastDateProduct2.Location = new System.Drawing.Point(154, 71);
            this.lblLastDateProduct2.Name = "lblLastDateProduct2";
            this.lblLastDateProduct2.Size = new System.Drawing.Size(52, 13);
            this.lblLastDateProduct2.TabIndex = 55;
            this.lblLastDateProduct2.Text = "- od data:";
            // 
            // lblInfinity3
            // 
            this.lblInfinity3.AutoSize = true;
            this.lblInfinity3.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblInfinity3.Location = new System.Drawing.Point(205, 46);
            this.lblInfinity3.Name = "lblInfinity3";
            this.lblInfinity3.Size = new System.Drawing.Size(24, 25);
            this.lblInfinity3.TabIndex = 54;
            this.lblInfinity3.Text = "∞";
            // 
            // lblLastDateProduct
            // 
            this.lblLastDateProduct.AutoSize = true;
            this.lblLastDateProduct.Location = new System.Drawing.Point(154, 51);
            this.lblLastDateProduct.Name = "lblLastDateProduct";
            this.lblLastDateProduct.Size = new System.Drawing.Size(52, 13);
            this.lblLastDateProduct.TabIndex = 53;
            this.lblLastDateProduct.Text = "- od data:";
            // 
            // lblLastChangeDateProduct
            // 
            this.lblLastChangeDateProduct.AutoSize = true;
            this.lblLastChangeDateProduct.Location = new System.Drawing.Point(154, 31);
            this.lblLastChangeDateProduct.Name = "lblLastChangeDateProduct";
            this.lblLastChangeDateProduct.Size = new System.Drawing.Size(181, 13);
            this.lblLastChangeDateProduct.TabIndex = 52;
            this.lblLastChangeDateProduct.Text = "- od posledního úspěšného přenosu:";
            // 
            // lblCustomerPath
            // 
            this.lblCustomerPath.AutoSize = true;
            this.lblCustomerPath.Location = new System.Drawing.Point(134, 12);
            this.lblCustomerPath.Name = "lblCustomerPath";
            this.lblCustomerPath.Size = new System.Drawing.Size(79, 13);
            this.lblCustomerPath.TabIndex = 51;
            this.lblCustomerPath.Text = "Datový soubor:";
            // 
            // txbCustomerPath
            // 
            this.txbCustomerPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txbCustomerPath.Location = new System.Drawing.Point(216, 9);
            this.txbCustomerPath.Name = "txbCustomerPath";
            this.txbCustomerPath.Size = new System.Drawing.Size(330, 20);
            this.txbCustomerPath.TabIndex = 49;
            // 
            // btnBrowseCustomerFile
            // 
            this.btnBrowseCustomerFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBrowseCustomerFile.Image = global::Quaretix.InShop.Designer.Modules.UniversalXMLConnectorModule.Properties.Resources.folder_gray;
            this.btnBrowseCustomerFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrowseCustomerFile.Location = new System.Drawing.Point(557, 7);
            this.btnBrowseCustomerFile.Name = "btnBrowseCustomerFile";
            this.btnBrowseCustomerFile.Size = new System.Drawing.Size(42, 23);
            this.btnBrowseCustomerFile.TabIndex = 50;
            this.btnBrowseCustomerFile.Text = "...";
            this.btnBrowseCustomerFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBrowseCustomerFile.UseVisualStyleBackColor = true;
            this.btnBrowseCustomerFile.Click += new System.EventHandler(this.btnBrowseCustomerFile_Click);
            // 
            // lblOrderPath
            // 
            this.lblOrderPath.AutoSize = true;
            this.lblOrderPath.Location = new System.Drawing.Point(134, 12);
            this.lblOrderPath.Name = "lblOrderPath";
            this.lblOrderPath.Size = new System.Drawing.Size(79, 13);
            this.lblOrderPath.TabIndex = 54;
            this.lblOrderPath.Text = "Datový soubor:";
            // 
            // txbOrderPath
            // 
            this.txbOrderPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txbOrderPath.Location = new System.Drawing.Point(216, 9);
            this.txbOrderPath.Name = "txbOrderPath";
            this.txbOrderPath.Size = new System.Drawing.Size(330, 20);
            this.txbOrderPath.TabIndex = 52;
            // 
            // btnBrowseOrderFile
            // 
            this.btnBrowseOrderFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBrowseOrderFile.Image = global::Quaretix.InShop.Designer.Modules.UniversalXMLConnectorModule.Properties.Resources.folder_gray;
            this.btnBrowseOrderFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrowseOrderFile.Location = new System.Drawing.Point(557, 7);
            this.btnBrowseOrderFile.Name = "btnBrowseOrderFile";
            this.btnBrowseOrderFile.Size = new System.Drawing.Size(42, 23);
            this.btnBrowseOrderFile.TabIndex = 53;
            this.btnBrowseOrderFile.Text = "...";
            this.btnBrowseOrderFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBrowseOrderFile.UseVisualStyleBackColor = true;
            this.btnBrowseOrderFile.Click += new System.EventHandler(this.btnBrowseOrderFile_Click);
            // 
            // lblProductPath
            // 
            this.lblProductPath.AutoSize = true;
            this.lblProductPath.Location = new System.Drawing.Point(128, 11);
            this.lblProductPath.Name = "lblProductPath";
            this.lblProductPath.Size = new System.Drawing.Size(85, 13);
            this.lblProductPath.TabIndex = 59;
            this.lblProductPath.Text = "Datové soubory:";
            // 
            // txbProductPath
            // 
            this.txbProductPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txbProductPath.Location = new System.Drawing.Point(216, 8);
            this.txbProductPath.Name = "txbProductPath";
            this.txbProductPath.Size = new System.Drawing.Size(330, 20);
            this.txbProductPath.TabIndex = 57;
            // 
            // btnBrowseProductFile
            // 
            this.btnBrowseProductFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBrowseProductFile.Image = global::Quaretix.InShop.Designer.Modules.UniversalXMLConnectorModule.Properties.Resources.folder_gray;
            this.btnBrowseProductFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrowseProductFile.Location = new System.Drawing.Point(557, 6);
            this.btnBrowseProductFile.Name = "btnBrowseProductFile";
            this.btnBrowseProductFile.Size = new System.Drawing.Size(42, 23);
            this.btnBrowseProductFile.TabIndex = 58;
            this.btnBrowseProductFile.Text = "...";
            this.btnBrowseProductFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBrowseProductFile.UseVisualStyleBackColor = true;
            this.btnBrowseProductFile.Click += new System.EventHandler(this.btnBrowseProductFile_Click);
            // 
            // cbImportFromFiles
            // 
            this.cbImportFromFiles.AutoSize = true;
            this.cbImportFromFiles.Location = new System.Drawing.Point(3, 281);
            this.cbImportFromFiles.Name = "cbImportFromFiles";
            this.cbImportFromFiles.Size = new System.Drawing.Size(253, 17);
            this.cbImportFromFiles.TabIndex = 11;
            this.cbImportFromFiles.Text = "Importovat data ze zvolených datových souborů";
            this.cbImportFromFiles.UseVisualStyleBackColor = true;
            this.cbImportFromFiles.CheckedChanged += new System.EventHandler(this.cbImportFromFiles_CheckedChanged);
            // 
            // SettingForImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbImportFromFiles);
            this.Controls.Add(this.cbImportOrders);
            this.Controls.Add(this.cbImportProducts);
            this.Controls.Add(this.cbAfterImportSendToServer);
            this.Controls.Add(this.cbImportAccounts);
            this.Controls.Add(this.grbImportAccounts);
            this.Controls.Add(this.grbImportOrders);
            this.Controls.Add(this.grbImportProducts);
            this.Name = "SettingForImport";
            this.Size = new System.Drawing.Size(613, 327);
            this.Load += new System.EventHandler(this.SettingForImport_Load);
            this.grbImportAccounts.ResumeLayout(false);
            this.grbImportAccounts.PerformLayout();
            this.grbImportOrders.ResumeLayout(false);
            this.grbImportOrders.PerformLayout();
            this.grbImportProducts.ResumeLayout(false);
            this.grbImportProducts.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

namespace Quaretix.InShop.Designer.Modules.UniversalXMLConnectorModule
{
    partial class SettingForExport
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.cbSynchronizeBeforeExport = new System.Windows.Forms.CheckBox();
            this.rbExportOrdersAll = new System.Windows.Forms.RadioButton();
            this.rbExportOrdersChanges = new System.Windows.Forms.RadioButton();
            this.cbExportOrders = new System.Windows.Forms.CheckBox();
            this.rbExportAccountsAll = new System.Windows.Forms.RadioButton();
            this.rbExportAccountsChanges = new System.Windows.Forms.RadioButton();
            this.cbExportAccounts = new System.Windows.Forms.CheckBox();
            this.grbExportOrders = new System.Windows.Forms.GroupBox();
            this.lblLastDateOrder = new System.Windows.Forms.Label();
            this.cbWithExportedObj = new System.Windows.Forms.CheckBox();
            this.lblLastChangeDateOrder = new System.Windows.Forms.Label();
            this.grbExportAccounts = new System.Windows.Forms.GroupBox();
            this.lblLastChangeDateCustomer = new System.Windows.Forms.Label();
            this.lblLastDateCustomer = new System.Windows.Forms.Label();
            this.lblInfinity = new System.Windows.Forms.Label();
            this.grbExportOrders.SuspendLayout();
            this.grbExportAccounts.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbSynchronizeBeforeExport
            // 
            this.cbSynchronizeBeforeExport.AutoSize = true;
            this.cbSynchronizeBeforeExport.Checked = true;
            this.cbSynchronizeBeforeExport.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbSynchronizeBeforeExport.Location = new System.Drawing.Point(3, 298);
            this.cbSynchronizeBeforeExport.Name = "cbSynchronizeBeforeExport";
            this.cbSynchronizeBeforeExport.Size = new System.Drawing.Size(234, 17);
            this.cbSynchronizeBeforeExport.TabIndex = 4;
            this.cbSynchronizeBeforeExport.Text = "synchronizace dat ze serveru pred exportem";
            this.cbSynchronizeBeforeExport.UseVisualStyleBackColor = true;
            this.cbSynchronizeBeforeExport.CheckedChanged += new System.EventHandler(this.cbSynchronizeBeforeExport_CheckedChanged);
            // 
            // rbExportOrdersAll
            // 
            this.rbExportOrdersAll.AutoSize = true;
            this.rbExportOrdersAll.Location = new System.Drawing.Point(24, 46);
            this.rbExportOrdersAll.Name = "rbExportOrdersAll";
            this.rbExportOrdersAll.Size = new System.Drawing.Size(42, 17);
            this.rbExportOrdersAll.TabIndex = 1;
            this.rbExportOrdersAll.Text = "vse";
            this.rbExportOrdersAll.UseVisualStyleBackColor = true;
            this.rbExportOrdersAll.CheckedChanged += new System.EventHandler(this.rbExportOrdersAll_CheckedChanged);
            // 
            // rbExportOrdersChanges
            // 
            this.rbExportOrdersChanges.AutoSize = true;
            this.rbExportOrdersChanges.Checked = true;
            this.rbExportOrdersChanges.Location = new System.Drawing.Point(24, 23);
            this.rbExportOrdersChanges.Name = "rbExportOrdersChanges";
            this.rbExportOrdersChanges.Size = new System.Drawing.Size(72, 17);
            this.rbExportOrdersChanges.TabIndex = 0;
            this.rbExportOrdersChanges.TabStop = true;
            this.rbExportOrdersChanges.Text = "jen zmeny";
            this.rbExportOrdersChanges.UseVisualStyleBackColor = true;
            this.rbExportOrdersChanges.CheckedChanged += new System.EventHandler(this.rbExportOrdersChanges_CheckedChanged);
            // 
            // cbExportOrders
            // 
            this.cbExportOrders.AutoSize = true;
            this.cbExportOrders.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbExportOrders.Location = new System.Drawing.Point(10, 83);
            this.cbExportOrders.Name = "cbExportOrders";
            this.cbExportOrders.Size = new System.Drawing.Size(131, 17);
            this.cbExportOrders.TabIndex = 2;
            this.cbExportOrders.Text = "export objednavek";
            this.cbExportOrders.UseVisualStyleBackColor = true;
            this.cbExportOrders.CheckedChanged += new System.EventHandler(this.cbExportOrders_CheckedChanged);
            // 
            // rbExportAccountsAll
            // 
            this.rbExportAccountsAll.AutoSize = true;
            this.rbExportAccountsAll.Location = new System.Drawing.Point(24, 45);
            this.rbExportAccountsAll.Name = "rbExportAccountsAll";
            this.rbExportAccountsAll.Size = new System.Drawing.Size(42, 17);
            this.rbExportAccountsAll.TabIndex = 1;
            this.rbExportAccountsAll.Text = "vse";
            this.rbExportAccountsAll.UseVisualStyleBackColor = true;
            this.rbExportAccountsAll.CheckedChanged += new System.EventHandler(this.rbExportAccountsAll_CheckedChanged);
            // 
            // rbExportAccountsChanges
            // 
            this.rbExportAccountsChanges.AutoSize = true;
            this.rbExportAccountsChanges.Checked = true;
            this.rbExportAccountsChanges.Location = new System.Drawing.Point(24, 22);
            this.rbExportAccountsChanges.Name = "rbExportAccountsChanges";
            this.rbExportAccountsChanges.Size = new System.Drawing.Size(72, 17);
            this.rbExportAccountsChanges.TabIndex = 0;
            this.rbExportAccountsChanges.TabStop = true;
            this.rbExportAccountsChanges.Text = "jen zmeny";
            this.rbExportAccountsChanges.UseVisualStyleBackColor = true;
            this.rbExportAccountsChanges.CheckedChanged += new System.EventHandler(this.rbExportAccountsChanges_CheckedChanged);
            // 
            // cbExportAccounts
            // 
            this.cbExportAccounts.AutoSize = true;
            this.cbExportAccounts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbExportAccounts.Location = new System.Drawing.Point(10, 3);
            this.cbExportAccounts.Name = "cbExportAccounts";
            this.cbExportAccounts.Size = new System.Drawing.Size(122, 17);
            this.cbExportAccounts.TabIndex = 0;
            this.cbExportAccounts.Text = "export zakazniku";
            this.cbExportAccounts.UseVisualStyleBackColor = true;
            this.cbExportAccounts.CheckedChanged += new System.EventHandler(this.cbExportAccounts_CheckedChanged);
            // 
            // grbExportOrders
            // 
            this.grbExportOrders.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbExportOrders.Controls.Add(this.lblLastDateOrder);
            this.grbExportOrders.Controls.Add(this.cbWithExportedObj);
            this.grbExportOrders.Controls.Add(this.lblLastChangeDateOrder);
            this.grbExportOrders.Controls.Add(this.rbExportOrdersAll);
            this.grbExportOrders.Controls.Add(this.rbExportOrdersChanges);
            this.grbExportOrders.Location = new System.Drawing.Point(3, 83);
            this.grbExportOrders.Name = "grbExportOrders";
            this.grbExportOrders.Size = new System.Drawing.Size(607, 113);
            this.grbExportOrders.TabIndex = 5;
            this.grbExportOrders.TabStop = false;
            this.grbExportOrders.Text = "groupBox1";
            // 
            // lblLastDateOrder
            // 
            this.lblLastDateOrder.AutoSize = true;
            this.lblLastDateOrder.Location = new System.Drawing.Point(152, 48);
            this.lblLastDateOrder.Name = "lblLastDateOrder";
            this.lblLastDateOrder.Size = new System.Drawing.Size(52, 13);
            this.lblLastDateOrder.TabIndex = 42;
            this.lblLastDateOrder.Text = "- od data:";
            // 
            // cbWithExportedObj
            // 
            this.cbWithExportedObj.AutoSize = true;
            this.cbWithExportedObj.Location = new System.Drawing.Point(24, 82);
            this.cbWithExportedObj.Name = "cbWithExportedObj";
            this.cbWithExportedObj.Size = new System.Drawing.Size(309, 17);
            this.cbWithExportedObj.TabIndex = 41;
            this.cbWithExportedObj.Text = "přenést již přenesené objednávky (Mohou vznikat duplicity!)";
            this.cbWithExportedObj.UseVisualStyleBackColor = true;
            this.cbWithExportedObj.CheckedChanged += new System.EventHandler(this.cbWithExportedObj_CheckedChanged);
            // 
            // lblLastChangeDateOrder
            // 
            this.lblLastChangeDateOrder.AutoSize = true;
            this.lblLastChangeDateOrder.Location = new System.Drawing.Point(152, 25);
            this.lblLastChangeDateOrder.Name = "lblLastChangeDateOrder";
            this.lblLastChangeDateOrder.Size = new System.Drawing.Size(181, 13);
            this.lblLastChangeDateOrder.TabIndex = 2;
            this.lblLastChangeDateOrder.Text = "- od posledního úspěšného přenosu:";
            // 
            // grbExportAccounts
            // 
            this.grbExportAccounts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grbExportAccounts.Controls.Add(this.lblInfinity);
            this.grbExportAccounts.Controls.Add(this.lblLastDateCustomer);
            this.grbExportAccounts.Controls.Add(this.lblLastChangeDateCustomer);
            this.grbExportAccounts.Controls.Add(this.rbExportAccountsAll);
            this.grbExportAccounts.Controls.Add(this.rbExportAccountsChanges);
            this.grbExportAccounts.Location = new System.Drawing.Point(3, 4);
            this.grbExportAccounts.Name = "grbExportAccounts";
            this.grbExportAccounts.Size = new System.Drawing.Size(607, 73);
            this.grbExportAccounts.TabIndex = 6;
            this.grbExportAccounts.TabStop = false;
            this.grbExportAccounts.Text = "groupBox1";
            // 
            // lblLastChangeDateCustomer
            // 
            this.lblLastChangeDateCustomer.AutoSize = true;
            this.lblLastChangeDateCustomer.Location = new System.Drawing.Point(152, 24);
            this.lblLastChangeDateCustomer.Name = "lblLastChangeDateCustomer";
            this.lblLastChangeDateCustomer.Size = new System.Drawing.Size(181, 13);
            this.lblLastChangeDateCustomer.TabIndex = 43;
            this.lblLastChangeDateCustomer.Text = "- od posledního úspěšného přenosu:";
            // 
            // lblLastDateCustomer
            // 
            this.lblLastDateCustomer.AutoSize = true;
            this.lblLastDateCustomer.Location = new System.Drawing.Point(152, 47);
            this.lblLastDateCustomer.Name = "lblLastDateCustomer";
            this.lblLastDateCustomer.Size = new System.Drawing.Size(52, 13);
            this.lblLastDateCustomer.TabIndex = 44;
            this.lblLastDateCustomer.Text = "- od data:";
            // 
            // lblInfinity
            // 
            this.lblInfinity.AutoSize = true;
            this.lblInfinity.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblInfinity.Location = new System.Drawing.Point(203, 42);
            this.lblInfinity.Name = "lblInfinity";
            this.lblInfinity.Size = new System.Drawing.Size(24, 25);
            this.lblInfinity.TabIndex = 45;
            this.lblInfinity.Text = "∞";
            // 
            // SettingForExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cbExportOrders);
            this.Controls.Add(this.cbExportAccounts);
            this.Controls.Add(this.grbExportOrders);
            this.Controls.Add(this.grbExportAccounts);
            this.Controls.Add(this.cbSynchronizeBeforeExport);
            this.Name = "SettingForExport";
            this.Size = new System.Drawing.Size(613, 325);
            this.grbExportOrders.ResumeLayout(false);
            this.grbExportOrders.PerformLayout();
            this.grbExportAccounts.ResumeLayout(false);
            this.grbExportAccounts.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.RadioButton rbExportOrdersAll;
        public System.Windows.Forms.RadioButton rbExportOrdersChanges;
        public System.Windows.Forms.CheckBox cbExportOrders;
        public System.Windows.Forms.RadioButton rbExportAccountsAll;
        public System.Windows.Forms.RadioButton rbExportAccountsChanges;
        public System.Windows.Forms.CheckBox cbExportAccounts;
        public System.Windows.Forms.CheckBox cbSynchronizeBeforeExport;
        private System.Windows.Forms.GroupBox grbExportOrders;
        private System.Windows.Forms.GroupBox grbExportAccounts;
        private System.Windows.Forms.Label lblLastChangeDateOrder;
        private System.Windows.Forms.Label lblLastDateOrder;
        private System.Windows.Forms.CheckBox cbWithExportedObj;
        private System.Windows.Forms.Label lblLastChangeDateCustomer;
        private System.Windows.Forms.Label lblLastDateCustomer;
        private System.Windows.Forms.Label lblInfinity;
    }
}

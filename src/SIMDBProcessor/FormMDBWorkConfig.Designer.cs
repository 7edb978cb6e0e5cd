namespace SIMDBProcessor
{
    partial class FormMDBWorkConfig
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PropertyGrid propertyGridConfig;
        private System.Windows.Forms.Label labelFieldItem;
        public System.Windows.Forms.ComboBox ComboBoxFieldItem;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;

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
            this.propertyGridConfig = new System.Windows.Forms.PropertyGrid();
            this.labelFieldItem = new System.Windows.Forms.Label();
            this.ComboBoxFieldItem = new System.Windows.Forms.ComboBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // propertyGridConfig
            // 
            this.propertyGridConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.propertyGridConfig.Location = new System.Drawing.Point(3, 3);
            this.propertyGridConfig.Name = "propertyGridConfig";
            this.propertyGridConfig.Size = new System.Drawing.Size(418, 480);
            this.propertyGridConfig.TabIndex = 0;
            // 
            // labelFieldItem
            // 
            this.labelFieldItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelFieldItem.Location = new System.Drawing.Point(3, 494);
            this.labelFieldItem.Name = "labelFieldItem";
            this.labelFieldItem.Size = new System.Drawing.Size(120, 20);
            this.labelFieldItem.TabIndex = 1;
            this.labelFieldItem.Text = "Image Field Column";
            // 
            // ComboBoxFieldItem
            // 
            this.ComboBoxFieldItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ComboBoxFieldItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxFieldItem.Location = new System.Drawing.Point(126, 490);
            this.ComboBoxFieldItem.Name = "ComboBoxFieldItem";
            this.ComboBoxFieldItem.Size = new System.Drawing.Size(130, 20);
            this.ComboBoxFieldItem.TabIndex = 2;
            this.ComboBoxFieldItem.SelectedIndexChanged += new System.EventHandler(this.ComboBoxFieldItem_SelectedIndexChanged);
            // 
            // buttonOK
            // 
            this.buttonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(270, 488);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(72, 26);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "OK";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(348, 488);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(72, 26);
            this.buttonCancel.TabIndex = 4;
            this.buttonCancel.Text = "Cancel";
            // 
            // FormMDBWorkConfig
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(424, 520);
            this.Controls.Add(this.propertyGridConfig);
            this.Controls.Add(this.labelFieldItem);
            this.Controls.Add(this.ComboBoxFieldItem);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Name = "FormMDBWorkConfig";
            this.Text = "DB Work Config";
            this.Load += new System.EventHandler(this.FormMDBWorkConfig_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}

namespace Synedor.DataScanner.Forms
{
    partial class LayoutForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.logoPictureBox = new System.Windows.Forms.PictureBox();
            this.readButton = new System.Windows.Forms.Button();
            this.clearButton = new System.Windows.Forms.Button();
            this.resetButton = new System.Windows.Forms.Button();
            this.settingsButton = new System.Windows.Forms.Button();
            this.itemsGrid = new System.Windows.Forms.DataGridView();
            this.skuColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantityColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descriptionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stockListLabel = new System.Windows.Forms.Label();
            this.stockListComboBox = new System.Windows.Forms.ComboBox();
            this.sendTypeLabel = new System.Windows.Forms.Label();
            this.sendTypeComboBox = new System.Windows.Forms.ComboBox();
            this.sendButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // logoPictureBox
            // 
            this.logoPictureBox.Image = global::Synedor.DataScanner.Properties.Resources.logo_scanapp1;
            this.logoPictureBox.Location = new System.Drawing.Point(12, 12);
            this.logoPictureBox.Name = "logoPictureBox";
            this.logoPictureBox.Size = new System.Drawing.Size(200, 60);
            this.logoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.logoPictureBox.TabStop = false;
            // 
            // readButton
            // 
            this.readButton.Location = new System.Drawing.Point(230, 27);
            this.readButton.Name = "readButton";
            this.readButton.Size = new System.Drawing.Size(120, 30);
            this.readButton.Text = "Uitlezen";
            this.readButton.Click += new System.EventHandler(this.readButton_Click);
            // 
            // clearButton
            // 
            this.clearButton.Location = new System.Drawing.Point(360, 27);
            this.clearButton.Name = "clearButton";
            this.clearButton.Size = new System.Drawing.Size(120, 30);
            this.clearButton.Text = "Scanner wissen";
            this.clearButton.Click += new System.EventHandler(this.clearButton_Click);
            // 
            // resetButton
            // 
            this.resetButton.Location = new System.Drawing.Point(490, 27);
            this.resetButton.Name = "resetButton";
            this.resetButton.Size = new System.Drawing.Size(150, 30);
            this.resetButton.Text = "Standaardinstellingen";
            this.resetButton.Click += new System.EventHandler(this.resetButton_Click);
            // 
            // settingsButton
            // 
            this.settingsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.settingsButton.Location = new System.Drawing.Point(652, 27);
            this.settingsButton.Name = "settingsButton";
            this.settingsButton.Size = new System.Drawing.Size(120, 30);
            this.settingsButton.Text = "Instellingen";
            this.settingsButton.Click += new System.EventHandler(this.settingsButton_Click);
            // 
            // itemsGrid
            // 
            this.itemsGrid.AllowUserToAddRows = false;
            this.itemsGrid.AllowUserToDeleteRows = false;
            this.itemsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.itemsGrid.AutoGenerateColumns = false;
            this.itemsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.skuColumn,
            this.quantityColumn,
            this.descriptionColumn});
            this.itemsGrid.Location = new System.Drawing.Point(12, 84);
            this.itemsGrid.Name = "itemsGrid";
            this.itemsGrid.ReadOnly = true;
            this.itemsGrid.Size = new System.Drawing.Size(760, 320);
            // 
            // skuColumn
            // 
            this.skuColumn.DataPropertyName = "Sku";
            this.skuColumn.HeaderText = "SKU";
            this.skuColumn.Name = "skuColumn";
            this.skuColumn.Width = 150;
            // 
            // quantityColumn
            // 
            this.quantityColumn.DataPropertyName = "Quantity";
            this.quantityColumn.HeaderText = "Aantal";
            this.quantityColumn.Name = "quantityColumn";
            this.quantityColumn.Width = 80;
            // 
            // descriptionColumn
            // 
            this.descriptionColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.descriptionColumn.DataPropertyName = "Description";
            this.descriptionColumn.HeaderText = "Omschrijving";
            this.descriptionColumn.Name = "descriptionColumn";
            // 
            // stockListLabel
            // 
            this.stockListLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.stockListLabel.AutoSize = true;
            this.stockListLabel.Location = new System.Drawing.Point(12, 423);
            this.stockListLabel.Name = "stockListLabel";
            this.stockListLabel.Text = "Voorraadlijst:";
            // 
            // stockListComboBox
            // 
            this.stockListComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.stockListComboBox.DisplayMember = "Name";
            this.stockListComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.stockListComboBox.Location = new System.Drawing.Point(100, 420);
            this.stockListComboBox.Name = "stockListComboBox";
            this.stockListComboBox.Size = new System.Drawing.Size(220, 21);
            this.stockListComboBox.ValueMember = "Code";
            this.stockListComboBox.SelectionChangeCommitted += new System.EventHandler(this.stockListComboBox_SelectionChangeCommitted);
            // 
            // sendTypeLabel
            // 
            this.sendTypeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sendTypeLabel.AutoSize = true;
            this.sendTypeLabel.Location = new System.Drawing.Point(340, 423);
            this.sendTypeLabel.Name = "sendTypeLabel";
            this.sendTypeLabel.Text = "Verzendtype:";
            // 
            // sendTypeComboBox
            // 
            this.sendTypeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sendTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sendTypeComboBox.Location = new System.Drawing.Point(425, 420);
            this.sendTypeComboBox.Name = "sendTypeComboBox";
            this.sendTypeComboBox.Size = new System.Drawing.Size(150, 21);
            this.sendTypeComboBox.SelectionChangeCommitted += new System.EventHandler(this.sendTypeComboBox_SelectionChangeCommitted);
            // 
            // sendButton
            // 
            this.sendButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sendButton.Location = new System.Drawing.Point(652, 415);
            this.sendButton.Name = "sendButton";
            this.sendButton.Size = new System.Drawing.Size(120, 30);
            this.sendButton.Text = "Versturen";
            this.sendButton.Click += new System.EventHandler(this.sendButton_Click);
            // 
            // LayoutForm
            // 
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.logoPictureBox);
            this.Controls.Add(this.readButton);
            this.Controls.Add(this.clearButton);
            this.Controls.Add(this.resetButton);
            this.Controls.Add(this.settingsButton);
            this.Controls.Add(this.itemsGrid);
            this.Controls.Add(this.stockListLabel);
            this.Controls.Add(this.stockListComboBox);
            this.Controls.Add(this.sendTypeLabel);
            this.Controls.Add(this.sendTypeComboBox);
            this.Controls.Add(this.sendButton);
            this.Name = "LayoutForm";
            this.Text = "DataScanner";
            this.Shown += new System.EventHandler(this.LayoutForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox logoPictureBox;
        private System.Windows.Forms.Button readButton;
        private System.Windows.Forms.Button clearButton;
        private System.Windows.Forms.Button resetButton;
        private System.Windows.Forms.Button settingsButton;
        private System.Windows.Forms.DataGridView itemsGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn skuColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantityColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn descriptionColumn;
        private System.Windows.Forms.Label stockListLabel;
        private System.Windows.Forms.ComboBox stockListComboBox;
        private System.Windows.Forms.Label sendTypeLabel;
        private System.Windows.Forms.ComboBox sendTypeComboBox;
        private System.Windows.Forms.Button sendButton;
    }
}

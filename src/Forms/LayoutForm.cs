/*
 * The scanner and the shop are reached through one flow. Read turns the scanner's barcodes into
 * items, fetches their descriptions and merges them into the items list, which is the grid's data
 * source. Send posts the whole list and then empties it. Settings.Default holds the shared
 * choices: send type, stock code, addToList and clearScanner. It is saved whenever a combo box
 * selection is committed or the settings dialog closes with OK. Scanner and web calls go through
 * Run, so a failure ends the job with a message box.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Windows.Forms;
using Synedor.DataScanner.Libs;
using Synedor.DataScanner.Properties;
using Synedor.DataScanner.SystemTypes;

namespace Synedor.DataScanner.Forms
{
    /// <summary>
    /// The main window: reads the scanner into the list, and sends the list to the shop.
    /// </summary>
    public partial class LayoutForm : Form
    {
        private readonly OptiScanner scanner = new OptiScanner();
        private readonly List<ScannerItem> items = new List<ScannerItem>();

        public LayoutForm()
        {
            InitializeComponent();
            // These Type values are what gets saved as sendType and posted as the order's type;
            // ShowSettings selects an entry by comparing the saved value with them.
            sendTypeComboBox.Items.Add(new SendTypeItem { Type = "/nl/html/web/assortment/", Text = "Assortiment" });
            sendTypeComboBox.Items.Add(new SendTypeItem { Type = "/nl/html/web/cart/", Text = "Winkelwagen" });
        }

        /// <summary>
        /// Without the setting addToList the read items replace the list; with it they are added,
        /// and a SKU already in the list gets the quantities summed.
        /// </summary>
        internal static void AddItems(List<ScannerItem> items, List<ScannerItem> read)
        {
            if (!Settings.Default.addToList)
                items.Clear();
            // Without addToList the list is cleared first, but the loop still searches it, so a
            // SKU read twice in one batch is merged either way.
            foreach (var item in read)
            {
                // Matching is exact string equality. Example: list A 2 plus read A 3 gives A "5".
                // A quantity that isn't an integer makes Convert throw, which Run reports.
                var foundItem = items.Find(p => p.Sku == item.Sku);
                if (foundItem == null)
                    items.Add(item);
                else
                    foundItem.Quantity = (Convert.ToInt32(foundItem.Quantity) + Convert.ToInt32(item.Quantity)).ToString();
            }
        }

        private static void SaveSettings()
        {
            // Under Mono, Save() writes a setting still at its default as empty, so each is set once.
            foreach (SettingsProperty property in Settings.Default.Properties)
                Settings.Default[property.Name] = Settings.Default[property.Name];
            Settings.Default.Save();
        }

        /// <summary>
        /// Runs a job; an exception shows its message and leaves the window usable.
        /// </summary>
        private void Run(Action job)
        {
            try
            {
                job();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ShowItems()
        {
            // Re-assigning the same List object would not rebuild the rows, since a plain List
            // raises no change events; clearing the source first forces a rebind.
            itemsGrid.DataSource = null;
            itemsGrid.DataSource = items;
        }

        /// <summary>
        /// Shows the saved send type and stock list as chosen, the stock lists fetched anew.
        /// </summary>
        private void ShowSettings()
        {
            // There is no break, so the last matching entry wins; if none matches, the previous
            // selection stays.
            foreach (SendTypeItem item in sendTypeComboBox.Items)
                if (item.Type == Settings.Default.sendType)
                    sendTypeComboBox.SelectedItem = item;
            Run(() =>
            {
                var lists = new StockList().RetrieveStockList();
                stockListComboBox.DataSource = lists;
                // FindIndex gives -1 when the saved stock code is not among the fetched lists, and
                // index -1 leaves the box with no selection.
                stockListComboBox.SelectedIndex = lists.FindIndex(p => p.Code == Settings.Default.stockcode);
            });
        }

        private void LayoutForm_Shown(object sender, EventArgs e)
        {
            ShowSettings();
        }

        private void readButton_Click(object sender, EventArgs e)
        {
            Run(() =>
            {
                var read = new MaterialDescriptions().RetrieveDescriptions(scanner.GetScannerData());
                AddItems(items, read);
                ShowItems();
                // The scanner is cleared only after the list is updated and shown, so a failed
                // read or description lookup leaves the barcodes on the scanner.
                if (Settings.Default.clearScanner)
                    scanner.Clear();
            });
        }

        private void clearButton_Click(object sender, EventArgs e)
        {
            Run(scanner.Clear);
        }

        private void resetButton_Click(object sender, EventArgs e)
        {
            Run(scanner.ResetToDefault);
        }

        private void settingsButton_Click(object sender, EventArgs e)
        {
            // The PropertyGrid edits Settings.Default directly, so changes take effect while the
            // dialog is open and must be undone with Reload when it isn't confirmed.
            using (var dialog = new Form { Text = "Instellingen", Width = 500, Height = 450, StartPosition = FormStartPosition.CenterParent })
            {
                var saveButton = new Button { Text = "Opslaan", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                dialog.Controls.Add(new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = Settings.Default });
                dialog.Controls.Add(saveButton);
                dialog.AcceptButton = saveButton;
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    Settings.Default.Reload();
                    return;
                }
            }
            SaveSettings();
            // Re-fetching here picks up a changed customer code or base URL for the stock lists.
            ShowSettings();
        }

        private void stockListComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires only on a user's choice, not when ShowSettings sets
            // the selection in code, so loading settings does not save them again.
            Settings.Default.stockcode = ((StockListItem)stockListComboBox.SelectedItem).Code;
            SaveSettings();
        }

        private void sendTypeComboBox_SelectionChangeCommitted(object sender, EventArgs e)
        {
            Settings.Default.sendType = ((SendTypeItem)sendTypeComboBox.SelectedItem).Type;
            SaveSettings();
        }

        private void sendButton_Click(object sender, EventArgs e)
        {
            Run(() =>
            {
                new Order().SendOrder(items);
                MessageBox.Show(this, "De lijst is verstuurd.", Text);
                // The list is emptied only after SendOrder returns; if it throws, Run shows the
                // error and the list stays for another try.
                items.Clear();
                ShowItems();
            });
        }
    }
}

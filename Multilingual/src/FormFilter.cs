using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Multilingual
{
    /// <summary>
    /// Lets the user choose which collected items go into the language file: every item is listed
    /// with a check box, all checked at first.
    /// </summary>
    public class FormFilter : Form
    {
        private readonly ListView listItems = new ListView();
        private readonly Button buttonOK = new Button();
        private readonly Button buttonCancel = new Button();

        public FormFilter()
        {
            Name = "FormFilter";
            Text = "Language items";
            ClientSize = new Size(640, 420);
            StartPosition = FormStartPosition.CenterScreen;

            listItems.Name = "listItems";
            listItems.View = View.Details;
            listItems.CheckBoxes = true;
            listItems.FullRowSelect = true;
            listItems.SetBounds(8, 8, 624, 368);
            listItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            listItems.Columns.Add("Key", 300);
            listItems.Columns.Add("Type", 60);
            listItems.Columns.Add("Value", 240);

            buttonOK.Name = "buttonOK";
            buttonOK.Text = "OK";
            buttonOK.DialogResult = DialogResult.OK;
            buttonOK.SetBounds(472, 386, 75, 26);
            buttonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            buttonCancel.Name = "buttonCancel";
            buttonCancel.Text = "Cancel";
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.SetBounds(557, 386, 75, 26);
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            AcceptButton = buttonOK;
            CancelButton = buttonCancel;
            Controls.AddRange(new Control[] { listItems, buttonOK, buttonCancel });
        }

        /// <summary>
        /// Shows the items; on OK returns the checked ones in their order, on Cancel null.
        /// </summary>
        public Dictionary<string, LanguageItem> ShowDialog(Dictionary<string, LanguageItem> items)
        {
            foreach (KeyValuePair<string, LanguageItem> item in items)
            {
                ListViewItem row = new ListViewItem(new[] { item.Key, item.Value.LanguageItemType.ToString().ToLower(), item.Value.Value });
                row.Checked = true;
                row.Tag = item;
                listItems.Items.Add(row);
            }
            if (ShowDialog() != DialogResult.OK)
                return null;
            return listItems.Items.Cast<ListViewItem>().Where(row => row.Checked)
                .Select(row => (KeyValuePair<string, LanguageItem>)row.Tag)
                .ToDictionary(pair => pair.Key, pair => pair.Value);
        }
    }
}

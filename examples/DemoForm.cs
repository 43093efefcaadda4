using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Multilingual;

namespace Examples
{
    /// <summary>
    /// A form of standard controls that Multilingual translates; its keys start with Demo.Form1.
    /// </summary>
    public class DemoForm : Form, IMultilingualForm
    {
        public Dictionary<string, string> Messages = new Dictionary<string, string> { { "saved", "Saved." }, { "failed", "Failed." } };
        public Button button1 = new Button { Name = "button1", Text = "Open", Location = new Point(10, 30) };
        public Label label1 = new Label { Name = "label1", Text = "Path", Location = new Point(100, 34) };
        public TextBox textBox1 = new TextBox { Name = "textBox1", Text = "type here", Location = new Point(200, 30) };
        public CheckBox checkBox1 = new CheckBox { Name = "checkBox1", Text = "Remember", Location = new Point(10, 60) };
        public RadioButton radioButton1 = new RadioButton { Name = "radioButton1", Text = "Fast", Location = new Point(120, 60) };
        public GroupBox groupBox1 = new GroupBox { Name = "groupBox1", Text = "Options", Bounds = new Rectangle(10, 90, 180, 60) };
        public Label label2 = new Label { Name = "label2", Text = "Inside", Location = new Point(10, 20) };
        public Panel panel1 = new Panel { Name = "panel1", Bounds = new Rectangle(200, 90, 180, 60), BorderStyle = BorderStyle.FixedSingle };
        public Button button2 = new Button { Name = "button2", Text = "Apply", Location = new Point(10, 15) };
        public TabControl tabControl1 = new TabControl { Name = "tabControl1", Bounds = new Rectangle(10, 160, 370, 80) };
        public TabPage tabPage1 = new TabPage { Name = "tabPage1", Text = "General" };
        public TabPage tabPage2 = new TabPage { Name = "tabPage2", Text = "Advanced" };
        public Label label3 = new Label { Name = "label3", Text = "On a page", Location = new Point(5, 5) };
        public MenuStrip menuStrip1 = new MenuStrip { Name = "menuStrip1" };
        public ToolStripMenuItem fileMenu = new ToolStripMenuItem { Name = "fileMenu", Text = "File" };
        public ToolStripMenuItem recentMenu = new ToolStripMenuItem { Name = "recentMenu", Text = "Recent" };
        public ToolStripMenuItem clearItem = new ToolStripMenuItem { Name = "clearItem", Text = "Clear list" };
        public ToolStrip toolStrip1 = new ToolStrip { Name = "toolStrip1", Dock = DockStyle.Bottom };
        public ToolStripButton toolStripButton1 = new ToolStripButton { Name = "toolStripButton1", Text = "Save", ToolTipText = "Save the file" };
        public ToolStripLabel toolStripLabel1 = new ToolStripLabel { Name = "toolStripLabel1", Text = "Ready" };
        public ListView listView1 = new ListView { Name = "listView1", View = View.Details, Bounds = new Rectangle(390, 30, 200, 100) };
        public DataGridView dataGridView1 = new DataGridView { Name = "dataGridView1", Bounds = new Rectangle(390, 140, 200, 100), AllowUserToAddRows = false };
        public TreeView treeView1 = new TreeView { Name = "treeView1", Bounds = new Rectangle(600, 30, 150, 100) };
        public ComboBox comboBox1 = new ComboBox { Name = "comboBox1", Bounds = new Rectangle(600, 140, 150, 20) };

        public DemoForm()
        {
            Name = "Form1";
            Text = "Demo";
            ClientSize = new Size(760, 280);
            groupBox1.Controls.Add(label2);
            panel1.Controls.Add(button2);
            tabPage1.Controls.Add(label3);
            tabControl1.TabPages.AddRange(new[] { tabPage1, tabPage2 });
            recentMenu.DropDownItems.Add(clearItem);
            fileMenu.DropDownItems.Add(recentMenu);
            menuStrip1.Items.Add(fileMenu);
            toolStrip1.Items.AddRange(new ToolStripItem[] { toolStripButton1, toolStripLabel1 });
            listView1.Columns.Add(new ColumnHeader { Name = "nameColumn", Text = "Name", Width = 90 });
            listView1.Items.Add(new ListViewItem("First item") { Name = "firstItem" });
            dataGridView1.Columns.Add(new DataGridViewTextBoxColumn { Name = "noteColumn", HeaderText = "Note" });
            dataGridView1.Columns.Add(new DataGridViewCheckBoxColumn { Name = "doneColumn", HeaderText = "Done" });
            dataGridView1.Rows.Add("Hello", true);
            var root = new TreeNode("Fruit") { Name = "fruitNode" };
            root.Nodes.Add(new TreeNode("Apple") { Name = "appleNode" });
            treeView1.Nodes.Add(root);
            comboBox1.Items.AddRange(new object[] { "Small", "Large" });
            Controls.AddRange(new Control[] { button1, label1, textBox1, checkBox1, radioButton1, groupBox1, panel1, tabControl1, listView1, dataGridView1, treeView1, comboBox1, toolStrip1, menuStrip1 });
            MainMenuStrip = menuStrip1;
        }

        public object[] MultilingualControls()
        {
            return new object[] { this, Messages };
        }
    }
}

// Stands in for Visual Studio: "VisualStudio.exe <package assembly>" does Visual Studio's part for that assembly's
// packages and no more. It registers them, then opens the Tools > Options window on the pages that the registry
// lists under ToolsOptionsPages, creating each package and page when one of its pages is first selected.
namespace Microsoft.VisualStudio.Shell
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Reflection;
    using System.Resources;
    using System.Windows.Forms;
    using Microsoft.Win32;

    /// <summary>
    /// The Options window.
    /// </summary>
    public sealed class OptionsDialog : Form
    {
        /// <summary>The registry root under HKEY_CURRENT_USER.</summary>
        private readonly string root;

        /// <summary>The packages created so far, by GUID.</summary>
        private readonly Dictionary<string, Package> packages = new Dictionary<string, Package>();

        /// <summary>The pages shown so far, which OK applies.</summary>
        private readonly List<DialogPage> shownPages = new List<DialogPage>();

        /// <summary>The categories and pages.</summary>
        private readonly TreeView tree = new TreeView { Dock = DockStyle.Left, Width = 260, HideSelection = false };

        /// <summary>Holds the selected page's window.</summary>
        private readonly Panel pagePanel = new Panel { Dock = DockStyle.Fill };

        /// <summary>
        /// Initializes a new instance of the <see cref="OptionsDialog"/> class on the pages registered under the root.
        /// </summary>
        private OptionsDialog(string root)
        {
            this.root = root;
            this.Text = "Options";
            this.Size = new Size(800, 500);
            Button ok = new Button { Text = "OK" };
            Button cancel = new Button { Text = "Cancel" };
            ok.Click += (sender, e) =>
            {
                foreach (DialogPage page in this.shownPages)
                {
                    page.Apply();
                }
                this.Close();
            };
            // Cancel only closes; Visual Studio also raises each shown page's OnClosed, which this
            // stub's DialogPage does not have.
            cancel.Click += (sender, e) => this.Close();
            this.AcceptButton = ok;
            this.CancelButton = cancel;
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { cancel, ok });
            this.Controls.AddRange(new Control[] { this.pagePanel, this.tree, buttons });
            using (RegistryKey pages = Registry.CurrentUser.OpenSubKey(root + "\\ToolsOptionsPages"))
            {
                this.AddNodes(this.tree.Nodes, pages);
            }
            this.tree.ExpandAll();
            this.tree.AfterSelect += this.ShowPage;
        }

        /// <summary>
        /// Registers the packages of the assembly given, and shows the Options window.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            string root = null;
            foreach (Type type in Assembly.LoadFrom(args[0]).GetTypes().Where(type => type.IsSubclassOf(typeof(Package)) && !type.IsAbstract))
            {
                Package.Register(type, string.Empty);
                root = Package.GetRegistryRoot(type, string.Empty);
            }
            Application.Run(new OptionsDialog(root));
        }

        /// <summary>
        /// Adds a node for each subkey, in the order of their "Sort" values, then of their names.
        /// </summary>
        private void AddNodes(TreeNodeCollection nodes, RegistryKey parent)
        {
            var children = parent.GetSubKeyNames().Select(name => parent.OpenSubKey(name)).Select(key => new { Key = key, Name = this.DisplayName(key) });
            foreach (var child in children.OrderBy(child => (int)child.Key.GetValue("Sort", 0)).ThenBy(child => child.Name))
            {
                TreeNode node = nodes.Add(child.Name);
                node.Tag = child.Key;
                this.AddNodes(node.Nodes, child.Key);
            }
        }

        /// <summary>
        /// The key's default value; "#id" is the string id of its package's managed resources.
        /// </summary>
        private string DisplayName(RegistryKey key)
        {
            string name = (string)key.GetValue(string.Empty);
            if (!name.StartsWith("#"))
            {
                return name;
            }
            Assembly assembly = this.PackageType(key).Assembly;
            foreach (string resources in assembly.GetManifestResourceNames().Where(resources => resources.EndsWith(".resources")))
            {
                string text = new ResourceManager(resources.Substring(0, resources.Length - ".resources".Length), assembly).GetString(name.Substring(1));
                if (text != null)
                {
                    return text;
                }
            }
            return name;
        }

        /// <summary>
        /// The type of the package named by the key's "Package" value, from its Packages key.
        /// </summary>
        private Type PackageType(RegistryKey key)
        {
            using (RegistryKey package = Registry.CurrentUser.OpenSubKey(this.root + "\\Packages\\" + key.GetValue("Package")))
            {
                return Assembly.LoadFrom((string)package.GetValue("CodeBase")).GetType((string)package.GetValue("Class"));
            }
        }

        /// <summary>
        /// Shows the selected page: its package's page whose GUID is the "Page" value, activated.
        /// </summary>
        private void ShowPage(object sender, TreeViewEventArgs e)
        {
            RegistryKey key = (RegistryKey)e.Node.Tag;
            // The page being left gets no OnDeactivate here; in Visual Studio it does, and can
            // cancel the switch.
            this.pagePanel.Controls.Clear();
            string pageValue = key.GetValue("Page") as string;
            if (pageValue == null)
            {
                return;
            }
            string packageGuid = (string)key.GetValue("Package");
            Package package;
            if (!this.packages.TryGetValue(packageGuid, out package))
            {
                package = Package.Create(this.PackageType(key), string.Empty);
                this.packages.Add(packageGuid, package);
            }
            Guid pageGuid = new Guid(pageValue);
            DialogPage page = package.GetDialogPage(package.GetType().Assembly.GetTypes().First(type => type.GUID == pageGuid));
            // A Cancel set in OnActivate is dropped; Visual Studio would then not show the page.
            page.Activate();
            if (!this.shownPages.Contains(page))
            {
                this.shownPages.Add(page);
            }
            page.Control.Dock = DockStyle.Fill;
            page.Control.Refresh();
            this.pagePanel.Controls.Add(page.Control);
        }
    }
}

/*
 * Tests that run ToolsOptionsPkg through the stub host in a registry tree of their own.
 * Package.Register writes the option-page keys, Open builds a new package and page the way the
 * Options window does, and Get and Set go through TypeDescriptor on the page's AutomationObject,
 * the same descriptors the PropertyGrid and the registry load and store use. Every test shares
 * Root, and Dispose removes it afterwards, so no test sees values another one stored.
 */
namespace Intel.CommonTools.Tests
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Reflection;
    using System.Resources;
    using System.Windows.Forms;
    using Intel.Misc.Utilities;
    using Intel.Misc.Utilities.ToolsOptions;
    using Microsoft.VisualStudio.Shell;
    using Microsoft.Win32;
    using Xunit;

    /// <summary>
    /// Drives ToolsOptionsPkg and its pages the way the host in stubs/VisualStudio does, in a registry tree of
    /// their own (the root suffix "Tests"), which each test deletes when it ends.
    /// </summary>
    public sealed class PackageTests : IDisposable
    {
        private const string Suffix = "Tests";

        /// <summary>
        /// DefaultRegistryRoot of ToolsOptionsPkg followed by "Tests"; registration, each page's
        /// SettingsKey and Dispose all fall under this one key.
        /// </summary>
        private static readonly string Root = Package.GetRegistryRoot(typeof(ToolsOptionsPkg), Suffix);

        public void Dispose()
        {
            // With false, DeleteSubKeyTree does not throw when the tree is absent, for example
            // after a test that stored nothing.
            Registry.CurrentUser.DeleteSubKeyTree(Root, false);
        }

        [Fact]
        public void RegistersTheFourPagesAndUnregistersThem()
        {
            Package.Register(typeof(ToolsOptionsPkg), Suffix);
            string package = "{989af97d-0261-4fef-89b0-031cdcbb491e}";
            Assert.Equal(new object[] { "#101", package }, Values(@"ToolsOptionsPages\Intel_Composer_XE", string.Empty, "Package"));
            // Each tuple is page type, page name, "#id" display value and Sort; the keys sit
            // directly under the category, so these pages have no subcategory, and Sort is written
            // as an int.
            var pages = new[] { (typeof(GeneralPage), "General", "#106", 0), (typeof(CodeCoveragePage), "Code Coverage", "#102", 30), (typeof(OptReportPage), "Optimization Reports", "#105", 30), (typeof(PGOPage), "Profile Guided Optimization", "#103", 40) };
            foreach (var (type, name, id, sort) in pages)
            {
                Assert.Equal(new object[] { id, package, type.GUID.ToString("B"), sort }, Values(@"ToolsOptionsPages\Intel_Composer_XE\" + name, string.Empty, "Package", "Page", "Sort"));
                Assert.Equal(new object[] { "Intel_Composer_XE." + name, package }, Values(@"AutomationProperties\Intel_Composer_XE\" + name, "Name", "Package"));
            }

            // The context uses the same Root, so Unregister removes the keys that Register wrote;
            // it removes only page and automation keys, which is why the category key is not
            // checked.
            var context = new RegistrationAttribute.RegistrationContext(typeof(ToolsOptionsPkg), Root);
            foreach (ProvideIntelOptionPageAttribute attribute in typeof(ToolsOptionsPkg).GetCustomAttributes(typeof(ProvideIntelOptionPageAttribute), false))
            {
                attribute.Unregister(context);
            }
            foreach (var (type, name, id, sort) in pages)
            {
                Assert.Null(Registry.CurrentUser.OpenSubKey(Root + @"\ToolsOptionsPages\Intel_Composer_XE\" + name));
                Assert.Null(Registry.CurrentUser.OpenSubKey(Root + @"\AutomationProperties\Intel_Composer_XE\" + name));
            }
        }

        [Fact]
        public void GeneralPageShowsAnAppliedValueInTheNextPackage()
        {
            GeneralPage page = Open<GeneralPage>();
            // The default is true in a tree that holds no stored values yet.
            Assert.Equal(true, Get(page, "ShowNoF1HelpNotificationDialog"));
            Set(page, "ShowNoF1HelpNotificationDialog", false);
            page.Apply();
            // Open creates a new package and a new page instance, so this reads the page as
            // reloaded under Root\DialogPage\<page full name>.
            Assert.Equal(false, Get(Open<GeneralPage>(), "ShowNoF1HelpNotificationDialog"));
        }

        [Fact]
        public void CodeCoveragePageShowsAnAppliedColourAndStringInTheNextPackage()
        {
            CodeCoveragePage page = Open<CodeCoveragePage>();
            Assert.Equal(Color.Yellow, Get(page, "cc_bcolor"));
            // The colour is stored through its TypeConverter as an invariant string, "10, 20, 30"
            // for this opaque colour.
            Set(page, "cc_bcolor", Color.FromArgb(10, 20, 30));
            Set(page, "cc_mname", "Jane Doe");
            page.Apply();
            CodeCoveragePage next = Open<CodeCoveragePage>();
            Assert.Equal(Color.FromArgb(10, 20, 30), Get(next, "cc_bcolor"));
            Assert.Equal("Jane Doe", Get(next, "cc_mname"));
        }

        [Fact]
        public void OptReportPageStoresShowLocationAsItsTextAndRaisesValueChanged()
        {
            OptReportPage page = Open<OptReportPage>();
            int raised = 0;
            EventHandler handler = (sender, e) => raised++;
            // ValueChanged is static, so the handler is removed in finally to keep it from
            // counting changes made in other tests.
            OptReportPage.ValueChanged += handler;
            try
            {
                Set(page, "ShowLocation", OPTREPLOC.Callee);
                page.Apply();
                Assert.Equal(1, raised);
            }
            finally
            {
                OptReportPage.ValueChanged -= handler;
            }
            string key = Root + @"\DialogPage\" + typeof(OptReportPage).FullName;
            // The stored value is the member's resource text, not its name "Callee".
            Assert.Equal("Call site", Registry.GetValue(@"HKEY_CURRENT_USER\" + key, "ShowLocation", null));
            // Writes another text straight into the page's key, then expects Activate to read it
            // back as OPTREPLOC.All.
            Registry.SetValue(@"HKEY_CURRENT_USER\" + key, "ShowLocation", "Caller and call site");
            page.Activate();
            Assert.Equal(OPTREPLOC.All, Get(page, "ShowLocation"));
        }

        [Fact]
        public void PgoPageDropsAChangeThatWasNotAppliedAtTheNextActivation()
        {
            PGOPage page = Open<PGOPage>();
            Set(page, "ShowPGODialog", false);
            page.Apply();
            // This change is never applied, so the next Activate is expected to bring back the
            // stored false.
            Set(page, "ShowPGODialog", true);
            page.Activate();
            Assert.Equal(false, Get(page, "ShowPGODialog"));
        }

        [Fact]
        public void AssemblyIdentityComesFromVersion()
        {
            Assembly assembly = typeof(ToolsOptionsPkg).Assembly;
            // These values come from the Version constants that AssemblyInfo.cs passes to the
            // assembly attributes.
            Assert.Equal(new System.Version(19, 2, 0, 0), assembly.GetName().Version);
            Assert.Equal("19.2.0.16", assembly.GetCustomAttribute<AssemblyFileVersionAttribute>().Version);
            Assert.Equal("oneAPI Integration (Beta)", assembly.GetCustomAttribute<AssemblyProductAttribute>().Product);
            Assert.Equal("Intel Corporation", assembly.GetCustomAttribute<AssemblyCompanyAttribute>().Company);
            Assert.Equal("Retail", assembly.GetCustomAttribute<AssemblyConfigurationAttribute>().Configuration);
            Assert.Equal("en-US", assembly.GetCustomAttribute<NeutralResourcesLanguageAttribute>().CultureName);
        }

        [Fact]
        public void EnumDescriptionTypeConverterTakesTextsAndNamesAndRefusesOtherText()
        {
            TypeConverter converter = TypeDescriptor.GetConverter(typeof(OPTREPLOC));
            // Standard values come from EnumConverter in member order; ConvertToString maps each
            // to its resource text.
            Assert.Equal(new[] { "Caller", "Call site", "Caller and call site" }, converter.GetStandardValues().Cast<object>().Select(converter.ConvertToString));
            Assert.Equal(OPTREPLOC.Callee, converter.ConvertFromString("Call site"));
            // No text matches "Callee", so ConvertFrom falls through to EnumConverter, which
            // accepts the member's name.
            Assert.Equal(OPTREPLOC.Callee, converter.ConvertFromString("Callee"));
            // Neither a text nor a member name, so the base converter throws FormatException.
            Assert.Throws<FormatException>(() => converter.ConvertFromString("Everywhere"));
        }

        [Fact]
        public void PropertyGridShowsOptionsUnderTheirGroupsAndResetsThem()
        {
            Options options = new Options();
            options.AddProperty<int>("Count", 3, "Limits", "Item count", "How many items are kept.", null, null);
            options.AddProperty<string>("Label", null, "Labels", "Label text", "The text of the label.", null, null);
            // Options returns its collection as built, so the order is the order of AddProperty
            // calls.
            Assert.Equal(new[] { "Count", "Label" }, TypeDescriptor.GetProperties(options).Cast<PropertyDescriptor>().Select(property => property.Name));
            using (PropertyGrid grid = new PropertyGrid { SelectedObject = options })
            {
                // Category rows hang under the grid's root item and property rows under their
                // category, keyed by display name.
                GridItem root = grid.SelectedGridItem;
                while (root.Parent != null)
                {
                    root = root.Parent;
                }
                GridItem count = root.GridItems["Limits"].GridItems["Item count"];
                Assert.Equal("How many items are kept.", count.PropertyDescriptor.Description);
                count.PropertyDescriptor.SetValue(options, 7);
                grid.SelectedGridItem = count;
                // CanResetValue is true because 7 differs from the default 3, so the reset calls
                // ResetValue and sets the value back to 3.
                grid.ResetSelectedProperty();
                Assert.Equal(3, count.PropertyDescriptor.GetValue(options));
            }
        }

        private static T Open<T>() where T : DialogPage
        {
            // A new package per call gives a new page too, since GetDialogPage caches pages only
            // within one package.
            T page = (T)Package.Create(typeof(ToolsOptionsPkg), Suffix).GetDialogPage(typeof(T));
            page.Activate();
            return page;
        }

        private static object Get(DialogPage page, string name)
        {
            return TypeDescriptor.GetProperties(page.AutomationObject)[name].GetValue(page.AutomationObject);
        }

        private static void Set(DialogPage page, string name, object value)
        {
            TypeDescriptor.GetProperties(page.AutomationObject)[name].SetValue(page.AutomationObject, value);
        }

        private static object[] Values(string key, params string[] names)
        {
            using (RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(Root + "\\" + key))
            {
                // Values come back in the order of names; an empty name reads the key's default
                // value, and an absent value gives null.
                return names.Select(name => registryKey.GetValue(name)).ToArray();
            }
        }
    }
}

// Stands in for Visual Studio's Package and its package attributes (Microsoft.VisualStudio.Shell), which need WPF
// and so don't run under Mono. Only what this project uses, and what the host in OptionsDialog.cs calls.
namespace Microsoft.VisualStudio.Shell
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A package: Visual Studio registers it, creates it and calls Initialize once, and asks it for its pages.
    /// </summary>
    public abstract class Package
    {
        /// <summary>The pages created so far, one for each page type.</summary>
        private readonly Dictionary<Type, DialogPage> pages = new Dictionary<Type, DialogPage>();

        /// <summary>The registry root under HKEY_CURRENT_USER that the package and its pages use.</summary>
        private string registryRoot;

        /// <summary>
        /// The registry root of a package type: its DefaultRegistryRoot, followed by the root suffix that
        /// Visual Studio is started with (its /rootsuffix; empty for the normal instance).
        /// </summary>
        public static string GetRegistryRoot(Type packageType, string rootSuffix)
        {
            DefaultRegistryRootAttribute root = (DefaultRegistryRootAttribute)Attribute.GetCustomAttribute(packageType, typeof(DefaultRegistryRootAttribute));
            return root.Root + rootSuffix;
        }

        /// <summary>
        /// Registers a package type through each of its RegistrationAttributes.
        /// </summary>
        public static void Register(Type packageType, string rootSuffix)
        {
            RegistrationAttribute.RegistrationContext context = new RegistrationAttribute.RegistrationContext(packageType, GetRegistryRoot(packageType, rootSuffix));
            foreach (RegistrationAttribute attribute in packageType.GetCustomAttributes(typeof(RegistrationAttribute), true))
            {
                attribute.Register(context);
            }
        }

        /// <summary>
        /// Creates a package of the given type and initializes it, as Visual Studio does when the package is first needed.
        /// </summary>
        public static Package Create(Type packageType, string rootSuffix)
        {
            // Visual Studio sites a package first and calls Initialize from SetSite; this stub
            // gives the package no site.
            Package package = (Package)Activator.CreateInstance(packageType);
            package.registryRoot = GetRegistryRoot(packageType, rootSuffix);
            package.Initialize();
            return package;
        }

        /// <summary>
        /// Gets the package's page of the given type, created on the first call.
        /// </summary>
        public DialogPage GetDialogPage(Type dialogPageType)
        {
            DialogPage page;
            if (!this.pages.TryGetValue(dialogPageType, out page))
            {
                page = (DialogPage)Activator.CreateInstance(dialogPageType);
                page.SettingsKey = this.registryRoot + "\\DialogPage\\" + dialogPageType.FullName;
                this.pages.Add(dialogPageType, page);
            }
            return page;
        }

        /// <summary>
        /// Called once, right after the package is created.
        /// </summary>
        protected virtual void Initialize()
        {
        }
    }

    /// <summary>
    /// Registers a package: its class and assembly under Packages\{guid}, from which the host creates it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class PackageRegistrationAttribute : RegistrationAttribute
    {
        /// <summary>Whether the package's resource strings ("#id") come from its managed resources only.</summary>
        public bool UseManagedResourcesOnly { get; set; }

        /// <summary>
        /// Writes only Class and CodeBase and ignores UseManagedResourcesOnly; Visual Studio's
        /// attribute also writes the InprocServer32 entry.
        /// </summary>
        public override void Register(RegistrationContext context)
        {
            using (Key key = context.CreateKey("Packages\\" + context.ComponentType.GUID.ToString("B")))
            {
                key.SetValue("Class", context.ComponentType.FullName);
                key.SetValue("CodeBase", context.ComponentType.Assembly.Location);
            }
        }

        public override void Unregister(RegistrationContext context)
        {
            context.RemoveKey("Packages\\" + context.ComponentType.GUID.ToString("B"));
        }
    }

    /// <summary>
    /// The registry root, under HKEY_CURRENT_USER, of the Visual Studio version that the package registers with.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DefaultRegistryRootAttribute : Attribute
    {
        public DefaultRegistryRootAttribute(string root)
        {
            this.Root = root;
        }

        public string Root { get; private set; }
    }
}

namespace Intel.Misc.Utilities
{
    using System;
    using Microsoft.VisualStudio.Shell;

    /// <summary>
    /// Registers a Tools > Options page of the package, and its automation entry when it supports automation.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public sealed class ProvideIntelOptionPageAttribute : RegistrationAttribute
    {
        private readonly Type pageType;
        private readonly string categoryName;
        private readonly string subCategoryName;
        private readonly string pageName;
        private readonly short categoryResourceID;
        private readonly short subCategoryResourceID;
        private readonly short pageNameResourceID;
        private readonly bool supportsAutomation;
        private readonly int sortOrder;

        /// <summary>
        /// Initializes a new instance of the <see cref="ProvideIntelOptionPageAttribute"/> class: the page of the given type,
        /// shown as the resource string pageNameResourceID under its category (and subcategory, where not empty), in sortOrder.
        /// </summary>
        public ProvideIntelOptionPageAttribute(Type pageType, string categoryName, string subCategoryName, string pageName, short categoryResourceID, short subCategoryResourceID, short pageNameResourceID, bool supportsAutomation, int sortOrder)
        {
            this.pageType = pageType;
            this.categoryName = categoryName;
            this.subCategoryName = subCategoryName;
            this.pageName = pageName;
            this.categoryResourceID = categoryResourceID;
            this.subCategoryResourceID = subCategoryResourceID;
            this.pageNameResourceID = pageNameResourceID;
            this.supportsAutomation = supportsAutomation;
            this.sortOrder = sortOrder;
        }

        /// <summary>
        /// Gets the path of the page below ToolsOptionsPages and AutomationProperties.
        /// </summary>
        private string PagePath
        {
            get { return this.CategoryPath + "\\" + this.pageName; }
        }

        /// <summary>
        /// Gets the path of the category, and of the subcategory where there is one.
        /// </summary>
        private string CategoryPath
        {
            get { return string.IsNullOrEmpty(this.subCategoryName) ? this.categoryName : this.categoryName + "\\" + this.subCategoryName; }
        }

        /// <summary>
        /// Writes the page's keys.
        /// </summary>
        /// <param name="context">The registration context.</param>
        public override void Register(RegistrationContext context)
        {
            string package = context.ComponentType.GUID.ToString("B");
            using (Key key = context.CreateKey("ToolsOptionsPages\\" + this.categoryName))
            {
                key.SetValue(string.Empty, "#" + this.categoryResourceID);
                key.SetValue("Package", package);
            }
            if (!string.IsNullOrEmpty(this.subCategoryName))
            {
                using (Key key = context.CreateKey("ToolsOptionsPages\\" + this.CategoryPath))
                {
                    key.SetValue(string.Empty, this.subCategoryResourceID == -1 ? this.subCategoryName : "#" + this.subCategoryResourceID);
                    key.SetValue("Package", package);
                }
            }
            using (Key key = context.CreateKey("ToolsOptionsPages\\" + this.PagePath))
            {
                key.SetValue(string.Empty, "#" + this.pageNameResourceID);
                key.SetValue("Package", package);
                key.SetValue("Page", this.pageType.GUID.ToString("B"));
                key.SetValue("Sort", this.sortOrder);
            }
            if (this.supportsAutomation)
            {
                using (Key key = context.CreateKey("AutomationProperties\\" + this.PagePath))
                {
                    key.SetValue("Name", this.categoryName + "." + this.pageName);
                    key.SetValue("Package", package);
                }
            }
        }

        /// <summary>
        /// Removes the page's keys.
        /// </summary>
        /// <param name="context">The registration context.</param>
        public override void Unregister(RegistrationContext context)
        {
            context.RemoveKey("ToolsOptionsPages\\" + this.PagePath);
            if (this.supportsAutomation)
            {
                context.RemoveKey("AutomationProperties\\" + this.PagePath);
            }
        }
    }
}

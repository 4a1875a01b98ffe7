// Stands in for Visual Studio's DialogPage (Microsoft.VisualStudio.Shell), whose constructor needs ole32 and
// so doesn't run under Mono. It shows its AutomationObject in a PropertyGrid, and loads and stores each of the
// object's properties through the property's TypeConverter, as an invariant string under the page's registry key.
namespace Microsoft.VisualStudio.Shell
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Microsoft.Win32;

    /// <summary>
    /// A page of Tools > Options.
    /// </summary>
    public class DialogPage
    {
        private PropertyGrid grid;

        /// <summary>The object whose properties the page shows and stores.</summary>
        public virtual object AutomationObject
        {
            get { return this; }
        }

        /// <summary>The page's key under HKEY_CURRENT_USER; its package sets it.</summary>
        internal string SettingsKey { get; set; }

        /// <summary>The window that shows the page.</summary>
        protected virtual IWin32Window Window
        {
            get
            {
                if (this.grid == null)
                {
                    this.grid = new PropertyGrid { SelectedObject = this.AutomationObject };
                }
                return this.grid;
            }
        }

        /// <summary>The page's window, for the host.</summary>
        internal Control Control
        {
            get { return (Control)this.Window; }
        }

        /// <summary>Sets each property that has a stored value to that value.</summary>
        public virtual void LoadSettingsFromStorage()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(this.SettingsKey))
            {
                if (key == null)
                {
                    return;
                }
                foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(this.AutomationObject))
                {
                    string value = key.GetValue(property.Name) as string;
                    if (value != null)
                    {
                        property.SetValue(this.AutomationObject, property.Converter.ConvertFromInvariantString(value));
                    }
                }
            }
        }

        /// <summary>Stores the value of each property.</summary>
        public virtual void SaveSettingsToStorage()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(this.SettingsKey))
            {
                foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(this.AutomationObject))
                {
                    key.SetValue(property.Name, property.Converter.ConvertToInvariantString(property.GetValue(this.AutomationObject)));
                }
            }
        }

        /// <summary>What the host does when the page is shown: raises OnActivate.</summary>
        public void Activate()
        {
            this.OnActivate(new CancelEventArgs());
        }

        /// <summary>What the host does when the user presses OK: raises OnApply.</summary>
        public void Apply()
        {
            this.OnApply(new PageApplyEventArgs());
        }

        /// <summary>Called when the page is shown.</summary>
        protected virtual void OnActivate(CancelEventArgs e)
        {
        }

        /// <summary>Called when the user presses OK: stores the settings.</summary>
        protected virtual void OnApply(PageApplyEventArgs e)
        {
            // Stores every time; Visual Studio's PageApplyEventArgs has an ApplyBehavior, and its
            // DialogPage stores only when that is Apply.
            this.SaveSettingsToStorage();
        }

        /// <summary>
        /// The data of the Apply message.
        /// </summary>
        public class PageApplyEventArgs : EventArgs
        {
        }
    }
}

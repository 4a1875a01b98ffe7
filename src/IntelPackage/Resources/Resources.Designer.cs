namespace Intel.CommonTools
{
    /// <summary>
    /// A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        private static System.Globalization.CultureInfo resourceCulture;

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }

        /// <summary>
        /// Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("Intel.CommonTools.Resources.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Overrides the current thread's CurrentUICulture property for all
        /// resource lookups using this strongly typed resource class.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string _101
        {
            get { return ResourceManager.GetString("101", resourceCulture); }
        }

        internal static string _102
        {
            get { return ResourceManager.GetString("102", resourceCulture); }
        }

        internal static string _103
        {
            get { return ResourceManager.GetString("103", resourceCulture); }
        }

        internal static string _105
        {
            get { return ResourceManager.GetString("105", resourceCulture); }
        }

        internal static string _106
        {
            get { return ResourceManager.GetString("106", resourceCulture); }
        }

        internal static string CODECOV_OPTIONS
        {
            get { return ResourceManager.GetString("CODECOV_OPTIONS", resourceCulture); }
        }

        internal static string COLOR_COVERED_CODE
        {
            get { return ResourceManager.GetString("COLOR_COVERED_CODE", resourceCulture); }
        }

        internal static string COLOR_COVERED_CODE_DESC
        {
            get { return ResourceManager.GetString("COLOR_COVERED_CODE_DESC", resourceCulture); }
        }

        internal static string COLOR_INFO_LINES
        {
            get { return ResourceManager.GetString("COLOR_INFO_LINES", resourceCulture); }
        }

        internal static string COLOR_INFO_LINES_DESC
        {
            get { return ResourceManager.GetString("COLOR_INFO_LINES_DESC", resourceCulture); }
        }

        internal static string COLOR_NOT_FEASIBLE_CODE
        {
            get { return ResourceManager.GetString("COLOR_NOT_FEASIBLE_CODE", resourceCulture); }
        }

        internal static string COLOR_NOT_FEASIBLE_CODE_DESC
        {
            get { return ResourceManager.GetString("COLOR_NOT_FEASIBLE_CODE_DESC", resourceCulture); }
        }

        internal static string COLOR_PARTIALLY_COVERED_CODE
        {
            get { return ResourceManager.GetString("COLOR_PARTIALLY_COVERED_CODE", resourceCulture); }
        }

        internal static string COLOR_PARTIALLY_COVERED_CODE_DESC
        {
            get { return ResourceManager.GetString("COLOR_PARTIALLY_COVERED_CODE_DESC", resourceCulture); }
        }

        internal static string COLOR_UNCOVERED_BLOCKS
        {
            get { return ResourceManager.GetString("COLOR_UNCOVERED_BLOCKS", resourceCulture); }
        }

        internal static string COLOR_UNCOVERED_BLOCKS_DESC
        {
            get { return ResourceManager.GetString("COLOR_UNCOVERED_BLOCKS_DESC", resourceCulture); }
        }

        internal static string COLOR_UNCOVERED_FUNCS
        {
            get { return ResourceManager.GetString("COLOR_UNCOVERED_FUNCS", resourceCulture); }
        }

        internal static string COLOR_UNCOVERED_FUNCS_DESC
        {
            get { return ResourceManager.GetString("COLOR_UNCOVERED_FUNCS_DESC", resourceCulture); }
        }

        internal static string COLOR_UNKNOWN_CODE
        {
            get { return ResourceManager.GetString("COLOR_UNKNOWN_CODE", resourceCulture); }
        }

        internal static string COLOR_UNKNOWN_CODE_DESC
        {
            get { return ResourceManager.GetString("COLOR_UNKNOWN_CODE_DESC", resourceCulture); }
        }

        internal static string COLPS_DEF
        {
            get { return ResourceManager.GetString("COLPS_DEF", resourceCulture); }
        }

        internal static string COLPS_DEF_DESC
        {
            get { return ResourceManager.GetString("COLPS_DEF_DESC", resourceCulture); }
        }

        internal static string ENBL_ANN_SCROLL_BAR
        {
            get { return ResourceManager.GetString("ENBL_ANN_SCROLL_BAR", resourceCulture); }
        }

        internal static string ENBL_ANN_SCROLL_BAR_DESC
        {
            get { return ResourceManager.GetString("ENBL_ANN_SCROLL_BAR_DESC", resourceCulture); }
        }

        internal static string GENERAL
        {
            get { return ResourceManager.GetString("GENERAL", resourceCulture); }
        }

        internal static string GENERAL_OPTIONS_PAGE
        {
            get { return ResourceManager.GetString("GENERAL_OPTIONS_PAGE", resourceCulture); }
        }

        internal static string OPTNOTES
        {
            get { return ResourceManager.GetString("OPTNOTES", resourceCulture); }
        }

        internal static string OPTNOTES_LOC_ALL
        {
            get { return ResourceManager.GetString("OPTNOTES_LOC_ALL", resourceCulture); }
        }

        internal static string OPTNOTES_LOC_CALLER
        {
            get { return ResourceManager.GetString("OPTNOTES_LOC_CALLER", resourceCulture); }
        }

        internal static string OPTNOTES_LOC_CALLSITE
        {
            get { return ResourceManager.GetString("OPTNOTES_LOC_CALLSITE", resourceCulture); }
        }

        internal static string PROFMERGE_OPTIONS
        {
            get { return ResourceManager.GetString("PROFMERGE_OPTIONS", resourceCulture); }
        }

        internal static string SHOW_CCOV_DIALOG
        {
            get { return ResourceManager.GetString("SHOW_CCOV_DIALOG", resourceCulture); }
        }

        internal static string SHOW_CCOV_DIALOG_DESC
        {
            get { return ResourceManager.GetString("SHOW_CCOV_DIALOG_DESC", resourceCulture); }
        }

        internal static string SHOW_COMP_INLINE_REP
        {
            get { return ResourceManager.GetString("SHOW_COMP_INLINE_REP", resourceCulture); }
        }

        internal static string SHOW_COMP_INLINE_REP_DESC
        {
            get { return ResourceManager.GetString("SHOW_COMP_INLINE_REP_DESC", resourceCulture); }
        }

        internal static string SHOW_COMP_OPTREP_REP
        {
            get { return ResourceManager.GetString("SHOW_COMP_OPTREP_REP", resourceCulture); }
        }

        internal static string SHOW_COMP_OPTREP_REP_DESC
        {
            get { return ResourceManager.GetString("SHOW_COMP_OPTREP_REP_DESC", resourceCulture); }
        }

        internal static string SHOW_NOF1HELP_DIALOG_DESC
        {
            get { return ResourceManager.GetString("SHOW_NOF1HELP_DIALOG_DESC", resourceCulture); }
        }

        internal static string SHOW_NOF1HELP_DIALOG_TITLE
        {
            get { return ResourceManager.GetString("SHOW_NOF1HELP_DIALOG_TITLE", resourceCulture); }
        }

        internal static string SHOW_OPTNOTES_IN_EDITOR
        {
            get { return ResourceManager.GetString("SHOW_OPTNOTES_IN_EDITOR", resourceCulture); }
        }

        internal static string SHOW_OPTNOTES_IN_EDITOR_DESC
        {
            get { return ResourceManager.GetString("SHOW_OPTNOTES_IN_EDITOR_DESC", resourceCulture); }
        }

        internal static string SHOW_OPTNOTES_LOC
        {
            get { return ResourceManager.GetString("SHOW_OPTNOTES_LOC", resourceCulture); }
        }

        internal static string SHOW_OPTNOTES_LOC_DESC
        {
            get { return ResourceManager.GetString("SHOW_OPTNOTES_LOC_DESC", resourceCulture); }
        }

        internal static string SHOW_PGO_DIALOG
        {
            get { return ResourceManager.GetString("SHOW_PGO_DIALOG", resourceCulture); }
        }

        internal static string SHOW_PGO_DIALOG_DESC
        {
            get { return ResourceManager.GetString("SHOW_PGO_DIALOG_DESC", resourceCulture); }
        }

        internal static string SUPPRESS_STARTUP_BANNER
        {
            get { return ResourceManager.GetString("SUPPRESS_STARTUP_BANNER", resourceCulture); }
        }

        internal static string SUPPRESS_STARTUP_BANNER_DESC
        {
            get { return ResourceManager.GetString("SUPPRESS_STARTUP_BANNER_DESC", resourceCulture); }
        }

        internal static string TURN_OFF_PROGRESS_METER
        {
            get { return ResourceManager.GetString("TURN_OFF_PROGRESS_METER", resourceCulture); }
        }

        internal static string TURN_OFF_PROGRESS_METER_DESC
        {
            get { return ResourceManager.GetString("TURN_OFF_PROGRESS_METER_DESC", resourceCulture); }
        }

        internal static string VERBOSE
        {
            get { return ResourceManager.GetString("VERBOSE", resourceCulture); }
        }

        internal static string VERBOSE_DESC
        {
            get { return ResourceManager.GetString("VERBOSE_DESC", resourceCulture); }
        }

        internal static string WEB_PAGE_OWNER_ADDRESS
        {
            get { return ResourceManager.GetString("WEB_PAGE_OWNER_ADDRESS", resourceCulture); }
        }

        internal static string WEB_PAGE_OWNER_ADDRESS_DESC
        {
            get { return ResourceManager.GetString("WEB_PAGE_OWNER_ADDRESS_DESC", resourceCulture); }
        }

        internal static string WEB_PAGE_OWNER_NAME
        {
            get { return ResourceManager.GetString("WEB_PAGE_OWNER_NAME", resourceCulture); }
        }

        internal static string WEB_PAGE_OWNER_NAME_DESC
        {
            get { return ResourceManager.GetString("WEB_PAGE_OWNER_NAME_DESC", resourceCulture); }
        }
    }
}

namespace Intel.CommonTools
{
    using System;
    using System.Runtime.InteropServices;
    using System.Diagnostics.CodeAnalysis;
    using Intel.Misc.Utilities;
    using Intel.Misc.Utilities.ToolsOptions;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Resources;
    using System.Drawing;

    /// <summary>
    /// OPTREP location IDs from documentation
    /// </summary>
    [TypeConverter(typeof(EnumDescriptionTypeConverter))]
    [ResourceManager("Intel.CommonTools.Resources.Resources")]
    public enum OPTREPLOC
    {

        /// <summary>
        /// The location where the report is generated
        /// </summary>
        [Description("OPTNOTES_LOC_CALLER")]
        Caller = 0,

        /// <summary>
        /// The call site location
        /// </summary>
        [Description("OPTNOTES_LOC_CALLSITE")]
        Callee = 1,

        /// <summary>
        /// Both locations
        /// </summary>
        [Description("OPTNOTES_LOC_ALL")]
        All = 2
    };

    /// <summary>
    /// Code Coverage dialog page
    /// </summary>
    [System.CLSCompliant(false)]
    [HelpKeywordAttribute("intel.common.toolsoptions_ccov")]
    [ComVisible(true)]
    [Guid("276ed045-cdaf-3118-991d-51066fb9f706")]
    public sealed class CodeCoveragePage : DialogPageEx
    {
        /// <summary>
        /// The Options object
        /// </summary>
        private Options options;

        /// <summary>
        /// Initializes a new instance of the <see cref="T:Intel.CommonTools.CodeCoveragePage"/> class.
        /// </summary>
        public CodeCoveragePage()
        {
            if (this.options == null)
            {
                this.options = new Options();
                this.options.AddProperty<bool>("ShowCodeCoverageDialog", true, Resources.GENERAL, Resources.SHOW_CCOV_DIALOG, Resources.SHOW_CCOV_DIALOG_DESC, null, null);
                this.options.AddProperty<bool>("pm_nologo", true, Resources.PROFMERGE_OPTIONS, Resources.SUPPRESS_STARTUP_BANNER, Resources.SUPPRESS_STARTUP_BANNER_DESC, null, null);
                this.options.AddProperty<bool>("pm_verbose", false, Resources.PROFMERGE_OPTIONS, Resources.VERBOSE, Resources.VERBOSE_DESC, null, null);
                this.options.AddProperty<Color>("cc_bcolor", Color.Yellow, Resources.CODECOV_OPTIONS, Resources.COLOR_UNCOVERED_BLOCKS, Resources.COLOR_UNCOVERED_BLOCKS_DESC, null, null);
                this.options.AddProperty<Color>("cc_ccolor", Color.White, Resources.CODECOV_OPTIONS, Resources.COLOR_COVERED_CODE, Resources.COLOR_COVERED_CODE_DESC, null, null);
                this.options.AddProperty<Color>("cc_fcolor", Color.Pink, Resources.CODECOV_OPTIONS, Resources.COLOR_UNCOVERED_FUNCS, Resources.COLOR_UNCOVERED_FUNCS_DESC, null, null);
                this.options.AddProperty<Color>("cc_icolor", Color.White, Resources.CODECOV_OPTIONS, Resources.COLOR_INFO_LINES, Resources.COLOR_INFO_LINES_DESC, null, null);
                this.options.AddProperty<Color>("cc_pcolor", Color.LightGoldenrodYellow, Resources.CODECOV_OPTIONS, Resources.COLOR_PARTIALLY_COVERED_CODE, Resources.COLOR_PARTIALLY_COVERED_CODE_DESC, null, null);
                this.options.AddProperty<Color>("cc_ucolor", Color.White, Resources.CODECOV_OPTIONS, Resources.COLOR_UNKNOWN_CODE, Resources.COLOR_UNKNOWN_CODE_DESC, null, null);
                this.options.AddProperty<Color>("cc_xcolor", Color.LightGreen, Resources.CODECOV_OPTIONS, Resources.COLOR_NOT_FEASIBLE_CODE, Resources.COLOR_NOT_FEASIBLE_CODE_DESC, null, null);
                this.options.AddProperty<string>("cc_mname", null, Resources.CODECOV_OPTIONS, Resources.WEB_PAGE_OWNER_NAME, Resources.WEB_PAGE_OWNER_NAME_DESC, null, null);
                this.options.AddProperty<string>("cc_maddr", null, Resources.CODECOV_OPTIONS, Resources.WEB_PAGE_OWNER_ADDRESS, Resources.WEB_PAGE_OWNER_ADDRESS_DESC, null, null);
                this.options.AddProperty<bool>("cc_nopmeter", false, Resources.CODECOV_OPTIONS, Resources.TURN_OFF_PROGRESS_METER, Resources.TURN_OFF_PROGRESS_METER_DESC, null, null);
                
            }
        }

        /// <summary>
        /// Gets the automation object.
        /// </summary>
        public override object AutomationObject
        {
            get
            {
                return this.options;
            }
        }

        /// <summary>
        /// When overridden in a derived class, handles the Activate message from Visual Studio.
        /// </summary>
        /// <param name="e">A CancelEventArgs that contains the event data.</param>
        protected override void OnActivate(CancelEventArgs e)
        {
            this.LoadSettingsFromStorage();
            base.OnActivate(e);    
        }

    }

    /// <summary>
    /// General Notifications dialog page
    /// </summary>
    [System.CLSCompliant(false)]
    [HelpKeywordAttribute("intel.common.toolsoptions_general")]
    [ComVisible(true)]
    [Guid("af605c55-a3d3-45a5-ab23-7afc9a7b5669")]
    public sealed class GeneralPage : DialogPageEx
    {
        /// <summary>
        /// The Options object
        /// </summary>
        private Options options;

        /// <summary>
        /// Initializes a new instance of the <see cref="T:Intel.CommonTools.GeneralPage"/> class.
        /// </summary>        
        public GeneralPage()
        {
            if (this.options == null)
            {
                this.options = new Options();
                this.options.AddProperty<bool>("ShowNoF1HelpNotificationDialog", true, Resources.GENERAL_OPTIONS_PAGE, Resources.SHOW_NOF1HELP_DIALOG_TITLE, Resources.SHOW_NOF1HELP_DIALOG_DESC, null, null);
            }
        }

        /// <summary>
        /// Gets the automation object.
        /// </summary>
        public override object AutomationObject
        {
            get
            {
                return this.options;
            }
        }

        /// <summary>
        /// When overridden in a derived class, handles the Activate message from Visual Studio.
        /// </summary>
        /// <param name="e">A CancelEventArgs that contains the event data.</param>
        protected override void OnActivate(CancelEventArgs e)
        {
            this.LoadSettingsFromStorage();
            base.OnActivate(e);
        }
    }

    /// <summary>
    /// Optimization Reports dialog page
    /// </summary>
    [System.CLSCompliant(false)]
    [HelpKeywordAttribute("intel.common.toolsoptions_opt_report")]
    [Guid("4D42F3F0-6194-4DE8-95EA-8371516A6238")]
    [ComVisible(true)]
    public sealed class OptReportPage : DialogPageEx
    {

        /// <summary>
        /// The Options object
        /// </summary>
        private static Options options;

        /// <summary>
        /// Property value changed handlers
        /// </summary>
        public static event EventHandler ValueChanged;

        /// <summary>
        /// Initializes a new instance of the <see cref="OptReportPage"/> class.
        /// </summary>
        public OptReportPage()
        {
            if (options == null)
            {
                options = new Options();

                options.AddProperty<bool>("EnableAnnotatedScrollBar", true, Resources.GENERAL, Resources.ENBL_ANN_SCROLL_BAR, Resources.ENBL_ANN_SCROLL_BAR_DESC, null, null);
                options.AddProperty<bool>("ShowCompilerInlineReport", true, Resources.GENERAL, Resources.SHOW_COMP_INLINE_REP, Resources.SHOW_COMP_INLINE_REP_DESC, null, null);
                options.AddProperty<bool>("ShowCompilerOptReport", true, Resources.GENERAL, Resources.SHOW_COMP_OPTREP_REP, Resources.SHOW_COMP_OPTREP_REP_DESC, null, null);
                options.AddProperty<bool>("CollapseByDefault", false, Resources.OPTNOTES, Resources.COLPS_DEF, Resources.COLPS_DEF_DESC, null, null);
                options.AddProperty<OPTREPLOC>("ShowLocation", OPTREPLOC.Caller, Resources.OPTNOTES, Resources.SHOW_OPTNOTES_LOC, Resources.SHOW_OPTNOTES_LOC_DESC, null, typeof(EnumDescriptionTypeConverter));
                options.AddProperty<bool>("ShowInEditor", true, Resources.OPTNOTES, Resources.SHOW_OPTNOTES_IN_EDITOR, Resources.SHOW_OPTNOTES_IN_EDITOR_DESC, null, null);
            }
        }

        /// <summary>
        /// Gets the automation object.
        /// </summary>
        /// <returns>The automation object.</returns>
        public override object AutomationObject
        {
            get
            {
                return options;
            }
        }

        /// <summary>
        /// When overridden in a derived class, handles the Activate message from Visual Studio.
        /// </summary>
        /// <param name="e">A CancelEventArgs that contains the event data.</param>
        protected override void OnActivate(CancelEventArgs e)
        {
            this.LoadSettingsFromStorage();
            base.OnActivate(e);
        }

        /// <summary>
        /// When overridden in a derived class, handles the Apply message from the Visual Studio environment.
        /// </summary>
        /// <param name="e">A PageApplyEventArgs that contains the event data.</param>
        protected override void OnApply(PageApplyEventArgs e)
        {
            base.OnApply(e);
            if (ValueChanged != null)
            {
                ValueChanged(this, new EventArgs());
            }
        }
    }

    /// <summary>
    /// PGO page dialog page
    /// </summary>
    [System.CLSCompliant(false)]
    [HelpKeywordAttribute("intel.common.toolsoptions_pgo")]
    [ComVisible(true)]
    [Guid("e95789e4-a394-38a1-b84c-eab04b975e57")]
    public sealed class PGOPage : DialogPageEx
    {
        /// <summary>
        /// The Options object
        /// </summary>
        private Options options;

        /// <summary>
        /// Initializes a new instance of the <see cref="T:Intel.CommonTools.PGOPage"/> class.
        /// </summary>        
        public PGOPage()
        {
            if (this.options == null)
            {
                this.options = new Options();
                this.options.AddProperty<bool>("ShowPGODialog", true, Resources.GENERAL, Resources.SHOW_PGO_DIALOG, Resources.SHOW_PGO_DIALOG_DESC, null, null);
            }
        }
        /// <summary>
        /// Gets the automation object.
        /// </summary>
        public override object AutomationObject
        {
            get
            {
                return this.options;
            }
        }

        /// <summary>
        /// When overridden in a derived class, handles the Activate message from Visual Studio.
        /// </summary>
        /// <param name="e">A CancelEventArgs that contains the event data.</param>
        protected override void OnActivate(CancelEventArgs e)
        {
            this.LoadSettingsFromStorage();
            base.OnActivate(e);
        }
    }
}

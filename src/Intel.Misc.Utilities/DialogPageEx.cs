namespace Intel.Misc.Utilities
{
    using Microsoft.VisualStudio.Shell;

    /// <summary>
    /// The base of the Intel Tools > Options pages.
    /// </summary>
    public class DialogPageEx : DialogPage
    {
    }
}

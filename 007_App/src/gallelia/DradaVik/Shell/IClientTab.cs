using DevExpress.XtraBars.Docking2010.Views.Tabbed;

namespace gallelia.DradaVik.Shell
{
    /// <summary>
    /// A control shown as a tab of the main window; MainWindow hands it the tab document it was
    /// registered under.
    /// </summary>
    public interface IClientTab
    {
        Document TabDocument { get; set; }
    }
}

/*
 * Document manager that keeps the base view registrations and adds TabbedViewRegistrator for the
 * tabbed view type.
 */
using System.ComponentModel;
using gallelia.DradaVik.Controls;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views;

namespace ns23
{
    [DesignerCategory("")]
    [ToolboxItem(true)]
    public class AppDocumentManager : DocumentManager
    {
        public AppDocumentManager()
        {
        }

        public AppDocumentManager(IContainer container) : base(container)
        {
        }

        protected override void RegisterViews()
        {
            // The base registrations run first, and the tabbed registration follows them.
            base.RegisterViews();
            RegisterView<TabbedViewRegistrator>(ViewType.Tabbed);
        }
    }
}

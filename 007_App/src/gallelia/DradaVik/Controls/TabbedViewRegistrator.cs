/*
 * Registrator for the tabbed document view. It creates the tabbed skin painter, view info and hit
 * info for its view, plain documents and document containers, and a MouseWheelDocumentsHost as the
 * documents host. AppDocumentManager registers it for the tabbed view type.
 */
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DisplayOptions;

namespace gallelia.DradaVik.Controls
{
    internal class TabbedViewRegistrator : BaseRegistrator
    {
        /// <summary>
        /// Builds a registrator with no view; CreateDelegate supplies instances bound to a view.
        /// </summary>
        public TabbedViewRegistrator() : base((BaseView)null)
        {
        }

        public TabbedViewRegistrator(TabbedView view) : base(view)
        {
        }

        public override BaseViewPainter CreatePainter()
        {
            return new TabbedViewSkinPainter(View as TabbedView);
        }

        public override BaseViewInfo CreateViewInfo()
        {
            return new TabbedViewInfo(View as TabbedView);
        }

        public override BaseViewHitInfo CreateHitInfo()
        {
            return new TabbedViewHitInfo(View as TabbedView);
        }

        public override BaseDocument CreateDocument(Control control)
        {
            // Each document takes its properties from the view's DocumentProperties.
            return new Document(View.DocumentProperties as IDocumentProperties);
        }

        protected override Create CreateDelegate()
        {
            // Factory that binds a new registrator to the given view. A view that is not a
            // TabbedView becomes null through the as cast.
            return view => new TabbedViewRegistrator(view as TabbedView);
        }

        public override DocumentContainer CreateDocumentContainer(BaseDocument document)
        {
            return new DocumentContainer(document);
        }

        public override Control CreateDocumentsHost(IDocumentsHostOwner owner)
        {
            // The custom host passes forwarded wheel input on to the base control.
            return new MouseWheelDocumentsHost(owner);
        }
    }
}

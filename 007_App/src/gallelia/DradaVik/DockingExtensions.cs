/*
 * Extension helpers over DevExpress docking. They find the control hosted in a dock panel, resolve
 * a document to its dock panel whether it is docked or floating, locate documents by connection
 * ID, owning view or active state, list all documents, and apply user options to tabbed views. The
 * lookup helpers return null rather than throwing when nothing matches, and IsInDockPanel builds
 * on GetDockPanel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Shell;
using RoyalDocumentLibrary;

namespace gallelia.DradaVik
{
    public static class DockingExtensions
    {
        /// <summary>
        /// Returns the first child of the panel's ControlContainer and ignores any further
        /// children. It gives null for a null panel, a missing container or a container with no
        /// children.
        /// </summary>
        public static Control GetPanelControl(this DockPanel dockPanel)
        {
            Control result;
            if (dockPanel == null)
            {
                result = null;
            }
            else if (dockPanel.ControlContainer == null)
            {
                result = null;
            }
            else if (dockPanel.ControlContainer.Controls.Count == 0)
            {
                result = null;
            }
            else
            {
                result = dockPanel.ControlContainer.Controls[0];
            }
            return result;
        }

        /// <summary>
        /// A document's Control is either the DockPanel itself or a FloatForm whose first child
        /// should be the DockPanel. Any other control, an empty float form or a first child that is
        /// not a DockPanel gives null.
        /// </summary>
        public static DockPanel GetDockPanel(this BaseDocument document)
        {
            DockPanel result;
            if (document == null)
            {
                result = null;
            }
            else
            {
                DockPanel dockPanel = document.Control as DockPanel;
                if (dockPanel != null)
                {
                    result = dockPanel;
                }
                else
                {
                    FloatForm floatForm = document.Control as FloatForm;
                    if (floatForm == null)
                    {
                        result = null;
                    }
                    else
                    {
                        if (floatForm.Controls.Count == 0)
                        {
                            result = null;
                        }
                        else
                        {
                            result = (floatForm.Controls[0] as DockPanel);
                        }
                    }
                }
            }
            return result;
        }

        public static bool IsInDockPanel(this BaseDocument document, DockPanel dockPanel)
        {
            // The null check stops a document with no dock panel from matching a null dockPanel
            // argument. A null document also gives false, because GetDockPanel returns null for
            // it.
            return document.GetDockPanel() != null && document.GetDockPanel() == dockPanel;
        }

        /// <summary>
        /// Gets the first document containing a connection client with a specified connection ID.
        /// </summary>
        /// <param name="views">The collection to search in.</param>
        /// <param name="connectionId">The ID of the connection.</param>
        /// <returns></returns>
        public static BaseDocument FindDocumentById(this BaseViewCollection views, Guid connectionId)
        {
            // Searches views in order, and the documents within each view in order, considering
            // only documents whose Control is a ConnectionClientBase; it returns the first match
            // or null. Each such client's ConnectionObject must be a non-null RoyalBase, otherwise
            // the cast or the ID read throws before any later match is reached.
            return views.SelectMany(baseView => baseView.Documents.Select(document => new { doc = document, control = document.Control as ConnectionClientBase }).Where(pair => pair.control != null).Where(pair =>
                    ((RoyalBase)pair.control.ConnectionObject).ID == connectionId).Select(pair => pair.doc)).FirstOrDefault<BaseDocument>();
        }

        public static BaseView GetOwningView(this BaseDocument document)
        {
            // Returns null when no view of the document's manager contains it. The document and
            // its Manager must not be null.
            return document.Manager.ViewCollection.FirstOrDefault(baseView => baseView.Documents.Contains(document));
        }

        /// <summary>
        /// Gets the active document.
        /// </summary>
        /// <param name="documentManager">The document manager to search in.</param>
        /// <returns></returns>
        public static BaseDocument GetFirstDocument(this DocumentManager documentManager)
        {
            // Returns the first document flagged IsActive, taking views in order, or null when no
            // document is active.
            return documentManager.ViewCollection.SelectMany(baseView => baseView.Documents.Where(document => document.IsActive)).FirstOrDefault();
        }

        /// <summary>
        /// Gets all documents.
        /// </summary>
        /// <param name="documentManager">The document manager to search in.</param>
        /// <returns></returns>
        public static List<BaseDocument> GetAllDocuments(this DocumentManager documentManager)
        {
            // A new list is built on each call, so changing it leaves the views' Documents
            // untouched. Documents are added view by view, in view order.
            List<BaseDocument> list = new List<BaseDocument>();
            foreach (BaseView baseView in documentManager.ViewCollection)
            {
                list.AddRange(baseView.Documents);
            }
            return list;
        }

        public static void ApplyTabbedViewStyle(this DocumentManager documentManager)
        {
            // Options are read at call time, so the method must be called again after they change
            // for the new settings to apply.
            documentManager.ShowThumbnailsInTaskBar =
                EventHub.Hub.Store.Options.ShowTaskbarThumbnails ? DefaultBoolean.True : DefaultBoolean.False;

            foreach (TabbedView tabbedView in documentManager.ViewCollection.OfType<TabbedView>())
            {
                // The bold case creates a new Font from MessageBoxFont on every call.
                tabbedView.AppearancePage.HeaderActive.Font = EventHub.Hub.Store.Options.ActiveTabBold
                    ? new Font(SystemFonts.MessageBoxFont, FontStyle.Bold)
                    : SystemFonts.MessageBoxFont;
                // UseFont must be set for the HeaderActive font to override the default
                // appearance.
                tabbedView.AppearancePage.HeaderActive.Options.UseFont = true;
                tabbedView.AppearancePage.HeaderActive.Options.UseTextOptions = true;
            }
        }
    }
}

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using App.Web.Pages;
using Resources;
using RoyalDocumentLibrary;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Shell;

namespace App.Dialogs
{
    /// <summary>
    /// Lets the user pick the folder (or document) an object is placed in; the choice is handed
    /// back through ParentFolder.
    /// </summary>
    internal class ParentFolderPage : PropertyPageBase
    {
        private IContainer components = null;
        private TreeView TreeViewFolders;

        public ParentFolderPage()
        {
            InitializeComponent();
        }

        public override void SetPageFromObject(object dataObject)
        {
            base.SetPageFromObject(dataObject);
            TreeViewFolders.Nodes.Clear();
            foreach (RoyalDocument document in EventHub.Hub.Store.RoyalDocuments)
            {
                AddFolderNode(TreeViewFolders.Nodes, document);
            }
        }

        private void AddFolderNode(TreeNodeCollection nodes, RoyalFolder folder)
        {
            TreeNode node = nodes.Add(folder.Name);
            node.Tag = folder;
            if (folder == ParentFolder)
            {
                TreeViewFolders.SelectedNode = node;
            }
            foreach (RoyalBase child in folder.GetChildren(false))
            {
                RoyalFolder childFolder = child as RoyalFolder;
                if (childFolder != null)
                {
                    AddFolderNode(node.Nodes, childFolder);
                }
            }
        }

        public override void UpdateObjectFromPage(ref object dataObject)
        {
            base.UpdateObjectFromPage(ref dataObject);
            ParentFolder = TreeViewFolders.SelectedNode.Tag as RoyalFolder;
        }

        public override bool ValidatePage()
        {
            ErrorMessage = string.Empty;
            if (TreeViewFolders.SelectedNode == null)
            {
                ErrorMessage = Localizer.Translate("Please select a folder.");
                return false;
            }
            return true;
        }

        public static ParentFolderPage CreatePage()
        {
            return new ParentFolderPage();
        }

        public static string GetPageTitle()
        {
            return Localizer.Translate("Parent Folder");
        }

        public static Image GetPageIcon()
        {
            return ResourceCatalog.FolderClosed_16x16;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.TreeViewFolders = new TreeView();
            base.SuspendLayout();
            this.TreeViewFolders.Dock = DockStyle.Fill;
            this.TreeViewFolders.HideSelection = false;
            this.TreeViewFolders.Name = "TreeViewFolders";
            this.TreeViewFolders.TabIndex = 0;
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.Controls.Add(this.TreeViewFolders);
            this.Name = "ParentFolderPage";
            this.Padding = new Padding(10);
            this.Size = new Size(480, 320);
            base.ResumeLayout(false);
        }
    }
}

/*
 * Handles object commands in the main window: creating, committing, editing, deleting and
 * duplicating objects, copying a connection as a template or into a default setting, and sorting a
 * folder. Most methods take the current selection as a List<RoyalBase>. The usual path shows a
 * dialog or message box owned by this window, applies the result through the object or
 * EventHub.Hub.Store, writes a log entry through EventHub.Hub, and raises
 * ViewCommand.ImportCompleted. AddNewObject passes an accepted dialog to CommitNewObject, which
 * finishes placement and disposes the dialog. The "don't show" flags in Store.Options are read
 * before a checked message box and written back after it.
 */
using App.Dashboard;
using App.Dialogs;
using App.ObjectMetadata;
using App.PortForwarding;
using App.RemoteTunnels;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Plugins;
using gallelia.DradaVik.Shell;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using ns27;
using Resources;
using CytaTro;
using RoyalDocumentLibrary;
using RoyalDocumentLibrary.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace gallelia.DradaVik
{
  public partial class MainWindow : RibbonForm
  {
    /// <summary>
    /// Adds newObject to a folder the user picks, then either places it at once (inline folder
    /// creation) or opens a property dialog for it. The object joins the tree before the dialog
    /// opens and is removed again if the dialog is cancelled.
    /// </summary>
    private void AddNewObject(RoyalBase newObject, List<RoyalBase> selection, bool asTemplate = false)
    {
      MainWindow.NewObjectContext context = new MainWindow.NewObjectContext();
      context.selectedObject = newObject;
      // Only the first selected object matters. It is the starting point for the folder picker and
      // the sibling to insert after; an empty or null selection gives null.
      RoyalBase royalBase = selection == null || ((IEnumerable<RoyalBase>) selection).Count<RoyalBase>() <= 0 ? (RoyalBase) null : selection[0];
      // Guid.Empty means "no sibling to insert after" when nothing is selected.
      Guid insertAfterId = royalBase == null ? Guid.Empty : royalBase.ID;
      // A plain connection may not be placed at the root. Folders, credentials and other types
      // may, and so may a connection added as a template.
      bool canSelectRoot = !(context.selectedObject is RoyalConnection) || asTemplate;
      RoyalFolder folder = RoyalObjectExtensions.SelectFolder((IWin32Window) this, royalBase, canSelectRoot);
      // A cancelled folder picker ends the command with nothing added.
      if (folder == null)
        return;
      // The current flag is passed by ref so the checkbox in the message can change it. It is
      // written back on the next branch-free line even when no message was shown.
      bool dontShowWarning = EventHub.Hub.Store.Options.DontShowSharedDocumentCredentialWarning;
      if (context.selectedObject is RoyalCredential && folder.GetDocument().SaveOption == RoyalSaveOption.AlwaysMergeFileOnSave && !dontShowWarning)
        MessageBoxHelper.ShowCheckedMessageFull(Localizer.Format("The current document type is set to 'Shared (Merge File)'. Creating a credential {0}in a shared document allows users who have access to this document also access {0}this credential. Please make sure personal credentials are stored in personal documents.", new object[1]
        {
          Environment.NewLine
        }), Localizer.Translate("Information"), Localizer.Translate("Don't show this message again."), ref dontShowWarning, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
      EventHub.Hub.Store.Options.DontShowSharedDocumentCredentialWarning = dontShowWarning;
      // A new folder created while the navigation panel has focus and a folder is selected gets no
      // dialog. It is named "New Folder" and added to the chosen folder at once. RoyalDocument is
      // excluded even though the check above also admits its type.
      if (((Control) this.DockPanelNavigation).ContainsFocus && royalBase is RoyalFolder && (context.selectedObject is RoyalFolder && !(context.selectedObject is RoyalDocument)))
      {
        context.selectedObject.Name = Localizer.Translate("New Folder");
        // Guid.Empty is passed here instead of insertAfterId, so the inline folder is not
        // positioned after the selected item.
        folder.Add(context.selectedObject, Guid.Empty, false, true);
        EventHub.Hub.RaiseViewCommandExecute(this, new ViewCommandEventArgs()
        {
          Command = ViewCommand.ImportCompleted
        });
        // BeginInvoke queues context.SelectObject on the UI message loop, so it runs after the
        // ImportCompleted handlers raised above have finished.
        this.BeginInvoke((Delegate) new MethodInvoker(context.SelectObject));
      }
      else
      {
        // The template flag is set before the object is added and before the dialog is created, so
        // both see the final value.
        RoyalConnection royalConnection = context.selectedObject as RoyalConnection;
        if (royalConnection != null)
          royalConnection.IsConnectionTemplate = asTemplate;
        // The object is added to the folder before the dialog opens, after the selected sibling
        // when there is one.
        folder.Add(context.selectedObject, insertAfterId, false, true);
        PropertyDialog propertyDialog;
        // Only a connection created as a template gets the template dialog. Every other case gets
        // the normal new-object dialog for the chosen folder.
        if (asTemplate && context.selectedObject is RoyalConnection)
          propertyDialog = PluginManager.Instance.CreateNewTemplateDialog(context.selectedObject as RoyalConnection, folder);
        else
          propertyDialog = PluginManager.Instance.CreateNewObjectDialog(context.selectedObject, folder);
        // On cancel the dialog is disposed here. On OK, ownership of the dialog passes to
        // CommitNewObject, which disposes it.
        if (propertyDialog.ShowDialog((IWin32Window) this) != DialogResult.OK)
        {
          propertyDialog.Dispose();
          // The object is removed from whatever parent it now has, not from folder, because the
          // dialog may have moved it.
          context.selectedObject.GetParent().Remove(context.selectedObject);
        }
        else
          this.CommitNewObject(context.selectedObject, propertyDialog, folder, insertAfterId);
      }
    }

    /// <summary>
    /// Finishes an accepted new-object dialog. It moves the object if the dialog picked another
    /// folder, expands a bulk add into one connection per URI, logs, resorts, refreshes and
    /// selects. Exceptions are logged as warnings. The dialog is disposed on each path that reaches
    /// the end or the early return.
    /// </summary>
    private void CommitNewObject(RoyalBase newObject, PropertyDialog propertyDialog, RoyalFolder folder, Guid insertAfterId)
    {
      try
      {
        // The dialog can change the target folder. The object is moved there before anything else,
        // so the bulk-add steps below work in propertyDialog.ParentFolder.
        if (propertyDialog.ParentFolder != folder)
          EventHub.Hub.Store.MoveTo(newObject, propertyDialog.ParentFolder);
        // In bulk-add mode the object from the dialog acts only as a template. Each non-blank
        // entry of UriList becomes a duplicate of it, and the template itself is removed
        // afterwards.
        if (propertyDialog.EditMode == PageEditMode.BulkAdd)
        {
          RoyalBase templateObject = newObject;
          int newPositionNrForAppend = propertyDialog.ParentFolder.GetNextPositionNrForAppend();
          Guid previousId = insertAfterId;
          StringBuilder stringBuilder = new StringBuilder();
          // Entries are kept only if HasNonWhitespace accepts them. If no entry passes, no copies
          // are made and the template is still removed below.
          foreach (string uri in Enumerable.Where<string>(propertyDialog.UriList, new Func<string, bool>(MainWindow.DelegateCache.Instance.HasNonWhitespace)))
          {
            newObject = templateObject.DuplicateObject(true);
            ((RoyalConnection) newObject).URI = uri;
            newObject.Name = uri;
            newObject.PositionNr = newPositionNrForAppend;
            // Position numbers go up by two. With GetNextPositionNrForAppend returning 40, three
            // URIs get 40, 42 and 44.
            newPositionNrForAppend += 2;
            // Each copy is inserted after the one made before it, starting after insertAfterId, so
            // the copies keep the order of UriList.
            propertyDialog.ParentFolder.Add(newObject, previousId, false, true);
            previousId = newObject.ID;
            stringBuilder.AppendLine(newObject.Name);
          }
          templateObject.GetParent().Remove(templateObject);
          // One summary entry is written for the batch, with the names of all copies as details.
          // Its type text comes from the last object assigned to newObject.
          EventHub.Hub.WriteLogEntry(null, RoyalLogEntry.Severities.Information, "Edit", CytaTro.Utils.StringExtensions.FormatWith("One or more {0} were created.", new object[1]
          {
            newObject.ObjectTypeFull
          }), stringBuilder.ToString(), null);
        }
        else
          EventHub.Hub.WriteLogEntry(newObject, RoyalLogEntry.Severities.Information, "Edit", CytaTro.Utils.StringExtensions.FormatWith("A new {0} was created: {1}", new object[2]
          {
            newObject.ObjectTypeFull,
            newObject.Name
          }), string.Empty, null);
        // Resorting runs after any bulk insert, so position numbers set above may be reordered by
        // the folder's sort.
        propertyDialog.ParentFolder.Resort(true);
        EventHub.Hub.RaiseViewCommandExecute(this, new ViewCommandEventArgs()
        {
          Command = ViewCommand.ImportCompleted
        });
        // When the navigation panel has focus, the new object is selected and the dialog disposed
        // here. Otherwise control falls through to the dispose after the catch.
        if (((Control) this.DockPanelNavigation).ContainsFocus)
        {
          EventHub.Hub.ShellSelectionManager.SelectItem(newObject, ItemState.Failed, false, false);
          ((Component) propertyDialog).Dispose();
          return;
        }
      }
      catch (Exception ex)
      {
        // A failure anywhere in the commit is only logged. Objects already added or moved stay
        // where they are.
        EventHub.Hub.WriteLogEntry(null, RoyalLogEntry.Severities.Warning, "Edit", CytaTro.Utils.StringExtensions.FormatWith("Cannot insert object: {0}", new object[1]
        {
          ex.Message
        }), string.Empty, ex);
      }
      ((Component) propertyDialog).Dispose();
    }

    /// <summary>
    /// Opens the matching edit dialog for one object, or the bulk-edit dialog for several, and
    /// applies moves and logging on OK. Early returns for the special single-object cases skip the
    /// closing ImportCompleted event.
    /// </summary>
    private void EditObjects(List<RoyalBase> objects)
    {
      if (objects.Count == 0)
        return;
      // A single null entry is treated like an empty selection.
      if (objects.Count == 1 && objects[0] == null)
        return;
      PropertyDialog propertyDialog = null;
      if (objects.Count == 1)
      {
        RoyalBase royalBase = objects[0];
        RoyalDocument royalDocument = royalBase as RoyalDocument;
        if (royalDocument != null && royalDocument.IsApplicationDocument)
        {
          // The application document is not edited as an object. Its properties are the Options
          // dialog, so that ribbon handler is invoked instead.
          this.bbiViewOptions_ItemClick(null, null);
          return;
        }
        if (royalDocument != null && royalDocument.IsCurrentlyLockedDown())
        {
          if (MessageBoxHelper.ShowMessageWithIconOwned((IWin32Window) this, Localizer.Translate("The document is currently locked. Do you want to unlock it now?"), CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("&Lockdown")), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            return;
          // Raising ShowLocked gives the user a chance to unlock. The state is checked again
          // afterwards because they may leave it locked, in which case editing is abandoned.
          EventHub.Hub.RaiseFileCommandOf(this, DocumentAction.ShowLocked);
          if (royalDocument.IsCurrentlyLockedDown())
            return;
        }
        // A document with a password must first pass the encryption dialog. Anything but OK
        // cancels the edit.
        if (royalBase is RoyalDocument && !string.IsNullOrEmpty(((RoyalDocument) royalBase).Password))
        {
          PropertyDialog dlg = DialogFactory.CreateEncryptionDialog(royalBase);
          if (dlg.ShowDialog((IWin32Window) this) != DialogResult.OK)
          {
            ((Component) dlg).Dispose();
            return;
          }
          ((Component) dlg).Dispose();
        }
        try
        {
          // Dialog choice runs in order: default setting, then connection template, then the
          // normal properties dialog with the object's parent as its folder.
          if (royalBase.IsDefaultSetting)
            propertyDialog = PluginManager.Instance.CreateDefaultSettingsDialog(royalBase);
          else if (royalBase is RoyalConnection && ((RoyalConnection) royalBase).IsConnectionTemplate)
            propertyDialog = PluginManager.Instance.CreateTemplateSettingsDialog(royalBase as RoyalConnection);
          else
            propertyDialog = PluginManager.Instance.CreateEditPropertiesDialog(royalBase, royalBase.GetParent());
        }
        catch (Exception ex)
        {
          // Any exception from the plugin factory is reported as a missing plugin and logged with
          // the exception attached.
          MessageBoxHelper.ShowMessageWithIconOwned((IWin32Window) this, Localizer.Translate("No plugin found for the selected object."), Localizer.Translate("Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
          EventHub.Hub.WriteLogEntry(null, RoyalLogEntry.Severities.Error, "Edit", ex.Message, string.Empty, ex);
          return;
        }
        if (propertyDialog == null)
          return;
        // A dialog that is already disposed is not shown, and only OK applies changes. The dialog
        // is disposed afterwards in every case.
        if (!((Control) propertyDialog).IsDisposed && propertyDialog.ShowDialog((IWin32Window) this) == DialogResult.OK)
        {
          // A move happens only when the dialog's folder differs from the object's current parent.
          if (propertyDialog.ParentFolder != null && (Guid) propertyDialog.ParentFolder.ID != royalBase.ParentID)
          {
            try
            {
              // A failed move is logged, but the edit still counts. The "was modified" entry below
              // is written either way.
              EventHub.Hub.Store.MoveTo(royalBase, propertyDialog.ParentFolder);
            }
            catch (Exception ex)
            {
              EventHub.Hub.WriteLogEntry(null, RoyalLogEntry.Severities.Error, "Edit", CytaTro.Utils.StringExtensions.FormatWith("Move failed: {0}", new object[1]
              {
                ex.Message
              }), string.Empty, ex);
            }
          }
          EventHub.Hub.WriteLogEntry(royalBase, RoyalLogEntry.Severities.Information, "Edit", CytaTro.Utils.StringExtensions.FormatWith("The {0} {1} was modified.", new object[2]
          {
            royalBase.ObjectTypeFull,
            royalBase.Name
          }), string.Empty, null);
          EventHub.Hub.RaiseViewCommandExecute(this, new ViewCommandEventArgs()
          {
            Command = ViewCommand.ImportCompleted
          });
          if (((Control) this.DockPanelNavigation).ContainsFocus)
            EventHub.Hub.ShellSelectionManager.SelectItem(royalBase, ItemState.Failed, false, false);
        }
        ((Component) propertyDialog).Dispose();
      }
      else
      {
        // The mixed-type warning appears only when the suppression option is off. The checkbox
        // result is stored back into the same option.
        if (RoyalObjectExtensions.HasMixedObjectTypes(objects) && !EventHub.Hub.Store.Options.DontShowMixedTypeBulkEditWarning)
        {
          bool flag = EventHub.Hub.Store.Options.DontShowMixedTypeBulkEditWarning;
          MessageBoxHelper.ShowCheckedMessageWithIconOwned((IWin32Window) this, Localizer.Format("You are about to open the bulk-edit dialog but your selection contains objects from different types.{0}You will only be able to bulk-edit common properties from those types.", new object[1]
          {
            Environment.NewLine
          }), Localizer.Translate("Bulk-Edit"), Localizer.Translate("Don't show this message again."), ref flag, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
          EventHub.Hub.Store.Options.DontShowMixedTypeBulkEditWarning = flag;
        }
        try
        {
          // An exception from the factory is shown with its own message, not the "no plugin" text
          // used for single objects.
          propertyDialog = PluginManager.Instance.CreateBulkEditDialog(objects);
        }
        catch (Exception ex)
        {
          MessageBoxHelper.ShowMessageWithIcon(ex.Message, Localizer.Translate("Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
          EventHub.Hub.WriteLogEntry(null, RoyalLogEntry.Severities.Error, "Edit", ex.Message, string.Empty, ex);
          return;
        }
        if (propertyDialog.ShowDialog((IWin32Window) this) == DialogResult.OK)
        {
          List<string> modifiedProperties = propertyDialog.GetModifiedProperties();
          bool flag = false;
          // ParentID is removed from the property list so BulkEdit does not copy it. A changed
          // parent is applied afterwards with MoveTo for the whole list.
          if (modifiedProperties.Contains("ParentID"))
          {
            modifiedProperties.Remove("ParentID");
            flag = true;
          }
          // The dialog edits a separate object, ObjectToEdit. BulkEdit copies only the listed
          // modified properties from it onto each selected object.
          EventHub.Hub.Store.BulkEdit(objects, propertyDialog.ObjectToEdit as RoyalBase, modifiedProperties);
          if (flag)
            EventHub.Hub.Store.MoveTo(objects, propertyDialog.ParentFolder);
          StringBuilder stringBuilder = new StringBuilder();
          foreach (RoyalBase royalBase in objects)
            stringBuilder.AppendLine(royalBase.Name);
          EventHub.Hub.WriteLogEntry(null, RoyalLogEntry.Severities.Information, "Edit", "One or more objects were modified.", stringBuilder.ToString(), null);
        }
        RoyalBase bulkEditObject = propertyDialog.ObjectToEdit as RoyalBase;
        bulkEditObject.GetParent().Remove(bulkEditObject);
        ((Component) propertyDialog).Dispose();
      }
      // Both the single and bulk paths reach this refresh unless they returned early.
      EventHub.Hub.RaiseViewCommandExecute(this, new ViewCommandEventArgs()
      {
        Command = ViewCommand.ImportCompleted
      });
    }

    /// <summary>
    /// Moves the selected objects to the trash after confirmation, disconnects active connections
    /// among them, and reselects a parent if the selection was deleted.
    /// </summary>
    private void DeleteObjects(List<RoyalBase> objects)
    {
      // The checks short-circuit in order. An empty list, or any object accepted by
      // IsDocumentPresent, returns with no prompt. The delete prompt defaults to No (Button2). The
      // disconnect prompt appears only when at least one object matches the IsConnectedBase
      // predicate and the first answer was Yes.
      if (objects.Count == 0 || Enumerable.Any<RoyalBase>((IEnumerable<RoyalBase>) objects, new Func<RoyalBase, bool>(MainWindow.DelegateCache.Instance.IsDocumentPresent)) || MessageBoxHelper.ShowMessageWithDefaultButton(objects.Count == 1 ? string.Format(Localizer.Translate("Are you sure you want to delete {0} ({1})?"), objects[0].Name, objects[0].ObjectTypeFull) : string.Format(Localizer.Translate("Are you sure you want to delete {0} objects?"), objects.Count), Localizer.Translate("Delete"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No || objects.FindAll(MainWindow.DelegateCache.DeletableFilter ?? (MainWindow.DelegateCache.DeletableFilter = new Predicate<RoyalBase>(MainWindow.DelegateCache.Instance.IsConnectedBase))).Count > 0 && MessageBoxHelper.ShowMessageWithDefaultButton(Localizer.Translate("Active connections will be disconnected automatically. Do you want to continue?"), Localizer.Translate("Delete"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.No)
        return;
      // parentToSelect ends as the parent of the last object that passed the filter, not of the
      // first.
      RoyalBase parentToSelect = null;
      bool selectionDeleted = false;
      List<Guid> ids = new List<Guid>();
      List<RoyalBase> royalBaseList = new List<RoyalBase>();
      // Only objects accepted by the cached IsDeletable predicate are processed. Others in the
      // selection are left untouched without a message.
      foreach (RoyalBase royalBase in Enumerable.Where<RoyalBase>((IEnumerable<RoyalBase>) objects, MainWindow.DelegateCache.DuplicatableFilter ?? (MainWindow.DelegateCache.DuplicatableFilter = new Func<RoyalBase, bool>(MainWindow.DelegateCache.Instance.IsDeletable))))
      {
        ids.Add(royalBase.ID);
        if (EventHub.Hub.ShellSelectionManager.GetSelection().Contains(royalBase))
          selectionDeleted = true;
        parentToSelect = royalBase.GetParent();
        if (royalBase is RoyalConnection)
          royalBaseList.Add(royalBase);
        EventHub.Hub.WriteLogEntry(royalBase, RoyalLogEntry.Severities.Information, "Edit", CytaTro.Utils.StringExtensions.FormatWith("{0} with name {1} moved to the trash.", new object[2]
        {
          royalBase.ObjectTypeFull,
          royalBase.Name
        }), string.Empty, null);
      }
      // Connections are disconnected before any object goes to the trash, using the list collected
      // in the loop.
      EventHub.Hub.RaiseDisconnectConnections(this, royalBaseList);
      // Objects are moved by ID, one at a time. A failure is logged and the remaining IDs are
      // still processed.
      foreach (Guid id in ids)
      {
        try
        {
          RoyalObjectExtensions.MoveObjectToTrashById(id);
        }
        catch (Exception ex)
        {
          EventHub.Hub.WriteLogEntry(null, RoyalLogEntry.Severities.Error, "Edit", CytaTro.Utils.StringExtensions.FormatWith("Failed to move object with ID '{0}' to the trash: {1}", new object[2]
          {
            id,
            ex.Message
          }), string.Empty, ex);
        }
      }
      EventHub.Hub.RaiseViewCommandExecute(this, new ViewCommandEventArgs()
      {
        Command = ViewCommand.ImportCompleted
      });
      // Selection changes only if a trashed object was part of the shell selection.
      if (!selectionDeleted)
        return;
      // With no recorded parent, the application document is selected instead.
      EventHub.Hub.ShellSelectionManager.SelectItem(parentToSelect ?? EventHub.Hub.Store.ApplicationDocument, ItemState.Failed, false, false);
    }

    /// <summary>
    /// Duplicates one object (with its own checks and confirmation) or several (one confirmation).
    /// Each copy is placed right after its source and given a unique name. A single copy is then
    /// selected and opened for editing.
    /// </summary>
    private void DuplicateObjects(List<RoyalBase> objects)
    {
      if (objects.Count == 0)
        return;
      RoyalBase lastDuplicate = null;
      try
      {
        // The license checks below run before any copy is made. A duplicated folder brings all its
        // connections along with it.
        if (objects.Count == 1)
        {
          if (!objects[0].CanDuplicate)
          {
            MessageBoxHelper.ShowMessageWithIcon(Localizer.Translate("The selected object doesn't allow to be duplicated."), Localizer.Translate("Duplicate"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
          }
          // For an unregistered license, a folder whose connections plus the store's exceed 10
          // needs CheckLicenseLimit to pass. For example, 4 in the folder and 8 in the store gives
          // 12, so the check decides.
          if (EventHub.Hub.LicenseInformation.Type == Backstage.Import.LicenseState.LicenseType.Unregistered && objects[0] is RoyalFolder && ((RoyalFolder) objects[0]).GetConnectionCount() + EventHub.Hub.Store.GetConnectionCount() > 10 && !EventHub.Hub.LicenseInformation.CheckLicenseLimit())
            return;
          if (!EventHub.Hub.LicenseInformation.CanAddConnection && !EventHub.Hub.LicenseInformation.CheckLicenseLimit())
            return;
          if (objects[0] is RoyalFolder && MessageBoxHelper.ShowMessageWithDefaultButton(Localizer.Translate("Are you sure you want to duplicate the selected folder? Duplicating a folder will also duplicate all containing objects."), Localizer.Translate("Duplicate"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
            return;
          // The copy is added after the original first and named second, so FindDuplicateName runs
          // against the parent that already holds the copy.
          RoyalBase duplicate = objects[0].DuplicateObject(true);
          objects[0].GetParent().Add(duplicate, objects[0].ID, false, true);
          duplicate.Name = TokenExtensions.FindDuplicateName(objects[0].Name, duplicate.GetParent());
          lastDuplicate = duplicate;
        }
        else
        {
          if (MessageBoxHelper.ShowMessageWithDefaultButton(Localizer.Translate("Are you sure you want to duplicate all selected objects?"), Localizer.Translate("Duplicate"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
            return;
          // Only objects accepted by the cached IsDuplicatable predicate are copied. The license
          // checks repeat for each one as the store grows.
          foreach (RoyalBase royalBase2 in Enumerable.Where<RoyalBase>((IEnumerable<RoyalBase>) objects, MainWindow.DelegateCache.RootFilter ?? (MainWindow.DelegateCache.RootFilter = new Func<RoyalBase, bool>(MainWindow.DelegateCache.Instance.IsDuplicatable))))
          {
            // Returning inside the loop stops further copies. Copies already made stay in the
            // tree.
            if (EventHub.Hub.LicenseInformation.Type == Backstage.Import.LicenseState.LicenseType.Unregistered && royalBase2 is RoyalFolder && ((RoyalFolder) royalBase2).GetConnectionCount() + EventHub.Hub.Store.GetConnectionCount() > 10 && !EventHub.Hub.LicenseInformation.CheckLicenseLimit())
              return;
            if (!EventHub.Hub.LicenseInformation.CanAddConnection && !EventHub.Hub.LicenseInformation.CheckLicenseLimit())
              return;
            RoyalBase duplicate = royalBase2.DuplicateObject(true);
            royalBase2.GetParent().Add(duplicate, royalBase2.ID, false, true);
            duplicate.Name = TokenExtensions.FindDuplicateName(royalBase2.Name, royalBase2.GetParent());
            lastDuplicate = duplicate;
          }
        }
      }
      catch (Exception ex)
      {
        EventHub.Hub.WriteLogEntry(null, RoyalLogEntry.Severities.Warning, "Edit", CytaTro.Utils.StringExtensions.FormatWith("Cannot duplicate object(s): {0}", new object[1]
        {
          ex.Message
        }), string.Empty, ex);
      }
      // Reached after success or a logged exception, but not after a return inside the try.
      EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.ImportCompleted);
      // Selecting and opening an editor happen only for a single-object duplicate. For a
      // multi-object duplicate the command ends after the refresh.
      if (objects.Count != 1)
        return;
      EventHub.Hub.ShellSelectionManager.SelectItem(lastDuplicate, ItemState.Failed, false, false);
      // A duplicated folder is selected but not opened for editing.
      if (lastDuplicate is RoyalFolder)
        return;
      EventHub.Hub.RaiseEditCommandForObject(this, EditCommand.Edit, lastDuplicate, null, "");
    }

    /// <summary>
    /// Makes a template from exactly one duplicatable connection. The copy goes right after the
    /// original, named "Template: &lt;name&gt;", and is opened for editing.
    /// </summary>
    private void CopyAsTemplate(List<RoyalBase> objects)
    {
      if (objects.Count != 1)
        return;
      if (objects[0].CanDuplicate && objects[0] is RoyalConnection)
      {
        RoyalBase royalBase = objects[0].DuplicateObject(true);
        objects[0].GetParent().Add(royalBase, objects[0].ID, false, true);
        // The translated "&Template" label has its accelerator stripped before use, both in the
        // name and in the message caption below.
        royalBase.Name = CytaTro.Utils.StringExtensions.FormatWith("{0}: {1}", new object[2]
        {
          CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("&Template")),
          objects[0].Name
        });
        ((RoyalConnection) royalBase).IsConnectionTemplate = true;
        // The refresh is raised before selecting, so the new template appears in the tree before
        // SelectItem looks for it.
        EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.ImportCompleted);
        EventHub.Hub.ShellSelectionManager.SelectItem(royalBase, ItemState.Failed, false, false);
        EventHub.Hub.RaiseEditCommand(this, new EditCommandEventArgs()
        {
          Command = EditCommand.Edit,
          ObjectsToEdit = new List<RoyalBase>() { royalBase }
        });
      }
      else
        MessageBoxHelper.ShowMessageWithIcon(Localizer.Translate("The selected object cannot be copied as a template."), CytaTro.Utils.StringExtensions.StripAccelerator(Localizer.Translate("&Template")), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }

    /// <summary>
    /// Copies the selected connection's settings into the default-setting object of the same type.
    /// The target keeps its own name, and its URI, ad-hoc and template state are reset.
    /// </summary>
    private void CopyToDefaultSetting(List<RoyalBase> objects)
    {
      // The matcher is created first because its connection3 field is what IsSameDefaultType and
      // ToPasswordTuple read.
      MainWindow.DefaultSettingMatcher matcher = new MainWindow.DefaultSettingMatcher();
      if (objects.Count != 1)
        return;
      matcher.connection3 = objects[0] as RoyalConnection;
      if (matcher.connection3 == null)
        return;
      // The target is the default setting of the selected connection's type (Copy to Default
      // Settings). If there is none, nothing changes.
      RoyalBase royalBase = Enumerable.FirstOrDefault<RoyalConnection>((IEnumerable<RoyalConnection>) EventHub.Hub.Store.GetObjectList<RoyalConnection>(ObjectScopes.IncludeTrashcan, ObjectSpecialUsages.Any, (RoyalDocument) null), new Func<RoyalConnection, bool>(matcher.IsSameDefaultType));
      // The search includes the trashcan, but a missing default setting still ends the command
      // quietly.
      if (royalBase == null)
        return;
      // The name is saved because CopyAllPropertiesToObject overwrites it. It is restored right
      // after the copy.
      string name = royalBase.Name;
      ((RoyalBase) matcher.connection3).CopyAllPropertiesToObject(ref royalBase);
      royalBase.Name = name;
      // These resets stop the default setting from inheriting the source's ad-hoc state, address
      // or template flag.
      royalBase.IsAdHoc = false;
      ((RoyalConnection) royalBase).URI = string.Empty;
      ((RoyalConnection) royalBase).IsConnectionTemplate = false;
      // Password properties are applied again by name after the full copy. Each tuple's Item2 is
      // the property name and Item3 the value. The list is built in full before any value is set.
      foreach (Tuple<Guid, string, string> tuple in Enumerable.ToList<Tuple<Guid, string, string>>(Enumerable.Select<KeyValuePair<string, RoyalPasswordProperty>, Tuple<Guid, string, string>>((IEnumerable<KeyValuePair<string, RoyalPasswordProperty>>) ((RoyalBase) matcher.connection3).RegisteredPasswordProperties, new Func<KeyValuePair<string, RoyalPasswordProperty>, Tuple<Guid, string, string>>(matcher.ToPasswordTuple))))
        royalBase.SetPropertyValueByName(tuple.Item2, tuple.Item3);
      // The refresh is raised only when a target was found and updated.
      EventHub.Hub.RaiseViewCommandOf(this, ViewCommand.ImportCompleted);
    }

    /// <summary>
    /// Sorts the folder for the single selected object, using either the criteria confirmed in the
    /// sort dialog or the stored defaults with applyToSubfolders overriding their subfolder flag.
    /// </summary>
    private void SortFolder(List<RoyalBase> objects, bool showDialog, bool applyToSubfolders = false)
    {
      if (objects.Count != 1)
        return;
      RoyalBase royalBase = objects[0];
      // The sort starts from a copy of the stored default criteria, so the arguments changed below
      // never change the saved defaults; only the dialog's "Save as default sort setting" does.
      RoyalStore.SortArgument sortArgument = new RoyalStore.SortArgument()
      {
        ApplyToSubfolders = EventHub.Hub.Store.Options.SortDefaultCriteria.ApplyToSubfolders,
        SortCriteria1 = EventHub.Hub.Store.Options.SortDefaultCriteria.SortCriteria1,
        SortCriteria2 = EventHub.Hub.Store.Options.SortDefaultCriteria.SortCriteria2,
        SortCriteria3 = EventHub.Hub.Store.Options.SortDefaultCriteria.SortCriteria3,
        SortDirection1 = EventHub.Hub.Store.Options.SortDefaultCriteria.SortDirection1,
        SortDirection2 = EventHub.Hub.Store.Options.SortDefaultCriteria.SortDirection2,
        SortDirection3 = EventHub.Hub.Store.Options.SortDefaultCriteria.SortDirection3
      };
      // The folder that gets sorted is resolved from the selected object through the store.
      RoyalFolder royalFolder = RoyalObjectExtensions.GetFolderForObject(royalBase, EventHub.Hub.Store);
      if (showDialog)
      {
        // The dialog edits sortArgument. Cancelling disposes it and sorts nothing.
        PropertyDialog propertyDialog = DialogFactory.CreateSortDialog(sortArgument, royalFolder);
        if (propertyDialog.ShowDialog((IWin32Window) this) != DialogResult.OK)
        {
          ((Component) propertyDialog).Dispose();
          return;
        }
        else
        {
          // The edited object from the dialog replaces the local copy. If it is not a
          // SortArgument, nothing is sorted.
          sortArgument = propertyDialog.ObjectToEdit as RoyalStore.SortArgument;
          if (sortArgument == null)
          {
            ((Component) propertyDialog).Dispose();
            return;
          }
          else
            ((Component) propertyDialog).Dispose();
          // As after the Options dialog: the settings are saved with the criteria the page may have
          // made the default.
          EventHub.Hub.Store.SaveDocument(EventHub.Hub.Store.ApplicationDocument);
        }
      }
      else
        sortArgument.ApplyToSubfolders = applyToSubfolders;
      // The folder sorts itself first, then the store sorts the same folder with the same
      // argument, before the view is refreshed.
      royalFolder.Sort(sortArgument);
      EventHub.Hub.Store.Sort(royalFolder, sortArgument);
      EventHub.Hub.RaiseViewCommandExecute(this, new ViewCommandEventArgs()
      {
        Command = ViewCommand.ImportCompleted
      });
    }
  }
}

/*
 * Builds the application's single-page property dialogs, one static method per dialog. Each method
 * creates a PropertyDialog and sets the object it edits, the help topic (or hides help), the
 * window title and the header texts and image. It then adds exactly one page from a page class's
 * factory method, hides navigation and the Back/Next buttons, and selects that page before
 * returning the dialog unshown. The Move and Add dialogs are thin wrappers that pass their own
 * texts to CreateFolderPickerDialog. Only the encryption and folder-picker dialogs read shared
 * state, through the event hub's store.
 */
using System;
using System.Collections.Generic;
using gallelia.DradaVik;
using gallelia.DradaVik.Shell;
using gallelia.DradaVik.Shell.Common;
using CytaTro.UpdateHandling;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using Resources;
using App.Logging;
using App.Web.Pages;
using App.PortForwarding;
using App.Resources;
using App.ExternalApp.Pages;
using App.Vnc.Pages;
using DisplayOptions;
using UiHelpers;
using ns5;
using ns6;
using ns27;
using ns33;

namespace App.Dialogs
{
	/// <summary>
	/// Stateless factory; every call returns a new, fully configured dialog, and the caller decides
	/// how to show it and read its result.
	/// </summary>
	internal static class DialogFactory
	{
		/// <summary>
		/// Builds the "Add Object" browser dialog around AddMorePage; objectToEdit defaults to an
		/// empty string when the caller has nothing to preselect.
		/// </summary>
		public static PropertyDialog CreateAddObjectDialog(string objectToEdit = "")
		{
			var dialog = new PropertyDialog
			{
				ObjectToEdit = objectToEdit,
				HelpWizard = { HelpTopic = HelpTopic.GetHelpTopic(HelpTopic.HelpPage.ReferenceConnectionPlugins) }
			};
			// The page name returned by GetPageName is used again in SelectPage below, so both
			// calls refer to the same page.
			dialog.AddPage(AddMorePage.Create, AddMorePage.GetPageName(), string.Empty, AddMorePage.GetPageIcon());
			dialog.Text = "Add Object".Translate();
			dialog.HeaderImage = ResourceCatalog.EditAdd_48x48;
			dialog.HeaderText = "Add a new object to your document".Translate();
			dialog.HeaderSubText = "Browse, search or filter available object types.".Translate();
			dialog.NavigationVisible = false;
			dialog.ButtonBackNextVisible = false;
			dialog.SelectPage(AddMorePage.GetPageName());
			return dialog;
		}

		/// <summary>
		/// Builds the ad hoc key sequence dialog; the tuple passed in becomes the edited object as
		/// it is, and ParentFolder is set to null explicitly.
		/// </summary>
		public static PropertyDialog CreateKeySequenceDialog(Tuple<string, bool> preassignedKeySequence)
		{
			var dialog = new PropertyDialog
			{
				HelpWizard = { HelpTopic = HelpTopic.GetHelpTopic(HelpTopic.HelpPage.ReferenceAdhocKeySequence) },
				Text = "&Key Sequence".Translate().StripAccelerator(),
				HeaderImage = ResourceCatalog.TaskKeySequence_48x48,
				HeaderText = "Ad Hoc Key Sequence".Translate(),
				HeaderSubText = "Please specify a key sequence to be sent to the active connections.".Translate(),
				NavigationVisible = false,
				ButtonBackNextVisible = false,
				ObjectToEdit = preassignedKeySequence,
				ParentFolder = null
			};
			dialog.AddPage(KeySequencePage.CreatePage, KeySequencePage.GetPageTitle(), string.Empty, KeySequencePage.GetPageImage());
			dialog.SelectPage(KeySequencePage.GetPageTitle());
			return dialog;
		}

		/// <summary>
		/// Creates an password prompt dialog for the object specified with <paramref name="objectToEdit"/>.
		/// </summary>
		/// <returns>an password prompt dialog for the specified object</returns>
		public static PropertyDialog CreateLockdownDialog(object objectToEdit)
		{
			var dialog = new PropertyDialog
			{
				ObjectToEdit = objectToEdit,
				HelpWizard = { HelpTopic = HelpTopic.GetHelpTopic(HelpTopic.HelpPage.Security) },
				Text = "Document Locked Down".Translate(),
				HeaderImage = ResourceCatalog.PageLockdown_48x48,
				HeaderText = "Enter the Lockdown Password".Translate(),
				HeaderSubText = "The document is protected by a Lockdown password.".Translate(),
				NavigationVisible = false,
				ButtonBackNextVisible = false
			};
			// AddPage always takes the factory delegate, the display name, an empty third argument
			// and the icon, and the same display name is then passed to SelectPage.
			dialog.AddPage(PasswordPromptPage.CreatePage, PasswordPromptPage.GetDisplayName(), string.Empty, PasswordPromptPage.GetIcon());
			dialog.SelectPage(PasswordPromptPage.GetDisplayName());
			return dialog;
		}

		/// <summary>
		/// Creates an password prompt dialog for the object specified with <paramref name="objectToEdit"/>.
		/// </summary>
		/// <returns>an password prompt dialog for the specified object</returns>
		public static PropertyDialog CreateEncryptionDialog(object objectToEdit)
		{
			var dialog = new PropertyDialog
			{
				ObjectToEdit = objectToEdit,
				HelpWizard = { HelpTopic = HelpTopic.GetHelpTopic(HelpTopic.HelpPage.Security) },
				Text = "Password Protection and Encryption".Translate(),
				HeaderImage = ResourceCatalog.PageEncryption_48x48,
				HeaderText = "Enter Password".Translate()
			};
			// The cast to object makes this a reference comparison with the application document
			// held by the hub's store. Passing that same instance selects the "Application
			// document" wording, and any other object, including an equal copy, gets the generic
			// wording.
			dialog.HeaderSubText = objectToEdit == (object)gallelia.DradaVik.Events.EventHub.Hub.Store.ApplicationDocument ? "Your Application document is password protected.".Translate() : "The document you are trying to access is password protected.".Translate();
			dialog.NavigationVisible = false;
			dialog.ButtonBackNextVisible = false;
			dialog.AddPage(PasswordPromptPage.CreatePage, PasswordPromptPage.GetDisplayName(), string.Empty, PasswordPromptPage.GetIcon());
			dialog.SelectPage(PasswordPromptPage.GetDisplayName());
			return dialog;
		}

		/// <summary>
		/// Creates a property dialog for the credential picker
		/// </summary>
		public static PropertyDialog CreateCredentialPickerDialog(string objectToEdit, string relatedConnection = "", string title = "", string subTitle = "", RoyalFolder parentFolder = null)
		{
			var dialog = new PropertyDialog
			{
				ObjectToEdit = objectToEdit,
				ParentFolder = parentFolder,
				HelpButton = false
			};
			dialog.AddPage(CredentialPickerPage.CreatePage, CredentialPickerPage.GetPageTitle(), string.Empty, CredentialPickerPage.GetPageImage());
			dialog.Text = "Credential Picker".Translate();
			// A null or empty relatedConnection leaves the title as is; with "Server01" the
			// untranslated title becomes "Credential Picker for Server01".
			if (!string.IsNullOrEmpty(relatedConnection))
				dialog.Text += " " + "for {0}".Translate(relatedConnection);
			dialog.HeaderImage = ResourceCatalog.PageCredential_48x48;
			// Only an exact empty string falls back to the default header, so a caller-supplied
			// title of spaces is shown as given. The subtitle below follows the same rule.
			dialog.HeaderText = title == string.Empty ? "Select or specify credentials".Translate() : title;
			dialog.HeaderSubText = subTitle == string.Empty ? "Use Ctrl + F to display the search panel.".Translate() : subTitle;
			dialog.NavigationVisible = false;
			dialog.ButtonBackNextVisible = false;
			dialog.SelectPage(CredentialPickerPage.GetPageTitle());
			return dialog;
		}

		/// <summary>
		/// Creates a sort dialog for the given object
		/// </summary>
		/// <param name="objectToEdit">the object to configure</param>
		/// <param name="parentFolder">the parent folder</param>
		/// <returns>sort dialog for the given object</returns>
		public static PropertyDialog CreateSortDialog(object objectToEdit, RoyalFolder parentFolder)
		{
			var dialog = new PropertyDialog
			{
				HelpWizard =
				{
					Visible = false
				},
				EditMode = PageEditMode.SortObjects,
				ParentFolder = parentFolder,
				ObjectToEdit = objectToEdit,
			};
			dialog.AddPage(SortPage.CreatePage, SortPage.GetPageTitle(), string.Empty, SortPage.GetPageIcon());
			dialog.Text = "Sort".Translate();
			dialog.HeaderImage = ResourceCatalog.EditSort_48x48;
			dialog.HeaderText = "Custom Sort".Translate();
			dialog.HeaderSubText = "Use this dialog to apply a custom sort order.".Translate();
			dialog.NavigationVisible = false;
			dialog.ButtonBackNextVisible = false;
			dialog.SelectPage(SortPage.GetPageTitle());
			return dialog;
		}

		/// <summary>
		/// Creates a <see cref="PropertyDialog"/> for the move task
		/// </summary>
		/// <param name="selectedObjects">the selected objects which should be moved</param>
		/// <returns>a <see cref="PropertyDialog"/> for the move task</returns>
		public static PropertyDialog CreateMoveDialog(RoyalBase selectedObjects)
		{
			return CreateFolderPickerDialog(selectedObjects, "Move".Translate(), "Move Objects".Translate(), "Please select a destination folder".Translate());
		}

		/// <summary>
		/// Creates a <see cref="PropertyDialog"/> for the add task
		/// </summary>
		/// <param name="selectedObjects">the selected objects for which a destination folder is picked</param>
		/// <returns>a <see cref="PropertyDialog"/> for the add task</returns>
		public static PropertyDialog CreateAddDialog(RoyalBase selectedObjects)
		{
			return CreateFolderPickerDialog(selectedObjects, "&Add".Translate().StripAccelerator(), "Add Object".Translate(), "Please select a destination folder".Translate());
		}

		/// <summary>
		/// Creates a <see cref="PropertyDialog"/> which lets the user pick a folder.
		/// </summary>
		public static PropertyDialog CreateFolderPickerDialog(RoyalBase selectedObject, string dialogText, string pageText, string pageSubText)
		{
			var dialog = new PropertyDialog
			{
				HelpWizard = { HelpTopic = HelpTopic.GetHelpTopic(HelpTopic.HelpPage.ReferenceFolderParentFolder) },
				Text = dialogText,
				HeaderImage = ResourceCatalog.EditMoveTo_48x48,
				HeaderText = pageText,
				HeaderSubText = pageSubText,
				NavigationVisible = false,
				ButtonBackNextVisible = false,
				ObjectToEdit = selectedObject,
				ParentFolder = RoyalObjectExtensions.GetFolderForObject(selectedObject, gallelia.DradaVik.Events.EventHub.Hub.Store)
			};
			dialog.AddPage(ParentFolderPage.CreatePage, ParentFolderPage.GetPageTitle(), string.Empty, ParentFolderPage.GetPageIcon());
			dialog.SelectPage(ParentFolderPage.GetPageTitle());
			return dialog;
		}


		/// <summary>
		/// Creates a property dialog for the documents opened automatically at startup
		/// </summary>
		/// <param name="selectedObject">the object to configure</param>
		public static PropertyDialog CreateAutostartDialog(object selectedObject)
		{
			var dialog = new PropertyDialog
			{
				HelpWizard = { HelpTopic = HelpTopic.GetHelpTopic(HelpTopic.HelpPage.ReferenceOptions) },
				ObjectToEdit = selectedObject
			};
			dialog.AddPage(FileListPage.CreatePage, FileListPage.GetTitle(), string.Empty, FileListPage.GetIcon());
			dialog.Text = "Autostart".Translate();
			dialog.HeaderImage = ResourceCatalog.FileIconRTSZ_48x48;
			dialog.HeaderText = "Configure Autostart Documents".Translate();
			dialog.HeaderSubText = "Specify which documents to open automatically when DradaVik starts.".Translate();
			dialog.NavigationVisible = false;
			dialog.ButtonBackNextVisible = false;
			dialog.SelectPage(FileListPage.GetTitle());
			return dialog;
		}

		/// <summary>
		/// Creates a PropertyDialog for editing notes.
		/// </summary>
		/// <param name="selectedObject">the object whose notes to edit</param>
		/// <returns>the PropertyDialog which contains the NotesPage</returns>
		public static PropertyDialog CreateNotesDialog(RoyalBase selectedObject)
		{
			var dialog = new PropertyDialog
			{
				HelpWizard =
				{
					HelpTopic = HelpTopic.GetHelpTopic(HelpTopic.HelpPage.ReferenceFolderNotes)
				},
				ObjectToEdit = selectedObject
			};
			dialog.AddPage(NotesPage.CreatePage, NotesPage.GetPageTitle(), string.Empty, NotesPage.GetPageIcon());
			dialog.Text = "Edit Notes".Translate();
			dialog.HeaderImage = ResourceCatalog.PageNotes_48x48;
			// The object's name fills the placeholder, so an object named "Web01" gives "Selected
			// Object: Web01" before translation.
			dialog.HeaderText = "Selected Object: {0}".Translate(selectedObject.Name);
			dialog.HeaderSubText = "Use this dialog to update or edit your notes for the selected object.".Translate();
			dialog.NavigationVisible = false;
			dialog.ButtonBackNextVisible = false;
			dialog.SelectPage(NotesPage.GetPageTitle());
			return dialog;
		}

		/// <summary>
		/// Screenshot settings dialog; it takes a PrireVeletting object as the edited object and
		/// links to the screenshot options help topic.
		/// </summary>
		public static PropertyDialog CreateScreenshotSettingsDialog(PrireVeletting selectedObject)
		{
			var dialog = new PropertyDialog
			{
				HelpWizard =
				{
					HelpTopic = HelpTopic.GetHelpTopic(HelpTopic.HelpPage.ReferenceOptionsScreenshots)
				},
				ObjectToEdit = selectedObject
			};
			dialog.AddPage(ScreenshotPage.CreatePage, ScreenshotPage.GetPageTitle(), string.Empty, ScreenshotPage.GetPageIcon());
			dialog.Text = "Screenshots".Translate();
			dialog.HeaderImage = ResourceCatalog.ActionSaveScreenshot_48x48;
			dialog.HeaderText = "Screenshot Settings".Translate();
			dialog.HeaderSubText = "Use this dialog to configure the screenshot settings.".Translate(); ;
			dialog.NavigationVisible = false;
			dialog.ButtonBackNextVisible = false;
			dialog.SelectPage(ScreenshotPage.GetPageTitle());
			return dialog;
		}

		/// <summary>
		/// Creates a dialog for task context.
		/// </summary>
		/// <param name="connections">the connections the task is executed for</param>
		/// <param name="selectedTask">The name of the selected task.</param>
		/// <returns>The dialog with the task context page.</returns>
		public static PropertyDialog CreateTaskContextDialog(List<RoyalConnection> connections, string selectedTask)
		{
			var dialog = new PropertyDialog
			{
				HelpWizard =
				{
					Visible = false
				},
				ObjectToEdit = connections
			};
			dialog.AddPage(TaskContextPage.Create, TaskContextPage.GetPageTitle(), string.Empty, TaskContextPage.GetPageImage());
			// As with the key sequence title, the translated "&Task" menu text has
			// StripAccelerator applied before it is used as the window title.
			dialog.Text = "&Task".Translate().StripAccelerator();
			dialog.HeaderImage = ResourceCatalog.PageCommand_48x48;
			dialog.HeaderText = "Execute Task: {0}".Translate(selectedTask);
			dialog.HeaderSubText = "Please review and confirm the task context for the selected task.".Translate();
			dialog.NavigationVisible = false;
			dialog.ButtonBackNextVisible = false;
			dialog.SelectPage(TaskContextPage.GetPageTitle());
			return dialog;
		}

		/// <summary>
		/// Creates the tab scan interval configuration dialog.
		/// </summary>
		/// <returns>a <see cref="PropertyDialog"/> for the tab scan interval settings</returns>
		public static PropertyDialog CreateTabScanIntervalDialog()
		{
			var dialog = new PropertyDialog
			{
				HelpWizard =
				{
					Visible = false
				}
			};
			dialog.AddPage(TabScanPage.CreatePage, TabScanPage.GetPageTitle(), string.Empty, TabScanPage.GetPageIcon());
			dialog.Text = "Tab Scan Interval".Translate();
			dialog.HeaderImage = ResourceCatalog.PageTabScan_48x48;
			dialog.HeaderText = "Change Tab Scan Interval".Translate();
			dialog.HeaderSubText = "Use this dialog to change the interval in seconds.".Translate();
			dialog.NavigationVisible = false;
			dialog.ButtonBackNextVisible = false;
			dialog.SelectPage(TabScanPage.GetPageTitle());
			return dialog;
		}

		/// <summary>
		/// Creates the license configuration dialog.
		/// </summary>
		/// <returns>a <see cref="PropertyDialog"/> for the license settings</returns>
		public static PropertyDialog CreateLicenseDialog()
		{
			var dialog = new PropertyDialog
			{
				HelpWizard = { HelpTopic = HelpTopic.GetHelpTopic(HelpTopic.HelpPage.ReferenceOptionsLicense) }
			};
			dialog.AddPage(LicensePage.Create, LicensePage.GetTitle(), string.Empty, LicensePage.GetIcon());
			// The window title is the literal product name and is not passed through Translate,
			// unlike the header texts; the about dialog does the same.
			dialog.Text = "DradaVik";
			dialog.HeaderImage = ResourceCatalog.PageLicense_48x48;
			dialog.HeaderText = "License Information".Translate();
			dialog.HeaderSubText = "Please enter your license information below.".Translate();
			dialog.NavigationVisible = false;
			dialog.ButtonBackNextVisible = false;
			dialog.SelectPage(LicensePage.GetTitle());
			return dialog;
		}

		/// <summary>
		/// Update notice built from version information; the version numbers are formatted directly
		/// into the subtext, so versionInfo must not be null.
		/// </summary>
		public static PropertyDialog CreateUpdateNotificationDialog(RoyalVersionInfo versionInfo)
		{
			var dialog = new PropertyDialog
			{
				HelpWizard =
				{
					Visible = false
				},
				ObjectToEdit = versionInfo,
				ParentFolder = null
			};
			dialog.AddPage(UpdatePage.Create, UpdatePage.GetTitle(), string.Empty, UpdatePage.GetIcon());
			dialog.Text = "Update Notification".Translate();
			dialog.HeaderImage = ResourceCatalog.ApplicationDownload_48x48;
			dialog.HeaderText = "Update Available".Translate();
			// Only the "is now available." suffix is translated. Major 5, Minor 1, Build 3 and
			// MinorRevision 120 give "Version 5.1.3 (Build #120) is now available.", with the
			// trailing space in the format string separating the two parts.
			dialog.HeaderSubText = string.Format("Version {0}.{1}.{2} (Build #{3}) ", versionInfo.Major, versionInfo.Minor, versionInfo.Build, versionInfo.MinorRevision) + "is now available.".Translate();
			dialog.NavigationVisible = false;
			dialog.ButtonBackNextVisible = false;
			dialog.SelectPage(UpdatePage.GetTitle());
			return dialog;
		}

		/// <summary>
		/// About dialog with no edited object and no help; it sets ParentFolder to null and shows
		/// AboutPage under the untranslated product name.
		/// </summary>
		public static PropertyDialog CreateAboutDialog()
		{
			var dialog = new PropertyDialog
			{
				HelpWizard =
				{
					Visible = false
				},
				ParentFolder = null
			};
			dialog.AddPage(AboutPage.Create, AboutPage.GetTitle(), string.Empty, AboutPage.GetIcon());
			dialog.Text = "DradaVik";
			dialog.HeaderImage = ResourceCatalog.ApplicationIcon_48x48;
			dialog.HeaderText = "About DradaVik".Translate();
			dialog.HeaderSubText = "View Version and License Information.".Translate();
			dialog.NavigationVisible = false;
			dialog.ButtonBackNextVisible = false;
			dialog.SelectPage(AboutPage.GetTitle());
			return dialog;
		}
	}
}

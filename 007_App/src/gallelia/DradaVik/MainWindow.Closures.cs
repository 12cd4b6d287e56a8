using System;
using System.Collections.Generic;
using App.Dialogs;
using App.ObjectMetadata;
using CytaTro.UpdateHandling;
using CytaTro.Utils;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Ribbon;
using gallelia.DradaVik.Events;
using gallelia.DradaVik.Shell;
using Resources;
using RoyalDocumentLibrary;

namespace gallelia.DradaVik
{
	/// <summary>
	/// The ribbon settings step of the constructor, and the small delegate holders the handlers
	/// hand to LINQ, BeginInvoke and the tab menus.
	/// </summary>
	public partial class MainWindow : RibbonForm
	{
		/// <summary>
		/// Puts the ribbon into the state the options keep (shown or minimized, quick access
		/// toolbar above or below) before the saved layouts are restored onto it.
		/// </summary>
		private void InitializeRibbonSettings()
		{
			this.RibbonMain.Minimized = !EventHub.Hub.Store.Options.ShowRibbon;
			this.RibbonMain.ToolbarLocation = EventHub.Hub.Store.Options.ShowToolbar ? RibbonQuickAccessToolbarLocation.Below : RibbonQuickAccessToolbarLocation.Above;
		}

		/// <summary>
		/// Predicates and actions that need no state of their own, created once.
		/// </summary>
		private sealed class DelegateCache
		{
			public static readonly DelegateCache Instance = new DelegateCache();

			public static Predicate<RoyalBase> DeletableFilter;

			public static Func<RoyalBase, bool> DuplicatableFilter;

			public static Func<RoyalBase, bool> RootFilter;

			public static Func<BaseDocument, bool> ConnectionDocumentFilter;

			/// <summary>
			/// An open document other than the application's own settings document.
			/// </summary>
			public bool IsUserDocument(RoyalDocument document)
			{
				return !document.IsApplicationDocument;
			}

			/// <summary>
			/// After activation, gives the keyboard focus to the active connection.
			/// </summary>
			public void OpenSingleConnection()
			{
				EventHub.Hub.RaiseFocusConnection(null, false, true);
			}

			public bool HasNonWhitespace(string text)
			{
				return !string.IsNullOrWhiteSpace(text);
			}

			public bool IsDocumentPresent(RoyalBase royalObject)
			{
				return royalObject is RoyalDocument;
			}

			public bool IsConnectedBase(RoyalBase royalObject)
			{
				RoyalConnection connection = royalObject as RoyalConnection;
				return connection != null && connection.IsConnected;
			}

			public bool IsDeletable(RoyalBase royalObject)
			{
				return royalObject.CanDelete;
			}

			public bool IsDuplicatable(RoyalBase royalObject)
			{
				return royalObject.CanDuplicate;
			}

			public bool IsConnectionClientDocument(BaseDocument document)
			{
				return document.Control is ConnectionClientBase;
			}
		}

		private sealed class CloseTabsClosure
		{
			public ConnectionClientBase clientToExclude;

			public Func<BaseDocument, bool> documentFilter;

			public bool IsOtherConnectionDocument(BaseDocument document)
			{
				return document.Control is ConnectionClientBase && document.Control != this.clientToExclude;
			}
		}

		private sealed class ConnectionStateUpdater
		{
			public ConnectionClientBase client;

			public void RefreshConnectionState()
			{
				this.client.UpdateActions();
			}
		}

		private sealed class AdHocDisconnectHandler
		{
			public MainWindow owner;

			public RoyalEventArgs eventArgs;

			public RoyalConnection connection2;

			/// <summary>
			/// Reports the disconnect and, with AutoRemoveAdHocWhenDisconnected, removes an ad hoc
			/// connection from its folder.
			/// </summary>
			public void HandleAdHocDisconnect()
			{
				EventHub.Hub.RaiseConnectionStateChangedForConnection(this.owner, this.connection2);
				EventHub.Hub.WriteLogEntry(this.connection2, RoyalLogEntry.Severities.Info, "Disconnect", "Disconnected from {0}".FormatWith(new object[] { this.connection2.Name }), string.Empty, null);
				if (this.connection2.IsAdHoc && EventHub.Hub.Store.Options.AutoRemoveAdHocWhenDisconnected)
				{
					this.connection2.GetParent().Remove(this.connection2);
					EventHub.Hub.RaiseViewCommandOf(this.owner, ViewCommand.ImportCompleted);
				}
			}
		}

		private sealed class NewObjectContext
		{
			public RoyalBase selectedObject;

			public void SelectObject()
			{
				EventHub.Hub.ShellSelectionManager.SelectItem(this.selectedObject, ItemState.Failed, false, false);
			}
		}

		private sealed class DefaultSettingMatcher
		{
			public RoyalConnection connection3;

			/// <summary>
			/// The default setting of the same connection type as connection3.
			/// </summary>
			public bool IsSameDefaultType(RoyalConnection connection)
			{
				return connection.IsDefaultSetting && connection.ObjectType == this.connection3.ObjectType;
			}

			public Tuple<Guid, string, string> ToPasswordTuple(KeyValuePair<string, RoyalPasswordProperty> property)
			{
				return Tuple.Create(this.connection3.ID, property.Key, property.Value.Value);
			}
		}

		private sealed class UpdateDialogPresenter
		{
			public MainWindow owner;

			public UpdateEventArgs updateArgs;

			public void ShowUpdateDialog()
			{
				using (PropertyDialog dialog = DialogFactory.CreateUpdateNotificationDialog(this.updateArgs.VersionInfo))
				{
					dialog.ShowDialog(this.owner);
				}
			}
		}
	}
}

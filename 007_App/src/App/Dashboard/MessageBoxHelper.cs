/*
 * Shows modal message boxes, optionally with a checkbox, through MessageDialogForm instead of the
 * standard WinForms box. The public overloads fill in defaults (no owner, empty caption, OK
 * button, no icon, first button as default) and lead to four cores: ShowCheckedMessageFullOwned,
 * ShowLookAndFeelCheckedFullOwned, ShowMessageCore and ShowLookAndFeelMessageCore. Those cores
 * turn the WinForms enums into a DialogResult array, an Icon and a zero-based default index
 * through GetButtons, GetIcon and GetDefaultButtonIndex. ShowLookAndFeelDialog or
 * ShowLookAndFeelDialogNoOption then beeps, packs everything into a MessageDialogOptions and shows
 * the form. Variants without a look-and-feel argument pass null for it, and the checkbox variants
 * copy the final checkbox state back into the caller's ref argument.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using App.Import.Settings2;
using App.Ui.Painting;
using App.Web.Pages;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace App.Dashboard
{
	internal static class MessageBoxHelper
	{
		/// <summary>
		/// Win32 sound call. It receives the MessageBoxIcon value cast to int, which works because
		/// those enum values are the Win32 MB_ICON flags, so each icon kind plays its own system
		/// sound.
		/// </summary>
		[DllImport("user32.dll", EntryPoint="MessageBeep")]
		private static extern bool MessageBeep(int type);

		/// <summary>
		/// Reads and writes the static allowCustomLookAndFeel field, so a value set here is shared
		/// by every caller in the AppDomain.
		/// </summary>
		public static bool AllowCustomLookAndFeel
		{
			get
			{
				return global::App.Dashboard.MessageBoxHelper.allowCustomLookAndFeel;
			}
			set
			{
				global::App.Dashboard.MessageBoxHelper.allowCustomLookAndFeel = value;
			}
		}

		/// <summary>
		/// The checkbox overloads from here to ShowCheckedMessageFull differ only in which of
		/// owner, caption, buttons, icon and default button they accept. Omitted ones become null,
		/// an empty caption, OK, None and Button1 before ShowCheckedMessageFullOwned runs.
		/// </summary>
		public static DialogResult ShowCheckedMessage(string text, string optionText, ref bool optionChecked)
		{
			return global::App.Dashboard.MessageBoxHelper.ShowCheckedMessageFullOwned(null, text, "", optionText, ref optionChecked, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
		}

		public static DialogResult ShowCheckedMessageOwned(IWin32Window owner, string text, string optionText, ref bool optionChecked)
		{
			return global::App.Dashboard.MessageBoxHelper.ShowCheckedMessageFullOwned(owner, text, "", optionText, ref optionChecked, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
		}

		public static DialogResult ShowCheckedMessageWithOption(string text, string caption, string optionText, ref bool optionChecked)
		{
			return global::App.Dashboard.MessageBoxHelper.ShowCheckedMessageFullOwned(null, text, caption, optionText, ref optionChecked, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
		}

		public static DialogResult ShowCheckedMessageWithOptionOwned(IWin32Window owner, string text, string caption, string optionText, ref bool optionChecked)
		{
			return global::App.Dashboard.MessageBoxHelper.ShowCheckedMessageFullOwned(owner, text, caption, optionText, ref optionChecked, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
		}

		public static DialogResult ShowCheckedMessageWithButtons(string text, string caption, string optionText, ref bool optionChecked, MessageBoxButtons buttons)
		{
			return global::App.Dashboard.MessageBoxHelper.ShowCheckedMessageFullOwned(null, text, caption, optionText, ref optionChecked, buttons, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
		}

		public static DialogResult ShowCheckedMessageWithButtonsOwned(IWin32Window owner, string text, string caption, string optionText, ref bool optionChecked, MessageBoxButtons buttons)
		{
			return global::App.Dashboard.MessageBoxHelper.ShowCheckedMessageFullOwned(owner, text, caption, optionText, ref optionChecked, buttons, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
		}

		public static DialogResult ShowCheckedMessageWithIcon(string text, string caption, string optionText, ref bool optionChecked, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			return global::App.Dashboard.MessageBoxHelper.ShowCheckedMessageFullOwned(null, text, caption, optionText, ref optionChecked, buttons, icon, MessageBoxDefaultButton.Button1);
		}

		public static DialogResult ShowCheckedMessageWithIconOwned(IWin32Window owner, string text, string caption, string optionText, ref bool optionChecked, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			return global::App.Dashboard.MessageBoxHelper.ShowCheckedMessageFullOwned(owner, text, caption, optionText, ref optionChecked, buttons, icon, MessageBoxDefaultButton.Button1);
		}

		public static DialogResult ShowCheckedMessageFull(string text, string caption, string optionText, ref bool optionChecked, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
		{
			return global::App.Dashboard.MessageBoxHelper.ShowCheckedMessageFullOwned(null, text, caption, optionText, ref optionChecked, buttons, icon, defaultButton);
		}

		/// <summary>
		/// Validates and converts all three enums before any beep or window, so an undefined value
		/// such as (MessageBoxButtons)99 throws InvalidEnumArgumentException and nothing is shown.
		/// The raw icon enum is also passed on because the beep needs the enum, while the form gets
		/// an Icon.
		/// </summary>
		public static DialogResult ShowCheckedMessageFullOwned(IWin32Window owner, string text, string caption, string optionText, ref bool optionChecked, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
		{
			return global::App.Dashboard.MessageBoxHelper.ShowDialogWithOption(owner, text, caption, optionText, ref optionChecked, global::App.Dashboard.MessageBoxHelper.GetButtons(buttons), global::App.Dashboard.MessageBoxHelper.GetIcon(icon), global::App.Dashboard.MessageBoxHelper.GetDefaultButtonIndex(defaultButton), icon);
		}

		/// <summary>
		/// Same set of overloads as the checkbox ones above, except that each takes a
		/// UserLookAndFeel and passes it through to the options object instead of null.
		/// </summary>
		public static DialogResult ShowLookAndFeelChecked(UserLookAndFeel lookAndFeel, string text, string optionText, ref bool optionChecked)
		{
			return global::App.Dashboard.MessageBoxHelper.ShowLookAndFeelCheckedFullOwned(lookAndFeel, null, text, "", optionText, ref optionChecked, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
		}

		public static DialogResult ShowLookAndFeelCheckedOwned(UserLookAndFeel lookAndFeel, IWin32Window owner, string text, string optionText, ref bool optionChecked)
		{
			return global::App.Dashboard.MessageBoxHelper.ShowLookAndFeelCheckedFullOwned(lookAndFeel, owner, text, "", optionText, ref optionChecked, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
		}

		public static DialogResult ShowLookAndFeelCheckedWithOption(UserLookAndFeel lookAndFeel, string text, string caption, string optionText, ref bool optionChecked)
		{
			return global::App.Dashboard.MessageBoxHelper.ShowLookAndFeelCheckedFullOwned(lookAndFeel, null, text, caption, optionText, ref optionChecked, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
		}

		public static DialogResult ShowLookAndFeelCheckedWithOptionOwned(UserLookAndFeel lookAndFeel, IWin32Window owner, string text, string caption, string optionText, ref bool optionChecked)
		{
			return global::App.Dashboard.MessageBoxHelper.ShowLookAndFeelCheckedFullOwned(lookAndFeel, owner, text, caption, optionText, ref optionChecked, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
		}

		public static DialogResult ShowLookAndFeelCheckedWithButtons(UserLookAndFeel lookAndFeel, string text, string caption, string optionText, ref bool optionChecked, MessageBoxButtons buttons)
		{
			return global::App.Dashboard.MessageBoxHelper.ShowLookAndFeelCheckedFullOwned(lookAndFeel, null, text, caption, optionText, ref optionChecked, buttons, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
		}

		public static DialogResult ShowLookAndFeelCheckedWithButtonsOwned(UserLookAndFeel lookAndFeel, IWin32Window owner, string text, string caption, string optionText, ref bool optionChecked, MessageBoxButtons buttons)
		{
			return global::App.Dashboard.MessageBoxHelper.ShowLookAndFeelCheckedFullOwned(lookAndFeel, owner, text, caption, optionText, ref optionChecked, buttons, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
		}

		public static DialogResult ShowLookAndFeelCheckedWithIcon(UserLookAndFeel lookAndFeel, string text, string caption, string optionText, ref bool optionChecked, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			return global::App.Dashboard.MessageBoxHelper.ShowLookAndFeelCheckedFullOwned(lookAndFeel, null, text, caption, optionText, ref optionChecked, buttons, icon, MessageBoxDefaultButton.Button1);
		}

		public static DialogResult ShowLookAndFeelCheckedWithIconOwned(UserLookAndFeel lookAndFeel, IWin32Window owner, string text, string caption, string optionText, ref bool optionChecked, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			return global::App.Dashboard.MessageBoxHelper.ShowLookAndFeelCheckedFullOwned(lookAndFeel, owner, text, caption, optionText, ref optionChecked, buttons, icon, MessageBoxDefaultButton.Button1);
		}

		public static DialogResult ShowLookAndFeelCheckedFull(UserLookAndFeel lookAndFeel, string text, string caption, string optionText, ref bool optionChecked, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
		{
			return global::App.Dashboard.MessageBoxHelper.ShowLookAndFeelCheckedFullOwned(lookAndFeel, null, text, caption, optionText, ref optionChecked, buttons, icon, defaultButton);
		}

		/// <summary>
		/// Works like ShowCheckedMessageFullOwned but keeps the supplied look-and-feel. A null
		/// lookAndFeel here gives the same result as the non-look-and-feel path.
		/// </summary>
		public static DialogResult ShowLookAndFeelCheckedFullOwned(UserLookAndFeel lookAndFeel, IWin32Window owner, string text, string caption, string optionText, ref bool optionChecked, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
		{
			return global::App.Dashboard.MessageBoxHelper.ShowLookAndFeelDialog(lookAndFeel, owner, text, caption, optionText, ref optionChecked, global::App.Dashboard.MessageBoxHelper.GetButtons(buttons), global::App.Dashboard.MessageBoxHelper.GetIcon(icon), global::App.Dashboard.MessageBoxHelper.GetDefaultButtonIndex(defaultButton), icon);
		}

		/// <summary>
		/// Core for checkbox dialogs. The caller's current optionChecked becomes the starting state
		/// held in the options object, and the buttons, icon and index must already be converted by
		/// the helpers below.
		/// </summary>
		public static DialogResult ShowLookAndFeelDialog(UserLookAndFeel lookAndFeel, IWin32Window owner, string text, string caption, string optionText, ref bool optionChecked, DialogResult[] buttons, Icon icon, int defaultButtonIndex, MessageBoxIcon messageBoxIcon)
		{
			// The beep comes before the form is created, so it sounds even if building or showing
			// the form throws. For example, MessageBoxIcon.Warning has the same value as
			// Exclamation, so the warning sound plays.
			global::App.Dashboard.MessageBoxHelper.MessageBeep((int)messageBoxIcon);
			MessageDialogForm form = new MessageDialogForm();
			global::App.Ui.Painting.MessageDialogOptions window = new global::App.Ui.Painting.MessageDialogOptions(lookAndFeel, owner, text, caption, optionText, optionChecked, buttons, icon, defaultButtonIndex);
			// The options object is handed to MessageDialogForm, which shows the dialog and returns the chosen
			// result.
			DialogResult result = form.ShowMessageDialog(window);
			// Read back after ShowMessageDialog returns, so the caller's ref variable reflects the final
			// checkbox state. If it throws, the caller's value stays as passed in.
			optionChecked = window.OptionChecked;
			return result;
		}

		/// <summary>
		/// Fixes the look-and-feel to null. When no look-and-feel is set,
		/// MessageDialogOptions.GetLookAndFeel returns the owner's LookAndFeel if the owner is an
		/// XtraForm, and null otherwise, including when the owner is null.
		/// </summary>
		public static DialogResult ShowDialogWithOption(IWin32Window owner, string text, string caption, string optionText, ref bool optionChecked, DialogResult[] buttons, Icon icon, int defaultButtonIndex, MessageBoxIcon messageBoxIcon)
		{
			return global::App.Dashboard.MessageBoxHelper.ShowLookAndFeelDialog(null, owner, text, caption, optionText, ref optionChecked, buttons, icon, defaultButtonIndex, messageBoxIcon);
		}

		/// <summary>
		/// The plain overloads from here to ShowMessageWithDefaultButton show no checkbox and fill
		/// omitted arguments with the same defaults. ShowMessageWithDefaultButton has no owned twin
		/// and uses a null owner; callers that need both an owner and a default button call
		/// ShowMessageCore directly.
		/// </summary>
		public static DialogResult ShowSimpleMessage(string text)
		{
			return global::App.Dashboard.MessageBoxHelper.ShowMessageCore(null, text, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
		}

		public static DialogResult ShowSimpleMessageOwned(IWin32Window owner, string text)
		{
			return global::App.Dashboard.MessageBoxHelper.ShowMessageCore(owner, text, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
		}

		public static DialogResult ShowMessageWithCaption(string text, string caption)
		{
			return global::App.Dashboard.MessageBoxHelper.ShowMessageCore(null, text, caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
		}

		public static DialogResult ShowMessageWithCaptionOwned(IWin32Window owner, string text, string caption)
		{
			return global::App.Dashboard.MessageBoxHelper.ShowMessageCore(owner, text, caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
		}

		public static DialogResult ShowMessageWithButtons(string text, string caption, MessageBoxButtons buttons)
		{
			return global::App.Dashboard.MessageBoxHelper.ShowMessageCore(null, text, caption, buttons, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
		}

		public static DialogResult ShowMessageWithButtonsOwned(IWin32Window owner, string text, string caption, MessageBoxButtons buttons)
		{
			return global::App.Dashboard.MessageBoxHelper.ShowMessageCore(owner, text, caption, buttons, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
		}

		public static DialogResult ShowMessageWithIcon(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			return global::App.Dashboard.MessageBoxHelper.ShowMessageCore(null, text, caption, buttons, icon, MessageBoxDefaultButton.Button1);
		}

		public static DialogResult ShowMessageWithIconOwned(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			return global::App.Dashboard.MessageBoxHelper.ShowMessageCore(owner, text, caption, buttons, icon, MessageBoxDefaultButton.Button1);
		}

		public static DialogResult ShowMessageWithDefaultButton(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
		{
			return global::App.Dashboard.MessageBoxHelper.ShowMessageCore(null, text, caption, buttons, icon, defaultButton);
		}

		/// <summary>
		/// The conversions run in argument order: buttons, then icon, then default button. When
		/// several arguments are invalid, the buttons exception is the one raised.
		/// </summary>
		public static DialogResult ShowMessageCore(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
		{
			return global::App.Dashboard.MessageBoxHelper.ShowDialogNoOption(owner, text, caption, global::App.Dashboard.MessageBoxHelper.GetButtons(buttons), global::App.Dashboard.MessageBoxHelper.GetIcon(icon), global::App.Dashboard.MessageBoxHelper.GetDefaultButtonIndex(defaultButton), icon);
		}

		/// <summary>
		/// Look-and-feel counterparts of the plain overloads. As with those,
		/// ShowLookAndFeelWithDefaultButton takes no owner, and ShowLookAndFeelMessageCore is the
		/// full form that does.
		/// </summary>
		public static DialogResult ShowLookAndFeelSimple(UserLookAndFeel lookAndFeel, string text)
		{
			return global::App.Dashboard.MessageBoxHelper.ShowLookAndFeelMessageCore(lookAndFeel, null, text, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
		}

		public static DialogResult ShowLookAndFeelSimpleOwned(UserLookAndFeel lookAndFeel, IWin32Window owner, string text)
		{
			return global::App.Dashboard.MessageBoxHelper.ShowLookAndFeelMessageCore(lookAndFeel, owner, text, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
		}

		public static DialogResult ShowLookAndFeelWithCaption(UserLookAndFeel lookAndFeel, string text, string caption)
		{
			return global::App.Dashboard.MessageBoxHelper.ShowLookAndFeelMessageCore(lookAndFeel, null, text, caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
		}

		public static DialogResult ShowLookAndFeelWithCaptionOwned(UserLookAndFeel lookAndFeel, IWin32Window owner, string text, string caption)
		{
			return global::App.Dashboard.MessageBoxHelper.ShowLookAndFeelMessageCore(lookAndFeel, owner, text, caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
		}

		public static DialogResult ShowLookAndFeelWithButtons(UserLookAndFeel lookAndFeel, string text, string caption, MessageBoxButtons buttons)
		{
			return global::App.Dashboard.MessageBoxHelper.ShowLookAndFeelMessageCore(lookAndFeel, null, text, caption, buttons, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
		}

		public static DialogResult ShowLookAndFeelWithButtonsOwned(UserLookAndFeel lookAndFeel, IWin32Window owner, string text, string caption, MessageBoxButtons buttons)
		{
			return global::App.Dashboard.MessageBoxHelper.ShowLookAndFeelMessageCore(lookAndFeel, owner, text, caption, buttons, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
		}

		public static DialogResult ShowLookAndFeelWithIcon(UserLookAndFeel lookAndFeel, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			return global::App.Dashboard.MessageBoxHelper.ShowLookAndFeelMessageCore(lookAndFeel, null, text, caption, buttons, icon, MessageBoxDefaultButton.Button1);
		}

		public static DialogResult ShowLookAndFeelWithIconOwned(UserLookAndFeel lookAndFeel, IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			return global::App.Dashboard.MessageBoxHelper.ShowLookAndFeelMessageCore(lookAndFeel, owner, text, caption, buttons, icon, MessageBoxDefaultButton.Button1);
		}

		public static DialogResult ShowLookAndFeelWithDefaultButton(UserLookAndFeel lookAndFeel, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
		{
			return global::App.Dashboard.MessageBoxHelper.ShowLookAndFeelMessageCore(lookAndFeel, null, text, caption, buttons, icon, defaultButton);
		}

		public static DialogResult ShowLookAndFeelMessageCore(UserLookAndFeel lookAndFeel, IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
		{
			return global::App.Dashboard.MessageBoxHelper.ShowLookAndFeelDialogNoOption(lookAndFeel, owner, text, caption, global::App.Dashboard.MessageBoxHelper.GetButtons(buttons), global::App.Dashboard.MessageBoxHelper.GetIcon(icon), global::App.Dashboard.MessageBoxHelper.GetDefaultButtonIndex(defaultButton), icon);
		}

		/// <summary>
		/// Core for dialogs without a checkbox. It passes string.Empty as the option text and false
		/// as the checked state, and returns the form's result directly because there is no ref
		/// value to copy back.
		/// </summary>
		public static DialogResult ShowLookAndFeelDialogNoOption(UserLookAndFeel lookAndFeel, IWin32Window owner, string text, string caption, DialogResult[] buttons, Icon icon, int defaultButtonIndex, MessageBoxIcon messageBoxIcon)
		{
			// Same beep rule as the checkbox core: the cast MessageBoxIcon value picks the system
			// sound, and the sound plays before the form exists.
			global::App.Dashboard.MessageBoxHelper.MessageBeep((int)messageBoxIcon);
			MessageDialogForm form = new MessageDialogForm();
			MessageDialogOptions window = new MessageDialogOptions(lookAndFeel, owner, text, caption, string.Empty, false, buttons, icon, defaultButtonIndex);
			return form.ShowMessageDialog(window);
		}

		/// <summary>
		/// Null look-and-feel wrapper reached from ShowMessageCore. The owner fallback described
		/// for ShowDialogWithOption applies here as well.
		/// </summary>
		public static DialogResult ShowDialogNoOption(IWin32Window owner, string text, string caption, DialogResult[] buttons, Icon icon, int defaultButtonIndex, MessageBoxIcon messageBoxIcon)
		{
			return global::App.Dashboard.MessageBoxHelper.ShowLookAndFeelDialogNoOption(null, owner, text, caption, buttons, icon, defaultButtonIndex, messageBoxIcon);
		}

		/// <summary>
		/// Maps a MessageBoxButtons value to the DialogResult of each button, left to right. The
		/// default index from GetDefaultButtonIndex points into this order; for example,
		/// YesNoCancel with Button2 gives {Yes, No, Cancel} and index 1, so No is the default.
		/// </summary>
		private static DialogResult[] GetButtons(MessageBoxButtons buttons)
		{
			// Enum.IsDefined rejects numeric values that name no member, such as
			// (MessageBoxButtons)42, with InvalidEnumArgumentException before the switch runs.
			if (!Enum.IsDefined(typeof(MessageBoxButtons), buttons))
			{
				throw new InvalidEnumArgumentException("buttons", (int)buttons, typeof(DialogResult));
			}
			DialogResult[] result;
			switch (buttons)
			{
			case MessageBoxButtons.OK:
				result = new DialogResult[]
				{
					DialogResult.OK
				};
				break;
			case MessageBoxButtons.OKCancel:
				result = new DialogResult[]
				{
					DialogResult.OK,
					DialogResult.Cancel
				};
				break;
			case MessageBoxButtons.AbortRetryIgnore:
				result = new DialogResult[]
				{
					DialogResult.Abort,
					DialogResult.Retry,
					DialogResult.Ignore
				};
				break;
			case MessageBoxButtons.YesNoCancel:
				result = new DialogResult[]
				{
					DialogResult.Yes,
					DialogResult.No,
					DialogResult.Cancel
				};
				break;
			case MessageBoxButtons.YesNo:
				result = new DialogResult[]
				{
					DialogResult.Yes,
					DialogResult.No
				};
				break;
			case MessageBoxButtons.RetryCancel:
				result = new DialogResult[]
				{
					DialogResult.Retry,
					DialogResult.Cancel
				};
				break;
			// Only a defined member with no case above gets here, and it throws ArgumentException
			// instead of InvalidEnumArgumentException.
			default:
				throw new ArgumentException("buttons");
			}
			return result;
		}

		/// <summary>
		/// Turns the icon kind into an image from ResourceCatalog, or into null for None so the
		/// dialog has no icon. Aliases share numeric values with the names tested: Error and Stop
		/// take the Hand branch, Warning takes Exclamation and Information takes Asterisk.
		/// </summary>
		private static Icon GetIcon(MessageBoxIcon icon)
		{
			if (!Enum.IsDefined(typeof(MessageBoxIcon), icon))
			{
				throw new InvalidEnumArgumentException("icon", (int)icon, typeof(DialogResult));
			}
			// Splits on numeric value. None (0) and Hand (16) are at or below Hand, while Question
			// (32), Exclamation (48) and Asterisk (64) are above it. For example, Information is
			// 64, goes to the else branch and returns ResourceCatalog.Information.
			if (icon <= MessageBoxIcon.Hand)
			{
				if (icon == MessageBoxIcon.None)
				{
					return null;
				}
				if (icon == MessageBoxIcon.Hand)
				{
					return ResourceCatalog.Error;
				}
			}
			else
			{
				if (icon == MessageBoxIcon.Asterisk)
				{
					return ResourceCatalog.Information;
				}
				if (icon == MessageBoxIcon.Exclamation)
				{
					return ResourceCatalog.Warning;
				}
				if (icon == MessageBoxIcon.Question)
				{
					return ResourceCatalog.Help;
				}
			}
			// Only a defined value that no branch above matched gets here, and it throws
			// ArgumentException.
			throw new ArgumentException("icon");
		}

		/// <summary>
		/// MessageBoxDefaultButton values are not 0, 1, 2 (Button1 is 0, Button2 is 256, Button3 is
		/// 512). The switch therefore maps them to zero-based positions in the GetButtons array
		/// instead of casting.
		/// </summary>
		private static int GetDefaultButtonIndex(MessageBoxDefaultButton defaultButton)
		{
			if (!Enum.IsDefined(typeof(MessageBoxDefaultButton), defaultButton))
			{
				throw new InvalidEnumArgumentException("defaultButton", (int)defaultButton, typeof(DialogResult));
			}
			switch (defaultButton)
			{
			case MessageBoxDefaultButton.Button1:
				return 0;
			case MessageBoxDefaultButton.Button2:
				return 1;
			case MessageBoxDefaultButton.Button3:
				return 2;
			}
			// Only a defined member other than the three cases gets here, and it throws
			// ArgumentException.
			throw new ArgumentException("defaultButton");
		}

		/// <summary>
		/// Named forms of the defaults the overloads pass inline: empty text, no owner, OK, no icon
		/// and the first button.
		/// </summary>
		private const string DefaultText = "";

		private const IWin32Window DefaultOwner = null;

		private const MessageBoxButtons DefaultButtons = MessageBoxButtons.OK;

		private const MessageBoxIcon DefaultIcon = MessageBoxIcon.None;

		private const MessageBoxDefaultButton DefaultDefaultButton = MessageBoxDefaultButton.Button1;

		/// <summary>
		/// Backing field for AllowCustomLookAndFeel. Because it is static, it starts false and
		/// keeps its value for every later call.
		/// </summary>
		private static bool allowCustomLookAndFeel;
	}
}

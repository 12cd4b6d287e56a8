/*
 * Edits a command task's Windows and OS X command line, arguments and working directory through
 * six ButtonEdit editors. SetPageFromObject copies the task's six fields into the editors and
 * UpdateObjectFromPage writes them back, and both accept only a RoyalCommandTask. The constructor
 * registers one override per field, and OnOverrideChanged maps each of those ids back to its
 * editor to enable or disable it. A single click handler serves every editor button and dispatches
 * on the button's tag: browse for a program, browse for a folder, or open the token popup. The
 * fly-out branch records the clicked editor in tokenTargetEdit before showing the popup, so the
 * menu callback later inserts the chosen token into that editor.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using CytaTro.Utils;
using RoyalDocumentLibrary;
using gallelia.DradaVik;
using gallelia.DradaVik.Shell;
using gallelia.DradaVik.Plugins;
using Resources;
using App.Resources;
using App.Web.Pages;
using App.SimpleButtons;
using App.Vnc.Pages;
using UiHelpers;

namespace App.Connections.Model
{
    internal partial class CommandPage: PropertyPageBase
    {
        /// <summary>
        /// Editor whose fly-out button last opened the token popup. It is assigned in the FlyOut
        /// branch right before the popup is shown and read by InsertSelectedToken, so a token
        /// always lands in the editor that opened the menu. It stays null until the first fly-out
        /// click.
        /// </summary>
        private ButtonEdit tokenTargetEdit;

        public CommandPage()
        {
            // Must run first: the editors, barManager and PopupMenuTokens used below are all
            // created here.
            InitializeComponent();
            // The six override ids registered here are the same strings matched in
            // OnOverrideChanged and GetFieldValue; renaming one in only one place leaves that
            // editor unmapped.
            AddOverride("CommandLine", Localizer.Translate("&Command").StripAccelerator() + " (Windows)", "CommandLine", false);
            AddOverride("Arguments", Localizer.Translate("&Arguments").StripAccelerator() + " (Windows)", "Arguments", false);
            AddOverride("WorkingDirectory", Localizer.Translate("&Working Directory") + " (Windows)", "WorkingDirectory", false);
            AddOverride("CommandLineOSX", Localizer.Translate("&Command").StripAccelerator() + " (OS X)", "CommandLineOSX", false);
            AddOverride("ArgumentsOSX", Localizer.Translate("&Arguments").StripAccelerator() + " (OS X)", "ArgumentsOSX", false);
            AddOverride("WorkingDirectoryOSX", Localizer.Translate("&Working Directory").StripAccelerator() + " (OS X)", "WorkingDirectoryOSX", false);
            // Fills PopupMenuTokens with token items managed by barManager, and wires each item so
            // that picking it calls InsertSelectedToken.
            TokenMenuItem.BuildBarItems(barManager, PopupMenuTokens, PluginManager.Instance.BuildSendKeyItems(true, true, null, false, false), null, new Action<TokenMenuItem>(InsertSelectedToken));
        }

        public override void LoadLanguageAndResources()
        {
            // Base setup runs first, then every designer-time text is replaced with its translated
            // form.
            base.LoadLanguageAndResources();

            
            EmptySpaceItemInfo.Image = CommandImages.PageCommand_48x48;
            EmptySpaceItemInfo.Text = Localizer.Translate("Configure the <b>command line, arguments and working directory</b> for this task. You can also use <b>replacement tokens</b> to inject values based on the selection the task is executed against.");


            LayoutControlGroupWindows.Text = "Wi&ndows";
            // Captions take the translated text plus a colon, while the tooltip titles strip the
            // accelerator so the '&' mnemonic marker is not shown in the tip.
            LCICommandWin.Text = Localizer.Translate("&Command").AppendColon();
            this.ButtonEditCommand.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Command").StripAccelerator(), Localizer.Translate("Specify a program or batch file to execute. Relative paths are supported and based on the working directory (if specified)."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("Use the fly-out button to the right to see a list of replacement tokens. You may also use environment variables (such as %TEMP%)."), "");
            LCIArgumentsWin.Text = Localizer.Translate("&Arguments").AppendColon();
            this.ButtonEditArguments.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Arguments").StripAccelerator(), Localizer.Translate("Specify the arguments for the command."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("Use the fly-out button to the right to see a list of replacement tokens. You may also use environment variables (such as %TEMP%)."), "");
            LCIWorkingDirWin.Text = Localizer.Translate("&Working Directory").AppendColon();
            this.ButtonEditWorkingDirectory.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Working Directory").StripAccelerator(), Localizer.Translate("Specify the working directory for the command. Relative paths are supported and based on the DradaVik application directory. If no working directory is specified, the DradaVik application directory is used."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate("Use the fly-out button to the right to see a list of replacement tokens. You may also use environment variables (such as %TEMP%)."), "");

            LayoutControlGroupOSX.Text = "OS &X";
            LCICommandOSX.Text = Localizer.Translate("&Command").AppendColon();
            // The OS X command tip gets an empty footer, unlike the Windows tips, which mention
            // the fly-out tokens and environment variables.
            this.ButtonEditCommandOSX.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Command").StripAccelerator(), Localizer.Translate("Specify the command to be executed on OS X."), ResourceCatalog.StatusInformation_32x32, "", "");
            LCIArgumentsOSX.Text = Localizer.Translate("&Arguments").AppendColon();
            this.ButtonEditArgumentsOSX.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Arguments").StripAccelerator(), Localizer.Translate("Specify the arguments for the command on OS X."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");
            LCIWorkingDirOSX.Text = Localizer.Translate("&Working Directory").AppendColon();
            this.ButtonEditWorkingDirectoryOSX.SuperTip = ToolTipFactory.CreateToolTip(Localizer.Translate("&Working Directory").StripAccelerator(), Localizer.Translate("Specify the working directory for the command on OS X."), ResourceCatalog.StatusInformation_32x32, Localizer.Translate(""), "");

            this.LabelControlReplacementTokens.Appearance.Image = ResourceCatalog.StatusInformation_32x32;
            // The newline is inserted at {0} so the bold heading sits on its own line; the label
            // allows HTML, so the <b> tags render as bold.
            this.LabelControlReplacementTokens.Text = string.Format(Localizer.Translate("<b>About Replacement Tokens:</b>{0}Tokens can be used to pass in dynamic values based on the selection. For example a 'ping' task can be configured to replace the variable <b>$URI$</b> with the host name of the selection."), Environment.NewLine);
        }


        public static CommandPage Create()
        {
            // Returns a new, separate page on every call.
            return new CommandPage();
        }

        public static string GetTitle()
        {
            return Localizer.Translate("&Command").StripAccelerator();
        }

        public static Image GetIcon()
        {
            return ResourceCatalog.PageCommand_16x16;
        }

        public override object GetFieldValue(string overrideId)
        {
            // Only "CommandLine" and "WorkingDirectory" return the editor text; every other id,
            // including "Arguments" and all OS X ids, yields null.
            switch (overrideId)
            {
                case "CommandLine":
                    {
                        return this.ButtonEditCommand.Text;
                    }
                case "WorkingDirectory":
                    {
                        return this.ButtonEditWorkingDirectory.Text;
                    }
                default:
                    {
                        return null;
                    }
            }
        }

        /// <summary>
        /// Shared by all six editors. A sender that is not a ButtonEdit is ignored, and a tag
        /// matching none of the three cases does nothing.
        /// </summary>
        private void ButtonEditCommand_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ButtonEdit sender2 = sender as ButtonEdit;
            if (sender2 == null)
            {
                return;
            }

            switch (e.Button.Tag.ToString())
            {
                // The browse branches always read and write the Windows editors, whichever editor
                // raised the click.
                case "BrowseCommand":
                    {
                        OpenFileDialog openFileDialog = new OpenFileDialog
                        {
                            CheckFileExists = true,
                            CheckPathExists = true,
                            DefaultExt = "exe",
                            Filter = "Executables (*.exe;*.cmd;*.bat)|*.exe;*.cmd;*.bat|All files (*.*)|*.*",
                            Multiselect = false,
                            Title = Localizer.Translate("&Command").StripAccelerator()
                        };
                        // The working directory is expanded first and then passed as the base when
                        // expanding the command. This matches the tooltip rule that a relative
                        // command is based on the working directory.
                        var wd = ButtonEditWorkingDirectory.Text.ExpandPath(string.Empty);
                        var fullPath = ButtonEditCommand.Text.ExpandPath(wd);
                        // The dialog only opens in the command's folder when that resolved file
                        // exists. Otherwise it keeps its default starting folder.
                        if (File.Exists(fullPath))
                        {
                            openFileDialog.InitialDirectory = new FileInfo(fullPath).Directory.FullName;
                        }

                        if (openFileDialog.ShowDialog(this) == DialogResult.OK)
                        {
                            this.ButtonEditCommand.Text = openFileDialog.FileName;
                            // Fills the working directory only when it is blank or whitespace, so
                            // an existing value is never overwritten. For example, picking
                            // C:\Tools\run.exe with an empty field sets it to C:\Tools.
                            if (this.ButtonEditWorkingDirectory.Text.Trim().Length == 0)
                            {
                                this.ButtonEditWorkingDirectory.Text = new FileInfo(openFileDialog.FileName).Directory.FullName;
                            }
                        }
                        openFileDialog.Dispose();
                    }
                    break;
                case "BrowseWorkingDirectory":
                    {
                        FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog
                        {
                            Description = Localizer.Translate("&Working Directory").StripAccelerator(),
                        };
                        // Chooses the starting folder in a fixed order. If the working directory
                        // is blank and the command expands to an existing file, it starts in that
                        // file's folder. Otherwise, if the working directory text as typed,
                        // unexpanded, is an existing folder, it starts there. Failing both, it
                        // keeps the default.
                        if (this.ButtonEditWorkingDirectory.Text.Trim().Length == 0 && File.Exists(this.ButtonEditCommand.Text.ExpandPath(string.Empty)))
                        {
                            folderBrowserDialog.SelectedPath = new FileInfo(this.ButtonEditCommand.Text.ExpandPath(string.Empty)).Directory.FullName;
                        }
                        else if (Directory.Exists(this.ButtonEditWorkingDirectory.Text))
                        {
                            folderBrowserDialog.SelectedPath = this.ButtonEditWorkingDirectory.Text;
                        }
                        folderBrowserDialog.ShowNewFolderButton = false;
                        if (folderBrowserDialog.ShowDialog(this) == DialogResult.OK)
                        {
                            this.ButtonEditWorkingDirectory.Text = folderBrowserDialog.SelectedPath;
                        }
                        folderBrowserDialog.Dispose();
                    }
                    break;

                case "FlyOut":
                    {
                        // Recorded before ShowPopup so that InsertSelectedToken writes into this
                        // editor.
                        tokenTargetEdit = sender2;
                        // Anchors the popup at the editor's top-right corner, converted from page
                        // coordinates to screen coordinates.
                        PopupMenuTokens.ShowPopup(PointToScreen(new Point(sender2.Location.X + sender2.Width, sender2.Location.Y)));

                    }
                    break;
            }
        }

        protected override void OnOverrideChanged(BulkEditEventArgs args)
        {
            // Base handling runs first. Each registered id then enables its editor only while its
            // override is checked, and an unknown id changes nothing.
            base.OnOverrideChanged(args);
            switch (args.Override.Id)
            {
                case "CommandLine":
                    {
                        this.ButtonEditCommand.Enabled = args.Override.Checked;
                        break;
                    }
                case "Arguments":
                    {
                        this.ButtonEditArguments.Enabled = args.Override.Checked;
                        break;
                    }
                case "WorkingDirectory":
                    {
                        this.ButtonEditWorkingDirectory.Enabled = args.Override.Checked;
                        break;
                    }
                case "CommandLineOSX":
                    {
                        this.ButtonEditCommandOSX.Enabled = args.Override.Checked;
                        break;
                    }
                case "ArgumentsOSX":
                    {
                        this.ButtonEditArgumentsOSX.Enabled = args.Override.Checked;
                        break;
                    }
                case "WorkingDirectoryOSX":
                    {
                        this.ButtonEditWorkingDirectoryOSX.Enabled = args.Override.Checked;
                        break;
                    }
            }
        }

        public override void SetPageFromObject(object dataObject)
        {
            // Anything other than a RoyalCommandTask is rejected with an exception whose message
            // names the actual type.
            if (!(dataObject is RoyalCommandTask))
            {
                throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalCommandTask\" object.".FormatWith(dataObject.GetType().Name));
            }
            RoyalCommandTask royalCommandTask = (RoyalCommandTask)dataObject;
            // Copies all six fields unconditionally, regardless of override state.
            this.ButtonEditCommand.Text = royalCommandTask.CommandLine;
            this.ButtonEditArguments.Text = royalCommandTask.Arguments;
            this.ButtonEditWorkingDirectory.Text = royalCommandTask.WorkingDirectory;
            this.ButtonEditCommandOSX.Text = royalCommandTask.CommandLineOSX;
            this.ButtonEditArgumentsOSX.Text = royalCommandTask.ArgumentsOSX;
            this.ButtonEditWorkingDirectoryOSX.Text = royalCommandTask.WorkingDirectoryOSX;
        }

        public override void UpdateObjectFromPage(ref object dataObject)
        {
            // Same type guard as SetPageFromObject, so both directions accept only a
            // RoyalCommandTask.
            if (!(dataObject is RoyalCommandTask))
            {
                throw new Exception("Invalid object type \"{0}\". Expected object: \"RoyalCommandTask\" object.".FormatWith(dataObject.GetType().Name));
            }
            // The task is changed in place; the ref argument is never reassigned to a new object.
            RoyalCommandTask royalCommandTask = (RoyalCommandTask)dataObject;
            // All six fields are written back from the editors, whether or not their overrides are
            // checked.
            royalCommandTask.CommandLine = this.ButtonEditCommand.Text;
            royalCommandTask.Arguments = this.ButtonEditArguments.Text;
            royalCommandTask.WorkingDirectory = this.ButtonEditWorkingDirectory.Text;
            royalCommandTask.CommandLineOSX = this.ButtonEditCommandOSX.Text;
            royalCommandTask.ArgumentsOSX = this.ButtonEditArgumentsOSX.Text;
            royalCommandTask.WorkingDirectoryOSX = this.ButtonEditWorkingDirectoryOSX.Text;
        }

        private void InsertSelectedToken(TokenMenuItem tokenItem)
        {
            // Callback passed to BuildBarItems in the constructor; the target is whichever editor
            // last opened the fly-out.
            TokenMenuItem.InsertTokenIntoTextEdit(this.tokenTargetEdit, tokenItem);
        }

        private void ButtonEditCommand_Enter(object sender, EventArgs e)
        {
            // Shared Enter handler for all six editors: selecting all text on focus lets typing
            // replace the whole value. The cast holds because each sender is a ButtonEdit, which
            // derives from TextEdit.
            TextEditHelper.SelectAllText((TextEdit)sender);
        }
    }
}

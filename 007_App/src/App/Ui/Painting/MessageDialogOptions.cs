using DevExpress.LookAndFeel;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace App.Ui.Painting
{
    /// <summary>
    /// Provides information about a message box.
    /// </summary>
    internal class MessageDialogOptions{
        private IWin32Window owner;
        private string text;
        private string caption;
        private DialogResult[] buttons;
        private Icon icon;
        private int defaultButtonIndex;
        private UserLookAndFeel lookAndFeel;
        private bool optionChecked;
        private string optionText;

        /// <summary>
        /// Initializes a new instance of the <see cref="T:App.Ui.Painting.MessageDialogOptions" /> class.
        /// </summary>
        public MessageDialogOptions() : this(null,string.Empty,string.Empty,string.Empty, false, new DialogResult[0],null, 0)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:App.Ui.Painting.MessageDialogOptions" /> class.
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="text">The text.</param>
        /// <param name="caption">The caption.</param>
        /// <param name="optionText">The option text.</param>
        /// <param name="optionChecked">if set to <c>true</c> [option checked].</param>
        /// <param name="buttons">The buttons.</param>
        /// <param name="icon">The icon.</param>
        /// <param name="defaultButtonIndex">Index of the default button.</param>
        public MessageDialogOptions(IWin32Window owner, string text, string caption, string optionText, bool optionChecked, DialogResult[] buttons, Icon icon, int defaultButtonIndex) : this(null,owner, text, caption,  optionText, optionChecked, buttons, icon, defaultButtonIndex)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="T:App.Ui.Painting.MessageDialogOptions" /> class.
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="lookAndFeel">The DevExpress look and feel to use.</param>
        /// <param name="text">The text.</param>
        /// <param name="caption">The caption.</param>
        /// <param name="optionText">The option text.</param>
        /// <param name="optionChecked">if set to <c>true</c> [option checked].</param>
        /// <param name="buttons">The buttons.</param>
        /// <param name="icon">The icon.</param>
        /// <param name="defaultButtonIndex">Index of the default button.</param>
        public MessageDialogOptions(UserLookAndFeel lookAndFeel,IWin32Window owner, string text, string caption, string optionText, bool optionChecked, DialogResult[] buttons, Icon icon, int defaultButtonIndex)
        {
            this.lookAndFeel = lookAndFeel;
            this.owner = owner;
            this.text = text;
            this.caption = caption;
            this.buttons = buttons;
            this.icon = icon;
            this.defaultButtonIndex = defaultButtonIndex;
            this.optionText = optionText;
            // Seeds the checkbox. The dialog writes the final state back through OptionChecked,
            // and MessageBoxHelper then copies it to the caller.
            this.optionChecked = optionChecked;
        }

        /// <summary>
        /// Gets or sets a value indicating whether option is checked
        /// </summary>
        /// <value><c>true</c> if option is checked; otherwise, <c>false</c>.</value>
        public bool OptionChecked
        {
            get
            {
                return optionChecked;
            }
            set
            {
                optionChecked = value;
            }
        }

        /// <summary>
        /// Gets or sets the option text.
        /// </summary>
        /// <value>The option text.</value>
        public string OptionText
        {
            get
            {
                return optionText;
            }
            set
            {
                optionText = value;
            }
        }

        /// <summary>
        /// Holds only an explicitly chosen skin. Use GetLookAndFeel to get the effective one,
        /// including the fallback to the owner.
        /// </summary>
        public UserLookAndFeel LookAndFeel
        {
            get
            {
                return this.lookAndFeel;
            }
            set
            {
                this.lookAndFeel = value;
            }
        }

        /// <summary>
        /// Get The DevExpress Look and Feel to use. If the user does not specificly set a look and feel, 
        /// the parent look and feel will be used if parent is of type XtraForm, otherwise null will be returned
        /// </summary>
        /// <returns>The DevExpress Look and Feel or null</returns>
        public UserLookAndFeel GetLookAndFeel()
        {
            
            // An explicit look and feel always wins over the owner's.
            if (this.lookAndFeel != null)
            {
                return this.lookAndFeel;
            }

            // Only an owner that is an XtraForm supplies a skin. A plain Form owner, or a null
            // owner, leaves the result null.
            DevExpress.XtraEditors.XtraForm mainForm = this.Owner as DevExpress.XtraEditors.XtraForm;
            
            if (mainForm != null)
                return mainForm.LookAndFeel;

            // Null means no skin is set for the dialog, and whatever applies by default is left in
            // effect.
            return null;
        }

        /// <summary>
        /// Gets or sets the icon.
        /// </summary>
        /// <value>The icon.</value>
        public Icon Icon
        {
            get
            {
                return icon;
            }
            set
            {
                icon = value;
            }
        }

        /// <summary>
        /// Gets or sets the caption.
        /// </summary>
        /// <value>The caption.</value>
        public string Caption
        {
            get
            {
                return caption;
            }
            set
            {
                caption = value;
            }
        }

        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        /// <value>The text.</value>
        public string Text
        {
            get
            {
                return text;
            }
            set
            {
                text = value;
            }
        }

        /// <summary>
        /// Gets or sets the index of the default button.
        /// </summary>
        /// <value>The index of the default button.</value>
        public int DefaultButtonIndex
        {
            get
            {
                return defaultButtonIndex;
            }
            set
            {
                defaultButtonIndex = value;
            }
        }

        /// <summary>
        /// Gets or sets the owner.
        /// </summary>
        /// <value>The owner.</value>
        public IWin32Window Owner
        {
            get
            {
                return owner;
            }
            set
            {
                owner = value;
            }
        }

        /// <summary>
        /// Gets or sets the buttons.
        /// </summary>
        /// <value>The buttons.</value>
        public DialogResult[] Buttons
        {
            get
            {
                return buttons;
            }
            set
            {
                buttons = value;
            }
        }
    }
}

/*
 * Builds a password editor on a PasswordButtonRepositoryItem and dispatches clicks by comparing
 * the pressed button with the four buttons that SetupEditControl creates. Until SetupEditControl
 * runs, those properties are null, so clicks do nothing and UpdateStrength returns early. Every
 * change of the edit value recomputes the zxcvbn score shown on the indicator button.
 */
using System.Windows.Forms;
using CytaTro.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using ns6;
using Localizer = Resources.Localizer;

namespace ns33
{
    /// <summary>
    /// Password editor with the buttons Reveal, Generate, Copy and a strength indicator (in this
    /// order, Buttons[0] to [3]). While password hiding is locked by the document, the password
    /// can be neither revealed nor copied.
    /// </summary>
    internal class PasswordButtonEdit : ButtonEdit
    {
        /// <summary>
        /// Kept so that OnButtonClick refuses reveal and copy while locked, even if those buttons
        /// are made visible later through their public properties.
        /// </summary>
        private bool hidingLocked;

        public PasswordButtonEdit()
        {
            Properties.UseSystemPasswordChar = true;
            Properties.ButtonClick += OnButtonClick;
            // Hooked up before any button exists; UpdateStrength returns early until
            // SetupEditControl has created the indicator.
            EditValueChanged += (sender, e) => UpdateStrength();
        }

        public override string EditorTypeName
        {
            get { return PasswordButtonRepositoryItem.EditorName; }
        }

        /// <summary>
        /// The cast holds because CreateRepositoryItem makes a PasswordButtonRepositoryItem.
        /// </summary>
        public new PasswordButtonRepositoryItem Properties
        {
            get { return (PasswordButtonRepositoryItem)base.Properties; }
        }

        public EditorButton RevealButton { get; private set; }

        public EditorButton GenerateButton { get; private set; }

        public EditorButton CopyButton { get; private set; }

        public EditorButton PasswordStrengthIndicatorButton { get; private set; }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new PasswordButtonRepositoryItem();
        }

        /// <summary>
        /// Replaces the buttons: reveal, generate and copy are shown as asked; a locked document
        /// hides reveal and copy.
        /// </summary>
        public void SetupEditControl(bool showReveal, bool showGenerate, bool showCopy, bool passwordHidingLocked)
        {
            hidingLocked = passwordHidingLocked;
            RevealButton = new EditorButton(ButtonPredefines.Glyph) { Caption = Localizer.Translate("Reveal"), Visible = showReveal && !passwordHidingLocked };
            GenerateButton = new EditorButton(ButtonPredefines.Glyph) { Caption = Localizer.Translate("Generate"), Visible = showGenerate };
            CopyButton = new EditorButton(ButtonPredefines.Glyph) { Caption = Localizer.Translate("Copy"), Visible = showCopy && !passwordHidingLocked };
            // Disabled, so it only shows the strength caption and cannot be clicked.
            PasswordStrengthIndicatorButton = new EditorButton(ButtonPredefines.Glyph) { Enabled = false };
            // Clearing first lets SetupEditControl run again without piling up buttons; the
            // AddRange order fixes the Buttons indices 0 to 3.
            Properties.Buttons.Clear();
            Properties.Buttons.AddRange(new[] { RevealButton, GenerateButton, CopyButton, PasswordStrengthIndicatorButton });
            // A password left revealed by the reveal button is masked again on every setup.
            Properties.UseSystemPasswordChar = true;
            // Replacing the buttons does not change the edit value, so the new indicator gets its
            // caption from this call.
            UpdateStrength();
        }

        public string GetPassword()
        {
            return Text ?? string.Empty;
        }

        private void OnButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Before SetupEditControl the button properties are null, so no pressed button matches
            // them.
            if (e.Button == RevealButton && !hidingLocked)
            {
                Properties.UseSystemPasswordChar = !Properties.UseSystemPasswordChar;
            }
            else if (e.Button == GenerateButton)
            {
                // Setting Text changes the edit value, so the strength caption follows through
                // EditValueChanged.
                Text = new JalmeTix(gallelia.DradaVik.Events.EventHub.Hub.Store.Options.PasswordGeneratorSettings).Generate();
            }
            else if (e.Button == CopyButton && !hidingLocked && !string.IsNullOrEmpty(Text))
            {
                // Clipboard.SetText throws on a null or empty string, and the IsNullOrEmpty test
                // above keeps such text from reaching it.
                Clipboard.SetText(Text);
            }
        }

        private void UpdateStrength()
        {
            if (PasswordStrengthIndicatorButton == null)
            {
                return;
            }
            // zxcvbn scores from 0, the weakest, to 4, and an empty password gets 0 without a
            // call. The score indexes StrengthLevelNames, and the null argument passes no extra
            // user words.
            int score = string.IsNullOrEmpty(Text) ? 0 : Zxcvbn.Zxcvbn.MatchPassword(Text, null).Score;
            PasswordStrengthIndicatorButton.Caption = Localizer.Translate(JalmeTix.StrengthLevelNames[score]);
        }
    }
}

/*
 * Models a tree of menu entries for inserting property tokens into text editors. Two factory
 * methods build the tree from a document object's property metadata: custom fields in one submenu,
 * and ordinary properties plus a "More" branch of per-category submenus. BuildBarItems turns the
 * tree into menu items whose clicks pass the entry to a callback. The two insert methods put the
 * entry's Token, wrapped in its indicator, into a text editor at the selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using Resources;

namespace App.SimpleButtons
{
    /// <summary>
    /// A token menu entry. An entry with children is shown as a sub menu.
    /// </summary>
    public class TokenMenuItem
    {
        /// <summary>
        /// The delimiter wrapped around tokens by the Token getter; the constructor defaults it to
        /// "$".
        /// </summary>
        public string TokenIndicator { get; set; }

        private string _displayName;
        public string DisplayName
        {
            get { return _displayName; }
            set { _displayName = value; }
        }

        private string _token;
        public string Token
        {
            get
            {
                // The wrapping is added when the value is read, not when it is stored, so the
                // stored value keeps its original form. With indicator "$", both "Name" and
                // "$Name" read back as "$Name$".
                string tokenToReturn = _token;
                if (!tokenToReturn.StartsWith(TokenIndicator))
                {
                    tokenToReturn = tokenToReturn.Insert(0, TokenIndicator);
                }
                if (!tokenToReturn.EndsWith(TokenIndicator))
                {
                    tokenToReturn += TokenIndicator;
                }

                return tokenToReturn;
            }
            set { _token = value; }
        }

        private Image _icon;
        public Image Icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        private bool _isSeparator;
        public bool IsSeparator
        {
            get { return _isSeparator; }
            set { _isSeparator = value; }
        }

        public bool IsMenu
        {
            // An entry counts as a submenu only once it has children; BuildBarItems uses this to
            // choose between a submenu and a button.
            get { return Children.Count > 0; }
        }

        private List<TokenMenuItem> _children;
        public List<TokenMenuItem> Children
        {
            get { return _children; }
            private set { _children = value; }
        }

        public TokenMenuItem(string displayName = "", string token = "", string tokenIndicator = "$", Image icon = null, bool isSeparator = false)
        {
            this.TokenIndicator = tokenIndicator;
            this.DisplayName = displayName;
            this.Token = token;
            this.Icon = icon;
            this.IsSeparator = isSeparator;

            // Children is always created here and its setter is private, so callers add to this
            // list rather than replace it.
            _children = new List<TokenMenuItem>();
        }

        public static TokenMenuItem CreateCustomFieldsMenu(RoyalDocumentLibrary.RoyalBase royalBase, string prefix = "")
        {
            TokenMenuItem customFieldsParent = new TokenMenuItem { DisplayName = Localizer.Translate("Custom Fields") };

            string displayName = string.Empty;
            string customFieldNameProperty = string.Empty;

            foreach (RoyalDocumentLibrary.PropertyInfo propertyInfo in royalBase.GetAllPropertyNames(string.Empty, true))
            {
                displayName = propertyInfo.FriendlyName;
                // Only properties whose names start with "CustomField" belong in this menu. The
                // label name is formed by renaming the prefix, so "CustomField3" looks up the
                // store option "CustomFieldName3", and a non-empty value there replaces the
                // friendly name.
                if (propertyInfo.Name.StartsWith("CustomField"))
                {
                    customFieldNameProperty = propertyInfo.Name.Replace("CustomField", "CustomFieldName");
                    if(royalBase.Store.Options.GetPropertyValueByName(customFieldNameProperty).Length > 0) {
                        displayName = royalBase.Store.Options.GetPropertyValueByName(customFieldNameProperty);
                    }

                    // Only the prefix is added here; the token indicator is applied later by the
                    // Token getter, which gives "$" + prefix + name + "$" with the default
                    // indicator.
                    TokenMenuItem newEntry = new TokenMenuItem { DisplayName = displayName, Token = prefix + propertyInfo.Name };
                    customFieldsParent.Children.Add(newEntry);
                }
            }

            return customFieldsParent;
        }

        public static List<TokenMenuItem> CreateMenuItems(RoyalDocumentLibrary.RoyalBase royalBase, string prefix = "")
        {
            List<TokenMenuItem> categories = new List<TokenMenuItem>();

            string displayName = string.Empty;

            foreach (RoyalDocumentLibrary.PropertyInfo propertyInfo in royalBase.GetAllPropertyNames(string.Empty, true))
            {
                displayName = propertyInfo.FriendlyName;

                // Custom fields are left out here because CreateCustomFieldsMenu builds them as a
                // separate submenu.
                if (!propertyInfo.Name.StartsWith("CustomField"))
                {
                    TokenMenuItem newEntry = new TokenMenuItem { DisplayName = displayName, Token = prefix + propertyInfo.Name };
                    categories.Add(newEntry);
                }
            }

            // "More" is marked as a separator, so BuildBarItems starts a new menu group before it.
            // It holds one submenu for each category.
            TokenMenuItem moreCategory = new TokenMenuItem { DisplayName = "More", IsSeparator = true };
            foreach (string category in royalBase.GetAllCategories())
            {
                TokenMenuItem subCategoryParent = new TokenMenuItem { DisplayName = category };
                foreach (RoyalDocumentLibrary.PropertyInfo propertyInfo in royalBase.GetAllPropertyNames(category, false))
                {
                    // Common fields are left out of category submenus, and categories with no
                    // remaining fields are dropped, so no empty submenu is added.
                    if (!propertyInfo.IsCommonField)
                    {
                        TokenMenuItem newEntry = new TokenMenuItem { DisplayName = propertyInfo.FriendlyName, Token = prefix + propertyInfo.Name };
                        subCategoryParent.Children.Add(newEntry);
                    }
                }

                if (subCategoryParent.Children.Count > 0)
                {
                    moreCategory.Children.Add(subCategoryParent);
                }
            }
            categories.Add(moreCategory);


            return categories;
        }

        public static void BuildBarItems(DevExpress.XtraBars.BarManager barManager, DevExpress.XtraBars.PopupMenu parentMenu, List<TokenMenuItem> tokenCategories, DevExpress.XtraBars.BarSubItem parentItem, Action<TokenMenuItem> action)
        {
            // ForceInitialize is called before items are created against the manager, at every
            // level of the recursion.
            barManager.ForceInitialize();

            foreach (TokenMenuItem tokenCategory in tokenCategories)
            {
                DevExpress.XtraBars.BarItem barItem = null;
                DevExpress.XtraBars.BarItemLink link = null;

                // An entry with children becomes a submenu, and the recursion adds its children
                // under that submenu. A leaf becomes a button whose click passes its own entry to
                // the action callback.
                if (tokenCategory.IsMenu)
                {
                    barItem = new DevExpress.XtraBars.BarSubItem(barManager, tokenCategory.DisplayName);
                    BuildBarItems(barManager, parentMenu, tokenCategory.Children, barItem as DevExpress.XtraBars.BarSubItem, action);
                }
                else
                {
                    barItem = new DevExpress.XtraBars.BarButtonItem(barManager, tokenCategory.DisplayName);
                    barItem.ItemClick += (sender, e) => { action(tokenCategory); };
                }

                barItem.Tag = tokenCategory;
                barItem.Glyph = tokenCategory.Icon;

                // A null parentItem marks the top level, where items go straight into the popup
                // menu; deeper levels attach to their submenu.
                if (parentItem == null)
                {
                    link = parentMenu.AddItem(barItem);
                }
                else
                {
                    link = parentItem.AddItem(barItem);
                }
                // BeginGroup on the link draws a group divider before separator entries such as
                // "More".
                link.BeginGroup = tokenCategory.IsSeparator;
            }
        }

        public static void InsertTokenIntoTextEdit(DevExpress.XtraEditors.TextEdit textEdit, TokenMenuItem tokenCategory)
        {
            string token = tokenCategory.Token;

            // With no selection, the token is inserted at the caret; otherwise the selected text
            // is removed first and the token goes in its place. Either way the inserted token ends
            // up selected. Example: text "ab" with the caret at 1 and token "$X$" gives "a$X$b"
            // with selection start 1 and length 3.
            if (textEdit.SelectionLength == 0)
            {
                int insertionPosition = textEdit.SelectionStart;
                textEdit.Text = textEdit.Text.Insert(insertionPosition, token);
                textEdit.Select(insertionPosition, token.Length);
            }
            else
            {
                int selStart = textEdit.SelectionStart;
                int selLength = textEdit.SelectionLength;
                textEdit.Text = textEdit.Text.Remove(selStart, selLength);
                textEdit.Text = textEdit.Text.Insert(selStart, token);
                textEdit.Select(selStart, token.Length);
            }
        }

        public static void InsertTokenIntoFastColoredTextBox(FastColoredTextBoxNS.FastColoredTextBox textBox, TokenMenuItem tokenCategory)
        {
            string token = tokenCategory.Token;

            if (textBox.SelectionLength == 0)
            {
                int insertionPosition = textBox.SelectionStart;
                textBox.Text = textBox.Text.Insert(insertionPosition, token);
                // For this editor, the start is set just past the token and the length is the
                // token's length negated. Inserting "$X$" at 1 gives start 4 and length -3, which
                // spans back over the token.
                textBox.SelectionStart = insertionPosition + token.Length;
                textBox.SelectionLength = -token.Length;
            }
            else
            {
                int selStart = textBox.SelectionStart;
                int selLength = textBox.SelectionLength;
                textBox.Text = textBox.Text.Remove(selStart, selLength);
                textBox.Text = textBox.Text.Insert(selStart, token);
                textBox.SelectionStart = selStart + token.Length;
                textBox.SelectionLength = -token.Length;
            }
        }
    }
}

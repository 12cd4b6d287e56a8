/*
 * Describes a web page connection whose settings each live in a RoyalProperty registered with the
 * connection and exposed through a plain wrapper property. InitializeProperties, called from the
 * constructor, creates those properties with their defaults and display metadata. Auto-fill uses
 * one rule throughout: the connection's own non-blank AutoFillMappingX entries win, and only when
 * none remain does the code take mappings and the retry flag from a credential. The Temp members
 * are ordinary in-memory values outside the key value store.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using CytaTro.Utils;

namespace RoyalDocumentLibrary
{
    public class RoyalWebConnection : RoyalConnection
    {
        public const string ObjectTypeName = "RoyalWebConnection";
        public const string ObjectTypeFullName = "Web Page Connection";
        public const string ObjectTypeShortName = "Web Page";


        private RoyalProperty<string[]> _AutoFillMapping;
        /// <summary>
        /// Each wrapper reads through RoyalProperty.Value, so a get may decode stored text or
        /// consult the parent or temporary store.
        /// </summary>
        public string[] AutoFillMapping { get { return _AutoFillMapping.Value; } set { _AutoFillMapping.Value = value; } }

        private RoyalProperty<string[]> _AutoFillMappingX;
        /// <summary>
        /// Hidden from listings like AutoFillMapping; the auto-fill lookups in this class read only
        /// this one.
        /// </summary>
        public string[] AutoFillMappingX { get { return _AutoFillMappingX.Value; } set { _AutoFillMappingX.Value = value; } }

        private RoyalProperty<bool> _RetryAutoFillUntilSuccess;
        public bool RetryAutoFillUntilSuccess { get { return _RetryAutoFillUntilSuccess.Value; } set { _RetryAutoFillUntilSuccess.Value = value; } }

        private RoyalProperty<bool> _UseBasicAuth;
        public bool UseBasicAuth { get { return _UseBasicAuth.Value; } set { _UseBasicAuth.Value = value; } }

        private RoyalProperty<bool> _OpenLinksInBrowser;
        public bool OpenLinksInBrowser { get { return _OpenLinksInBrowser.Value; } set { _OpenLinksInBrowser.Value = value; } }

        private RoyalProperty<bool> _OpenPopupsInBrowser;
        public bool OpenPopupsInBrowser { get { return _OpenPopupsInBrowser.Value; } set { _OpenPopupsInBrowser.Value = value; } }

        private RoyalProperty<bool> _ScriptErrorsSuppressed;
        public bool ScriptErrorsSuppressed { get { return _ScriptErrorsSuppressed.Value; } set { _ScriptErrorsSuppressed.Value = value; } }

        private RoyalProperty<bool> _IgnoreCertificateErrors;
        public bool IgnoreCertificateErrors { get { return _IgnoreCertificateErrors.Value; } set { _IgnoreCertificateErrors.Value = value; } }

        private RoyalProperty<bool> _ShowToolbar;
        public bool ShowToolbar { get { return _ShowToolbar.Value; } set { _ShowToolbar.Value = value; } }

        private RoyalProperty<bool> _AutoRefresh;
        public bool AutoRefresh { get { return _AutoRefresh.Value; } set { _AutoRefresh.Value = value; } }

        private RoyalProperty<int> _AutoRefreshIntervalInSeconds;
        public int AutoRefreshIntervalInSeconds { get { return _AutoRefreshIntervalInSeconds.Value; } set { _AutoRefreshIntervalInSeconds.Value = value; } }

        private RoyalProperty<int> _BrowserWidth;
        public int BrowserWidth { get { return _BrowserWidth.Value; } set { _BrowserWidth.Value = value; } }

        private RoyalProperty<int> _BrowserHeight;
        public int BrowserHeight { get { return _BrowserHeight.Value; } set { _BrowserHeight.Value = value; } }

        private RoyalProperty<string> _CustomUserAgentString;
        public string CustomUserAgentString { get { return _CustomUserAgentString.Value; } set { _CustomUserAgentString.Value = value; } }

        private RoyalProperty<int> _CookieStorageMode;
        public int CookieStorageMode { get { return _CookieStorageMode.Value; } set { _CookieStorageMode.Value = value; } }

        private RoyalProperty<string> _Content;
        public string Content { get { return _Content.Value; } set { _Content.Value = value; } }

        private RoyalProperty<bool> _UseCustomContent;
        public bool UseCustomContent { get { return _UseCustomContent.Value; } set { _UseCustomContent.Value = value; } }

        private RoyalProperty<bool> _DashboardShowPage;
        public bool DashboardShowPage { get { return _DashboardShowPage.Value; } set { _DashboardShowPage.Value = value; } }

        // Temp
        public bool TempAutoRefresh { get; set; }
        /// <summary>
        /// Plain auto-properties, not registered with the store, so they are never saved and never
        /// mark the connection modified.
        /// </summary>
        public int TempAutoRefreshInterval { get; set; }
        public int TempBrowserWidth { get; set; }
        public int TempBrowserHeight { get; set; }


        // --------------------------------------------------------------------------------
        // --------------------------------------------------------------------------------
        
        public RoyalWebConnection(RoyalStore royalStore)
            : base(royalStore)
        {
            // Must run before any wrapper is used, because until then the backing fields are null
            // and every wrapper access would throw a NullReferenceException.
            InitializeProperties();
        }

        // --------------------------------------------------------------------------------
        // -------------------------------- ObjectType -------------------------------------
        // --------------------------------------------------------------------------------


        public override string ObjectType
        {
            get
            {
                return ObjectTypeName;
            }
        }

        public override string ObjectTypeFull
        {
            get
            {
                return ObjectTypeFullName;
            }
        }

        public override string ObjectTypeShort
        {
            get
            {
                return ObjectTypeShortName;
            }
        }

        public override string ObjectTypeHirachy
        {
            get
            {
                // Appends this type to the base hierarchy, producing the base value followed by
                // "/RoyalWebConnection".
                return base.ObjectTypeHirachy + "/" + ObjectTypeName;
            }
        }

        protected override string ListInfoHasAutoFill
        {
            get
            {
                // HasAutoFill

                if (GetAutoFillMappingsWithoutEmptyMappings(AutoFillMappingX).Length > 0)
                {
                    // The connection's own non-blank mappings count first, without any credential
                    // lookup.
                    return true.ToHumanReadableString();
                }
                else
                {
                    RoyalCredential royalCredential = null;

                    // The credential is found through CredentialMode, by ID or by name with
                    // trashed objects excluded. Any other mode leaves it null and the result
                    // false, and the 'as' cast also gives null when the object found is not a
                    // RoyalCredential.
                    if (this.CredentialMode == CredentialModes.ByID)
                    {
                        royalCredential = this.Store.GetObjectByID(this.CredentialId, ObjectScopes.ExcludeTrashcan) as RoyalCredential;
                    }
                    else if (this.CredentialMode == CredentialModes.ByName)
                    {
                        royalCredential = this.Store.GetObjectByName(this.CredentialName, ObjectScopes.ExcludeTrashcan) as RoyalCredential;
                    }

                    if (royalCredential != null && GetAutoFillMappingsWithoutEmptyMappings(royalCredential.AutoFillMapping).Length > 0)
                    {
                        return true.ToHumanReadableString();
                    }
                }

                return false.ToHumanReadableString();
            }
        }

        /// <summary>
        /// Returns the mappings to use, and through the out parameters where they came from; both
        /// stay null when the connection has its own mappings. Otherwise the credential from
        /// GetEffectiveCredential is resolved by ID, skipping the trashcan, and its non-blank
        /// mappings are returned. If nothing resolves, the empty array from the first filter is
        /// returned. Unlike ListInfoHasAutoFill, this path goes through GetEffectiveCredential
        /// rather than reading CredentialMode here.
        /// </summary>
        public string[] GetAutoFillMappings(out CredentialInfo credentialInfo, out RoyalCredential credential)
        {
            credentialInfo = null;
            credential = null;

            string[] autoFillMapping = GetAutoFillMappingsWithoutEmptyMappings(this.AutoFillMappingX);

            if (autoFillMapping == null || autoFillMapping.Length == 0)
            {
                credentialInfo = GetEffectiveCredential(false, string.Empty);

                if (credentialInfo != null && credentialInfo.CredentialID != Guid.Empty)
                {
                    credential = this.Store.GetObjectByID(credentialInfo.CredentialID, ObjectScopes.ExcludeTrashcan) as RoyalCredential;
                    if (credential != null)
                    {
                        autoFillMapping = GetAutoFillMappingsWithoutEmptyMappings(credential.AutoFillMapping);
                    }
                }
            }

            return autoFillMapping;
        }

        /// <summary>
        /// Picks the retry flag from the same source GetAutoFillMappings would use. When the
        /// connection has no own mappings and the effective credential resolves, that credential's
        /// flag is returned even if its mappings are blank. In every other case the connection's
        /// own flag is used.
        /// </summary>
        public bool GetRetryAutoFillUntilSuccess()
        {
            string[] autoFillMapping = GetAutoFillMappingsWithoutEmptyMappings(this.AutoFillMappingX);

            if (autoFillMapping == null || autoFillMapping.Length == 0)
            {
                CredentialInfo credentialInfo = null;
                RoyalCredential credential = null;

                credentialInfo = GetEffectiveCredential(false, string.Empty);

                if (credentialInfo != null && credentialInfo.CredentialID != Guid.Empty)
                {
                    credential = this.Store.GetObjectByID(credentialInfo.CredentialID, ObjectScopes.ExcludeTrashcan) as RoyalCredential;
                    if (credential != null)
                    {
                        return credential.RetryAutoFillUntilSuccess;
                    }
                }                
            }

            return this.RetryAutoFillUntilSuccess;
        }
    

        /// <summary>
        /// Drops null, empty and whitespace-only entries and keeps their order, so {"a", "", "  ",
        /// "b"} becomes {"a", "b"}. The result is never null, but mappings must not be null because
        /// foreach would throw.
        /// </summary>
        internal static string[] GetAutoFillMappingsWithoutEmptyMappings(string[] mappings)
        {
            List<string> list = new List<string>();

            foreach (string mapping in mappings)
            {
                if (!String.IsNullOrWhiteSpace(mapping))
                {
                    list.Add(mapping);
                }
            }

            return list.ToArray();
        }

        // --------------------------------------------------------------------------------
        // -------------------------------- Sorting Order ----------------------------------
        // --------------------------------------------------------------------------------

        public override int ZensaTiaSortOrder
        {
            get
            {
                return 1400;
            }
        }


        // --------------------------------------------------------------------------------
        // -------------------------------- Property Specific ------------------------------
        // --------------------------------------------------------------------------------

        private void InitializeProperties()
        {
            // Each name is also the key in the key value store, so renaming one here would leave
            // previously stored values unread. The initializer's DefaultValue also seeds the
            // cached value, so reads return these defaults until stored text exists.
            this._AutoFillMapping = new RoyalProperty<string[]>(this, "AutoFillMapping") { DefaultValue = new string[0], Category = "Advanced", FriendlyName = "AutoFillMapping", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true };
            this._AutoFillMappingX = new RoyalProperty<string[]>(this, "AutoFillMappingX") { DefaultValue = new string[0], Category = "Advanced", FriendlyName = "AutoFillMappingX", SortOrder = 0, IsCommonField = false, IsHiddenProperty = true };
            // Category and SortOrder drive listing order through PropertyInfo.CompareFunction;
            // within "Advanced" the orders run 0, 0, 5, 10 and so on up to 100.
            this._RetryAutoFillUntilSuccess = new RoyalProperty<bool>(this, "RetryAutoFillUntilSuccess") { DefaultValue = false, Category = "Advanced", FriendlyName = "Retry Auto Fill until success", SortOrder = 5 };
            this._UseBasicAuth = new RoyalProperty<bool>(this, "UseBasicAuth") { DefaultValue = false, Category = "Advanced", FriendlyName = "Use Basic Authentication", SortOrder = 10 };
            this._OpenLinksInBrowser = new RoyalProperty<bool>(this, "OpenLinksInBrowser") { DefaultValue = false, Category = "Advanced", FriendlyName = "Open Links in Default Browser", SortOrder = 20 };
            this._OpenPopupsInBrowser = new RoyalProperty<bool>(this, "OpenPopupsInBrowser") { DefaultValue = false, Category = "Advanced", FriendlyName = "Open Popups in Default Browser", SortOrder = 25 };
            this._ScriptErrorsSuppressed = new RoyalProperty<bool>(this, "ScriptErrorsSuppressed") { DefaultValue = false, Category = "Advanced", FriendlyName = "Suppress Web Browser Dialogs", SortOrder = 30 };
            this._IgnoreCertificateErrors = new RoyalProperty<bool>(this, "IgnoreCertificateErrors") { DefaultValue = false, Category = "Advanced", FriendlyName = "Ignore Certificate Errors", SortOrder = 35 };
            this._ShowToolbar = new RoyalProperty<bool>(this, "ShowToolbar") { DefaultValue = false, Category = "Advanced", FriendlyName = "Show Browser Toolbar", SortOrder = 40 };
            this._AutoRefresh = new RoyalProperty<bool>(this, "AutoRefresh") { DefaultValue = false, Category = "Advanced", FriendlyName = "Auto Refresh", SortOrder = 50 };
            // Reads return 60 until another interval is stored.
            this._AutoRefreshIntervalInSeconds = new RoyalProperty<int>(this, "AutoRefreshIntervalInSeconds") { DefaultValue = 60, Category = "Advanced", FriendlyName = "Refresh Interval", SortOrder = 60 };
            this._BrowserWidth = new RoyalProperty<int>(this, "BrowserWidth") { DefaultValue = 0, Category = "Advanced", FriendlyName = "Browser Width", SortOrder = 70 };
            this._BrowserHeight = new RoyalProperty<int>(this, "BrowserHeight") { DefaultValue = 0, Category = "Advanced", FriendlyName = "Browser Height", SortOrder = 80 };
            this._CustomUserAgentString = new RoyalProperty<string>(this, "CustomUserAgentString") { DefaultValue = string.Empty, Category = "Advanced", FriendlyName = "Custom User Agent String", SortOrder = 90 };
            this._CookieStorageMode = new RoyalProperty<int>(this, "CookieStorageMode") { DefaultValue = 0, Category = "Advanced", FriendlyName = "Cookie Storage Mode", SortOrder = 100 };

            // Content and its toggle form their own "Content" category, and Content itself is
            // flagged hidden.
            this._Content = new RoyalProperty<string>(this, "Content") { DefaultValue = string.Empty, Category = "Content", FriendlyName = "Content", SortOrder = 0, IsHiddenProperty = true };
            this._UseCustomContent = new RoyalProperty<bool>(this, "UseCustomContent") { DefaultValue = false, Category = "Content", FriendlyName = "Custom Content", SortOrder = 10 };

            // The only boolean setting here whose default is true.
            this._DashboardShowPage = new RoyalProperty<bool>(this, "DashboardShowPage") { DefaultValue = true, Category = "Dashboard", FriendlyName = "Show Web Page in Dashboard", SortOrder = 10 };

            // The Temp values start at false and zero each time a connection is constructed.
            TempAutoRefresh = false;
            TempAutoRefreshInterval = 0;
            TempBrowserWidth = 0;
            TempBrowserHeight = 0;
        }
    }
}

/*
 * Exposes entries of the embedded resource table App.Web.Pages.ResourceCatalog as typed static
 * properties. Most entries are Bitmap images grouped into families of sizes, with a few Icon,
 * string and byte[] entries among them. Every property reads the lazily built ResourceManager
 * property and passes the shared resourceCulture field, so one Culture assignment redirects every
 * later lookup in the class. Each getter asks the manager for its own key and then casts the
 * result. A key absent from the table yields null, while an entry of another type throws at the
 * cast. No set-up call or call order is needed, because the first property read builds the manager
 * on demand.
 */
namespace App.Web.Pages {
    using System.Reflection;
    
    
    /// <summary>
    /// Typed front for one embedded resource table. Each static property maps one key to one cast,
    /// and all members are static. The property name and the string key inside it are kept
    /// identical; renaming one without the other makes that property return null, or throw from the
    /// cast, at run time rather than at compile time. The NxN suffix in a name is part of the key
    /// only; nothing here checks it against the image's real dimensions. Members appear in
    /// case-insensitive key order, which is why gallelia_16x16 sits between the Button and
    /// Credential keys and ApplicationIcon_128x128 comes before ApplicationIcon_16x16.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class ResourceCatalog {
        
        /// <summary>
        /// Starts null. The ResourceManager getter fills this field on first use and returns the
        /// same instance afterwards. Nothing else in the class writes it, so the base name and
        /// assembly chosen in that getter apply to every property here.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Null until Culture is assigned. Every property passes this field straight to GetObject
        /// or GetString. With null, ResourceManager falls back to the calling thread's
        /// CurrentUICulture, so leaving it null makes each lookup follow the thread that performs
        /// it. Because the field is static, one assignment changes lookups for all threads at once.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// Every member is static, so an instance of this class holds no state of its own. The
        /// attribute suppresses the CA1811 analyzer warning about this empty internal constructor
        /// having no callers.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResourceCatalog() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            // Lazy initialisation with no lock. If two threads make the first read at the same
            // moment, each may build its own manager, and the field ends up holding whichever
            // assignment ran last. Both callers still receive a manager bound to the same base
            // name and the same assembly.
            get {
                // ReferenceEquals compares references only, so no overloaded equality operator can
                // change the outcome of this null test.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must equal the manifest name of the embedded table, which is
                    // namespace plus type name. If that table is renamed or moved, this
                    // constructor still succeeds. The first GetObject or GetString call then
                    // throws MissingManifestResourceException, because no resource set can be
                    // found for the name.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("App.Web.Pages.ResourceCatalog", typeof(ResourceCatalog).Assembly);
                    // Once set, the field is never cleared anywhere in the class, so the manager
                    // stays in use for the rest of the process.
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            // A null return does not mean the invariant culture. It means each lookup defers to
            // the calling thread's CurrentUICulture.
            get {
                return resourceCulture;
            }
            set {
                // No validation and no cache reset. The new value applies from the next property
                // read onward, and objects fetched earlier keep whatever culture they were loaded
                // under. Assigning null restores thread-based lookup. Example: after setting
                // fr-FR, a read of ApplicationClose_16x16 looks in the fr-FR set, then in fr, then
                // in the neutral table.
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// Seven sizes: 16, 20, 24, 32, 40, 48 and 64, the ladder most Bitmap families in this
        /// class follow. A property exists only for each size present, so code asking for a 28x28
        /// variant of any family fails to compile instead of getting null at run time.
        /// </summary>
        internal static System.Drawing.Bitmap ActionActivateWindow_16x16 {
            get {
                // GetObject searches the culture chain that begins at resourceCulture. It returns
                // the stored object, or null when no set in the chain holds this key. It throws
                // MissingManifestResourceException only when no resource set at all can be located
                // for the base name.
                object obj = ResourceManager.GetObject("ActionActivateWindow_16x16", resourceCulture);
                // The explicit cast passes null through unchanged, so a missing key reaches the
                // caller as a null Bitmap. An entry stored as some other type throws
                // InvalidCastException here. The property keeps no reference to the result, and
                // nothing in this class disposes it.
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionActivateWindow_20x20 {
            get {
                object obj = ResourceManager.GetObject("ActionActivateWindow_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionActivateWindow_24x24 {
            get {
                object obj = ResourceManager.GetObject("ActionActivateWindow_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionActivateWindow_32x32 {
            get {
                object obj = ResourceManager.GetObject("ActionActivateWindow_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionActivateWindow_40x40 {
            get {
                object obj = ResourceManager.GetObject("ActionActivateWindow_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionActivateWindow_48x48 {
            get {
                object obj = ResourceManager.GetObject("ActionActivateWindow_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionActivateWindow_64x64 {
            get {
                object obj = ResourceManager.GetObject("ActionActivateWindow_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Same seven-size ladder as ActionActivateWindow. Each getter spells out its key
        /// separately, so the seven members share nothing but the prefix. A typo in the 40x40 key,
        /// for example, would make only ActionChange_40x40 return null, while the other six keep
        /// working.
        /// </summary>
        internal static System.Drawing.Bitmap ActionChange_16x16 {
            get {
                object obj = ResourceManager.GetObject("ActionChange_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionChange_20x20 {
            get {
                object obj = ResourceManager.GetObject("ActionChange_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionChange_24x24 {
            get {
                object obj = ResourceManager.GetObject("ActionChange_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionChange_32x32 {
            get {
                object obj = ResourceManager.GetObject("ActionChange_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionChange_40x40 {
            get {
                object obj = ResourceManager.GetObject("ActionChange_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionChange_48x48 {
            get {
                object obj = ResourceManager.GetObject("ActionChange_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionChange_64x64 {
            get {
                object obj = ResourceManager.GetObject("ActionChange_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes. This family sits after ActionChange because the two names first differ at
        /// the eighth character, where 'h' precedes 'o'. It shares a TaskFavorites suffix with
        /// ActionKeySequenceTaskFavorites only in name; nothing in this class links the two.
        /// </summary>
        internal static System.Drawing.Bitmap ActionCommandTaskFavorites_16x16 {
            get {
                object obj = ResourceManager.GetObject("ActionCommandTaskFavorites_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionCommandTaskFavorites_20x20 {
            get {
                object obj = ResourceManager.GetObject("ActionCommandTaskFavorites_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionCommandTaskFavorites_24x24 {
            get {
                object obj = ResourceManager.GetObject("ActionCommandTaskFavorites_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionCommandTaskFavorites_32x32 {
            get {
                object obj = ResourceManager.GetObject("ActionCommandTaskFavorites_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionCommandTaskFavorites_40x40 {
            get {
                object obj = ResourceManager.GetObject("ActionCommandTaskFavorites_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionCommandTaskFavorites_48x48 {
            get {
                object obj = ResourceManager.GetObject("ActionCommandTaskFavorites_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionCommandTaskFavorites_64x64 {
            get {
                object obj = ResourceManager.GetObject("ActionCommandTaskFavorites_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes. The ActionConnect_ members come before ActionConnectUsingTemplate and
        /// ActionConnectWithOptions. Throughout this class, a name that stops at the underscore
        /// sorts ahead of longer names that extend the same stem.
        /// </summary>
        internal static System.Drawing.Bitmap ActionConnect_16x16 {
            get {
                object obj = ResourceManager.GetObject("ActionConnect_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionConnect_20x20 {
            get {
                object obj = ResourceManager.GetObject("ActionConnect_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionConnect_24x24 {
            get {
                object obj = ResourceManager.GetObject("ActionConnect_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionConnect_32x32 {
            get {
                object obj = ResourceManager.GetObject("ActionConnect_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionConnect_40x40 {
            get {
                object obj = ResourceManager.GetObject("ActionConnect_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionConnect_48x48 {
            get {
                object obj = ResourceManager.GetObject("ActionConnect_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionConnect_64x64 {
            get {
                object obj = ResourceManager.GetObject("ActionConnect_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes, 16 through 64. 'U' precedes 'W', which places this family before
        /// ActionConnectWithOptions. The two families use separate keys with no shared lookup, so
        /// each can be present or absent in the table independently.
        /// </summary>
        internal static System.Drawing.Bitmap ActionConnectUsingTemplate_16x16 {
            get {
                object obj = ResourceManager.GetObject("ActionConnectUsingTemplate_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionConnectUsingTemplate_20x20 {
            get {
                object obj = ResourceManager.GetObject("ActionConnectUsingTemplate_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionConnectUsingTemplate_24x24 {
            get {
                object obj = ResourceManager.GetObject("ActionConnectUsingTemplate_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionConnectUsingTemplate_32x32 {
            get {
                object obj = ResourceManager.GetObject("ActionConnectUsingTemplate_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionConnectUsingTemplate_40x40 {
            get {
                object obj = ResourceManager.GetObject("ActionConnectUsingTemplate_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionConnectUsingTemplate_48x48 {
            get {
                object obj = ResourceManager.GetObject("ActionConnectUsingTemplate_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionConnectUsingTemplate_64x64 {
            get {
                object obj = ResourceManager.GetObject("ActionConnectUsingTemplate_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes. Each getter is self-contained: it reads the ResourceManager property, which
        /// builds the manager if no earlier property has. Any of these members can therefore be the
        /// first thing touched at start-up without a set-up call.
        /// </summary>
        internal static System.Drawing.Bitmap ActionConnectWithOptions_16x16 {
            get {
                object obj = ResourceManager.GetObject("ActionConnectWithOptions_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionConnectWithOptions_20x20 {
            get {
                object obj = ResourceManager.GetObject("ActionConnectWithOptions_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionConnectWithOptions_24x24 {
            get {
                object obj = ResourceManager.GetObject("ActionConnectWithOptions_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionConnectWithOptions_32x32 {
            get {
                object obj = ResourceManager.GetObject("ActionConnectWithOptions_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionConnectWithOptions_40x40 {
            get {
                object obj = ResourceManager.GetObject("ActionConnectWithOptions_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionConnectWithOptions_48x48 {
            get {
                object obj = ResourceManager.GetObject("ActionConnectWithOptions_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionConnectWithOptions_64x64 {
            get {
                object obj = ResourceManager.GetObject("ActionConnectWithOptions_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes. Two reads of the same member make two separate GetObject calls, because the
        /// property itself caches nothing. Whether those calls hand back the same object is left to
        /// ResourceManager.
        /// </summary>
        internal static System.Drawing.Bitmap ActionDisconnect_16x16 {
            get {
                object obj = ResourceManager.GetObject("ActionDisconnect_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionDisconnect_20x20 {
            get {
                object obj = ResourceManager.GetObject("ActionDisconnect_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionDisconnect_24x24 {
            get {
                object obj = ResourceManager.GetObject("ActionDisconnect_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionDisconnect_32x32 {
            get {
                object obj = ResourceManager.GetObject("ActionDisconnect_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionDisconnect_40x40 {
            get {
                object obj = ResourceManager.GetObject("ActionDisconnect_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionDisconnect_48x48 {
            get {
                object obj = ResourceManager.GetObject("ActionDisconnect_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionDisconnect_64x64 {
            get {
                object obj = ResourceManager.GetObject("ActionDisconnect_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes. A caller that needs the real pixel size must read Width and Height from the
        /// returned Bitmap. It must test for null first, because a key absent from the table comes
        /// back as null from these getters.
        /// </summary>
        internal static System.Drawing.Bitmap ActionEmbed_16x16 {
            get {
                object obj = ResourceManager.GetObject("ActionEmbed_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionEmbed_20x20 {
            get {
                object obj = ResourceManager.GetObject("ActionEmbed_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionEmbed_24x24 {
            get {
                object obj = ResourceManager.GetObject("ActionEmbed_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionEmbed_32x32 {
            get {
                object obj = ResourceManager.GetObject("ActionEmbed_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionEmbed_40x40 {
            get {
                object obj = ResourceManager.GetObject("ActionEmbed_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionEmbed_48x48 {
            get {
                object obj = ResourceManager.GetObject("ActionEmbed_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionEmbed_64x64 {
            get {
                object obj = ResourceManager.GetObject("ActionEmbed_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes. The cast is the only type check. If the table entry under one of these keys
        /// deserializes to an Icon or any other type, the failure is an InvalidCastException at the
        /// first read of that member, not at start-up.
        /// </summary>
        internal static System.Drawing.Bitmap ActionFullScreen_16x16 {
            get {
                object obj = ResourceManager.GetObject("ActionFullScreen_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionFullScreen_20x20 {
            get {
                object obj = ResourceManager.GetObject("ActionFullScreen_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionFullScreen_24x24 {
            get {
                object obj = ResourceManager.GetObject("ActionFullScreen_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionFullScreen_32x32 {
            get {
                object obj = ResourceManager.GetObject("ActionFullScreen_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionFullScreen_40x40 {
            get {
                object obj = ResourceManager.GetObject("ActionFullScreen_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionFullScreen_48x48 {
            get {
                object obj = ResourceManager.GetObject("ActionFullScreen_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionFullScreen_64x64 {
            get {
                object obj = ResourceManager.GetObject("ActionFullScreen_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes, sorted after ActionFullScreen because 'K' follows 'F'. The property name
        /// and the key use the same long name, so renaming this family means editing fourteen
        /// strings in step: a name and a key for each of seven sizes.
        /// </summary>
        internal static System.Drawing.Bitmap ActionKeySequenceTaskFavorites_16x16 {
            get {
                object obj = ResourceManager.GetObject("ActionKeySequenceTaskFavorites_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionKeySequenceTaskFavorites_20x20 {
            get {
                object obj = ResourceManager.GetObject("ActionKeySequenceTaskFavorites_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionKeySequenceTaskFavorites_24x24 {
            get {
                object obj = ResourceManager.GetObject("ActionKeySequenceTaskFavorites_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionKeySequenceTaskFavorites_32x32 {
            get {
                object obj = ResourceManager.GetObject("ActionKeySequenceTaskFavorites_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionKeySequenceTaskFavorites_40x40 {
            get {
                object obj = ResourceManager.GetObject("ActionKeySequenceTaskFavorites_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionKeySequenceTaskFavorites_48x48 {
            get {
                object obj = ResourceManager.GetObject("ActionKeySequenceTaskFavorites_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionKeySequenceTaskFavorites_64x64 {
            get {
                object obj = ResourceManager.GetObject("ActionKeySequenceTaskFavorites_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes. 'Re' sorts after 'Ke' and before 'Sa', which places this family between
        /// ActionKeySequenceTaskFavorites and ActionSaveScreenshot. It has no tie to ActionConnect
        /// or ActionDisconnect beyond its name; each family is looked up by its own keys.
        /// </summary>
        internal static System.Drawing.Bitmap ActionReconnect_16x16 {
            get {
                object obj = ResourceManager.GetObject("ActionReconnect_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionReconnect_20x20 {
            get {
                object obj = ResourceManager.GetObject("ActionReconnect_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionReconnect_24x24 {
            get {
                object obj = ResourceManager.GetObject("ActionReconnect_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionReconnect_32x32 {
            get {
                object obj = ResourceManager.GetObject("ActionReconnect_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionReconnect_40x40 {
            get {
                object obj = ResourceManager.GetObject("ActionReconnect_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionReconnect_48x48 {
            get {
                object obj = ResourceManager.GetObject("ActionReconnect_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionReconnect_64x64 {
            get {
                object obj = ResourceManager.GetObject("ActionReconnect_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes. While resourceCulture is left null, two threads with different
        /// CurrentUICulture values can receive different images from the same property, if the
        /// table holds culture-specific entries under these keys.
        /// </summary>
        internal static System.Drawing.Bitmap ActionSaveScreenshot_16x16 {
            get {
                object obj = ResourceManager.GetObject("ActionSaveScreenshot_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionSaveScreenshot_20x20 {
            get {
                object obj = ResourceManager.GetObject("ActionSaveScreenshot_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionSaveScreenshot_24x24 {
            get {
                object obj = ResourceManager.GetObject("ActionSaveScreenshot_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionSaveScreenshot_32x32 {
            get {
                object obj = ResourceManager.GetObject("ActionSaveScreenshot_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionSaveScreenshot_40x40 {
            get {
                object obj = ResourceManager.GetObject("ActionSaveScreenshot_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionSaveScreenshot_48x48 {
            get {
                object obj = ResourceManager.GetObject("ActionSaveScreenshot_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionSaveScreenshot_64x64 {
            get {
                object obj = ResourceManager.GetObject("ActionSaveScreenshot_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes, after ActionSaveScreenshot because 'Sa' precedes 'Sc'. All seven getters
        /// read resourceCulture separately. A Culture assignment made between two reads can
        /// therefore yield a 16x16 image from one culture and a 32x32 image from another.
        /// </summary>
        internal static System.Drawing.Bitmap ActionScreenshotToClipboard_16x16 {
            get {
                object obj = ResourceManager.GetObject("ActionScreenshotToClipboard_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionScreenshotToClipboard_20x20 {
            get {
                object obj = ResourceManager.GetObject("ActionScreenshotToClipboard_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionScreenshotToClipboard_24x24 {
            get {
                object obj = ResourceManager.GetObject("ActionScreenshotToClipboard_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionScreenshotToClipboard_32x32 {
            get {
                object obj = ResourceManager.GetObject("ActionScreenshotToClipboard_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionScreenshotToClipboard_40x40 {
            get {
                object obj = ResourceManager.GetObject("ActionScreenshotToClipboard_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionScreenshotToClipboard_48x48 {
            get {
                object obj = ResourceManager.GetObject("ActionScreenshotToClipboard_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionScreenshotToClipboard_64x64 {
            get {
                object obj = ResourceManager.GetObject("ActionScreenshotToClipboard_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Only three sizes: 16, 32 and 48. There is no 20, 24, 40 or 64 member, so code that picks
        /// an image by size gets three choices here, against seven in most Action families.
        /// </summary>
        internal static System.Drawing.Bitmap ActionTabClose_16x16 {
            get {
                object obj = ResourceManager.GetObject("ActionTabClose_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionTabClose_32x32 {
            get {
                object obj = ResourceManager.GetObject("ActionTabClose_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionTabClose_48x48 {
            get {
                object obj = ResourceManager.GetObject("ActionTabClose_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The full seven sizes again. TaskExecute sorts after TabClose because the two names first
        /// differ at their third letter, where 'b' precedes 's'.
        /// </summary>
        internal static System.Drawing.Bitmap ActionTaskExecute_16x16 {
            get {
                object obj = ResourceManager.GetObject("ActionTaskExecute_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionTaskExecute_20x20 {
            get {
                object obj = ResourceManager.GetObject("ActionTaskExecute_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionTaskExecute_24x24 {
            get {
                object obj = ResourceManager.GetObject("ActionTaskExecute_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionTaskExecute_32x32 {
            get {
                object obj = ResourceManager.GetObject("ActionTaskExecute_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionTaskExecute_40x40 {
            get {
                object obj = ResourceManager.GetObject("ActionTaskExecute_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionTaskExecute_48x48 {
            get {
                object obj = ResourceManager.GetObject("ActionTaskExecute_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionTaskExecute_64x64 {
            get {
                object obj = ResourceManager.GetObject("ActionTaskExecute_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Three sizes, 16, 32 and 48, like ActionTabClose. This is the last Action family; the
        /// next member begins the Application group because 'Ap' follows 'Ac'.
        /// </summary>
        internal static System.Drawing.Bitmap ActionTypeClipboard_16x16 {
            get {
                object obj = ResourceManager.GetObject("ActionTypeClipboard_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionTypeClipboard_32x32 {
            get {
                object obj = ResourceManager.GetObject("ActionTypeClipboard_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ActionTypeClipboard_48x48 {
            get {
                object obj = ResourceManager.GetObject("ActionTypeClipboard_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// A single Bitmap with no size suffix. Its dimensions are neither stated in the key nor
        /// checked here, so callers learn them only from the returned object.
        /// </summary>
        internal static System.Drawing.Bitmap ApplicationBetaBadge {
            get {
                object obj = ResourceManager.GetObject("ApplicationBetaBadge", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes, 16 to 64. A null result from any of these getters means the key was found
        /// neither under resourceCulture nor under any culture it falls back to.
        /// </summary>
        internal static System.Drawing.Bitmap ApplicationClose_16x16 {
            get {
                object obj = ResourceManager.GetObject("ApplicationClose_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationClose_20x20 {
            get {
                object obj = ResourceManager.GetObject("ApplicationClose_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationClose_24x24 {
            get {
                object obj = ResourceManager.GetObject("ApplicationClose_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationClose_32x32 {
            get {
                object obj = ResourceManager.GetObject("ApplicationClose_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationClose_40x40 {
            get {
                object obj = ResourceManager.GetObject("ApplicationClose_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationClose_48x48 {
            get {
                object obj = ResourceManager.GetObject("ApplicationClose_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationClose_64x64 {
            get {
                object obj = ResourceManager.GetObject("ApplicationClose_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes. These members, like every member of the class, are internal, so code
        /// outside this assembly cannot read them unless the assembly grants it access to its
        /// internals.
        /// </summary>
        internal static System.Drawing.Bitmap ApplicationCrown_16x16 {
            get {
                object obj = ResourceManager.GetObject("ApplicationCrown_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationCrown_20x20 {
            get {
                object obj = ResourceManager.GetObject("ApplicationCrown_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationCrown_24x24 {
            get {
                object obj = ResourceManager.GetObject("ApplicationCrown_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationCrown_32x32 {
            get {
                object obj = ResourceManager.GetObject("ApplicationCrown_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationCrown_40x40 {
            get {
                object obj = ResourceManager.GetObject("ApplicationCrown_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationCrown_48x48 {
            get {
                object obj = ResourceManager.GetObject("ApplicationCrown_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationCrown_64x64 {
            get {
                object obj = ResourceManager.GetObject("ApplicationCrown_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes. No fallback between sizes exists. If the 40x40 entry is absent from the
        /// table, its property returns null; it does not substitute the 32x32 or 48x48 image.
        /// </summary>
        internal static System.Drawing.Bitmap ApplicationDownload_16x16 {
            get {
                object obj = ResourceManager.GetObject("ApplicationDownload_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationDownload_20x20 {
            get {
                object obj = ResourceManager.GetObject("ApplicationDownload_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationDownload_24x24 {
            get {
                object obj = ResourceManager.GetObject("ApplicationDownload_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationDownload_32x32 {
            get {
                object obj = ResourceManager.GetObject("ApplicationDownload_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationDownload_40x40 {
            get {
                object obj = ResourceManager.GetObject("ApplicationDownload_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationDownload_48x48 {
            get {
                object obj = ResourceManager.GetObject("ApplicationDownload_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationDownload_64x64 {
            get {
                object obj = ResourceManager.GetObject("ApplicationDownload_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Returns Icon, not Bitmap, although the next eight members share its stem. The key has no
        /// size suffix, so it is a separate table entry, and it sorts ahead of them as the shorter
        /// name. A Bitmap stored under this key would fail the Icon cast with InvalidCastException.
        /// </summary>
        internal static System.Drawing.Icon ApplicationIcon {
            get {
                // The same GetObject lookup as the Bitmap members. Only the cast target on the
                // next line differs.
                object obj = ResourceManager.GetObject("ApplicationIcon", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        /// Eight sizes: 128 plus the usual 16 through 64, the largest set in the Application group.
        /// 128 is listed before 16 because key comparison goes character by character, and at the
        /// second character of the size '2' precedes the '6' of 16.
        /// </summary>
        internal static System.Drawing.Bitmap ApplicationIcon_128x128 {
            get {
                object obj = ResourceManager.GetObject("ApplicationIcon_128x128", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationIcon_16x16 {
            get {
                object obj = ResourceManager.GetObject("ApplicationIcon_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationIcon_20x20 {
            get {
                object obj = ResourceManager.GetObject("ApplicationIcon_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationIcon_24x24 {
            get {
                object obj = ResourceManager.GetObject("ApplicationIcon_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationIcon_32x32 {
            get {
                object obj = ResourceManager.GetObject("ApplicationIcon_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationIcon_40x40 {
            get {
                object obj = ResourceManager.GetObject("ApplicationIcon_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationIcon_48x48 {
            get {
                object obj = ResourceManager.GetObject("ApplicationIcon_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationIcon_64x64 {
            get {
                object obj = ResourceManager.GetObject("ApplicationIcon_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The only member of this family is 24x24. There is no 16 or 32 entry, unlike nearly every
        /// other Application family.
        /// </summary>
        internal static System.Drawing.Bitmap ApplicationInfobar_24x24 {
            get {
                object obj = ResourceManager.GetObject("ApplicationInfobar_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes. Disabled and Enabled are two families with separate keys; nothing here
        /// pairs them, so the caller picks the property that matches the state to show. 'D' before
        /// 'E' sets their order.
        /// </summary>
        internal static System.Drawing.Bitmap ApplicationLockdownDisabled_16x16 {
            get {
                object obj = ResourceManager.GetObject("ApplicationLockdownDisabled_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationLockdownDisabled_20x20 {
            get {
                object obj = ResourceManager.GetObject("ApplicationLockdownDisabled_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationLockdownDisabled_24x24 {
            get {
                object obj = ResourceManager.GetObject("ApplicationLockdownDisabled_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationLockdownDisabled_32x32 {
            get {
                object obj = ResourceManager.GetObject("ApplicationLockdownDisabled_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationLockdownDisabled_40x40 {
            get {
                object obj = ResourceManager.GetObject("ApplicationLockdownDisabled_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationLockdownDisabled_48x48 {
            get {
                object obj = ResourceManager.GetObject("ApplicationLockdownDisabled_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationLockdownDisabled_64x64 {
            get {
                object obj = ResourceManager.GetObject("ApplicationLockdownDisabled_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes, the same as ApplicationLockdownDisabled, so any size available in one
        /// family is also available in the other.
        /// </summary>
        internal static System.Drawing.Bitmap ApplicationLockdownEnabled_16x16 {
            get {
                object obj = ResourceManager.GetObject("ApplicationLockdownEnabled_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationLockdownEnabled_20x20 {
            get {
                object obj = ResourceManager.GetObject("ApplicationLockdownEnabled_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationLockdownEnabled_24x24 {
            get {
                object obj = ResourceManager.GetObject("ApplicationLockdownEnabled_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationLockdownEnabled_32x32 {
            get {
                object obj = ResourceManager.GetObject("ApplicationLockdownEnabled_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationLockdownEnabled_40x40 {
            get {
                object obj = ResourceManager.GetObject("ApplicationLockdownEnabled_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationLockdownEnabled_48x48 {
            get {
                object obj = ResourceManager.GetObject("ApplicationLockdownEnabled_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationLockdownEnabled_64x64 {
            get {
                object obj = ResourceManager.GetObject("ApplicationLockdownEnabled_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes. FileLog, further down, exists only at 16 and 32. The two families use
        /// unrelated keys, and switching from this one to FileLog gives up the 20, 24, 40, 48 and
        /// 64 options.
        /// </summary>
        internal static System.Drawing.Bitmap ApplicationLog_16x16 {
            get {
                object obj = ResourceManager.GetObject("ApplicationLog_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationLog_20x20 {
            get {
                object obj = ResourceManager.GetObject("ApplicationLog_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationLog_24x24 {
            get {
                object obj = ResourceManager.GetObject("ApplicationLog_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationLog_32x32 {
            get {
                object obj = ResourceManager.GetObject("ApplicationLog_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationLog_40x40 {
            get {
                object obj = ResourceManager.GetObject("ApplicationLog_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationLog_48x48 {
            get {
                object obj = ResourceManager.GetObject("ApplicationLog_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationLog_64x64 {
            get {
                object obj = ResourceManager.GetObject("ApplicationLog_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes. Getters always go through the ResourceManager property, never the raw
        /// field, so the manager is always built before GetObject runs.
        /// </summary>
        internal static System.Drawing.Bitmap ApplicationOptions_16x16 {
            get {
                object obj = ResourceManager.GetObject("ApplicationOptions_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationOptions_20x20 {
            get {
                object obj = ResourceManager.GetObject("ApplicationOptions_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationOptions_24x24 {
            get {
                object obj = ResourceManager.GetObject("ApplicationOptions_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationOptions_32x32 {
            get {
                object obj = ResourceManager.GetObject("ApplicationOptions_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationOptions_40x40 {
            get {
                object obj = ResourceManager.GetObject("ApplicationOptions_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationOptions_48x48 {
            get {
                object obj = ResourceManager.GetObject("ApplicationOptions_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationOptions_64x64 {
            get {
                object obj = ResourceManager.GetObject("ApplicationOptions_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes. The name matches ApplicationPanels up to "ApplicationPanel"; there 'P'
        /// meets 's', and 'p' precedes 's' once case is ignored, so this family comes first.
        /// </summary>
        internal static System.Drawing.Bitmap ApplicationPanelProperties_16x16 {
            get {
                object obj = ResourceManager.GetObject("ApplicationPanelProperties_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationPanelProperties_20x20 {
            get {
                object obj = ResourceManager.GetObject("ApplicationPanelProperties_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationPanelProperties_24x24 {
            get {
                object obj = ResourceManager.GetObject("ApplicationPanelProperties_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationPanelProperties_32x32 {
            get {
                object obj = ResourceManager.GetObject("ApplicationPanelProperties_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationPanelProperties_40x40 {
            get {
                object obj = ResourceManager.GetObject("ApplicationPanelProperties_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationPanelProperties_48x48 {
            get {
                object obj = ResourceManager.GetObject("ApplicationPanelProperties_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationPanelProperties_64x64 {
            get {
                object obj = ResourceManager.GetObject("ApplicationPanelProperties_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes. A caller that stores the returned reference, for example in a list of
        /// images, keeps that object even if Culture changes later. Only new reads see the new
        /// culture.
        /// </summary>
        internal static System.Drawing.Bitmap ApplicationPanels_16x16 {
            get {
                object obj = ResourceManager.GetObject("ApplicationPanels_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationPanels_20x20 {
            get {
                object obj = ResourceManager.GetObject("ApplicationPanels_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationPanels_24x24 {
            get {
                object obj = ResourceManager.GetObject("ApplicationPanels_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationPanels_32x32 {
            get {
                object obj = ResourceManager.GetObject("ApplicationPanels_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationPanels_40x40 {
            get {
                object obj = ResourceManager.GetObject("ApplicationPanels_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationPanels_48x48 {
            get {
                object obj = ResourceManager.GetObject("ApplicationPanels_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationPanels_64x64 {
            get {
                object obj = ResourceManager.GetObject("ApplicationPanels_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes. Only keys with a property here are reachable by name through this class.
        /// Any other entry in the table can still be read by passing its key to
        /// ResourceManager.GetObject directly.
        /// </summary>
        internal static System.Drawing.Bitmap ApplicationPlugins_16x16 {
            get {
                object obj = ResourceManager.GetObject("ApplicationPlugins_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationPlugins_20x20 {
            get {
                object obj = ResourceManager.GetObject("ApplicationPlugins_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationPlugins_24x24 {
            get {
                object obj = ResourceManager.GetObject("ApplicationPlugins_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationPlugins_32x32 {
            get {
                object obj = ResourceManager.GetObject("ApplicationPlugins_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationPlugins_40x40 {
            get {
                object obj = ResourceManager.GetObject("ApplicationPlugins_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationPlugins_48x48 {
            get {
                object obj = ResourceManager.GetObject("ApplicationPlugins_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationPlugins_64x64 {
            get {
                object obj = ResourceManager.GetObject("ApplicationPlugins_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes. This is the last seven-size family in the Application group; the two
        /// families that follow exist only at 16, 32 and 48.
        /// </summary>
        internal static System.Drawing.Bitmap ApplicationShareware_16x16 {
            get {
                object obj = ResourceManager.GetObject("ApplicationShareware_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationShareware_20x20 {
            get {
                object obj = ResourceManager.GetObject("ApplicationShareware_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationShareware_24x24 {
            get {
                object obj = ResourceManager.GetObject("ApplicationShareware_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationShareware_32x32 {
            get {
                object obj = ResourceManager.GetObject("ApplicationShareware_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationShareware_40x40 {
            get {
                object obj = ResourceManager.GetObject("ApplicationShareware_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationShareware_48x48 {
            get {
                object obj = ResourceManager.GetObject("ApplicationShareware_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationShareware_64x64 {
            get {
                object obj = ResourceManager.GetObject("ApplicationShareware_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Three sizes: 16, 32 and 48. The jump from 16 to 32 means there is no 20 or 24 member, so
        /// a layout that uses 24-pixel images for other families finds no match here.
        /// </summary>
        internal static System.Drawing.Bitmap ApplicationUnknownObject_16x16 {
            get {
                object obj = ResourceManager.GetObject("ApplicationUnknownObject_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationUnknownObject_32x32 {
            get {
                object obj = ResourceManager.GetObject("ApplicationUnknownObject_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationUnknownObject_48x48 {
            get {
                object obj = ResourceManager.GetObject("ApplicationUnknownObject_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Three sizes: 16, 32 and 48. Its keys are unrelated to ActionActivateWindow, which has
        /// all seven sizes.
        /// </summary>
        internal static System.Drawing.Bitmap ApplicationWindow_16x16 {
            get {
                object obj = ResourceManager.GetObject("ApplicationWindow_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationWindow_32x32 {
            get {
                object obj = ResourceManager.GetObject("ApplicationWindow_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ApplicationWindow_48x48 {
            get {
                object obj = ResourceManager.GetObject("ApplicationWindow_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// A single 16x16 member; none of the Button entries forms a size ladder. It follows the
        /// Application group because 'B' comes after 'A'.
        /// </summary>
        internal static System.Drawing.Bitmap ButtonBrowse_16x16 {
            get {
                object obj = ResourceManager.GetObject("ButtonBrowse_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The smallest stated size in the class, 8x8, and the only one below 16. 'De' sorts after
        /// 'Br', so it follows ButtonBrowse_16x16.
        /// </summary>
        internal static System.Drawing.Bitmap ButtonDeleteTiny_8x8 {
            get {
                object obj = ResourceManager.GetObject("ButtonDeleteTiny_8x8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// 16x16 only. This key is separate from the CredentialCopyPassword family, which has seven
        /// sizes, so the two can hold different images even at 16x16.
        /// </summary>
        internal static System.Drawing.Bitmap ButtonPasswordCopy_16x16 {
            get {
                object obj = ResourceManager.GetObject("ButtonPasswordCopy_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// 16x16 only. The three ButtonPassword members sort Copy, Generate, Toggle by their first
        /// differing letters: C, G and T.
        /// </summary>
        internal static System.Drawing.Bitmap ButtonPasswordGenerate_16x16 {
            get {
                object obj = ResourceManager.GetObject("ButtonPasswordGenerate_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// 16x16 only. This is the last Button entry before the family whose name starts with a
        /// lowercase letter.
        /// </summary>
        internal static System.Drawing.Bitmap ButtonPasswordToggle_16x16 {
            get {
                object obj = ResourceManager.GetObject("ButtonPasswordToggle_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes, 16 to 64. The lowercase name is used as written in both the identifier and
        /// the key. C# identifiers are case-sensitive, so a reference spelled with a capital G does
        /// not compile.
        /// </summary>
        internal static System.Drawing.Bitmap gallelia_16x16 {
            get {
                object obj = ResourceManager.GetObject("gallelia_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap gallelia_20x20 {
            get {
                object obj = ResourceManager.GetObject("gallelia_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap gallelia_24x24 {
            get {
                object obj = ResourceManager.GetObject("gallelia_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap gallelia_32x32 {
            get {
                object obj = ResourceManager.GetObject("gallelia_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap gallelia_40x40 {
            get {
                object obj = ResourceManager.GetObject("gallelia_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap gallelia_48x48 {
            get {
                object obj = ResourceManager.GetObject("gallelia_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap gallelia_64x64 {
            get {
                object obj = ResourceManager.GetObject("gallelia_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes. 'Ad' sorts before 'Co', so this family leads the three Credential families.
        /// </summary>
        internal static System.Drawing.Bitmap CredentialAdHocWebPage_16x16 {
            get {
                object obj = ResourceManager.GetObject("CredentialAdHocWebPage_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CredentialAdHocWebPage_20x20 {
            get {
                object obj = ResourceManager.GetObject("CredentialAdHocWebPage_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CredentialAdHocWebPage_24x24 {
            get {
                object obj = ResourceManager.GetObject("CredentialAdHocWebPage_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CredentialAdHocWebPage_32x32 {
            get {
                object obj = ResourceManager.GetObject("CredentialAdHocWebPage_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CredentialAdHocWebPage_40x40 {
            get {
                object obj = ResourceManager.GetObject("CredentialAdHocWebPage_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CredentialAdHocWebPage_48x48 {
            get {
                object obj = ResourceManager.GetObject("CredentialAdHocWebPage_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CredentialAdHocWebPage_64x64 {
            get {
                object obj = ResourceManager.GetObject("CredentialAdHocWebPage_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes. 'CopyP' before 'CopyU' puts this family ahead of CredentialCopyUsername.
        /// Its keys are separate from ButtonPasswordCopy_16x16, and nothing here maps one to the
        /// other.
        /// </summary>
        internal static System.Drawing.Bitmap CredentialCopyPassword_16x16 {
            get {
                object obj = ResourceManager.GetObject("CredentialCopyPassword_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CredentialCopyPassword_20x20 {
            get {
                object obj = ResourceManager.GetObject("CredentialCopyPassword_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CredentialCopyPassword_24x24 {
            get {
                object obj = ResourceManager.GetObject("CredentialCopyPassword_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CredentialCopyPassword_32x32 {
            get {
                object obj = ResourceManager.GetObject("CredentialCopyPassword_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CredentialCopyPassword_40x40 {
            get {
                object obj = ResourceManager.GetObject("CredentialCopyPassword_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CredentialCopyPassword_48x48 {
            get {
                object obj = ResourceManager.GetObject("CredentialCopyPassword_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CredentialCopyPassword_64x64 {
            get {
                object obj = ResourceManager.GetObject("CredentialCopyPassword_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes, the same as CredentialCopyPassword. Code that chooses one of the pair at a
        /// given size finds a member for either.
        /// </summary>
        internal static System.Drawing.Bitmap CredentialCopyUsername_16x16 {
            get {
                object obj = ResourceManager.GetObject("CredentialCopyUsername_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CredentialCopyUsername_20x20 {
            get {
                object obj = ResourceManager.GetObject("CredentialCopyUsername_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CredentialCopyUsername_24x24 {
            get {
                object obj = ResourceManager.GetObject("CredentialCopyUsername_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CredentialCopyUsername_32x32 {
            get {
                object obj = ResourceManager.GetObject("CredentialCopyUsername_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CredentialCopyUsername_40x40 {
            get {
                object obj = ResourceManager.GetObject("CredentialCopyUsername_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CredentialCopyUsername_48x48 {
            get {
                object obj = ResourceManager.GetObject("CredentialCopyUsername_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap CredentialCopyUsername_64x64 {
            get {
                object obj = ResourceManager.GetObject("CredentialCopyUsername_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// One of three members whose suffix is not square; the others are Help_20x16 and
        /// SearchControl_ClearButton_17x88. The 2000 by 240 exists only in the name, so an image of
        /// any size stored under this key is returned unchanged.
        /// </summary>
        internal static System.Drawing.Bitmap DialogBanner_2000x240 {
            get {
                object obj = ResourceManager.GetObject("DialogBanner_2000x240", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Icon with no size suffix and no Bitmap members of the same stem. An icon resource can
        /// hold several images of different sizes, and choosing one of them is left to the caller.
        /// </summary>
        internal static System.Drawing.Icon Document {
            get {
                object obj = ResourceManager.GetObject("Document", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes. These members precede EditAddFromTemplate because the shorter stem sorts
        /// first.
        /// </summary>
        internal static System.Drawing.Bitmap EditAdd_16x16 {
            get {
                object obj = ResourceManager.GetObject("EditAdd_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditAdd_20x20 {
            get {
                object obj = ResourceManager.GetObject("EditAdd_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditAdd_24x24 {
            get {
                object obj = ResourceManager.GetObject("EditAdd_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditAdd_32x32 {
            get {
                object obj = ResourceManager.GetObject("EditAdd_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditAdd_40x40 {
            get {
                object obj = ResourceManager.GetObject("EditAdd_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditAdd_48x48 {
            get {
                object obj = ResourceManager.GetObject("EditAdd_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditAdd_64x64 {
            get {
                object obj = ResourceManager.GetObject("EditAdd_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes. Template appears in five family names in this class:
        /// ActionConnectUsingTemplate, EditAddFromTemplate, EditCreateTemplate, EditNewTemplate and
        /// GeneralTemplate. Each family is its own set of keys, with no shared lookup.
        /// </summary>
        internal static System.Drawing.Bitmap EditAddFromTemplate_16x16 {
            get {
                object obj = ResourceManager.GetObject("EditAddFromTemplate_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditAddFromTemplate_20x20 {
            get {
                object obj = ResourceManager.GetObject("EditAddFromTemplate_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditAddFromTemplate_24x24 {
            get {
                object obj = ResourceManager.GetObject("EditAddFromTemplate_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditAddFromTemplate_32x32 {
            get {
                object obj = ResourceManager.GetObject("EditAddFromTemplate_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditAddFromTemplate_40x40 {
            get {
                object obj = ResourceManager.GetObject("EditAddFromTemplate_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditAddFromTemplate_48x48 {
            get {
                object obj = ResourceManager.GetObject("EditAddFromTemplate_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditAddFromTemplate_64x64 {
            get {
                object obj = ResourceManager.GetObject("EditAddFromTemplate_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes. 'Co' follows 'Ad' and precedes 'Cr', so this family sits between
        /// EditAddFromTemplate and EditCreateTemplate.
        /// </summary>
        internal static System.Drawing.Bitmap EditCopyToDefault_16x16 {
            get {
                object obj = ResourceManager.GetObject("EditCopyToDefault_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditCopyToDefault_20x20 {
            get {
                object obj = ResourceManager.GetObject("EditCopyToDefault_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditCopyToDefault_24x24 {
            get {
                object obj = ResourceManager.GetObject("EditCopyToDefault_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditCopyToDefault_32x32 {
            get {
                object obj = ResourceManager.GetObject("EditCopyToDefault_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditCopyToDefault_40x40 {
            get {
                object obj = ResourceManager.GetObject("EditCopyToDefault_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditCopyToDefault_48x48 {
            get {
                object obj = ResourceManager.GetObject("EditCopyToDefault_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditCopyToDefault_64x64 {
            get {
                object obj = ResourceManager.GetObject("EditCopyToDefault_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes, 16 to 64. A read made while Culture is unset uses the calling thread's UI
        /// culture for each of them.
        /// </summary>
        internal static System.Drawing.Bitmap EditCreateTemplate_16x16 {
            get {
                object obj = ResourceManager.GetObject("EditCreateTemplate_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditCreateTemplate_20x20 {
            get {
                object obj = ResourceManager.GetObject("EditCreateTemplate_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditCreateTemplate_24x24 {
            get {
                object obj = ResourceManager.GetObject("EditCreateTemplate_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditCreateTemplate_32x32 {
            get {
                object obj = ResourceManager.GetObject("EditCreateTemplate_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditCreateTemplate_40x40 {
            get {
                object obj = ResourceManager.GetObject("EditCreateTemplate_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditCreateTemplate_48x48 {
            get {
                object obj = ResourceManager.GetObject("EditCreateTemplate_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditCreateTemplate_64x64 {
            get {
                object obj = ResourceManager.GetObject("EditCreateTemplate_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes. FileDelete and ButtonDeleteTiny_8x8 use different keys and fewer sizes;
        /// this is the only Delete family with 20, 24, 40 and 64 entries.
        /// </summary>
        internal static System.Drawing.Bitmap EditDelete_16x16 {
            get {
                object obj = ResourceManager.GetObject("EditDelete_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditDelete_20x20 {
            get {
                object obj = ResourceManager.GetObject("EditDelete_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditDelete_24x24 {
            get {
                object obj = ResourceManager.GetObject("EditDelete_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditDelete_32x32 {
            get {
                object obj = ResourceManager.GetObject("EditDelete_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditDelete_40x40 {
            get {
                object obj = ResourceManager.GetObject("EditDelete_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditDelete_48x48 {
            get {
                object obj = ResourceManager.GetObject("EditDelete_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditDelete_64x64 {
            get {
                object obj = ResourceManager.GetObject("EditDelete_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes, after EditDelete because 'u' follows 'e'. Each size's getter stands alone.
        /// Adding an 80x80 member means one new property, its own key, and a matching table entry;
        /// nothing else in the class lists the sizes.
        /// </summary>
        internal static System.Drawing.Bitmap EditDuplicate_16x16 {
            get {
                object obj = ResourceManager.GetObject("EditDuplicate_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditDuplicate_20x20 {
            get {
                object obj = ResourceManager.GetObject("EditDuplicate_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditDuplicate_24x24 {
            get {
                object obj = ResourceManager.GetObject("EditDuplicate_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditDuplicate_32x32 {
            get {
                object obj = ResourceManager.GetObject("EditDuplicate_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditDuplicate_40x40 {
            get {
                object obj = ResourceManager.GetObject("EditDuplicate_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditDuplicate_48x48 {
            get {
                object obj = ResourceManager.GetObject("EditDuplicate_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditDuplicate_64x64 {
            get {
                object obj = ResourceManager.GetObject("EditDuplicate_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes. The three EditMove families sort Down, To, Up by the first letter after
        /// "Move".
        /// </summary>
        internal static System.Drawing.Bitmap EditMoveDown_16x16 {
            get {
                object obj = ResourceManager.GetObject("EditMoveDown_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditMoveDown_20x20 {
            get {
                object obj = ResourceManager.GetObject("EditMoveDown_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditMoveDown_24x24 {
            get {
                object obj = ResourceManager.GetObject("EditMoveDown_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditMoveDown_32x32 {
            get {
                object obj = ResourceManager.GetObject("EditMoveDown_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditMoveDown_40x40 {
            get {
                object obj = ResourceManager.GetObject("EditMoveDown_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditMoveDown_48x48 {
            get {
                object obj = ResourceManager.GetObject("EditMoveDown_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditMoveDown_64x64 {
            get {
                object obj = ResourceManager.GetObject("EditMoveDown_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes. This family precedes EditMoveUp because 'T' comes before 'U'; neither
        /// family's keys derive from the other's.
        /// </summary>
        internal static System.Drawing.Bitmap EditMoveTo_16x16 {
            get {
                object obj = ResourceManager.GetObject("EditMoveTo_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditMoveTo_20x20 {
            get {
                object obj = ResourceManager.GetObject("EditMoveTo_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditMoveTo_24x24 {
            get {
                object obj = ResourceManager.GetObject("EditMoveTo_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditMoveTo_32x32 {
            get {
                object obj = ResourceManager.GetObject("EditMoveTo_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditMoveTo_40x40 {
            get {
                object obj = ResourceManager.GetObject("EditMoveTo_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditMoveTo_48x48 {
            get {
                object obj = ResourceManager.GetObject("EditMoveTo_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditMoveTo_64x64 {
            get {
                object obj = ResourceManager.GetObject("EditMoveTo_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes, completing the Down, To, Up trio. All three share the same seven sizes, so
        /// any size used for one is available for the other two.
        /// </summary>
        internal static System.Drawing.Bitmap EditMoveUp_16x16 {
            get {
                object obj = ResourceManager.GetObject("EditMoveUp_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditMoveUp_20x20 {
            get {
                object obj = ResourceManager.GetObject("EditMoveUp_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditMoveUp_24x24 {
            get {
                object obj = ResourceManager.GetObject("EditMoveUp_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditMoveUp_32x32 {
            get {
                object obj = ResourceManager.GetObject("EditMoveUp_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditMoveUp_40x40 {
            get {
                object obj = ResourceManager.GetObject("EditMoveUp_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditMoveUp_48x48 {
            get {
                object obj = ResourceManager.GetObject("EditMoveUp_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditMoveUp_64x64 {
            get {
                object obj = ResourceManager.GetObject("EditMoveUp_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes, sorted after EditMoveUp because 'N' follows 'M'. When a table entry is
        /// absent, this class returns null without logging or throwing.
        /// </summary>
        internal static System.Drawing.Bitmap EditNewTemplate_16x16 {
            get {
                object obj = ResourceManager.GetObject("EditNewTemplate_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditNewTemplate_20x20 {
            get {
                object obj = ResourceManager.GetObject("EditNewTemplate_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditNewTemplate_24x24 {
            get {
                object obj = ResourceManager.GetObject("EditNewTemplate_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditNewTemplate_32x32 {
            get {
                object obj = ResourceManager.GetObject("EditNewTemplate_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditNewTemplate_40x40 {
            get {
                object obj = ResourceManager.GetObject("EditNewTemplate_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditNewTemplate_48x48 {
            get {
                object obj = ResourceManager.GetObject("EditNewTemplate_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditNewTemplate_64x64 {
            get {
                object obj = ResourceManager.GetObject("EditNewTemplate_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes. These members precede EditPropertiesBulk, shorter stem first, the same
        /// pattern seen with EditAdd.
        /// </summary>
        internal static System.Drawing.Bitmap EditProperties_16x16 {
            get {
                object obj = ResourceManager.GetObject("EditProperties_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditProperties_20x20 {
            get {
                object obj = ResourceManager.GetObject("EditProperties_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditProperties_24x24 {
            get {
                object obj = ResourceManager.GetObject("EditProperties_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditProperties_32x32 {
            get {
                object obj = ResourceManager.GetObject("EditProperties_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditProperties_40x40 {
            get {
                object obj = ResourceManager.GetObject("EditProperties_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditProperties_48x48 {
            get {
                object obj = ResourceManager.GetObject("EditProperties_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditProperties_64x64 {
            get {
                object obj = ResourceManager.GetObject("EditProperties_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Only three sizes: 16, 32 and 48. The EditProperties family whose name this extends has
        /// seven.
        /// </summary>
        internal static System.Drawing.Bitmap EditPropertiesBulk_16x16 {
            get {
                object obj = ResourceManager.GetObject("EditPropertiesBulk_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditPropertiesBulk_32x32 {
            get {
                object obj = ResourceManager.GetObject("EditPropertiesBulk_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditPropertiesBulk_48x48 {
            get {
                object obj = ResourceManager.GetObject("EditPropertiesBulk_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes. Separate from ViewSortAZ and ViewSortZA, which exist only at 16, 32 and 48.
        /// </summary>
        internal static System.Drawing.Bitmap EditSort_16x16 {
            get {
                object obj = ResourceManager.GetObject("EditSort_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditSort_20x20 {
            get {
                object obj = ResourceManager.GetObject("EditSort_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditSort_24x24 {
            get {
                object obj = ResourceManager.GetObject("EditSort_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditSort_32x32 {
            get {
                object obj = ResourceManager.GetObject("EditSort_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditSort_40x40 {
            get {
                object obj = ResourceManager.GetObject("EditSort_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditSort_48x48 {
            get {
                object obj = ResourceManager.GetObject("EditSort_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap EditSort_64x64 {
            get {
                object obj = ResourceManager.GetObject("EditSort_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Icon under the bare key Error. The StatusError Bitmap family uses different keys. 'Er'
        /// follows 'Ed' and precedes 'Fi', which sets its position.
        /// </summary>
        internal static System.Drawing.Icon Error {
            get {
                object obj = ResourceManager.GetObject("Error", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes, opening the File group. ApplicationClose and ActionTabClose hold other
        /// images under other keys; nothing links the three families.
        /// </summary>
        internal static System.Drawing.Bitmap FileClose_16x16 {
            get {
                object obj = ResourceManager.GetObject("FileClose_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileClose_20x20 {
            get {
                object obj = ResourceManager.GetObject("FileClose_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileClose_24x24 {
            get {
                object obj = ResourceManager.GetObject("FileClose_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileClose_32x32 {
            get {
                object obj = ResourceManager.GetObject("FileClose_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileClose_40x40 {
            get {
                object obj = ResourceManager.GetObject("FileClose_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileClose_48x48 {
            get {
                object obj = ResourceManager.GetObject("FileClose_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileClose_64x64 {
            get {
                object obj = ResourceManager.GetObject("FileClose_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Three sizes: 16, 32 and 48. 'De' after 'Cl' places this family after FileClose.
        /// </summary>
        internal static System.Drawing.Bitmap FileDelete_16x16 {
            get {
                object obj = ResourceManager.GetObject("FileDelete_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileDelete_32x32 {
            get {
                object obj = ResourceManager.GetObject("FileDelete_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileDelete_48x48 {
            get {
                object obj = ResourceManager.GetObject("FileDelete_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes. These members precede FileExportHTML, FileExportImage and FileExportTXT,
        /// shorter stem first. Each of those three has only 16 and 32.
        /// </summary>
        internal static System.Drawing.Bitmap FileExport_16x16 {
            get {
                object obj = ResourceManager.GetObject("FileExport_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileExport_20x20 {
            get {
                object obj = ResourceManager.GetObject("FileExport_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileExport_24x24 {
            get {
                object obj = ResourceManager.GetObject("FileExport_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileExport_32x32 {
            get {
                object obj = ResourceManager.GetObject("FileExport_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileExport_40x40 {
            get {
                object obj = ResourceManager.GetObject("FileExport_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileExport_48x48 {
            get {
                object obj = ResourceManager.GetObject("FileExport_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileExport_64x64 {
            get {
                object obj = ResourceManager.GetObject("FileExport_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Two sizes, 16 and 32. With case ignored, 'HTML' sorts before 'Image' because 'H'
        /// precedes 'I', even though the key is in capitals.
        /// </summary>
        internal static System.Drawing.Bitmap FileExportHTML_16x16 {
            get {
                object obj = ResourceManager.GetObject("FileExportHTML_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileExportHTML_32x32 {
            get {
                object obj = ResourceManager.GetObject("FileExportHTML_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Two sizes, 16 and 32; there is no 48 member.
        /// </summary>
        internal static System.Drawing.Bitmap FileExportImage_16x16 {
            get {
                object obj = ResourceManager.GetObject("FileExportImage_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileExportImage_32x32 {
            get {
                object obj = ResourceManager.GetObject("FileExportImage_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Two sizes, 16 and 32. Unrelated to the FileIconTXT family, which also has a 48x48
        /// member.
        /// </summary>
        internal static System.Drawing.Bitmap FileExportTXT_16x16 {
            get {
                object obj = ResourceManager.GetObject("FileExportTXT_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileExportTXT_32x32 {
            get {
                object obj = ResourceManager.GetObject("FileExportTXT_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Three sizes: 16, 32 and 48. This starts the FileIcon families, which sort by the letters
        /// after "FileIcon". Its keys are separate from FileExportHTML.
        /// </summary>
        internal static System.Drawing.Bitmap FileIconHTML_16x16 {
            get {
                object obj = ResourceManager.GetObject("FileIconHTML_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileIconHTML_32x32 {
            get {
                object obj = ResourceManager.GetObject("FileIconHTML_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileIconHTML_48x48 {
            get {
                object obj = ResourceManager.GetObject("FileIconHTML_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Three sizes: 16, 32 and 48, the same set as FileIconHTML.
        /// </summary>
        internal static System.Drawing.Bitmap FileIconKeePass_16x16 {
            get {
                object obj = ResourceManager.GetObject("FileIconKeePass_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileIconKeePass_32x32 {
            get {
                object obj = ResourceManager.GetObject("FileIconKeePass_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileIconKeePass_48x48 {
            get {
                object obj = ResourceManager.GetObject("FileIconKeePass_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Two sizes, 16 and 32. Unlike the family just before it, there is no 48x48 member.
        /// </summary>
        internal static System.Drawing.Bitmap FileIconMHT_16x16 {
            get {
                object obj = ResourceManager.GetObject("FileIconMHT_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileIconMHT_32x32 {
            get {
                object obj = ResourceManager.GetObject("FileIconMHT_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Two sizes, 16 and 32. 'MHT' precedes 'Movie' because 'h' precedes 'o'. The next family,
        /// whose key continues with a lowercase letter, follows because 'o' precedes 'r' once case
        /// is ignored.
        /// </summary>
        internal static System.Drawing.Bitmap FileIconMovie_16x16 {
            get {
                object obj = ResourceManager.GetObject("FileIconMovie_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileIconMovie_32x32 {
            get {
                object obj = ResourceManager.GetObject("FileIconMovie_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Three sizes: 16, 32 and 48. ResourceManager matches keys case-sensitively unless its
        /// IgnoreCase property is set, and this class never sets it, so the mixed-case key must
        /// match the table exactly as spelled.
        /// </summary>
        internal static System.Drawing.Bitmap FileIconmRemote_16x16 {
            get {
                object obj = ResourceManager.GetObject("FileIconmRemote_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileIconmRemote_32x32 {
            get {
                object obj = ResourceManager.GetObject("FileIconmRemote_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileIconmRemote_48x48 {
            get {
                object obj = ResourceManager.GetObject("FileIconmRemote_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Two sizes, 16 and 32. A 48x48 variant has no property, so even if the table held one it
        /// would be reachable only by calling ResourceManager.GetObject with its key.
        /// </summary>
        internal static System.Drawing.Bitmap FileIconPDF_16x16 {
            get {
                object obj = ResourceManager.GetObject("FileIconPDF_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileIconPDF_32x32 {
            get {
                object obj = ResourceManager.GetObject("FileIconPDF_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Three sizes: 16, 32 and 48. Like every key here, the capitals are matched exactly.
        /// </summary>
        internal static System.Drawing.Bitmap FileIconRDCM_16x16 {
            get {
                object obj = ResourceManager.GetObject("FileIconRDCM_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileIconRDCM_32x32 {
            get {
                object obj = ResourceManager.GetObject("FileIconRDCM_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileIconRDCM_48x48 {
            get {
                object obj = ResourceManager.GetObject("FileIconRDCM_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Three sizes: 16, 32 and 48. This family comes after the one before it because, at the
        /// third letter after "FileIcon", 'P' follows 'C'.
        /// </summary>
        internal static System.Drawing.Bitmap FileIconRDP_16x16 {
            get {
                object obj = ResourceManager.GetObject("FileIconRDP_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileIconRDP_32x32 {
            get {
                object obj = ResourceManager.GetObject("FileIconRDP_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileIconRDP_48x48 {
            get {
                object obj = ResourceManager.GetObject("FileIconRDP_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Two sizes, 16 and 32, with no 48 member. 'RT' sorts after 'RD', so the RT families
        /// follow the RD ones.
        /// </summary>
        internal static System.Drawing.Bitmap FileIconRTF_16x16 {
            get {
                object obj = ResourceManager.GetObject("FileIconRTF_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileIconRTF_32x32 {
            get {
                object obj = ResourceManager.GetObject("FileIconRTF_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Three sizes: 16, 32 and 48. It precedes FileIconRTSX and FileIconRTSZ, shorter stem
        /// first, and follows FileIconRTF because 'F' precedes 'S'.
        /// </summary>
        internal static System.Drawing.Bitmap FileIconRTS_16x16 {
            get {
                object obj = ResourceManager.GetObject("FileIconRTS_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileIconRTS_32x32 {
            get {
                object obj = ResourceManager.GetObject("FileIconRTS_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileIconRTS_48x48 {
            get {
                object obj = ResourceManager.GetObject("FileIconRTS_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Four sizes: 16, 24, 32 and 48. This is the only family here with 24 but no 20, so code
        /// walking the 16, 20, 24 ladder finds no 20x20 property for it.
        /// </summary>
        internal static System.Drawing.Bitmap FileIconRTSX_16x16 {
            get {
                object obj = ResourceManager.GetObject("FileIconRTSX_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileIconRTSX_24x24 {
            get {
                object obj = ResourceManager.GetObject("FileIconRTSX_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileIconRTSX_32x32 {
            get {
                object obj = ResourceManager.GetObject("FileIconRTSX_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileIconRTSX_48x48 {
            get {
                object obj = ResourceManager.GetObject("FileIconRTSX_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The full seven sizes, 16 through 64, unlike FileIconRTS and FileIconRTSX, which stop at
        /// 48.
        /// </summary>
        internal static System.Drawing.Bitmap FileIconRTSZ_16x16 {
            get {
                object obj = ResourceManager.GetObject("FileIconRTSZ_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileIconRTSZ_20x20 {
            get {
                object obj = ResourceManager.GetObject("FileIconRTSZ_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileIconRTSZ_24x24 {
            get {
                object obj = ResourceManager.GetObject("FileIconRTSZ_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileIconRTSZ_32x32 {
            get {
                object obj = ResourceManager.GetObject("FileIconRTSZ_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileIconRTSZ_40x40 {
            get {
                object obj = ResourceManager.GetObject("FileIconRTSZ_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileIconRTSZ_48x48 {
            get {
                object obj = ResourceManager.GetObject("FileIconRTSZ_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileIconRTSZ_64x64 {
            get {
                object obj = ResourceManager.GetObject("FileIconRTSZ_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Three sizes: 16, 32 and 48. Its keys are separate from FileExportTXT.
        /// </summary>
        internal static System.Drawing.Bitmap FileIconTXT_16x16 {
            get {
                object obj = ResourceManager.GetObject("FileIconTXT_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileIconTXT_32x32 {
            get {
                object obj = ResourceManager.GetObject("FileIconTXT_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileIconTXT_48x48 {
            get {
                object obj = ResourceManager.GetObject("FileIconTXT_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Three sizes: 16, 32 and 48. This is the last FileIcon family, since 'X' sorts after 'T'.
        /// </summary>
        internal static System.Drawing.Bitmap FileIconXLS_16x16 {
            get {
                object obj = ResourceManager.GetObject("FileIconXLS_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileIconXLS_32x32 {
            get {
                object obj = ResourceManager.GetObject("FileIconXLS_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileIconXLS_48x48 {
            get {
                object obj = ResourceManager.GetObject("FileIconXLS_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes, the same set as FileExport. 'Im' after 'Ic' puts it after every FileIcon
        /// family.
        /// </summary>
        internal static System.Drawing.Bitmap FileImport_16x16 {
            get {
                object obj = ResourceManager.GetObject("FileImport_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileImport_20x20 {
            get {
                object obj = ResourceManager.GetObject("FileImport_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileImport_24x24 {
            get {
                object obj = ResourceManager.GetObject("FileImport_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileImport_32x32 {
            get {
                object obj = ResourceManager.GetObject("FileImport_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileImport_40x40 {
            get {
                object obj = ResourceManager.GetObject("FileImport_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileImport_48x48 {
            get {
                object obj = ResourceManager.GetObject("FileImport_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileImport_64x64 {
            get {
                object obj = ResourceManager.GetObject("FileImport_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Two sizes, 16 and 32.
        /// </summary>
        internal static System.Drawing.Bitmap FileLog_16x16 {
            get {
                object obj = ResourceManager.GetObject("FileLog_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileLog_32x32 {
            get {
                object obj = ResourceManager.GetObject("FileLog_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Ten sizes, the longest ladder in the class: 16, 20, 24, 32, 40, 48, 60, 64, 72 and 96.
        /// Plain digit comparison orders them, so a new 80x80 member would sort between 72 and 96.
        /// </summary>
        internal static System.Drawing.Bitmap FileNew_16x16 {
            get {
                object obj = ResourceManager.GetObject("FileNew_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileNew_20x20 {
            get {
                object obj = ResourceManager.GetObject("FileNew_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileNew_24x24 {
            get {
                object obj = ResourceManager.GetObject("FileNew_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileNew_32x32 {
            get {
                object obj = ResourceManager.GetObject("FileNew_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileNew_40x40 {
            get {
                object obj = ResourceManager.GetObject("FileNew_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileNew_48x48 {
            get {
                object obj = ResourceManager.GetObject("FileNew_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileNew_60x60 {
            get {
                object obj = ResourceManager.GetObject("FileNew_60x60", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileNew_64x64 {
            get {
                object obj = ResourceManager.GetObject("FileNew_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileNew_72x72 {
            get {
                object obj = ResourceManager.GetObject("FileNew_72x72", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileNew_96x96 {
            get {
                object obj = ResourceManager.GetObject("FileNew_96x96", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes, stopping at 64 even though FileNew just above reaches 96.
        /// </summary>
        internal static System.Drawing.Bitmap FileOpen_16x16 {
            get {
                object obj = ResourceManager.GetObject("FileOpen_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileOpen_20x20 {
            get {
                object obj = ResourceManager.GetObject("FileOpen_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileOpen_24x24 {
            get {
                object obj = ResourceManager.GetObject("FileOpen_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileOpen_32x32 {
            get {
                object obj = ResourceManager.GetObject("FileOpen_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileOpen_40x40 {
            get {
                object obj = ResourceManager.GetObject("FileOpen_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileOpen_48x48 {
            get {
                object obj = ResourceManager.GetObject("FileOpen_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileOpen_64x64 {
            get {
                object obj = ResourceManager.GetObject("FileOpen_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Two sizes, 16 and 32.
        /// </summary>
        internal static System.Drawing.Bitmap FilePinned_16x16 {
            get {
                object obj = ResourceManager.GetObject("FilePinned_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FilePinned_32x32 {
            get {
                object obj = ResourceManager.GetObject("FilePinned_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes. This family follows FilePinned because 'R' comes after 'P'.
        /// </summary>
        internal static System.Drawing.Bitmap FileReload_16x16 {
            get {
                object obj = ResourceManager.GetObject("FileReload_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileReload_20x20 {
            get {
                object obj = ResourceManager.GetObject("FileReload_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileReload_24x24 {
            get {
                object obj = ResourceManager.GetObject("FileReload_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileReload_32x32 {
            get {
                object obj = ResourceManager.GetObject("FileReload_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileReload_40x40 {
            get {
                object obj = ResourceManager.GetObject("FileReload_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileReload_48x48 {
            get {
                object obj = ResourceManager.GetObject("FileReload_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileReload_64x64 {
            get {
                object obj = ResourceManager.GetObject("FileReload_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes. These members precede FileSaveAll and FileSaveAs; of those two, 'All' comes
        /// first because 'l' precedes 's'.
        /// </summary>
        internal static System.Drawing.Bitmap FileSave_16x16 {
            get {
                object obj = ResourceManager.GetObject("FileSave_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileSave_20x20 {
            get {
                object obj = ResourceManager.GetObject("FileSave_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileSave_24x24 {
            get {
                object obj = ResourceManager.GetObject("FileSave_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileSave_32x32 {
            get {
                object obj = ResourceManager.GetObject("FileSave_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileSave_40x40 {
            get {
                object obj = ResourceManager.GetObject("FileSave_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileSave_48x48 {
            get {
                object obj = ResourceManager.GetObject("FileSave_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileSave_64x64 {
            get {
                object obj = ResourceManager.GetObject("FileSave_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes. Because each size is its own key, having all seven sizes for FileSave,
        /// FileSaveAll and FileSaveAs depends on twenty-one separate table entries.
        /// </summary>
        internal static System.Drawing.Bitmap FileSaveAll_16x16 {
            get {
                object obj = ResourceManager.GetObject("FileSaveAll_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileSaveAll_20x20 {
            get {
                object obj = ResourceManager.GetObject("FileSaveAll_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileSaveAll_24x24 {
            get {
                object obj = ResourceManager.GetObject("FileSaveAll_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileSaveAll_32x32 {
            get {
                object obj = ResourceManager.GetObject("FileSaveAll_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileSaveAll_40x40 {
            get {
                object obj = ResourceManager.GetObject("FileSaveAll_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileSaveAll_48x48 {
            get {
                object obj = ResourceManager.GetObject("FileSaveAll_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileSaveAll_64x64 {
            get {
                object obj = ResourceManager.GetObject("FileSaveAll_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes, the last of the FileSave trio.
        /// </summary>
        internal static System.Drawing.Bitmap FileSaveAs_16x16 {
            get {
                object obj = ResourceManager.GetObject("FileSaveAs_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileSaveAs_20x20 {
            get {
                object obj = ResourceManager.GetObject("FileSaveAs_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileSaveAs_24x24 {
            get {
                object obj = ResourceManager.GetObject("FileSaveAs_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileSaveAs_32x32 {
            get {
                object obj = ResourceManager.GetObject("FileSaveAs_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileSaveAs_40x40 {
            get {
                object obj = ResourceManager.GetObject("FileSaveAs_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileSaveAs_48x48 {
            get {
                object obj = ResourceManager.GetObject("FileSaveAs_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FileSaveAs_64x64 {
            get {
                object obj = ResourceManager.GetObject("FileSaveAs_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Icon under the bare key FilterEditor. The ViewFilterEditor Bitmap family further down is
        /// a separate set of three sizes.
        /// </summary>
        internal static System.Drawing.Icon FilterEditor {
            get {
                object obj = ResourceManager.GetObject("FilterEditor", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes. FolderOpened also has seven, so any size present for one state is present
        /// for the other.
        /// </summary>
        internal static System.Drawing.Bitmap FolderClosed_16x16 {
            get {
                object obj = ResourceManager.GetObject("FolderClosed_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FolderClosed_20x20 {
            get {
                object obj = ResourceManager.GetObject("FolderClosed_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FolderClosed_24x24 {
            get {
                object obj = ResourceManager.GetObject("FolderClosed_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FolderClosed_32x32 {
            get {
                object obj = ResourceManager.GetObject("FolderClosed_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FolderClosed_40x40 {
            get {
                object obj = ResourceManager.GetObject("FolderClosed_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FolderClosed_48x48 {
            get {
                object obj = ResourceManager.GetObject("FolderClosed_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FolderClosed_64x64 {
            get {
                object obj = ResourceManager.GetObject("FolderClosed_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Two sizes, 16 and 32. 'Cl' precedes 'Co', so FolderClosed comes first.
        /// </summary>
        internal static System.Drawing.Bitmap FolderCollapse_16x16 {
            get {
                object obj = ResourceManager.GetObject("FolderCollapse_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FolderCollapse_32x32 {
            get {
                object obj = ResourceManager.GetObject("FolderCollapse_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Two sizes, 16 and 32, the same as FolderCollapse.
        /// </summary>
        internal static System.Drawing.Bitmap FolderExpand_16x16 {
            get {
                object obj = ResourceManager.GetObject("FolderExpand_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FolderExpand_32x32 {
            get {
                object obj = ResourceManager.GetObject("FolderExpand_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes, the same as FolderClosed.
        /// </summary>
        internal static System.Drawing.Bitmap FolderOpened_16x16 {
            get {
                object obj = ResourceManager.GetObject("FolderOpened_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FolderOpened_20x20 {
            get {
                object obj = ResourceManager.GetObject("FolderOpened_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FolderOpened_24x24 {
            get {
                object obj = ResourceManager.GetObject("FolderOpened_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FolderOpened_32x32 {
            get {
                object obj = ResourceManager.GetObject("FolderOpened_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FolderOpened_40x40 {
            get {
                object obj = ResourceManager.GetObject("FolderOpened_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FolderOpened_48x48 {
            get {
                object obj = ResourceManager.GetObject("FolderOpened_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FolderOpened_64x64 {
            get {
                object obj = ResourceManager.GetObject("FolderOpened_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Two sizes, 16 and 32. ViewFind, under different keys, has seven.
        /// </summary>
        internal static System.Drawing.Bitmap FolderSearch_16x16 {
            get {
                object obj = ResourceManager.GetObject("FolderSearch_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FolderSearch_32x32 {
            get {
                object obj = ResourceManager.GetObject("FolderSearch_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes. ActionTypeClipboard and ActionScreenshotToClipboard use other keys, so
        /// these images can differ from theirs.
        /// </summary>
        internal static System.Drawing.Bitmap GeneralClipboard_16x16 {
            get {
                object obj = ResourceManager.GetObject("GeneralClipboard_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GeneralClipboard_20x20 {
            get {
                object obj = ResourceManager.GetObject("GeneralClipboard_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GeneralClipboard_24x24 {
            get {
                object obj = ResourceManager.GetObject("GeneralClipboard_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GeneralClipboard_32x32 {
            get {
                object obj = ResourceManager.GetObject("GeneralClipboard_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GeneralClipboard_40x40 {
            get {
                object obj = ResourceManager.GetObject("GeneralClipboard_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GeneralClipboard_48x48 {
            get {
                object obj = ResourceManager.GetObject("GeneralClipboard_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GeneralClipboard_64x64 {
            get {
                object obj = ResourceManager.GetObject("GeneralClipboard_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Two sizes, 16 and 32.
        /// </summary>
        internal static System.Drawing.Bitmap GeneralHome_16x16 {
            get {
                object obj = ResourceManager.GetObject("GeneralHome_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GeneralHome_32x32 {
            get {
                object obj = ResourceManager.GetObject("GeneralHome_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Two sizes, 16 and 32. Its keys are separate from PageNavigation, which has seven sizes.
        /// </summary>
        internal static System.Drawing.Bitmap GeneralNavigateTo_16x16 {
            get {
                object obj = ResourceManager.GetObject("GeneralNavigateTo_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GeneralNavigateTo_32x32 {
            get {
                object obj = ResourceManager.GetObject("GeneralNavigateTo_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Three sizes: 16, 32 and 48.
        /// </summary>
        internal static System.Drawing.Bitmap GeneralResetSettings_16x16 {
            get {
                object obj = ResourceManager.GetObject("GeneralResetSettings_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GeneralResetSettings_32x32 {
            get {
                object obj = ResourceManager.GetObject("GeneralResetSettings_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GeneralResetSettings_48x48 {
            get {
                object obj = ResourceManager.GetObject("GeneralResetSettings_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Three sizes: 16, 32 and 48. 'Ro' after 'Re' places this family after
        /// GeneralResetSettings.
        /// </summary>
        internal static System.Drawing.Bitmap GeneralRoyalServer_16x16 {
            get {
                object obj = ResourceManager.GetObject("GeneralRoyalServer_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GeneralRoyalServer_32x32 {
            get {
                object obj = ResourceManager.GetObject("GeneralRoyalServer_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GeneralRoyalServer_48x48 {
            get {
                object obj = ResourceManager.GetObject("GeneralRoyalServer_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes, the last of the General group.
        /// </summary>
        internal static System.Drawing.Bitmap GeneralTemplate_16x16 {
            get {
                object obj = ResourceManager.GetObject("GeneralTemplate_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GeneralTemplate_20x20 {
            get {
                object obj = ResourceManager.GetObject("GeneralTemplate_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GeneralTemplate_24x24 {
            get {
                object obj = ResourceManager.GetObject("GeneralTemplate_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GeneralTemplate_32x32 {
            get {
                object obj = ResourceManager.GetObject("GeneralTemplate_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GeneralTemplate_40x40 {
            get {
                object obj = ResourceManager.GetObject("GeneralTemplate_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GeneralTemplate_48x48 {
            get {
                object obj = ResourceManager.GetObject("GeneralTemplate_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap GeneralTemplate_64x64 {
            get {
                object obj = ResourceManager.GetObject("GeneralTemplate_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Text rather than an image, so this getter calls GetString and needs no cast.
        /// </summary>
        internal static string GettingStartedHTML {
            get {
                // GetString returns null when the key is absent from every culture in the chain.
                // It throws InvalidOperationException when the entry exists but is not a string.
                // The returned text is whatever the table holds for the culture that resolved.
                return ResourceManager.GetString("GettingStartedHTML", resourceCulture);
            }
        }
        
        /// <summary>
        /// Icon under the bare key Help. The Help_ Bitmap members below use separate keys, and the
        /// bare name sorts ahead of them.
        /// </summary>
        internal static System.Drawing.Icon Help {
            get {
                object obj = ResourceManager.GetObject("Help", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        /// Eight sizes: 16x16, the non-square 20x16, then 20 through 64. 20x16 sorts before 20x20
        /// because the two keys first differ just after the 'x', where '1' precedes '2'.
        /// </summary>
        internal static System.Drawing.Bitmap Help_16x16 {
            get {
                object obj = ResourceManager.GetObject("Help_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Width 20 and height 16 by its suffix. The getter treats it like any other key, and
        /// nothing here checks whether the stored image is actually non-square.
        /// </summary>
        internal static System.Drawing.Bitmap Help_20x16 {
            get {
                object obj = ResourceManager.GetObject("Help_20x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Help_20x20 {
            get {
                object obj = ResourceManager.GetObject("Help_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Help_24x24 {
            get {
                object obj = ResourceManager.GetObject("Help_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Help_32x32 {
            get {
                object obj = ResourceManager.GetObject("Help_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Help_40x40 {
            get {
                object obj = ResourceManager.GetObject("Help_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Help_48x48 {
            get {
                object obj = ResourceManager.GetObject("Help_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Help_64x64 {
            get {
                object obj = ResourceManager.GetObject("Help_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes. This is the first of five Help families that share the 16-to-64 ladder,
        /// ordered by the letters C, G, O, S and T.
        /// </summary>
        internal static System.Drawing.Bitmap HelpContact_16x16 {
            get {
                object obj = ResourceManager.GetObject("HelpContact_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap HelpContact_20x20 {
            get {
                object obj = ResourceManager.GetObject("HelpContact_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap HelpContact_24x24 {
            get {
                object obj = ResourceManager.GetObject("HelpContact_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap HelpContact_32x32 {
            get {
                object obj = ResourceManager.GetObject("HelpContact_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap HelpContact_40x40 {
            get {
                object obj = ResourceManager.GetObject("HelpContact_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap HelpContact_48x48 {
            get {
                object obj = ResourceManager.GetObject("HelpContact_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap HelpContact_64x64 {
            get {
                object obj = ResourceManager.GetObject("HelpContact_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes. These image keys are separate from the GettingStartedHTML text key.
        /// </summary>
        internal static System.Drawing.Bitmap HelpGettingStarted_16x16 {
            get {
                object obj = ResourceManager.GetObject("HelpGettingStarted_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap HelpGettingStarted_20x20 {
            get {
                object obj = ResourceManager.GetObject("HelpGettingStarted_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap HelpGettingStarted_24x24 {
            get {
                object obj = ResourceManager.GetObject("HelpGettingStarted_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap HelpGettingStarted_32x32 {
            get {
                object obj = ResourceManager.GetObject("HelpGettingStarted_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap HelpGettingStarted_40x40 {
            get {
                object obj = ResourceManager.GetObject("HelpGettingStarted_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap HelpGettingStarted_48x48 {
            get {
                object obj = ResourceManager.GetObject("HelpGettingStarted_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap HelpGettingStarted_64x64 {
            get {
                object obj = ResourceManager.GetObject("HelpGettingStarted_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes. Like every other member, these read through the one shared manager, so no
        /// second ResourceManager is built for them.
        /// </summary>
        internal static System.Drawing.Bitmap HelpOnline_16x16 {
            get {
                object obj = ResourceManager.GetObject("HelpOnline_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap HelpOnline_20x20 {
            get {
                object obj = ResourceManager.GetObject("HelpOnline_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap HelpOnline_24x24 {
            get {
                object obj = ResourceManager.GetObject("HelpOnline_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap HelpOnline_32x32 {
            get {
                object obj = ResourceManager.GetObject("HelpOnline_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap HelpOnline_40x40 {
            get {
                object obj = ResourceManager.GetObject("HelpOnline_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap HelpOnline_48x48 {
            get {
                object obj = ResourceManager.GetObject("HelpOnline_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap HelpOnline_64x64 {
            get {
                object obj = ResourceManager.GetObject("HelpOnline_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes. Nothing in the code connects this family to the SupportAddress string
        /// property.
        /// </summary>
        internal static System.Drawing.Bitmap HelpSupport_16x16 {
            get {
                object obj = ResourceManager.GetObject("HelpSupport_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap HelpSupport_20x20 {
            get {
                object obj = ResourceManager.GetObject("HelpSupport_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap HelpSupport_24x24 {
            get {
                object obj = ResourceManager.GetObject("HelpSupport_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap HelpSupport_32x32 {
            get {
                object obj = ResourceManager.GetObject("HelpSupport_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap HelpSupport_40x40 {
            get {
                object obj = ResourceManager.GetObject("HelpSupport_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap HelpSupport_48x48 {
            get {
                object obj = ResourceManager.GetObject("HelpSupport_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap HelpSupport_64x64 {
            get {
                object obj = ResourceManager.GetObject("HelpSupport_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes, the last Help family.
        /// </summary>
        internal static System.Drawing.Bitmap HelpTutorials_16x16 {
            get {
                object obj = ResourceManager.GetObject("HelpTutorials_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap HelpTutorials_20x20 {
            get {
                object obj = ResourceManager.GetObject("HelpTutorials_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap HelpTutorials_24x24 {
            get {
                object obj = ResourceManager.GetObject("HelpTutorials_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap HelpTutorials_32x32 {
            get {
                object obj = ResourceManager.GetObject("HelpTutorials_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap HelpTutorials_40x40 {
            get {
                object obj = ResourceManager.GetObject("HelpTutorials_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap HelpTutorials_48x48 {
            get {
                object obj = ResourceManager.GetObject("HelpTutorials_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap HelpTutorials_64x64 {
            get {
                object obj = ResourceManager.GetObject("HelpTutorials_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Icon under the bare key Information. The StatusInformation Bitmap family has seven sizes
        /// under separate keys.
        /// </summary>
        internal static System.Drawing.Icon Information {
            get {
                object obj = ResourceManager.GetObject("Information", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        /// Two sizes, 16 and 32. The four LogViewer families sort Faster, Pause, Play, Slower, with
        /// Pause ahead of Play because 'a' precedes 'l'.
        /// </summary>
        internal static System.Drawing.Bitmap LogViewerFaster_16x16 {
            get {
                object obj = ResourceManager.GetObject("LogViewerFaster_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LogViewerFaster_32x32 {
            get {
                object obj = ResourceManager.GetObject("LogViewerFaster_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Three sizes: 16, 32 and 48. This is the only LogViewer family with a 48x48 member.
        /// </summary>
        internal static System.Drawing.Bitmap LogViewerPause_16x16 {
            get {
                object obj = ResourceManager.GetObject("LogViewerPause_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LogViewerPause_32x32 {
            get {
                object obj = ResourceManager.GetObject("LogViewerPause_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LogViewerPause_48x48 {
            get {
                object obj = ResourceManager.GetObject("LogViewerPause_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Two sizes, 16 and 32, so there is no 48x48 Play image to match LogViewerPause_48x48.
        /// </summary>
        internal static System.Drawing.Bitmap LogViewerPlay_16x16 {
            get {
                object obj = ResourceManager.GetObject("LogViewerPlay_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LogViewerPlay_32x32 {
            get {
                object obj = ResourceManager.GetObject("LogViewerPlay_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Two sizes, 16 and 32.
        /// </summary>
        internal static System.Drawing.Bitmap LogViewerSlower_16x16 {
            get {
                object obj = ResourceManager.GetObject("LogViewerSlower_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap LogViewerSlower_32x32 {
            get {
                object obj = ResourceManager.GetObject("LogViewerSlower_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Two sizes, 16 and 32, the pattern every NotesToolbar family follows. There are
        /// twenty-one such families and forty-two members in all, none with a 20, 24 or 48 entry.
        /// </summary>
        internal static System.Drawing.Bitmap NotesToolbarAlignmentCenter_16x16 {
            get {
                object obj = ResourceManager.GetObject("NotesToolbarAlignmentCenter_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NotesToolbarAlignmentCenter_32x32 {
            get {
                object obj = ResourceManager.GetObject("NotesToolbarAlignmentCenter_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Two sizes. The four Alignment families sort Center, Justify, Left, Right by their first
        /// letters.
        /// </summary>
        internal static System.Drawing.Bitmap NotesToolbarAlignmentJustify_16x16 {
            get {
                object obj = ResourceManager.GetObject("NotesToolbarAlignmentJustify_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NotesToolbarAlignmentJustify_32x32 {
            get {
                object obj = ResourceManager.GetObject("NotesToolbarAlignmentJustify_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Two sizes, 16 and 32.
        /// </summary>
        internal static System.Drawing.Bitmap NotesToolbarAlignmentLeft_16x16 {
            get {
                object obj = ResourceManager.GetObject("NotesToolbarAlignmentLeft_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NotesToolbarAlignmentLeft_32x32 {
            get {
                object obj = ResourceManager.GetObject("NotesToolbarAlignmentLeft_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Two sizes, 16 and 32, the last Alignment family.
        /// </summary>
        internal static System.Drawing.Bitmap NotesToolbarAlignmentRight_16x16 {
            get {
                object obj = ResourceManager.GetObject("NotesToolbarAlignmentRight_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NotesToolbarAlignmentRight_32x32 {
            get {
                object obj = ResourceManager.GetObject("NotesToolbarAlignmentRight_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Two sizes. The Clipboard families sort Copy, Cut, Paste, PasteSpecial; Copy is ahead of
        /// Cut because 'o' precedes 'u'.
        /// </summary>
        internal static System.Drawing.Bitmap NotesToolbarClipboardCopy_16x16 {
            get {
                object obj = ResourceManager.GetObject("NotesToolbarClipboardCopy_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NotesToolbarClipboardCopy_32x32 {
            get {
                object obj = ResourceManager.GetObject("NotesToolbarClipboardCopy_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Two sizes, 16 and 32.
        /// </summary>
        internal static System.Drawing.Bitmap NotesToolbarClipboardCut_16x16 {
            get {
                object obj = ResourceManager.GetObject("NotesToolbarClipboardCut_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NotesToolbarClipboardCut_32x32 {
            get {
                object obj = ResourceManager.GetObject("NotesToolbarClipboardCut_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Two sizes. These members precede PasteSpecial, shorter stem first.
        /// </summary>
        internal static System.Drawing.Bitmap NotesToolbarClipboardPaste_16x16 {
            get {
                object obj = ResourceManager.GetObject("NotesToolbarClipboardPaste_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NotesToolbarClipboardPaste_32x32 {
            get {
                object obj = ResourceManager.GetObject("NotesToolbarClipboardPaste_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Two sizes, 16 and 32.
        /// </summary>
        internal static System.Drawing.Bitmap NotesToolbarClipboardPasteSpecial_16x16 {
            get {
                object obj = ResourceManager.GetObject("NotesToolbarClipboardPasteSpecial_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NotesToolbarClipboardPasteSpecial_32x32 {
            get {
                object obj = ResourceManager.GetObject("NotesToolbarClipboardPasteSpecial_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Two sizes. BackColor sorts before Bold because their second letters differ and 'a'
        /// precedes 'o'.
        /// </summary>
        internal static System.Drawing.Bitmap NotesToolbarFontBackColor_16x16 {
            get {
                object obj = ResourceManager.GetObject("NotesToolbarFontBackColor_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NotesToolbarFontBackColor_32x32 {
            get {
                object obj = ResourceManager.GetObject("NotesToolbarFontBackColor_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Two sizes, 16 and 32.
        /// </summary>
        internal static System.Drawing.Bitmap NotesToolbarFontBold_16x16 {
            get {
                object obj = ResourceManager.GetObject("NotesToolbarFontBold_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NotesToolbarFontBold_32x32 {
            get {
                object obj = ResourceManager.GetObject("NotesToolbarFontBold_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Two sizes. Color follows Bold and BackColor because 'C' follows 'B'.
        /// </summary>
        internal static System.Drawing.Bitmap NotesToolbarFontColor_16x16 {
            get {
                object obj = ResourceManager.GetObject("NotesToolbarFontColor_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NotesToolbarFontColor_32x32 {
            get {
                object obj = ResourceManager.GetObject("NotesToolbarFontColor_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Two sizes, 16 and 32.
        /// </summary>
        internal static System.Drawing.Bitmap NotesToolbarFontItalic_16x16 {
            get {
                object obj = ResourceManager.GetObject("NotesToolbarFontItalic_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NotesToolbarFontItalic_32x32 {
            get {
                object obj = ResourceManager.GetObject("NotesToolbarFontItalic_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Two sizes, the last Font family.
        /// </summary>
        internal static System.Drawing.Bitmap NotesToolbarFontUnderline_16x16 {
            get {
                object obj = ResourceManager.GetObject("NotesToolbarFontUnderline_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NotesToolbarFontUnderline_32x32 {
            get {
                object obj = ResourceManager.GetObject("NotesToolbarFontUnderline_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Two sizes, 16 and 32.
        /// </summary>
        internal static System.Drawing.Bitmap NotesToolbarHyperlink_16x16 {
            get {
                object obj = ResourceManager.GetObject("NotesToolbarHyperlink_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NotesToolbarHyperlink_32x32 {
            get {
                object obj = ResourceManager.GetObject("NotesToolbarHyperlink_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Two sizes. Decrease precedes Increase because 'D' precedes 'I'.
        /// </summary>
        internal static System.Drawing.Bitmap NotesToolbarIndentDecrease_16x16 {
            get {
                object obj = ResourceManager.GetObject("NotesToolbarIndentDecrease_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NotesToolbarIndentDecrease_32x32 {
            get {
                object obj = ResourceManager.GetObject("NotesToolbarIndentDecrease_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Two sizes, 16 and 32.
        /// </summary>
        internal static System.Drawing.Bitmap NotesToolbarIndentIncrease_16x16 {
            get {
                object obj = ResourceManager.GetObject("NotesToolbarIndentIncrease_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NotesToolbarIndentIncrease_32x32 {
            get {
                object obj = ResourceManager.GetObject("NotesToolbarIndentIncrease_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Two sizes. The List families sort Bulleted, MultiLevel, Numbered.
        /// </summary>
        internal static System.Drawing.Bitmap NotesToolbarListBulleted_16x16 {
            get {
                object obj = ResourceManager.GetObject("NotesToolbarListBulleted_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NotesToolbarListBulleted_32x32 {
            get {
                object obj = ResourceManager.GetObject("NotesToolbarListBulleted_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Two sizes, 16 and 32.
        /// </summary>
        internal static System.Drawing.Bitmap NotesToolbarListMultiLevel_16x16 {
            get {
                object obj = ResourceManager.GetObject("NotesToolbarListMultiLevel_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NotesToolbarListMultiLevel_32x32 {
            get {
                object obj = ResourceManager.GetObject("NotesToolbarListMultiLevel_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Two sizes, 16 and 32.
        /// </summary>
        internal static System.Drawing.Bitmap NotesToolbarListNumbered_16x16 {
            get {
                object obj = ResourceManager.GetObject("NotesToolbarListNumbered_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NotesToolbarListNumbered_32x32 {
            get {
                object obj = ResourceManager.GetObject("NotesToolbarListNumbered_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Two sizes. These members precede TableProperties, shorter stem first.
        /// </summary>
        internal static System.Drawing.Bitmap NotesToolbarTable_16x16 {
            get {
                object obj = ResourceManager.GetObject("NotesToolbarTable_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NotesToolbarTable_32x32 {
            get {
                object obj = ResourceManager.GetObject("NotesToolbarTable_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Two sizes, 16 and 32; this is the last NotesToolbar family.
        /// </summary>
        internal static System.Drawing.Bitmap NotesToolbarTableProperties_16x16 {
            get {
                object obj = ResourceManager.GetObject("NotesToolbarTableProperties_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap NotesToolbarTableProperties_32x32 {
            get {
                object obj = ResourceManager.GetObject("NotesToolbarTableProperties_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Three sizes: 16, 32 and 48. This opens the Page group, whose families mix three-size and
        /// seven-size ladders.
        /// </summary>
        internal static System.Drawing.Bitmap PageAutoFill_16x16 {
            get {
                object obj = ResourceManager.GetObject("PageAutoFill_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageAutoFill_32x32 {
            get {
                object obj = ResourceManager.GetObject("PageAutoFill_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageAutoFill_48x48 {
            get {
                object obj = ResourceManager.GetObject("PageAutoFill_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Three sizes. These members precede PageCommandTask, shorter stem first.
        /// </summary>
        internal static System.Drawing.Bitmap PageCommand_16x16 {
            get {
                object obj = ResourceManager.GetObject("PageCommand_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageCommand_32x32 {
            get {
                object obj = ResourceManager.GetObject("PageCommand_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageCommand_48x48 {
            get {
                object obj = ResourceManager.GetObject("PageCommand_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Three sizes: 16, 32 and 48, the same as PageCommand. Its keys are unrelated to
        /// ActionCommandTaskFavorites, which has seven sizes.
        /// </summary>
        internal static System.Drawing.Bitmap PageCommandTask_16x16 {
            get {
                object obj = ResourceManager.GetObject("PageCommandTask_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageCommandTask_32x32 {
            get {
                object obj = ResourceManager.GetObject("PageCommandTask_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageCommandTask_48x48 {
            get {
                object obj = ResourceManager.GetObject("PageCommandTask_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes. Its keys are separate from the three Credential families earlier in the
        /// class.
        /// </summary>
        internal static System.Drawing.Bitmap PageCredential_16x16 {
            get {
                object obj = ResourceManager.GetObject("PageCredential_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageCredential_20x20 {
            get {
                object obj = ResourceManager.GetObject("PageCredential_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageCredential_24x24 {
            get {
                object obj = ResourceManager.GetObject("PageCredential_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageCredential_32x32 {
            get {
                object obj = ResourceManager.GetObject("PageCredential_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageCredential_40x40 {
            get {
                object obj = ResourceManager.GetObject("PageCredential_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageCredential_48x48 {
            get {
                object obj = ResourceManager.GetObject("PageCredential_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageCredential_64x64 {
            get {
                object obj = ResourceManager.GetObject("PageCredential_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Three sizes. 'Cu' follows 'Cr'.
        /// </summary>
        internal static System.Drawing.Bitmap PageCustomFields_16x16 {
            get {
                object obj = ResourceManager.GetObject("PageCustomFields_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageCustomFields_32x32 {
            get {
                object obj = ResourceManager.GetObject("PageCustomFields_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageCustomFields_48x48 {
            get {
                object obj = ResourceManager.GetObject("PageCustomFields_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes.
        /// </summary>
        internal static System.Drawing.Bitmap PageDashboard_16x16 {
            get {
                object obj = ResourceManager.GetObject("PageDashboard_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageDashboard_20x20 {
            get {
                object obj = ResourceManager.GetObject("PageDashboard_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageDashboard_24x24 {
            get {
                object obj = ResourceManager.GetObject("PageDashboard_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageDashboard_32x32 {
            get {
                object obj = ResourceManager.GetObject("PageDashboard_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageDashboard_40x40 {
            get {
                object obj = ResourceManager.GetObject("PageDashboard_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageDashboard_48x48 {
            get {
                object obj = ResourceManager.GetObject("PageDashboard_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageDashboard_64x64 {
            get {
                object obj = ResourceManager.GetObject("PageDashboard_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Three sizes. 'De' follows 'Da'.
        /// </summary>
        internal static System.Drawing.Bitmap PageDeletedObjects_16x16 {
            get {
                object obj = ResourceManager.GetObject("PageDeletedObjects_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageDeletedObjects_32x32 {
            get {
                object obj = ResourceManager.GetObject("PageDeletedObjects_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageDeletedObjects_48x48 {
            get {
                object obj = ResourceManager.GetObject("PageDeletedObjects_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Three sizes: 16, 32 and 48.
        /// </summary>
        internal static System.Drawing.Bitmap PageEncryption_16x16 {
            get {
                object obj = ResourceManager.GetObject("PageEncryption_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageEncryption_32x32 {
            get {
                object obj = ResourceManager.GetObject("PageEncryption_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageEncryption_48x48 {
            get {
                object obj = ResourceManager.GetObject("PageEncryption_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Three sizes. KeyFile precedes KeySequenceTask because 'F' precedes 'S'.
        /// </summary>
        internal static System.Drawing.Bitmap PageKeyFile_16x16 {
            get {
                object obj = ResourceManager.GetObject("PageKeyFile_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageKeyFile_32x32 {
            get {
                object obj = ResourceManager.GetObject("PageKeyFile_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageKeyFile_48x48 {
            get {
                object obj = ResourceManager.GetObject("PageKeyFile_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes. TaskKeySequence near the end of the class has only three, and the two
        /// families share no keys.
        /// </summary>
        internal static System.Drawing.Bitmap PageKeySequenceTask_16x16 {
            get {
                object obj = ResourceManager.GetObject("PageKeySequenceTask_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageKeySequenceTask_20x20 {
            get {
                object obj = ResourceManager.GetObject("PageKeySequenceTask_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageKeySequenceTask_24x24 {
            get {
                object obj = ResourceManager.GetObject("PageKeySequenceTask_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageKeySequenceTask_32x32 {
            get {
                object obj = ResourceManager.GetObject("PageKeySequenceTask_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageKeySequenceTask_40x40 {
            get {
                object obj = ResourceManager.GetObject("PageKeySequenceTask_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageKeySequenceTask_48x48 {
            get {
                object obj = ResourceManager.GetObject("PageKeySequenceTask_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageKeySequenceTask_64x64 {
            get {
                object obj = ResourceManager.GetObject("PageKeySequenceTask_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes.
        /// </summary>
        internal static System.Drawing.Bitmap PageLicense_16x16 {
            get {
                object obj = ResourceManager.GetObject("PageLicense_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageLicense_20x20 {
            get {
                object obj = ResourceManager.GetObject("PageLicense_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageLicense_24x24 {
            get {
                object obj = ResourceManager.GetObject("PageLicense_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageLicense_32x32 {
            get {
                object obj = ResourceManager.GetObject("PageLicense_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageLicense_40x40 {
            get {
                object obj = ResourceManager.GetObject("PageLicense_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageLicense_48x48 {
            get {
                object obj = ResourceManager.GetObject("PageLicense_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageLicense_64x64 {
            get {
                object obj = ResourceManager.GetObject("PageLicense_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Three sizes, while ApplicationLockdownDisabled and ApplicationLockdownEnabled each have
        /// seven.
        /// </summary>
        internal static System.Drawing.Bitmap PageLockdown_16x16 {
            get {
                object obj = ResourceManager.GetObject("PageLockdown_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageLockdown_32x32 {
            get {
                object obj = ResourceManager.GetObject("PageLockdown_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageLockdown_48x48 {
            get {
                object obj = ResourceManager.GetObject("PageLockdown_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes.
        /// </summary>
        internal static System.Drawing.Bitmap PageManagementEndpoint_16x16 {
            get {
                object obj = ResourceManager.GetObject("PageManagementEndpoint_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageManagementEndpoint_20x20 {
            get {
                object obj = ResourceManager.GetObject("PageManagementEndpoint_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageManagementEndpoint_24x24 {
            get {
                object obj = ResourceManager.GetObject("PageManagementEndpoint_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageManagementEndpoint_32x32 {
            get {
                object obj = ResourceManager.GetObject("PageManagementEndpoint_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageManagementEndpoint_40x40 {
            get {
                object obj = ResourceManager.GetObject("PageManagementEndpoint_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageManagementEndpoint_48x48 {
            get {
                object obj = ResourceManager.GetObject("PageManagementEndpoint_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageManagementEndpoint_64x64 {
            get {
                object obj = ResourceManager.GetObject("PageManagementEndpoint_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Three sizes: 16, 32 and 48.
        /// </summary>
        internal static System.Drawing.Bitmap PageMouseEvents_16x16 {
            get {
                object obj = ResourceManager.GetObject("PageMouseEvents_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageMouseEvents_32x32 {
            get {
                object obj = ResourceManager.GetObject("PageMouseEvents_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageMouseEvents_48x48 {
            get {
                object obj = ResourceManager.GetObject("PageMouseEvents_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes.
        /// </summary>
        internal static System.Drawing.Bitmap PageNavigation_16x16 {
            get {
                object obj = ResourceManager.GetObject("PageNavigation_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageNavigation_20x20 {
            get {
                object obj = ResourceManager.GetObject("PageNavigation_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageNavigation_24x24 {
            get {
                object obj = ResourceManager.GetObject("PageNavigation_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageNavigation_32x32 {
            get {
                object obj = ResourceManager.GetObject("PageNavigation_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageNavigation_40x40 {
            get {
                object obj = ResourceManager.GetObject("PageNavigation_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageNavigation_48x48 {
            get {
                object obj = ResourceManager.GetObject("PageNavigation_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageNavigation_64x64 {
            get {
                object obj = ResourceManager.GetObject("PageNavigation_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes. The NotesToolbar families stop at 32.
        /// </summary>
        internal static System.Drawing.Bitmap PageNotes_16x16 {
            get {
                object obj = ResourceManager.GetObject("PageNotes_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageNotes_20x20 {
            get {
                object obj = ResourceManager.GetObject("PageNotes_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageNotes_24x24 {
            get {
                object obj = ResourceManager.GetObject("PageNotes_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageNotes_32x32 {
            get {
                object obj = ResourceManager.GetObject("PageNotes_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageNotes_40x40 {
            get {
                object obj = ResourceManager.GetObject("PageNotes_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageNotes_48x48 {
            get {
                object obj = ResourceManager.GetObject("PageNotes_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageNotes_64x64 {
            get {
                object obj = ResourceManager.GetObject("PageNotes_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Three sizes: 16, 32 and 48.
        /// </summary>
        internal static System.Drawing.Bitmap PageProxy_16x16 {
            get {
                object obj = ResourceManager.GetObject("PageProxy_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageProxy_32x32 {
            get {
                object obj = ResourceManager.GetObject("PageProxy_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageProxy_48x48 {
            get {
                object obj = ResourceManager.GetObject("PageProxy_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Three sizes: 16, 32 and 48.
        /// </summary>
        internal static System.Drawing.Bitmap PageRoyalPasswords_16x16 {
            get {
                object obj = ResourceManager.GetObject("PageRoyalPasswords_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageRoyalPasswords_32x32 {
            get {
                object obj = ResourceManager.GetObject("PageRoyalPasswords_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageRoyalPasswords_48x48 {
            get {
                object obj = ResourceManager.GetObject("PageRoyalPasswords_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Three sizes: 16, 32 and 48.
        /// </summary>
        internal static System.Drawing.Bitmap PageSecurity_16x16 {
            get {
                object obj = ResourceManager.GetObject("PageSecurity_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageSecurity_32x32 {
            get {
                object obj = ResourceManager.GetObject("PageSecurity_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageSecurity_48x48 {
            get {
                object obj = ResourceManager.GetObject("PageSecurity_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes. TabScan precedes Tasks because 'b' precedes 's'.
        /// </summary>
        internal static System.Drawing.Bitmap PageTabScan_16x16 {
            get {
                object obj = ResourceManager.GetObject("PageTabScan_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageTabScan_20x20 {
            get {
                object obj = ResourceManager.GetObject("PageTabScan_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageTabScan_24x24 {
            get {
                object obj = ResourceManager.GetObject("PageTabScan_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageTabScan_32x32 {
            get {
                object obj = ResourceManager.GetObject("PageTabScan_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageTabScan_40x40 {
            get {
                object obj = ResourceManager.GetObject("PageTabScan_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageTabScan_48x48 {
            get {
                object obj = ResourceManager.GetObject("PageTabScan_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageTabScan_64x64 {
            get {
                object obj = ResourceManager.GetObject("PageTabScan_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes.
        /// </summary>
        internal static System.Drawing.Bitmap PageTasks_16x16 {
            get {
                object obj = ResourceManager.GetObject("PageTasks_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageTasks_20x20 {
            get {
                object obj = ResourceManager.GetObject("PageTasks_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageTasks_24x24 {
            get {
                object obj = ResourceManager.GetObject("PageTasks_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageTasks_32x32 {
            get {
                object obj = ResourceManager.GetObject("PageTasks_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageTasks_40x40 {
            get {
                object obj = ResourceManager.GetObject("PageTasks_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageTasks_48x48 {
            get {
                object obj = ResourceManager.GetObject("PageTasks_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageTasks_64x64 {
            get {
                object obj = ResourceManager.GetObject("PageTasks_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Three sizes: 16, 32 and 48.
        /// </summary>
        internal static System.Drawing.Bitmap PageTroubleshooting_16x16 {
            get {
                object obj = ResourceManager.GetObject("PageTroubleshooting_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageTroubleshooting_32x32 {
            get {
                object obj = ResourceManager.GetObject("PageTroubleshooting_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageTroubleshooting_48x48 {
            get {
                object obj = ResourceManager.GetObject("PageTroubleshooting_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes.
        /// </summary>
        internal static System.Drawing.Bitmap PageUserInterface_16x16 {
            get {
                object obj = ResourceManager.GetObject("PageUserInterface_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageUserInterface_20x20 {
            get {
                object obj = ResourceManager.GetObject("PageUserInterface_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageUserInterface_24x24 {
            get {
                object obj = ResourceManager.GetObject("PageUserInterface_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageUserInterface_32x32 {
            get {
                object obj = ResourceManager.GetObject("PageUserInterface_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageUserInterface_40x40 {
            get {
                object obj = ResourceManager.GetObject("PageUserInterface_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageUserInterface_48x48 {
            get {
                object obj = ResourceManager.GetObject("PageUserInterface_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageUserInterface_64x64 {
            get {
                object obj = ResourceManager.GetObject("PageUserInterface_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Three sizes. 'WindowM' sorts before 'Windows' because 'm' precedes 's' once case is
        /// ignored.
        /// </summary>
        internal static System.Drawing.Bitmap PageWindowMode_16x16 {
            get {
                object obj = ResourceManager.GetObject("PageWindowMode_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageWindowMode_32x32 {
            get {
                object obj = ResourceManager.GetObject("PageWindowMode_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap PageWindowMode_48x48 {
            get {
                object obj = ResourceManager.GetObject("PageWindowMode_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Only a 48x48 member exists for this family.
        /// </summary>
        internal static System.Drawing.Bitmap PageWindowsEventLog_48x48 {
            get {
                object obj = ResourceManager.GetObject("PageWindowsEventLog_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The only byte[] member. The class does not interpret these bytes; their meaning is left
        /// to the code that reads them.
        /// </summary>
        internal static byte[] putty {
            get {
                object obj = ResourceManager.GetObject("putty", resourceCulture);
                // A null result means the key was absent. An entry that is not a byte array throws
                // InvalidCastException here.
                return ((byte[])(obj));
            }
        }
        
        /// <summary>
        /// A single Bitmap whose suffix states 17 by 88. The underscore in the middle of the key is
        /// part of the name and must match the table exactly.
        /// </summary>
        internal static System.Drawing.Bitmap SearchControl_ClearButton_17x88 {
            get {
                object obj = ResourceManager.GetObject("SearchControl_ClearButton_17x88", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes.
        /// </summary>
        internal static System.Drawing.Bitmap SkinsColorScheme_16x16 {
            get {
                object obj = ResourceManager.GetObject("SkinsColorScheme_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SkinsColorScheme_20x20 {
            get {
                object obj = ResourceManager.GetObject("SkinsColorScheme_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SkinsColorScheme_24x24 {
            get {
                object obj = ResourceManager.GetObject("SkinsColorScheme_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SkinsColorScheme_32x32 {
            get {
                object obj = ResourceManager.GetObject("SkinsColorScheme_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SkinsColorScheme_40x40 {
            get {
                object obj = ResourceManager.GetObject("SkinsColorScheme_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SkinsColorScheme_48x48 {
            get {
                object obj = ResourceManager.GetObject("SkinsColorScheme_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap SkinsColorScheme_64x64 {
            get {
                object obj = ResourceManager.GetObject("SkinsColorScheme_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// A single Bitmap with no size suffix, placed after SkinsColorScheme because 'Sp' follows
        /// 'Sk'.
        /// </summary>
        internal static System.Drawing.Bitmap Splash {
            get {
                object obj = ResourceManager.GetObject("Splash", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Three sizes. This begins the Status families; six of the seven stop at 48.
        /// </summary>
        internal static System.Drawing.Bitmap StatusDebug_16x16 {
            get {
                object obj = ResourceManager.GetObject("StatusDebug_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap StatusDebug_32x32 {
            get {
                object obj = ResourceManager.GetObject("StatusDebug_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap StatusDebug_48x48 {
            get {
                object obj = ResourceManager.GetObject("StatusDebug_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Three sizes. Its keys are separate from the Error icon.
        /// </summary>
        internal static System.Drawing.Bitmap StatusError_16x16 {
            get {
                object obj = ResourceManager.GetObject("StatusError_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap StatusError_32x32 {
            get {
                object obj = ResourceManager.GetObject("StatusError_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap StatusError_48x48 {
            get {
                object obj = ResourceManager.GetObject("StatusError_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes, the only Status family with all seven.
        /// </summary>
        internal static System.Drawing.Bitmap StatusInformation_16x16 {
            get {
                object obj = ResourceManager.GetObject("StatusInformation_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap StatusInformation_20x20 {
            get {
                object obj = ResourceManager.GetObject("StatusInformation_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap StatusInformation_24x24 {
            get {
                object obj = ResourceManager.GetObject("StatusInformation_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap StatusInformation_32x32 {
            get {
                object obj = ResourceManager.GetObject("StatusInformation_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap StatusInformation_40x40 {
            get {
                object obj = ResourceManager.GetObject("StatusInformation_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap StatusInformation_48x48 {
            get {
                object obj = ResourceManager.GetObject("StatusInformation_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap StatusInformation_64x64 {
            get {
                object obj = ResourceManager.GetObject("StatusInformation_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Three sizes. Finish precedes Start because 'F' precedes 'S'.
        /// </summary>
        internal static System.Drawing.Bitmap StatusKeySequenceFinish_16x16 {
            get {
                object obj = ResourceManager.GetObject("StatusKeySequenceFinish_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap StatusKeySequenceFinish_32x32 {
            get {
                object obj = ResourceManager.GetObject("StatusKeySequenceFinish_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap StatusKeySequenceFinish_48x48 {
            get {
                object obj = ResourceManager.GetObject("StatusKeySequenceFinish_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Three sizes: 16, 32 and 48.
        /// </summary>
        internal static System.Drawing.Bitmap StatusKeySequenceStart_16x16 {
            get {
                object obj = ResourceManager.GetObject("StatusKeySequenceStart_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap StatusKeySequenceStart_32x32 {
            get {
                object obj = ResourceManager.GetObject("StatusKeySequenceStart_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap StatusKeySequenceStart_48x48 {
            get {
                object obj = ResourceManager.GetObject("StatusKeySequenceStart_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Three sizes: 16, 32 and 48.
        /// </summary>
        internal static System.Drawing.Bitmap StatusVerbose_16x16 {
            get {
                object obj = ResourceManager.GetObject("StatusVerbose_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap StatusVerbose_32x32 {
            get {
                object obj = ResourceManager.GetObject("StatusVerbose_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap StatusVerbose_48x48 {
            get {
                object obj = ResourceManager.GetObject("StatusVerbose_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Three sizes. Its keys are separate from the Warning icon at the end of the class.
        /// </summary>
        internal static System.Drawing.Bitmap StatusWarning_16x16 {
            get {
                object obj = ResourceManager.GetObject("StatusWarning_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap StatusWarning_32x32 {
            get {
                object obj = ResourceManager.GetObject("StatusWarning_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap StatusWarning_48x48 {
            get {
                object obj = ResourceManager.GetObject("StatusWarning_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// GetString returns the stored text unchanged. Nothing here formats or checks it, and it
        /// is null when the key is absent.
        /// </summary>
        internal static string SupportAddress {
            get {
                return ResourceManager.GetString("SupportAddress", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three sizes: 16, 32 and 48.
        /// </summary>
        internal static System.Drawing.Bitmap TaskKeySequence_16x16 {
            get {
                object obj = ResourceManager.GetObject("TaskKeySequence_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap TaskKeySequence_32x32 {
            get {
                object obj = ResourceManager.GetObject("TaskKeySequence_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap TaskKeySequence_48x48 {
            get {
                object obj = ResourceManager.GetObject("TaskKeySequence_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// A string read by GetString: null when absent, InvalidOperationException when the entry
        /// is not text.
        /// </summary>
        internal static string Vendor {
            get {
                return ResourceManager.GetString("Vendor", resourceCulture);
            }
        }
        
        /// <summary>
        /// Returned as a plain string, not a Uri; nothing here parses or checks its form.
        /// </summary>
        internal static string VendorURL {
            get {
                return ResourceManager.GetString("VendorURL", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three sizes. This opens the View group, where most families have 16, 32 and 48.
        /// </summary>
        internal static System.Drawing.Bitmap ViewAutoFilter_16x16 {
            get {
                object obj = ResourceManager.GetObject("ViewAutoFilter_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewAutoFilter_32x32 {
            get {
                object obj = ResourceManager.GetObject("ViewAutoFilter_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewAutoFilter_48x48 {
            get {
                object obj = ResourceManager.GetObject("ViewAutoFilter_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Three sizes. AutoRefresh follows AutoFilter because 'R' follows 'F'.
        /// </summary>
        internal static System.Drawing.Bitmap ViewAutoRefresh_16x16 {
            get {
                object obj = ResourceManager.GetObject("ViewAutoRefresh_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewAutoRefresh_32x32 {
            get {
                object obj = ResourceManager.GetObject("ViewAutoRefresh_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewAutoRefresh_48x48 {
            get {
                object obj = ResourceManager.GetObject("ViewAutoRefresh_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Three sizes: 16, 32 and 48.
        /// </summary>
        internal static System.Drawing.Bitmap ViewBestFit_16x16 {
            get {
                object obj = ResourceManager.GetObject("ViewBestFit_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewBestFit_32x32 {
            get {
                object obj = ResourceManager.GetObject("ViewBestFit_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewBestFit_48x48 {
            get {
                object obj = ResourceManager.GetObject("ViewBestFit_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Three sizes: 16, 32 and 48.
        /// </summary>
        internal static System.Drawing.Bitmap ViewClearGrouping_16x16 {
            get {
                object obj = ResourceManager.GetObject("ViewClearGrouping_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewClearGrouping_32x32 {
            get {
                object obj = ResourceManager.GetObject("ViewClearGrouping_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewClearGrouping_48x48 {
            get {
                object obj = ResourceManager.GetObject("ViewClearGrouping_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Three sizes: 16, 32 and 48.
        /// </summary>
        internal static System.Drawing.Bitmap ViewColumnChooser_16x16 {
            get {
                object obj = ResourceManager.GetObject("ViewColumnChooser_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewColumnChooser_32x32 {
            get {
                object obj = ResourceManager.GetObject("ViewColumnChooser_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewColumnChooser_48x48 {
            get {
                object obj = ResourceManager.GetObject("ViewColumnChooser_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Three sizes: 16, 32 and 48.
        /// </summary>
        internal static System.Drawing.Bitmap ViewDetailsPanel_16x16 {
            get {
                object obj = ResourceManager.GetObject("ViewDetailsPanel_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewDetailsPanel_32x32 {
            get {
                object obj = ResourceManager.GetObject("ViewDetailsPanel_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewDetailsPanel_48x48 {
            get {
                object obj = ResourceManager.GetObject("ViewDetailsPanel_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Three sizes. These members precede ViewFilterActive, ViewFilterEditor and
        /// ViewFilterInactive, shorter stem first.
        /// </summary>
        internal static System.Drawing.Bitmap ViewFilter_16x16 {
            get {
                object obj = ResourceManager.GetObject("ViewFilter_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewFilter_32x32 {
            get {
                object obj = ResourceManager.GetObject("ViewFilter_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewFilter_48x48 {
            get {
                object obj = ResourceManager.GetObject("ViewFilter_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes, the only ViewFilter family beyond three. Its counterpart ViewFilterInactive
        /// stops at 48, so active and inactive images can be paired only at 16, 32 and 48.
        /// </summary>
        internal static System.Drawing.Bitmap ViewFilterActive_16x16 {
            get {
                object obj = ResourceManager.GetObject("ViewFilterActive_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewFilterActive_20x20 {
            get {
                object obj = ResourceManager.GetObject("ViewFilterActive_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewFilterActive_24x24 {
            get {
                object obj = ResourceManager.GetObject("ViewFilterActive_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewFilterActive_32x32 {
            get {
                object obj = ResourceManager.GetObject("ViewFilterActive_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewFilterActive_40x40 {
            get {
                object obj = ResourceManager.GetObject("ViewFilterActive_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewFilterActive_48x48 {
            get {
                object obj = ResourceManager.GetObject("ViewFilterActive_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewFilterActive_64x64 {
            get {
                object obj = ResourceManager.GetObject("ViewFilterActive_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Three sizes. Its keys are separate from the FilterEditor icon.
        /// </summary>
        internal static System.Drawing.Bitmap ViewFilterEditor_16x16 {
            get {
                object obj = ResourceManager.GetObject("ViewFilterEditor_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewFilterEditor_32x32 {
            get {
                object obj = ResourceManager.GetObject("ViewFilterEditor_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewFilterEditor_48x48 {
            get {
                object obj = ResourceManager.GetObject("ViewFilterEditor_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Three sizes: 16, 32 and 48.
        /// </summary>
        internal static System.Drawing.Bitmap ViewFilterInactive_16x16 {
            get {
                object obj = ResourceManager.GetObject("ViewFilterInactive_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewFilterInactive_32x32 {
            get {
                object obj = ResourceManager.GetObject("ViewFilterInactive_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewFilterInactive_48x48 {
            get {
                object obj = ResourceManager.GetObject("ViewFilterInactive_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes.
        /// </summary>
        internal static System.Drawing.Bitmap ViewFind_16x16 {
            get {
                object obj = ResourceManager.GetObject("ViewFind_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewFind_20x20 {
            get {
                object obj = ResourceManager.GetObject("ViewFind_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewFind_24x24 {
            get {
                object obj = ResourceManager.GetObject("ViewFind_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewFind_32x32 {
            get {
                object obj = ResourceManager.GetObject("ViewFind_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewFind_40x40 {
            get {
                object obj = ResourceManager.GetObject("ViewFind_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewFind_48x48 {
            get {
                object obj = ResourceManager.GetObject("ViewFind_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewFind_64x64 {
            get {
                object obj = ResourceManager.GetObject("ViewFind_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Three sizes: 16, 32 and 48.
        /// </summary>
        internal static System.Drawing.Bitmap ViewGroupBy_16x16 {
            get {
                object obj = ResourceManager.GetObject("ViewGroupBy_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewGroupBy_32x32 {
            get {
                object obj = ResourceManager.GetObject("ViewGroupBy_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewGroupBy_48x48 {
            get {
                object obj = ResourceManager.GetObject("ViewGroupBy_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Three sizes. These members precede the three longer ViewRefresh families, shorter stem
        /// first.
        /// </summary>
        internal static System.Drawing.Bitmap ViewRefresh_16x16 {
            get {
                object obj = ResourceManager.GetObject("ViewRefresh_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewRefresh_32x32 {
            get {
                object obj = ResourceManager.GetObject("ViewRefresh_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewRefresh_48x48 {
            get {
                object obj = ResourceManager.GetObject("ViewRefresh_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// 16x16 only. Dark and Light are two separate keys, and this class does not choose between
        /// them.
        /// </summary>
        internal static System.Drawing.Bitmap ViewRefreshProgressDark_16x16 {
            get {
                object obj = ResourceManager.GetObject("ViewRefreshProgressDark_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// 16x16 only, paired by name with the Dark member above.
        /// </summary>
        internal static System.Drawing.Bitmap ViewRefreshProgressLight_16x16 {
            get {
                object obj = ResourceManager.GetObject("ViewRefreshProgressLight_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Three sizes: 16, 32 and 48.
        /// </summary>
        internal static System.Drawing.Bitmap ViewRefreshWarning_16x16 {
            get {
                object obj = ResourceManager.GetObject("ViewRefreshWarning_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewRefreshWarning_32x32 {
            get {
                object obj = ResourceManager.GetObject("ViewRefreshWarning_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewRefreshWarning_48x48 {
            get {
                object obj = ResourceManager.GetObject("ViewRefreshWarning_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Three sizes: 16, 32 and 48.
        /// </summary>
        internal static System.Drawing.Bitmap ViewResetGrid_16x16 {
            get {
                object obj = ResourceManager.GetObject("ViewResetGrid_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewResetGrid_32x32 {
            get {
                object obj = ResourceManager.GetObject("ViewResetGrid_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewResetGrid_48x48 {
            get {
                object obj = ResourceManager.GetObject("ViewResetGrid_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Three sizes. AZ precedes ZA because 'A' precedes 'Z'.
        /// </summary>
        internal static System.Drawing.Bitmap ViewSortAZ_16x16 {
            get {
                object obj = ResourceManager.GetObject("ViewSortAZ_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewSortAZ_32x32 {
            get {
                object obj = ResourceManager.GetObject("ViewSortAZ_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewSortAZ_48x48 {
            get {
                object obj = ResourceManager.GetObject("ViewSortAZ_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Three sizes: 16, 32 and 48.
        /// </summary>
        internal static System.Drawing.Bitmap ViewSortZA_16x16 {
            get {
                object obj = ResourceManager.GetObject("ViewSortZA_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewSortZA_32x32 {
            get {
                object obj = ResourceManager.GetObject("ViewSortZA_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewSortZA_48x48 {
            get {
                object obj = ResourceManager.GetObject("ViewSortZA_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes. Next precedes Previous because 'N' precedes 'P'.
        /// </summary>
        internal static System.Drawing.Bitmap ViewTabNext_16x16 {
            get {
                object obj = ResourceManager.GetObject("ViewTabNext_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewTabNext_20x20 {
            get {
                object obj = ResourceManager.GetObject("ViewTabNext_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewTabNext_24x24 {
            get {
                object obj = ResourceManager.GetObject("ViewTabNext_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewTabNext_32x32 {
            get {
                object obj = ResourceManager.GetObject("ViewTabNext_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewTabNext_40x40 {
            get {
                object obj = ResourceManager.GetObject("ViewTabNext_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewTabNext_48x48 {
            get {
                object obj = ResourceManager.GetObject("ViewTabNext_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewTabNext_64x64 {
            get {
                object obj = ResourceManager.GetObject("ViewTabNext_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Seven sizes, the same as ViewTabNext, so the two can be paired at any size.
        /// </summary>
        internal static System.Drawing.Bitmap ViewTabPrevious_16x16 {
            get {
                object obj = ResourceManager.GetObject("ViewTabPrevious_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewTabPrevious_20x20 {
            get {
                object obj = ResourceManager.GetObject("ViewTabPrevious_20x20", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewTabPrevious_24x24 {
            get {
                object obj = ResourceManager.GetObject("ViewTabPrevious_24x24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewTabPrevious_32x32 {
            get {
                object obj = ResourceManager.GetObject("ViewTabPrevious_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewTabPrevious_40x40 {
            get {
                object obj = ResourceManager.GetObject("ViewTabPrevious_40x40", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewTabPrevious_48x48 {
            get {
                object obj = ResourceManager.GetObject("ViewTabPrevious_48x48", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap ViewTabPrevious_64x64 {
            get {
                object obj = ResourceManager.GetObject("ViewTabPrevious_64x64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Icon under the bare key Warning, the last member, since 'Wa' follows every 'V' name.
        /// </summary>
        internal static System.Drawing.Icon Warning {
            get {
                object obj = ResourceManager.GetObject("Warning", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
    }
}

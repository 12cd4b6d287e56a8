/*
 * Reads a KeePass database through late-bound calls into a supplied KeePassLib assembly and
 * rebuilds it as a RoyalDocument in the given RoyalStore. ConvertToRoyalDocument keeps trying to
 * open the database, raising AuthenticationRequired for new credentials whenever the composite key
 * is rejected. Once the database is open, CreateRoyalDocument walks it depth-first, turning groups
 * into folders and entries into credentials, and moves the folder built from the recycle bin to
 * the trash. The database is then closed. The open database and the recycle-bin folder are held in
 * fields shared across these steps, and icon images are loaded once into a static list indexed by
 * KeePass icon ID.
 */
using System;
using System.Collections.Generic;
using System.IO;
using RoyalDocumentLibrary;

namespace CytaTro.KeePass
{
    internal class DocumentConverter
    {
        /// <summary>
        /// Source of every KeePassLib type looked up by name. A type that is not found in this
        /// assembly makes the lookup yield null.
        /// </summary>
        private System.Reflection.Assembly m_keePassLibAssembly;
        /// <summary>
        /// The open database. It is set in ConvertToRoyalDocument and read by CreateRoyalDocument
        /// and CloseDatabase.
        /// </summary>
        private object m_database;
        /// <summary>
        /// Folder made from the KeePass recycle bin group. It is remembered during the walk so it
        /// can be moved to the trash afterwards.
        /// </summary>
        private RoyalFolder m_recycleBinFolder;
        private static List<string> m_icons;
        /// <summary>
        /// Each name's position in this array is the KeePass icon ID, matching the number in the
        /// file name.
        /// </summary>
        private static readonly string[] ICON_NAMES =
        {
            "C00_Password.png",
            "C01_Package_Network.png",
            "C02_MessageBox_Warning.png",
            "C03_Server.png",
            "C04_Klipper.png",
            "C05_Edu_Languages.png",
            "C06_KCMDF.png",
            "C07_Kate.png",
            "C08_Socket.png",
            "C09_Identity.png",
            "C10_Kontact.png",
            "C11_Camera.png",
            "C12_IRKickFlash.png",
            "C13_KGPG_Key3.png",
            "C14_Laptop_Power.png",
            "C15_Scanner.png",
            "C16_Mozilla_Firebird.png",
            "C17_CDROM_Unmount.png",
            "C18_Display.png",
            "C19_Mail_Generic.png",
            "C20_Misc.png",
            "C21_KOrganizer.png",
            "C22_ASCII.png",
            "C23_Icons.png",
            "C24_Connect_Established.png",
            "C25_Folder_Mail.png",
            "C26_FileSave.png",
            "C27_NFS_Unmount.png",
            "C28_QuickTime.png",
            "C29_KGPG_Term.png",
            "C30_Konsole.png",
            "C31_FilePrint.png",
            "C32_FSView.png",
            "C33_Run.png",
            "C34_Configure.png",
            "C35_KRFB.png",
            "C36_Ark.png",
            "C37_KPercentage.png",
            "C38_Samba_Unmount.png",
            "C39_History.png",
            "C40_Mail_Find.png",
            "C41_VectorGfx.png",
            "C42_KCMMemory.png",
            "C43_EditTrash.png",
            "C44_KNotes.png",
            "C45_Cancel.png",
            "C46_Help.png",
            "C47_KPackage.png",
            "C48_Folder.png",
            "C49_Folder_Blue_Open.png",
            "C50_Folder_Tar.png",
            "C51_Decrypted.png",
            "C52_Encrypted.png",
            "C53_Apply.png",
            "C54_Signature.png",
            "C55_Thumbnail.png",
            "C56_KAddressBook.png",
            "C57_View_Text.png",
            "C58_KGPG.png",
            "C59_Package_Development.png",
            "C60_KFM_Home.png",
            "C61_Services.png",
            "C62_Tux.png",
            "C63_Feather.png",
            "C64_Apple.png",
            "C65_W.png",
            "C66_Money.png",
            "C67_Certificate.png",
            "C68_BlackBerry.png"
        };

        internal string KeePassFilePath { get; private set; }

        internal string FilePath { get; private set; }

        internal RoyalStore RoyalStore { get; private set; }

        internal string Password { get; private set; }

        internal string KeyFilePath { get; private set; }

        internal bool UseWindowsAccount { get; private set; }

        /// <summary>
        /// Initialised with an empty delegate so it can be raised without a null check when nobody
        /// has subscribed.
        /// </summary>
        internal event EventHandler<KeePassDocumentConverterEventArgs> AuthenticationRequired = delegate { };

        private static List<string> Icons
        {
            get
            {
                // Built once on first use and shared by all instances. The list always holds one
                // string per icon name.
                if (m_icons == null)
                {
                    m_icons = new List<string>();
                    for (int i = 0, count = ICON_NAMES.Length; i < count; i++)
                    {
                        string icon = string.Empty;
                        switch (i)
                        {
                            // IDs 0, 48 and 49 stay empty, so those icons set no custom image.
                            case 0:
                            case 48:
                            case 49:
                                break;
                            default:
                                try
                                {
                                    // A missing resource makes this stream null and the copy
                                    // throw. The catch then leaves the empty string in that slot.
                                    var stream =
                                        System.Reflection.Assembly.GetAssembly(typeof (DocumentConverter))
                                              .GetManifestResourceStream(
                                                  string.Format("CytaTro.KeePass.Resources.Icons.{0}", ICON_NAMES[i]));
                                    icon = Convert.ToBase64String(StreamToByteArray(stream));
                                }
                                catch (Exception)
                                {
                                }
                                break;
                        }
                        m_icons.Add(icon);
                    }
                }
                return m_icons;
            }
        }

        internal DocumentConverter(string keePassFilePath, string filePath, RoyalStore royalStore)
        {
            KeePassFilePath = keePassFilePath;
            FilePath = filePath;
            RoyalStore = royalStore;

            LoadKeePassAssembly();
        }

        /// <summary>
        /// Uses an already loaded KeePassLib assembly. KeePassFilePath stays empty because nothing
        /// is read from disk.
        /// </summary>
        internal DocumentConverter(System.Reflection.Assembly keepPassLibAssembly, string filePath, RoyalStore royalStore)
        {
            KeePassFilePath = string.Empty;
            FilePath = filePath;
            RoyalStore = royalStore;

            this.m_keePassLibAssembly = keepPassLibAssembly;
        }

        private void LoadKeePassAssembly()
        {
            this.m_keePassLibAssembly = AppDomain.CurrentDomain.Load(File.ReadAllBytes(this.KeePassFilePath));
        }

        internal RoyalDocument ConvertToRoyalDocument()
        {
            m_database = null;
            // One event-args object is shared across attempts, so credentials set by the handler
            // persist. The first attempt uses its defaults: no password, no key file and no
            // Windows account.
            KeePassDocumentConverterEventArgs eventArgs = new KeePassDocumentConverterEventArgs(FilePath);
            while (true)
            {
                try
                {
                    // Each attempt builds a fresh composite key from the current event args. It
                    // also copies those credentials into the properties that CreateRoyalDocument
                    // reads later.
                    var compositeKey = ReflectionUtils.CreateInstance(m_keePassLibAssembly, "KeePassLib.Keys.CompositeKey", null);

                    Password = eventArgs.Password;
                    KeyFilePath = eventArgs.KeyFilePath;
                    UseWindowsAccount = eventArgs.UseWindowsAccount;

                    if (UseWindowsAccount)
                    {
                        ReflectionUtils.CallMethod(compositeKey, "AddUserKey", ReflectionUtils.CreateInstance(m_keePassLibAssembly, "KeePassLib.Keys.KcpUserAccount", null));
                    }

                    if (!string.IsNullOrEmpty(Password))
                    {
                        ReflectionUtils.CallMethod(compositeKey, "AddUserKey", ReflectionUtils.CreateInstance(m_keePassLibAssembly, "KeePassLib.Keys.KcpPassword", new object[] { Password }));
                    }

                    if (!string.IsNullOrEmpty(KeyFilePath))
                    {
                        ReflectionUtils.CallMethod(compositeKey, "AddUserKey", ReflectionUtils.CreateInstance(m_keePassLibAssembly, "KeePassLib.Keys.KcpKeyFile", new object[] { KeyFilePath }));
                    }

                    m_database = OpenDatabase(FilePath, compositeKey);
                }
                catch (Exception ex)
                {
                    var excType = m_keePassLibAssembly.GetType("KeePassLib.Keys.InvalidCompositeKeyException");
                    // Late-bound calls return library errors wrapped in TargetInvocationException,
                    // so the inner exception is checked too. If the key-exception type is not
                    // found, excType is null and every failure is rethrown.
                    if(ex.GetType() == excType || (ex.InnerException != null && ex.InnerException.GetType() == excType))
                    {
                        // The handler may fill in new credentials or set Cancel. Cancelling
                        // rethrows the invalid-key exception.
                        AuthenticationRequired(this, eventArgs);
                        if (eventArgs.Cancel)
                        {
                            throw;
                        }
                    }
                    else
                    {
                        throw;
                    }
                    // Retries with whatever the handler left in the event args. The loop ends only
                    // on a successful open, a cancel, or some other exception.
                    continue;
                }
                break;
            }

            // The document is built while the database is still open, and closing comes
            // afterwards.
            var document = CreateRoyalDocument();
            CloseDatabase();

            return document;
        }

        private object OpenDatabase(string filePath, object compositeKey)
        {
            var database = ReflectionUtils.CreateInstance(m_keePassLibAssembly, "KeePassLib.PwDatabase");

            // Static factory call. The IOConnectionInfo type is passed, so the method is invoked
            // without an instance.
            object iocConnection = ReflectionUtils.CallMethod<object>(m_keePassLibAssembly.GetType("KeePassLib.Serialization.IOConnectionInfo"), "FromPath", filePath);

            // Failures come back wrapped in TargetInvocationException, which the caller's catch
            // unwraps one level.
            ReflectionUtils.CallMethod(database, "Open", iocConnection, compositeKey, null);
            return database;
        }

        private RoyalDocument CreateRoyalDocument()
        {
            var royalDocument = RoyalStore.CreateNewDocument(false, true, false);
            var rootGroup = ReflectionUtils.GetPropertyValueOfObject<object>(m_database, "RootGroup");
            // The root group's UUID hex string is parsed as the document ID, so converting the
            // same database again gives the same ID.
            Guid guid = Guid.Parse(ReflectionUtils.CallMethod<string>(ReflectionUtils.GetPropertyValueOfObject<object>(rootGroup, "Uuid"), "ToHexString"));
            royalDocument.ChangeID(guid);
            royalDocument.IsExpanded = true;
            royalDocument.Name = ReflectionUtils.GetPropertyValueOfObject<string>(rootGroup, "Name");
            royalDocument.Description = ReflectionUtils.GetPropertyValueOfObject<string>(m_database, "Description");
            royalDocument.SaveOption = (RoyalSaveOption) (-1);
            royalDocument.IsDynamic = true;
            royalDocument.FileName = FilePath;

            if (!string.IsNullOrEmpty(Password))
            {
                // Records the current password as the old one too, and stores a freshly generated
                // hash.
                royalDocument.Password = Password;
                royalDocument.PasswordOld = royalDocument.Password;
                royalDocument.PasswordHash = !string.IsNullOrEmpty(royalDocument.Password)
                                                 ? royalDocument.GeneratePasswordHash()
                                                 : (royalDocument.PasswordHash = string.Empty);
            }

            AddEntriesToFolder(rootGroup, royalDocument);

            // Set only if a group matched the database's recycle bin during the walk.
            if (m_recycleBinFolder != null)
            {
                try
                {
                    // IsDynamic is cleared just for the move and restored in finally, even when
                    // the move fails. Errors from the move are ignored.
                    m_recycleBinFolder.IsDynamic = false;
                    RoyalStore.MoveToTrash(m_recycleBinFolder);
                }
                catch (Exception)
                {
                }
                finally
                {
                    m_recycleBinFolder.IsDynamic = true;
                }
            }

            return royalDocument;
        }

        private void AddEntriesToFolder(object pwGroup, RoyalFolder parentFolder)
        {
            // Depth-first: each subgroup is added and fully converted before the next one, and
            // this group's own entries come last.
            var groups = ReflectionUtils.GetPropertyValueOfObject<IEnumerable<object>>(pwGroup, "Groups");
            foreach (var group in groups)
            {
                var royalFolder = new RoyalFolder(RoyalStore);
                var guid = Guid.Parse(ReflectionUtils.CallMethod<string>(ReflectionUtils.GetPropertyValueOfObject<object>(group, "Uuid"), "ToHexString"));
                // An ID already in the store, for example from importing the same database twice,
                // is replaced by a new random one.
                if (parentFolder.Store.GetObjectByID(guid) != null)
                {
                    guid = Guid.NewGuid();
                }
                royalFolder.ID = guid;
                royalFolder.IsDynamic = true;
                royalFolder.Name = ReflectionUtils.GetPropertyValueOfObject<string>(group, "Name");
                royalFolder.Notes = ReflectionUtils.GetPropertyValueOfObject<string>(group, "Notes");
                var groupIcon = ReflectionUtils.GetPropertyValueOfObject<int>(group, "IconId");
                royalFolder.CustomImage = GetCustomImage(groupIcon);

                // The folder is placed under its parent before recursing, so its child folders and
                // credentials attach beneath it.
                parentFolder.Add(royalFolder, Guid.Empty, true, true);

                // The recycle bin group is still converted in place here. CreateRoyalDocument
                // moves it afterwards.
                if (IsRecycleBin(m_database, group))
                {
                    m_recycleBinFolder = royalFolder;
                }
                AddEntriesToFolder(group, royalFolder);
            }

            var entries = ReflectionUtils.GetPropertyValueOfObject<IEnumerable<object>>(pwGroup, "Entries");
            foreach (var entry in entries)
            {
                AddCredential(entry, parentFolder);
            }
        }

        private RoyalCredential AddCredential(object pwEntry, RoyalFolder parentFolder)
        {
            try
            {
                // Any failure while reading the entry is swallowed and yields null. The credential
                // is added to the folder before its fields are read.
                var item = new RoyalCredential(RoyalStore);
                var guid = Guid.Parse(ReflectionUtils.CallMethod<string>(ReflectionUtils.GetPropertyValueOfObject<object>(pwEntry, "Uuid"), "ToHexString"));
                if (parentFolder.Store.GetObjectByID(guid) != null)
                {
                    guid = Guid.NewGuid();
                }
                item.ID = guid;
                parentFolder.Add(item, Guid.Empty, true, true);

                var strings = ReflectionUtils.GetPropertyValueOfObject<object>(pwEntry, "Strings");
                // Fields are read by their KeePass field names through ReadSafe on the entry's
                // string collection.
                item.Name = ReflectionUtils.CallMethod<string>(strings, "ReadSafe", "Title");
                item.Description = ReflectionUtils.CallMethod<string>(strings, "ReadSafe", "Description");
                item.UserName = ReflectionUtils.CallMethod<string>(strings, "ReadSafe", "UserName");
                item.Password = ReflectionUtils.CallMethod<string>(strings, "ReadSafe", "Password");
                item.Notes = ReflectionUtils.CallMethod<string>(strings, "ReadSafe", "Notes");
                item.URL = ReflectionUtils.CallMethod<string>(strings, "ReadSafe", "URL");

                var icon = ReflectionUtils.GetPropertyValueOfObject<int>(pwEntry, "IconId");
                item.CustomImage = GetCustomImage(icon);

                return item;
            }
            catch (Exception)
            {
            }
            return null;
        }
        
        private void CloseDatabase()
        {
            ReflectionUtils.CallMethod(m_database, "Close");
        }
        
        private static bool IsRecycleBin(object pwDatabase, object pwEntry)
        {
            // Reference comparison against the group found by the recycle bin UUID. A failed
            // lookup gives null, so no group matches.
            return GetRecycleBin(pwDatabase) == pwEntry;
        }

        private static object GetRecycleBin(object pwDatabase)
        {
            try
            {
                var pwUuid = ReflectionUtils.GetPropertyValueOfObject<object>(pwDatabase, "RecycleBinUuid");
                var rootGroup = ReflectionUtils.GetPropertyValueOfObject<object>(pwDatabase, "RootGroup");
                // Searches from the root group. Any reflection or lookup error gives null.
                return ReflectionUtils.CallMethod<object>(rootGroup, "FindGroup", pwUuid, true);
            }
            catch (Exception)
            {
            }
            return null;
        }

        private bool IsInTrash(object pwEntry)
        {
            return IsInTrash(m_database, pwEntry);
        }

        /// <summary>
        /// Asks the entry whether it lies inside the recycle bin group. Errors count as not in the
        /// trash.
        /// </summary>
        private static bool IsInTrash(object pwDatabase,
                                      object pwEntry)
        {
            try
            {
                var pwRecycleBin = GetRecycleBin(pwDatabase);
                return ReflectionUtils.CallMethod<bool>(pwEntry, "IsContainedIn", pwRecycleBin);
            }
            catch (Exception)
            {
            }
            return false;
        }
        
        private static string GetCustomImage(int icon)
        {
            string image = string.Empty;

            // check if the expanded icon value connected with the former picture names is valid
            if ((icon > 0) && (icon < Icons.Count))
            {
                // Example: ID 3 returns the Base64 of C03_Server.png, or an empty string if that
                // resource failed to load.
                image = Icons[icon];
            }
            return image;
        }

        private static byte[] StreamToByteArray(Stream input)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // Copies from the stream's current position to its end.
                input.CopyTo(ms);
                return ms.ToArray();
            }
        }
    }
}

/*
 * Holds one folder's ordered list of child objects and runs every tree operation that starts from
 * a folder: adding, removing, recounting, listing, saving, duplicating and sorting. Children enter
 * through Add, which either attaches a parentless object via AddInternal or hands an already
 * parented one to Store.MoveTo; AddInternal sets the parent ID, runs the licence check, registers
 * the object in the store cache and gives it a PositionNr. RenumberObjects numbers the children 1,
 * 3, 5, … so that an insert can take an even number between two neighbours; Resort then sorts by
 * that number and renumbers. Most queries, counts and saves walk the subtree recursively, and the
 * IsAdHoc and IsDefaultSetting flags decide which operations are allowed and which children are
 * left out.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using CytaTro.Utils;
using System.Linq;

namespace RoyalDocumentLibrary
{
    public class RoyalFolder : RoyalObject
    {
        /// <summary>
        /// Children in display order; after every Sort or Resort their PositionNr values are 1, 3,
        /// 5, … in list order, and each child's ParentID is this folder's ID while it sits here.
        /// </summary>
        private readonly List<RoyalBase> _royalObjects;

        public RoyalFolder(RoyalStore royalStore)
            : base(royalStore)
        {
            _royalObjects = new List<RoyalBase>();
            // Creates the IsExpanded and IsDynamic property objects, so their accessors can be
            // used right after construction.
            InitializeProperties();
        }

        /// <summary>
        /// Entry point for adding a child; royalObjectToInsertAfterId of Guid.Empty appends at the
        /// end, and noGuiCallback suppresses the ObjectAdded event in both branches.
        /// </summary>
        public void Add(RoyalBase royalObjectToAdd, Guid royalObjectToInsertAfterId, bool noGuiCallback = false, bool raiseLicenseCheck = true)
        {
            // The check runs before any state is changed, so a rejected folder keeps its old
            // parent and position.
            if (IsAdHoc && royalObjectToAdd is RoyalFolder)
            {
                throw new Exception("AdHoc folder does not allow folders to be added");
            }
            // A parentless object is attached directly; one that already has a parent goes through
            // Store.MoveTo instead, with no insert-before ID.
            if (royalObjectToAdd.GetParent() == null)
            {
                AddInternal(false, royalObjectToAdd, royalObjectToInsertAfterId, Guid.Empty, raiseLicenseCheck);
                
                if (!noGuiCallback)
                    Store.RaiseObjectAdded(new RoyalEventArgs(royalObjectToAdd));
            }
            else
            {
                Store.MoveTo(royalObjectToAdd, this, royalObjectToInsertAfterId, Guid.Empty, false, true);

                if (!noGuiCallback)
                    Store.RaiseObjectAdded(new RoyalEventArgs(royalObjectToAdd));
            }
        }

        internal void AddInternal(bool isMoveOperation, RoyalBase royalObjectToAdd, Guid royalObjectToInsertAfterId, Guid royalObjectToInsertBeforeId, bool raiseLicenseCheck = true)
        {
            // The same event args object carries the child and the store to the licence check
            // handler.
            var e = new RoyalEventArgs(royalObjectToAdd);

            // ParentID is set before the licence check so handlers see the destination folder; on
            // cancel it is reset to Guid.Empty and the object never reaches the list.
            royalObjectToAdd.ParentID = ID;

            e.RoyalStore = Store;
            if (raiseLicenseCheck)
            {
                Store.RaiseLicenseCheck(e);
                if (e.Cancel)
                {
                    royalObjectToAdd.ParentID = Guid.Empty;
                    throw new Exception("Operation stopped by licence check");
                }
            }
            // The child is appended first, so the Count used by GetNextPositionNrForAppend below
            // already includes it.
            _royalObjects.Add(royalObjectToAdd);

            // A move skips the cache, because RemoveForMove leaves the object registered in the
            // store cache.
            if (!isMoveOperation)
                Store.RoyalObjectCacheAdd(royalObjectToAdd);

            // Example: children numbered 1, 3, 5 and an insert after the child at 3 gives the new
            // one 4. Resort orders them as 1, 3, 4, 5 and renumbers them to 1, 3, 5, 7.
            if (royalObjectToInsertAfterId != Guid.Empty)
            {
                // The reference object is looked up including the trashcan, and Resort runs with
                // its default recursive setting, so the whole subtree is renumbered.
                royalObjectToAdd.PositionNr = _royalStore.GetObjectByID(royalObjectToInsertAfterId, ObjectScopes.IncludeTrashcan).PositionNr + 1;
                Resort();
            }
            else if (royalObjectToInsertBeforeId != Guid.Empty)
            {
                // Inserting before the first child, numbered 1, gives 0, which sorts ahead of it
                // before renumbering.
                royalObjectToAdd.PositionNr = _royalStore.GetObjectByID(royalObjectToInsertBeforeId, ObjectScopes.IncludeTrashcan).PositionNr - 1;
                Resort();
            }
            else
            {
                // Example: with three children already at 1, 3, 5, Count is 4 after the append, so
                // the new child gets 10, which is larger than every existing number.
                royalObjectToAdd.PositionNr = GetNextPositionNrForAppend();
            }
        }

        /// <summary>
        /// removes an object so it can be moved to a new parent
        /// </summary>
        /// <param name="royalObjectToRemove"></param>
        public void RemoveForMove(RoyalBase royalObjectToRemove)
        {
            // Unlike RemoveInternal, this keeps the object in the store cache and raises
            // ObjectDeleted; the later AddInternal with isMoveOperation true depends on the object
            // still being cached.
            if (_royalObjects.Contains(royalObjectToRemove))
            {
                _royalObjects.Remove(royalObjectToRemove);
                // Renumbers the remaining children so the odd-number spacing is restored after the
                // gap.
                Resort();

                Store.RaiseObjectDeleted(new RoyalEventArgs(royalObjectToRemove));
                // Clearing ParentID after the event lets event handlers still see the old parent;
                // afterwards the object counts as parentless.
                royalObjectToRemove.ParentID = Guid.Empty;
            }
            else
                throw new Exception("Object to be deleted not found");
        }

        /// <summary>
        /// remove an object finally - being called with type "Delete Finally permanently"
        /// </summary>
        /// <param name="royalObjectToRemove"></param>
        public void Remove(RoyalBase royalObjectToRemove)
        {
            // Permanent removal; it differs from RemoveForMove only in the steps RemoveInternal
            // takes.
            RemoveInternal(royalObjectToRemove);
        }

        /// <summary>
        /// Removes the child from the list and the store cache and renumbers the rest, but raises
        /// no event and leaves the child's ParentID untouched. An object that is not a direct child
        /// throws.
        /// </summary>
        public void RemoveInternal(RoyalBase royalObjectToRemove)
        {
            if (_royalObjects.Contains(royalObjectToRemove))
            {
                _royalObjects.Remove(royalObjectToRemove);
                Resort();
                Store.RoyalObjectCacheRemove(royalObjectToRemove);
            }
            else
                throw new Exception("Object to be deleted not found");
        }

        public void ChangeID(Guid newID)
        {
            ID = newID;
            // After the ID changes, every direct child still carries the old ID as its ParentID,
            // so each of them is handled by the method below.
            PlaceOphansInFosterFolders();
        }

        /// <summary>
        /// Walks the subtree depth first; any child whose ParentID differs from this folder's ID is
        /// moved to the folder that its ParentID names.
        /// </summary>
        public void PlaceOphansInFosterFolders()
        {
            var fosterList = new Dictionary<RoyalBase, RoyalFolder>();
            foreach (RoyalBase cho in _royalObjects)
            {
                if (cho.ParentID != ID)
                {
                    //this instance has a child that belongs to another instance
                    var mvParent = (RoyalFolder)Store.GetObjectByID(cho.ParentID, ObjectScopes.IncludeTrashcan);
                    // ParentID is set to this folder before the move, so the child looks like a
                    // proper child of this folder when MoveTo runs.
                    cho.ParentID = ID;
                    fosterList.Add(cho, mvParent);
                }

                // Recursion happens for every subfolder, whether or not that subfolder was itself
                // collected for a move.
                if (cho is RoyalFolder)
                {
                    ((RoyalFolder)cho).PlaceOphansInFosterFolders();
                }
            }

            // The moves are deferred until after the loop so that _royalObjects does not change
            // while the foreach is walking it.
            foreach (var kvp in fosterList)
            {
                // The previous and next sibling IDs are passed so the child keeps its relative
                // position in the target folder.
                Store.MoveTo(kvp.Key, kvp.Value, kvp.Key.GetPrevObjectID(), kvp.Key.GetNextObjectID());
            }
        }

        /// <summary>
        /// Returns a list of all royal objects (recursively)
        /// </summary>
        /// <returns></returns>
        public List<T> GetRoyalObject<T>(ObjectScopes objectScope = ObjectScopes.ExcludeTrashcan) where T : RoyalBase
        {
            // Results come out depth first: each matching child is followed by the matches inside
            // it.
            var returnResult = new List<T>();
            // Any of these royalobjects COULD BE DISPOSED by the UI while we work on them
            foreach (RoyalBase royalObject in _royalObjects.ToArray())
            {
                // A trashed child is skipped together with its whole subtree; with IncludeTrashcan
                // nothing is filtered.
                if (objectScope == ObjectScopes.ExcludeTrashcan && royalObject.IsInTrash())
                {
                    // not included
                }
                else
                {
                    if (royalObject is T)
                        returnResult.Add((T)royalObject);
                    if (royalObject is RoyalFolder)
                        returnResult.AddRange(((RoyalFolder)royalObject).GetRoyalObject<T>(objectScope));
                }
            }
            return returnResult;
        }

        /// <summary>
        /// GetChildren() used for Documentation.
        /// Returns a list of all royal objects (recursively)
        /// but does not include PrireVelettings
        /// and ad hoc folders that contain no RoyalConnection children into the result list.
        /// Use this method to anonymize data etc where you don't want to touch setting objects
        /// </summary>
        /// <returns></returns>
        public List<RoyalBase> GetChildren(bool recursive, ObjectScopes objectScope = ObjectScopes.ExcludeTrashcan)
        {
            var returnResult = new List<RoyalBase>();
            foreach (RoyalBase royalObject in _royalObjects)
            {
                // Both trashed objects and RoyalTrash containers are dropped, including their
                // subtrees.
                if (objectScope == ObjectScopes.ExcludeTrashcan && (royalObject.IsInTrash() || royalObject is RoyalTrash))
                {
                    // not included
                }
                else
                {
                    // An ad hoc folder with no RoyalConnection anywhere below it is left out
                    // together with its subtree; one holding connections is listed.
                    if (royalObject is RoyalFolder && royalObject.IsAdHoc && !((RoyalFolder)royalObject).HasChildrenOfType<RoyalConnection>())
                    {
                        // we dont want to include the default setting folder
                    }
                    else
                    {
                        // we do not want application settings to be included
                        if (!(royalObject is PrireVeletting))
                            returnResult.Add(royalObject);
                        // A PrireVeletting is left out itself, but this check still runs on it, so
                        // if it is a folder its children are collected.
                        if (recursive && royalObject is RoyalFolder)
                            returnResult.AddRange(((RoyalFolder)royalObject).GetChildren(recursive, objectScope));
                    }
                }
            }
            return returnResult;
        }

        /// <summary>
        /// Gets the amount of RoyalConnection objects that are in this folder (recursively)
        /// </summary>
        /// <returns></returns>
        public int GetConnectionCount()
        {
            // Direct children are counted and subfolders are added recursively; trashed
            // connections are still counted unless they sit under a RoyalTrash.
            int result = 0;
            foreach (RoyalBase royalObject in _royalObjects)
            {
                // Default settings, connection templates and plugin overrides are not counted.
                if (royalObject is RoyalConnection && !((RoyalConnection)royalObject).IsDefaultSetting && !((RoyalConnection)royalObject).IsConnectionTemplate && !((RoyalConnection)royalObject).IsPluginOverride)
                    result++;

                // The RoyalTrash subtree is never descended into.
                if (!(royalObject is RoyalTrash) && royalObject is RoyalFolder)
                    result += ((RoyalFolder)royalObject).GetConnectionCount();
            }
            return result;
        }

        /// <summary>
        /// Gets the amount of all RoyalCredential objects that are in this folder (recursively)
        /// </summary>
        /// <returns></returns>
        public int GetCredentialCount()
        {
            int result = 0;
            foreach (RoyalBase royalObject in _royalObjects)
            {
                // Only default-setting credentials are excluded here; there is no template or
                // plugin-override filter.
                if (royalObject is RoyalCredential && !((RoyalCredential)royalObject).IsDefaultSetting)
                    result++;

                if (!(royalObject is RoyalTrash) && royalObject is RoyalFolder)
                    result += ((RoyalFolder)royalObject).GetCredentialCount();
            }
            return result;
        }

        /// <summary>
        /// Adds to the caller's counters instead of resetting them, so callers must start both at
        /// zero. Unlike GetConnectionCount, connection templates are counted here.
        /// </summary>
        public void GetConnectionAndConnectedCount(ref int connectionCount, ref int connectedConnectionCount)
        {
            foreach (RoyalBase royalObject in _royalObjects)
            {
                if (royalObject is RoyalConnection && !((RoyalConnection)royalObject).IsDefaultSetting && !((RoyalConnection)royalObject).IsPluginOverride)
                {
                    connectionCount++;
                    // IsConnected is read from the connection object itself.
                    if (royalObject.IsConnected)
                        connectedConnectionCount++;
                }

                if (!(royalObject is RoyalTrash) && royalObject is RoyalFolder)
                    ((RoyalFolder)royalObject).GetConnectionAndConnectedCount(ref connectionCount, ref connectedConnectionCount);
            }
        }

        #region properties
        // constants representing the property data
        public const string IsExpandedKey = "IsExpanded";
        /// <summary>
        /// Backing property objects; they are created in InitializeProperties, called from the
        /// constructor.
        /// </summary>
        private RoyalProperty<bool> _IsExpanded;
        private RoyalProperty<bool> _IsDynamic;
        #endregion

        private void InitializeProperties()
        {
            // The property key is the public IsExpandedKey constant; IsDynamic uses a literal key.
            _IsExpanded = new RoyalProperty<bool>(this, IsExpandedKey, false);
            _IsExpanded.DefaultValue = false;
            _IsExpanded.Category = "Folder";
            _IsExpanded.FriendlyName = "Folder Expanded";
            _IsExpanded.SortOrder = 0;
            _IsExpanded.IsCommonField = false;
            _IsExpanded.IsHiddenProperty = true;
            // Both properties are hidden from editing and marked SkipIsModifiedCheck.
            _IsExpanded.SkipIsModifiedCheck = true;

            _IsDynamic = new RoyalProperty<bool>(this, "IsDynamic", false);
            _IsDynamic.DefaultValue = false;
            _IsDynamic.Category = "Folder";
            _IsDynamic.FriendlyName = "Dynamic Folder";
            _IsDynamic.SortOrder = 0;
            _IsDynamic.IsCommonField = false;
            _IsDynamic.IsHiddenProperty = true;
            _IsDynamic.SkipIsModifiedCheck = true;
        }

        #region public files

        public bool IsExpanded
        {
            get { return _IsExpanded.Value; }
            set { _IsExpanded.Value = value; }
        }

        public bool IsDynamic
        {
            get { return _IsDynamic.Value; }
            set { _IsDynamic.Value = value; }
        }

        #endregion

        public const string ObjectTypeName = "RoyalFolder";
        public const string ObjectTypeFullName = "Folder";
        public const string ObjectTypeShortName = "Folder";
        public const string DEFAULT_FOLDER_NAME_CONNECTIONS = "Connections";
        public const string DEFAULT_FOLDER_NAME_CREDENTIALS = "Credentials";
        public const string DEFAULT_FOLDER_NAME_TASKS = "Tasks";
        public const string DEFAULT_FOLDER_NAME_ADHOC = "Ad Hoc";
        public const string DEFAULT_FOLDER_NAME_DEFAULTSETTINGS = "Default Settings";
        public const string DEFAULT_FOLDER_NAME_TRASHCAN = "Trashcan";
        public const string DEFAULT_FOLDER_NAME_SETTINGS = "Options";

        #region Interface implementation

        public override string ObjectType { get { return ObjectTypeName; } }
        public override string ObjectTypeFull { get { return ObjectTypeFullName; } }
        public override string ObjectTypeShort { get { return ObjectTypeShortName; } }
        /// <summary>
        /// Appends this type's name to the base chain, separated by "/".
        /// </summary>
        public override string ObjectTypeHirachy { get { return base.ObjectTypeHirachy + "/" + ObjectTypeName; } }

        internal override void Save(List<DocumentKeyValuePair> kvpList)
        {
            // An ad hoc folder writes nothing, so its whole subtree is also left out of the saved
            // key/value list.
            if (IsAdHoc) return; // this folder does NOT exist on disk

            base.Save(kvpList);
            // The folder's own entries come first, then each child in list order, recursively.
            foreach (RoyalBase royalBase in _royalObjects)
            {
                royalBase.Save(kvpList);
            }
        }

        internal override void SaveRtsz(XmlWriter xmlWriter, RoyalEventArgs e)
        {
            // Same rule as Save: an ad hoc folder and everything under it are left out of the
            // written XML.
            if (IsAdHoc) return; // this folder does NOT exist on disk, do not include in documentation

            base.SaveRtsz(xmlWriter, e);
            foreach (RoyalBase royalBase in _royalObjects)
            {
                royalBase.SaveRtsz(xmlWriter, e);
            }
        }

        public override void UpdateSavedToDiskStatus()
        {
            // Updates this folder first, then each child recursively through their own overrides.
            base.UpdateSavedToDiskStatus();
            foreach (RoyalBase royalObject in _royalObjects)
            {
                royalObject.UpdateSavedToDiskStatus();
            }
        }

        public override void InitRequiredFileds()
        {
            base.InitRequiredFileds();
            // A freshly initialised folder starts collapsed.
            IsExpanded = false;
        }

        /// <summary>
        /// Depth-first search that returns as soon as one match is found; trashed children are
        /// included.
        /// </summary>
        public bool HasChildrenOfType<T>() where T : RoyalBase
        {
            foreach (RoyalBase royalObject in _royalObjects)
            {
                if (royalObject is T)
                    return true;

                if (royalObject is RoyalFolder && ((RoyalFolder)royalObject).HasChildrenOfType<T>())
                    return true;
            }

            return false;
        }

        public bool HasTaskChildren
        {
            get
            {
                return HasChildrenOfType<RoyalTask>();
            }
        }
        public bool HasCredentialChildren
        {
            get
            {
                return HasChildrenOfType<RoyalCredential>();
            }
        }
        /// <summary>
        /// Counts any direct child, including trashed ones and a trashcan.
        /// </summary>
        public override bool HasChildren
        {
            get
            {
                if (_royalObjects.Count > 0) return true;
                return false;
            }
        }
        public override bool CanAddConnection 
        { 
            get 
            {
                // Folders in the application document and default-setting folders cannot take
                // connections.
                if (IsDefaultSetting || GetDocument().IsApplicationDocument) return false;
                return true;
            } 
        }
        public override bool CanAddFolder 
        { 
            get {
                if (IsAdHoc) return false;
                if (IsDefaultSetting) return false;
                return true;
            } 
        }
        public override bool CanAddConfigElement 
        { 
            get 
            { 
                if (IsAdHoc) return false;
                if (IsDefaultSetting) return false;
                return true; 
            } 
        }
        public override bool CanAdvancedEdit 
        { 
            get 
            {
                if (IsAdHoc) return false;
                if (IsDefaultSetting) return false;
                return true;
            } 
        }
        public override bool CanConnect 
        { 
            get 
            {
                return false;
            } 
        }
        public override bool CanDelete 
        { 
            get
            {
                if (IsAdHoc) return false;
                // The document's root object, the folder equal to GetDocument(), cannot be
                // deleted.
                if (IsDefaultSetting || this == GetDocument()) return false;
                return true;
            } 
        }
        public override bool CanDuplicate 
        { 
            get 
            {
                if (IsAdHoc) return false;
                if (IsDefaultSetting) return false;
                return true;
            } 
        }
        public override bool CanEdit 
        { 
            get 
            {
                if (IsAdHoc) return false;
                // A default-setting folder can be edited only when it sits directly in the store's
                // default settings folder.
                if (IsDefaultSetting && GetParent() != Store.DefaultSettingsFolder) return false;
                return true;
            } 
        }
        public override bool CanHaveChildren 
        { 
            get 
            {
                if (IsDefaultSetting) return false;
                return true;
            } 
        }
        public override bool CanRename
        {
            get
            {
                if (IsAdHoc) return false;
                if (IsDefaultSetting) return false;
                return true;
            }
        }

        public override bool CanSort
        {
            get
            {
                if (IsAdHoc) return false;
                if (IsDefaultSetting) return false;
                return true;
            }
        }

        public override int ZensaTiaSortOrder { get { return 1000; } }
        public override bool HasSibling { get { return false; } }

        /// <summary>
        /// True if any direct child reports connected; subfolders answer through this same
        /// override, so the check covers the whole subtree.
        /// </summary>
        public override bool IsConnected
        {
            get
            {
                foreach (RoyalBase royalBase in _royalObjects)
                {
                    if (royalBase.IsConnected)
                        return true;
                }
                return false;
            }
        }

        public override RoyalBase DuplicateObject(bool includeContainingObjects = true)
        {
            // The base copy is made without the includeContainingObjects flag, and its child list
            // is cleared so the copy starts with no children.
            RoyalFolder duplicate = (RoyalFolder)base.DuplicateObject();
            duplicate._royalObjects.Clear();
            Guid lastDuplicateId = Guid.Empty;
            // With false, only the folder's own properties are copied.
            if (includeContainingObjects)
            {
                foreach (RoyalBase objectToDuplicate in _royalObjects)
                {
                    // Each child's own DuplicateObject is called with its default argument, so
                    // subfolders are copied deep.
                    RoyalBase duplicatedObject = objectToDuplicate.DuplicateObject();
                    // The first copy is appended because lastDuplicateId is Guid.Empty; each later
                    // one is inserted after the previous copy, which AddInternal has already
                    // cached, so the original order is kept. Each Add also runs the licence check
                    // and raises ObjectAdded.
                    duplicate.Add(duplicatedObject, lastDuplicateId);
                    lastDuplicateId = duplicatedObject.ID;
                }
            }
            return duplicate;
        }

        /// <summary>
        /// True as soon as the folder itself or any child reports a change; children check their
        /// own subtrees.
        /// </summary>
        public override bool IsModified(bool includeSkippedProperties)
        {
            if (base.IsModified(includeSkippedProperties))
                return true;

            foreach(RoyalBase royalBase in _royalObjects)
            {
                if (royalBase.IsModified(includeSkippedProperties))
                    return true;
            }

            return false;
        }

        #endregion // Interface implementation

        #region tablelayout/datagrid functionality

        /// <summary>
        /// Returns a list for the DataGrid filling the folder objects into it
        /// </summary>
        /// <param name="recursive"></param>
        /// <param name="maxRecords"></param>
        /// <returns></returns>
        public List<DisplayRow> FolderObjectsAsDisplayRowList(bool recursive, int maxRecords = 0)
        {
            // maxRecords of 0 means no limit.
            var returnValue = new List<DisplayRow>();
            FillListWithDisplayRows(returnValue, recursive, maxRecords);
            return returnValue;
        }

        private void FillListWithDisplayRows(List<DisplayRow> list, bool recursive, int maxRecords = 0)
        {
            // Iterates over a copy of the list made by ToList.
            foreach (RoyalBase royalObject in _royalObjects.ToList())
            {
                // Same ad hoc rule as GetChildren: a folder without connections below it is
                // skipped with its whole subtree.
                if (royalObject is RoyalFolder && royalObject.IsAdHoc && !((RoyalFolder)royalObject).HasChildrenOfType<RoyalConnection>())
                {
                    // we dont want to include the default setting folder
                }
                else if (royalObject is RoyalTrash || royalObject.IsPluginOverride)
                {
                    //trash can is not display row worthy or previously excluded
                }
                else
                {
                    // we do not want application settings to be included
                    if (!(royalObject is PrireVeletting))
                    {
                        var newRow = new DisplayRow();
                        royalObject.FillInDisplayRowDataForList(ref newRow);
                        // The row is built before the limit is checked; once the limit is reached
                        // the method returns without adding it.
                        if (maxRecords > 0 && list.Count >= maxRecords)
                            return ;
                        list.Add(newRow);
                    }

                    // Default-setting folders are listed but not descended into.
                    if (royalObject is RoyalFolder
                        && !royalObject.IsDefaultSetting
                        && recursive)
                    {
                        // The recursive call passes 0, so a subfolder adds all of its rows.
                        // Example: maxRecords 5, list at 2, subfolder with 10 rows gives 12, and
                        // the next sibling then triggers the return.
                        if (maxRecords > 0 && list.Count >= maxRecords)
                            return;
                        ((RoyalFolder)royalObject).FillListWithDisplayRows(list, recursive, 0);
                    }
                }
            }
        }

        protected override string ListInfoAutomaticLogon
        {
            get
            {
                return CredentialAutologon.ToHumanReadableString();
            }
        }

        protected override string ListInfoPassword
        {
            get
            {
                // Returns the credential password property's IsThereAValue text, not the password
                // itself.
                return _CredentialPassword.IsThereAValue;
            }
        }

        protected override string ListInfoUserName
        {
            get
            {
                return EffectiveUsername;
            }
        }

        protected override string ListInfoHasManagementEndpoint
        {
            get
            {
                return (ManagementEndpointID != Guid.Empty).ToHumanReadableString();
            }
        }

        protected override string ListInfoManagementEndpointName
        {
            get
            {
                return EffectiveManagementEndpointName;
            }
        }

        #endregion // tablelayout/datagrid functionality

        #region event handling

        public override bool IsCredentialAssigned(RoyalCredential credential)
        {
            // Direct mode matches the credential by ID, AsString by name, and DirectOrAsString
            // accepts either match.
            if ((CredentialMode == (int)RoyalConnection.CredentialModeValues.Direct || CredentialMode == (int)RoyalConnection.CredentialModeValues.DirectOrAsString) && CredentialId == credential.ID)
                return true;
            if ((CredentialMode == (int)RoyalConnection.CredentialModeValues.AsString || CredentialMode == (int)RoyalConnection.CredentialModeValues.DirectOrAsString) && CredentialName == credential.Name)
                return true;
            return false;
        }

        public override bool IsTaskAssigned(RoyalTask task)
        {
            // Only a RoyalCommandTask counts, matched against the pre-connect and post-disconnect
            // task IDs.
            if (task is RoyalCommandTask && (PreConnectTaskId == task.ID || PostDisconnectTaskId == task.ID))
                return true;
            return false;
        }
        
        public string EffectiveManagementEndpointName
        {
            get
            {
                // Stays empty when no endpoint ID is set, when no object has that ID, or when the
                // object is not a RoyalManagementEndpoint.
                string returnValue = "";
                if (ManagementEndpointID != Guid.Empty)
                {
                    var managementEndpoint = Store.GetObjectByID(ManagementEndpointID) as RoyalManagementEndpoint;
                    if (managementEndpoint != null)
                        returnValue = managementEndpoint.Name;
                }
                return returnValue;
            }
        }

        /// <summary>
        /// Adapts a store sort argument to IComparer so List.Sort can use it.
        /// </summary>
        private class SortComparer : IComparer<RoyalBase>
        {
            private RoyalStore.SortArgument Argument;

            public SortComparer(RoyalStore.SortArgument sortArgument)
            {
                Argument = sortArgument;
            }

            public int Compare(RoyalBase x, RoyalBase y)
            {
                return Argument.CompareRoyalObjects(x, y);
            }
        }

        public void Sort(RoyalStore.SortArgument sortArgument)
        {
            _royalObjects.Sort(new SortComparer(sortArgument));
            // After sorting, PositionNr is rewritten to 1, 3, 5, … to match the new order.
            RenumberObjects();
            // Subfolders are sorted only when the argument asks for it.
            if (sortArgument.ApplyToSubfolders)
            {
                foreach (var royalObject in _royalObjects)
                {
                    if (royalObject is RoyalFolder)
                    {
                        ((RoyalFolder)royalObject).Sort(sortArgument);
                    }
                }
            }
        }

        private class ResortComparer : IComparer<RoyalBase>
        {
            public int Compare(RoyalBase x, RoyalBase y)
            {
                // Sorts ascending by PositionNr.
                return x.PositionNr - y.PositionNr;
            }
        }

        /// <summary>
        /// Puts children back in PositionNr order after an insert or removal and restores odd
        /// numbering; by default it renumbers every subfolder as well.
        /// </summary>
        public void Resort(bool recursive = true)
        {
            _royalObjects.Sort(new ResortComparer());
            RenumberObjects();
            if (recursive)
            {
                foreach (var royalObject in _royalObjects)
                {
                    if (royalObject is RoyalFolder)
                    {
                        ((RoyalFolder)royalObject).Resort(recursive);
                    }
                }
            }
        }

        public int GetNextPositionNrForAppend()
        {
            // Example: after an append that leaves four children, Count*2+2 gives 10, above the
            // highest renumbered value of 7 and so last when sorted.
            return _royalObjects.Count*2 + 2;
        }

        private void RenumberObjects()
        {
            // Odd numbers leave a free even number between neighbours, which inserts use as n+1 or
            // n-1.
            int newIndex = 1;
            foreach (var royalObject in _royalObjects)
            {
                royalObject.PositionNr = newIndex;
                newIndex += 2;
            }
        }
        #endregion // event handling
    }
}

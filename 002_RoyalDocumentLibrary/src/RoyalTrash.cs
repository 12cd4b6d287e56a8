/*
 * Implements a store's trash folder: it reports itself as trash, refuses delete, duplicate, edit
 * and rename, and removes its contents through Store.DeleteRoyalObject. TakeOutTheTrash deletes
 * only entries older than the document's retention, first non-folders and then folders left empty,
 * while PurgeTrash deletes every child that GetChildren(false, ...) returns, whatever its age.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using CytaTro;

namespace RoyalDocumentLibrary
{
    public class RoyalTrash : RoyalFolder
    {

        #region ObjectType strings

        public new const string ObjectTypeName = "RoyalTrash";

        public new const string ObjectTypeFullName = "Deleted Objects";

        public new const string ObjectTypeShortName = "Trash";

        #endregion

        #region Constructors

        public RoyalTrash(RoyalStore royalStore)
            : base(royalStore)
        {
            this.InitializeProperties();
        }

        #endregion

        #region public methods

        /// <summary>
        /// Delegates to the object's IsInFolder with this trash folder; a null argument throws.
        /// </summary>
        public bool ContainsRoyalObject(RoyalBase obj)
        {
            return obj.IsInFolder(this);
        }

        /// <summary>
        /// Does nothing when the trash has no owning document. With DeletedObjectRetention 30, an
        /// entry last modified 31 days ago is older than now minus 30 days and is removed, while
        /// one modified 29 days ago stays.
        /// </summary>
        public void TakeOutTheTrash()
        {
            RoyalDocument doc = this.GetDocument();
            if (doc == null)
            {
                return;
            }

            int entryLifetime = doc.DeletedObjectRetention;
            List<RoyalBase> objects = new List<RoyalBase>();

            List<RoyalBase> children = this.GetChildren(true, ObjectScopes.IncludeTrashcan);
            foreach (RoyalBase obj in children)
            {
                if (obj.Modified < DateTime.Now.AddDays(-entryLifetime) && !(obj is RoyalFolder))
                {
                    objects.Add(obj);
                }
            }

            // Candidates are gathered first and deleted in a separate loop, so no removal happens
            // while the children list is being enumerated.
            foreach (RoyalBase obj in objects)
            {
                Store.DeleteRoyalObject(obj);
            }

            objects.Clear();

            // Children are fetched again after the first pass, so a folder whose last entries were
            // just deleted now counts as empty and can be removed in the same run.
            children = this.GetChildren(true, ObjectScopes.IncludeTrashcan);
            foreach (RoyalBase obj in children)
            {
                if (obj.Modified < DateTime.Now.AddDays(-entryLifetime) && (obj is RoyalFolder) && (obj as RoyalFolder).GetChildren(true, ObjectScopes.IncludeTrashcan).Count == 0)
                {
                    objects.Add(obj);
                }
            }

            foreach (RoyalBase obj in objects)
            {
                Store.DeleteRoyalObject(obj);
            }
        }

        /// <summary>
        /// ToList copies the children before deleting, so each removal leaves the loop's sequence
        /// untouched; no age check applies here.
        /// </summary>
        public void PurgeTrash()
        {
            foreach (RoyalBase obj in GetChildren(false, ObjectScopes.IncludeTrashcan).ToList())
            {
                Store.DeleteRoyalObject(obj);
            }
        }
        #endregion

        #region public properties

        /// <summary>
        /// The trash reports itself as trash and turns off delete, duplicate, edit and rename.
        /// </summary>
        public override bool IsTrash { get { return true; } }

        public override bool CanDelete { get { return false; } }

        public override bool CanDuplicate { get { return false; } }

        public override bool CanEdit { get { return false; } }

        public override bool CanRename { get { return false; } }

        public override int ZensaTiaSortOrder
        {
            get
            {
                return 100;
            }
        }

        #endregion

        #region ObjectType overrides

        public override string ObjectType
        {
            get { return ObjectTypeName; }
        }

        public override string ObjectTypeFull
        {
            get { return ObjectTypeFullName; }

        }

        public override string ObjectTypeShort
        {
            get { return ObjectTypeShortName; }
        }

        public override string ObjectTypeHirachy
        {
            get { return base.ObjectTypeHirachy + "/" + ObjectTypeName; }
        }

        #endregion
        #region Private and Protected methods

        void InitializeProperties()
        {
        }
        #endregion
    }

}

/*
 * Wraps the Windows object picker COM dialog as a WinForms CommonDialog. Properties collect the
 * allowed and default locations, the allowed and default object types, multi-select, advanced view
 * and target computer; Reset restores their starting values and also runs from the constructor.
 * When the dialog runs, RunDialog asks CreateObjectPicker to turn those settings into scope and
 * filter bit masks, marshal up to two scope records into unmanaged memory and initialize the COM
 * object. It then invokes the dialog and hands the returned data object to ReadSelection, which
 * copies each picked entry into a PickedObject. The results stay in selectedObjects until the next
 * run or Reset.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using App.Dashboards;
using App.ExternalApp.Pages;
using App.RemoteTunnels;
using App.Web.Pages;
using Localization;
using gallelia.DradaVik.Controls.ADObjectPicker;
using App.Dialogs;
using Resources;
using ns23;

namespace App.Performance.Settings2
{
    public class DirectoryObjectPickerDialog : System.Windows.Forms.CommonDialog
    {
        /// <summary>
        /// Allowed values bound what the picker offers; default values choose which locations go
        /// into the first scope record and which filter bits flScope carries.
        /// </summary>
        private LocationFlags allowedLocations;
        private ObjectTypeFlags allowedObjectTypes;
        private LocationFlags defaultLocations;
        private ObjectTypeFlags defaultObjectTypes;
        private bool multiSelect;
        /// <summary>
        /// Result of the last run: null before any run, after Reset, when the picker cannot be
        /// created, when no data object comes back, or when the returned count is zero or less.
        /// </summary>
        private PickedObject[] selectedObjects;
        private bool showAdvancedView;
        private string targetComputer;

        public DirectoryObjectPickerDialog()
        {
            this.Reset();
        }

        public LocationFlags AllowedLocations
        {
            get
            {
                return this.allowedLocations;
            }
            set
            {
                this.allowedLocations = value;
            }
        }

        public ObjectTypeFlags AllowedObjectTypes
        {
            get
            {
                return this.allowedObjectTypes;
            }
            set
            {
                this.allowedObjectTypes = value;
            }
        }

        public LocationFlags DefaultLocations
        {
            get
            {
                return this.defaultLocations;
            }
            set
            {
                this.defaultLocations = value;
            }
        }

        public ObjectTypeFlags DefaultObjectTypes
        {
            get
            {
                return this.defaultObjectTypes;
            }
            set
            {
                this.defaultObjectTypes = value;
            }
        }

        public bool MultiSelect
        {
            get
            {
                return this.multiSelect;
            }
            set
            {
                this.multiSelect = value;
            }
        }

        /// <summary>
        /// Returns the first picked object, or null when nothing was picked; with MultiSelect off
        /// this is the only entry.
        /// </summary>
        public PickedObject SelectedObject
        {
            get
            {
                if ((this.selectedObjects == null) || (this.selectedObjects.Length == 0))
                {
                    return null;
                }
                return this.selectedObjects[0];
            }
        }

        /// <summary>
        /// Never returns null: it gives an empty array when there is no result, and otherwise a
        /// shallow copy, so callers cannot replace or reorder the stored entries.
        /// </summary>
        public PickedObject[] SelectedObjects
        {
            get
            {
                if (this.selectedObjects == null)
                {
                    return new PickedObject[0];
                }
                return (PickedObject[])this.selectedObjects.Clone();
            }
        }

        public bool ShowAdvancedView
        {
            get
            {
                return this.showAdvancedView;
            }
            set
            {
                this.showAdvancedView = value;
            }
        }

        public string TargetComputer
        {
            get
            {
                return this.targetComputer;
            }
            set
            {
                this.targetComputer = value;
            }
        }

        /// <summary>
        /// With these values there is no default location, so GetDefaultScopeTypes gives 0 and that
        /// record is skipped. GetOtherScopeTypes gets All &amp; ~None = All, so every location ends
        /// up in the one remaining scope record, with single selection.
        /// </summary>
        public override void Reset()
        {
            this.allowedLocations = LocationFlags.All;
            this.allowedObjectTypes = ObjectTypeFlags.All;
            this.defaultLocations = LocationFlags.None;
            this.defaultObjectTypes = ObjectTypeFlags.All;
            this.multiSelect = false;
            this.selectedObjects = null;
            this.showAdvancedView = false;
            this.targetComputer = null;
        }

        /// <summary>
        /// Returns false and clears any earlier selection if the picker could not be initialized.
        /// Otherwise the selection is read whatever InvokeDialog returns, and true comes back only
        /// for a zero return code.
        /// </summary>
        protected override bool RunDialog(IntPtr hwndOwner)
        {
            IDataObjectNative dataObject = null;
            IObjectPicker picker = this.CreateObjectPicker();
            if (picker == null)
            {
                this.selectedObjects = null;
                return false;
            }
            int error = picker.InvokeDialog(hwndOwner, out dataObject);
            this.selectedObjects = this.ReadSelection(dataObject);
            return error == 0;
        }

        /// <summary>
        /// Goes into flScope of both scope records and reads defaultObjectTypes, not
        /// allowedObjectTypes. Users or WellKnownPrincipals add 64, Groups or BuiltInGroups add
        /// 128, Computers 256 and Contacts 512; for example Users plus Groups gives 64 | 128 = 192.
        /// </summary>
        private uint GetDefaultFilterScopeFlags()
        {
            uint num = 0;
            if ((this.defaultObjectTypes & ObjectTypeFlags.Users) == ObjectTypeFlags.Users || (this.defaultObjectTypes & ObjectTypeFlags.WellKnownPrincipals) == ObjectTypeFlags.WellKnownPrincipals)
            {
                num |= 64;
            }
            if ((this.defaultObjectTypes & ObjectTypeFlags.Groups) == ObjectTypeFlags.Groups || (this.defaultObjectTypes & ObjectTypeFlags.BuiltInGroups) == ObjectTypeFlags.BuiltInGroups)
            {
                num |= 128;
            }
            if ((this.defaultObjectTypes & ObjectTypeFlags.Computers) == ObjectTypeFlags.Computers)
            {
                num |= 256;
            }
            if ((this.defaultObjectTypes & ObjectTypeFlags.Contacts) == ObjectTypeFlags.Contacts)
            {
                num |= 512;
            }
            return num;
        }

        /// <summary>
        /// Fills flDownlevel from allowedObjectTypes, and every constant here carries the
        /// 0x80000000 bit. The built-in-groups mask 0x80008000 is added when BuiltInGroups is
        /// absent, so allowing only Users gives 0x80000001 | 0x80008000 = 0x80008001. The result is
        /// 0 only when BuiltInGroups is allowed and Users, Groups, Computers and
        /// WellKnownPrincipals are not; Contacts adds nothing here.
        /// </summary>
        private uint GetDownlevelFilter()
        {
            uint num = 0;
            if ((this.allowedObjectTypes & ObjectTypeFlags.Users) == ObjectTypeFlags.Users)
            {
                num |= 0x80000001;
            }
            if ((this.allowedObjectTypes & ObjectTypeFlags.Groups) == ObjectTypeFlags.Groups)
            {
                num |= 0x80000006;
            }
            if ((this.allowedObjectTypes & ObjectTypeFlags.Computers) == ObjectTypeFlags.Computers)
            {
                num |= 0x80000008;
            }
            if ((this.allowedObjectTypes & ObjectTypeFlags.BuiltInGroups) == 0)
            {
                num |= 0x80008000;
            }
            if ((this.allowedObjectTypes & ObjectTypeFlags.WellKnownPrincipals) == ObjectTypeFlags.WellKnownPrincipals)
            {
                num |= 0x80006000;
            }
            return num;
        }

        /// <summary>
        /// Static so that both scope records can share it. One location flag can set several bits
        /// (JoinedDomain 6, ExternalDomain 0x60, UserEntered 0x300), so LocalComputer plus
        /// JoinedDomain gives 1 | 6 = 7. No flags gives 0, which makes CreateObjectPicker leave
        /// that record out.
        /// </summary>
        private static uint GetScopeTypes(LocationFlags locations)
        {
            uint num = 0;
            if ((locations & LocationFlags.LocalComputer) == LocationFlags.LocalComputer)
            {
                num |= 1;
            }
            if ((locations & LocationFlags.JoinedDomain) == LocationFlags.JoinedDomain)
            {
                num |= 6;
            }
            if ((locations & LocationFlags.EnterpriseDomain) == LocationFlags.EnterpriseDomain)
            {
                num |= 8;
            }
            if ((locations & LocationFlags.GlobalCatalog) == LocationFlags.GlobalCatalog)
            {
                num |= 0x10;
            }
            if ((locations & LocationFlags.ExternalDomain) == LocationFlags.ExternalDomain)
            {
                num |= 0x60;
            }
            if ((locations & LocationFlags.Workgroup) == LocationFlags.Workgroup)
            {
                num |= 0x80;
            }
            if ((locations & LocationFlags.UserEntered) == LocationFlags.UserEntered)
            {
                num |= 0x300;
            }
            return num;
        }

        /// <summary>
        /// Removes the default locations from the allowed ones, so no location appears in both
        /// records. For example, allowed LocalComputer|JoinedDomain with default LocalComputer
        /// leaves JoinedDomain, which gives 6.
        /// </summary>
        private uint GetOtherScopeTypes()
        {
            return GetScopeTypes((LocationFlags)((int)this.allowedLocations & ~(int)this.defaultLocations));
        }

        /// <summary>
        /// Default locations are not masked by AllowedLocations here, so a default location is
        /// offered even if it is not among the allowed ones.
        /// </summary>
        private uint GetDefaultScopeTypes()
        {
            return GetScopeTypes(this.defaultLocations);
        }

        /// <summary>
        /// Fills flBothModes from allowedObjectTypes with no high bit, and ShowAdvancedView adds 1.
        /// For example, Users and Computers with the advanced view give 2 | 0x800 | 1 = 0x803.
        /// </summary>
        private uint GetUplevelFilter()
        {
            uint num = 0;
            if ((this.allowedObjectTypes & ObjectTypeFlags.Users) == ObjectTypeFlags.Users)
            {
                num |= 2;
            }
            if ((this.allowedObjectTypes & ObjectTypeFlags.Groups) == ObjectTypeFlags.Groups)
            {
                num |= 0x3f0;
            }
            if ((this.allowedObjectTypes & ObjectTypeFlags.Computers) == ObjectTypeFlags.Computers)
            {
                num |= 0x800;
            }
            if ((this.allowedObjectTypes & ObjectTypeFlags.Contacts) == ObjectTypeFlags.Contacts)
            {
                num |= 0x400;
            }
            if ((this.allowedObjectTypes & ObjectTypeFlags.BuiltInGroups) == ObjectTypeFlags.BuiltInGroups)
            {
                num |= 4;
            }
            if ((this.allowedObjectTypes & ObjectTypeFlags.WellKnownPrincipals) == ObjectTypeFlags.WellKnownPrincipals)
            {
                num |= 8;
            }
            if (this.showAdvancedView)
            {
                num |= 1;
            }
            return num;
        }

        /// <summary>
        /// Builds at most two scope records that share the same filters: first the default
        /// locations, whose flScope alone gets the extra bit 1, then the remaining allowed
        /// locations. A record whose type mask is 0 is left out. Returns null when Initialize
        /// returns a nonzero code, and the caller treats that as failure.
        /// </summary>
        private IObjectPicker CreateObjectPicker()
        {
            IObjectPicker picker = (IObjectPicker)(object)new ObjectPickerComObject();
            List<DSOP_SCOPE_INIT_INFO> list = new List<DSOP_SCOPE_INIT_INFO>();
            uint defaultFilterScopeFlags = this.GetDefaultFilterScopeFlags();
            uint uplevelFilter = this.GetUplevelFilter();
            uint downlevelFilter = this.GetDownlevelFilter();
            uint defaultScopeTypes = this.GetDefaultScopeTypes();
            if (defaultScopeTypes > 0)
            {
                DSOP_SCOPE_INIT_INFO item = new DSOP_SCOPE_INIT_INFO();
                item.cbSize = (uint)Marshal.SizeOf(typeof(DSOP_SCOPE_INIT_INFO));
                item.flType = defaultScopeTypes;
                item.flScope = 1 | defaultFilterScopeFlags;
                item.FilterFlags.Uplevel.flBothModes = uplevelFilter;
                item.FilterFlags.flDownlevel = downlevelFilter;
                item.pwzADsPath = null;
                item.pwzDcName = null;
                item.hr = 0;
                list.Add(item);
            }
            uint otherScopeTypes = this.GetOtherScopeTypes();
            if (otherScopeTypes > 0)
            {
                DSOP_SCOPE_INIT_INFO item = new DSOP_SCOPE_INIT_INFO();
                item.cbSize = (uint)Marshal.SizeOf(typeof(DSOP_SCOPE_INIT_INFO));
                item.flType = otherScopeTypes;
                item.flScope = defaultFilterScopeFlags;
                item.FilterFlags.Uplevel.flBothModes = uplevelFilter;
                item.FilterFlags.flDownlevel = downlevelFilter;
                item.pwzADsPath = null;
                item.pwzDcName = null;
                item.hr = 0;
                list.Add(item);
            }
            DSOP_SCOPE_INIT_INFO[] array = list.ToArray();
            // All records go into one unmanaged block of size × count bytes, record i at offset i
            // × size, so two records sit at offsets 0 and size.
            IntPtr intPtr = Marshal.AllocHGlobal((Marshal.SizeOf(typeof(DSOP_SCOPE_INIT_INFO)) * array.Length));
            for (int i = 0; i < array.Length; i++)
            {
                // fDeleteOld is false because the block is new and holds no earlier structures to
                // release.
                Marshal.StructureToPtr(array[i], new IntPtr(((long)intPtr) + ((long)(i * Marshal.SizeOf(typeof(DSOP_SCOPE_INIT_INFO))))), false);
            }
            PickerInitParams initInfo = new PickerInitParams();
            // ScopeInfoCount and ScopeInfos must describe the block written above, so the callee
            // reads exactly array.Length records.
            initInfo.Size = (uint)Marshal.SizeOf(initInfo);
            initInfo.TargetComputer = this.targetComputer;
            initInfo.ScopeInfoCount = (uint)array.Length;
            initInfo.ScopeInfos = intPtr;
            uint options = 0;
            // Option bit 1 is the only option set, and only when MultiSelect is on.
            if (this.multiSelect)
            {
                options |= 0x1;
            }
            initInfo.Options = options;
            // No extra attributes are requested, so the count is 0 and the pointer is zero.
            initInfo.AttributeCount = 0;
            initInfo.Attributes = IntPtr.Zero;
            if (picker.Initialize(ref initInfo) != 0)
            {
                return null;
            }
            return picker;
        }

        /// <summary>
        /// Returns null for a null data object. Otherwise it requests the clipboard format
        /// registered under the name CFSTR_DSOP_DS_SELECTION_LIST (DataFormats.GetFormat registers
        /// the name if it is new), locks the returned global memory and walks it.
        /// </summary>
        private PickedObject[] ReadSelection(IDataObjectNative dataObject)
        {
            if (dataObject == null)
            {
                return null;
            }
            PickedObject[] array = null;
            VariantHolder sg;
            sg = default(VariantHolder);
            sg.Length = 1u;
            sg.Pointer = IntPtr.Zero;
            sg.Value = null;
            BindOptions fe;
            fe = default(BindOptions);
            fe.Size = 1u;
            fe.Handle = IntPtr.Zero;
            fe.Cookie = 1u;
            fe.Timeout = -1;
            fe.Mode = DataFormats.GetFormat("CFSTR_DSOP_DS_SELECTION_LIST").Id;
            dataObject.GetData(ref fe, ref sg);
            // The block starts with a 32-bit count and a second 32-bit value that is skipped,
            // followed by count ShellStringInfo entries laid end to end.
            IntPtr intPtr = NativeMethods.GlobalLock(sg.Pointer);
            try
            {
                IntPtr intPtr2 = intPtr;
                int num = Marshal.ReadInt32(intPtr2);
                // A count of zero or less returns null, not an empty array; the finally block
                // still unlocks and frees the memory.
                if (num <= 0)
                {
                    return array;
                }
                array = new PickedObject[num];
                intPtr2 = new IntPtr(((long)intPtr2) + (2 * Marshal.SizeOf(typeof(uint))));
                for (int i = 0; i < num; i++)
                {
                    // Each entry is read at the current pointer, which then moves on by the struct
                    // size, so the third entry starts 8 + 2 × size bytes in.
                    ShellStringInfo selection = (ShellStringInfo)Marshal.PtrToStructure(intPtr2, typeof(ShellStringInfo));
                    intPtr2 = new IntPtr(((long)intPtr2) + Marshal.SizeOf(typeof(ShellStringInfo)));
                    // Fields map by position to the PickedObject constructor: Title to name,
                    // Caption to path, FileName to schema class and Filter to upn.
                    string name = selection.Title;
                    string path = selection.Caption;
                    string structure = selection.FileName;
                    string upn = selection.Filter;
                    array[i] = new PickedObject(name, path, structure, upn);
                }
            }
            finally
            {
                // The unlock comes before the free, and both run even if reading an entry throws.
                NativeMethods.GlobalUnlock(intPtr);
                Marshal.FreeHGlobal(sg.Pointer);
            }
            return array;
        }
    }
}

// Stand-in for DevExpress.XtraEditors.Registrator: the list of editor kinds by name, so an editor gets the
// repository item of its registered kind.
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Registrator
{
	public enum ShowInContainerDesigner { Auto, Never, Always }

	public class EditorClassInfo
	{
		public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, BaseEditPainter painter, bool designTimeVisible)
		{
			Name = name; EditorType = editorType; PropertiesType = propertiesType; ViewInfoType = viewInfoType; Painter = painter; DesignTimeVisible = designTimeVisible;
		}
		/// <summary>
		/// The image argument is ignored in this stub, unlike DevExpress, where EditorClassInfo
		/// keeps it as the editor's image.
		/// </summary>
		public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, BaseEditPainter painter, bool designTimeVisible, object image)
			: this(name, editorType, propertiesType, viewInfoType, painter, designTimeVisible) { }

		public string Name { get; private set; }
		public Type EditorType { get; private set; }
		public Type PropertiesType { get; private set; }
		public Type ViewInfoType { get; private set; }
		public BaseEditPainter Painter { get; private set; }
		public bool DesignTimeVisible { get; private set; }
		public ShowInContainerDesigner AllowInplaceEditing { get; set; }

		public RepositoryItem CreateRepositoryItem() { return (RepositoryItem)Activator.CreateInstance(PropertiesType); }
	}

	public class EditorClassInfoCollection : List<EditorClassInfo>
	{
		public new void Add(EditorClassInfo info)
		{
			int i = FindIndex(x => x.Name == info.Name);
			if (i >= 0) this[i] = info; else base.Add(info);
		}

		public EditorClassInfo this[string name] { get { return Find(x => x.Name == name); } }
	}

	public class EditorRegistrationInfo
	{
		static readonly EditorRegistrationInfo defaultInfo = new EditorRegistrationInfo();
		readonly EditorClassInfoCollection editors = new EditorClassInfoCollection();

		EditorRegistrationInfo()
		{
			Register("TextEdit", typeof(TextEdit), typeof(RepositoryItemTextEdit));
			Register("ButtonEdit", typeof(ButtonEdit), typeof(RepositoryItemButtonEdit));
			Register("PopupBaseEdit", typeof(PopupBaseEdit), typeof(RepositoryItemPopupBase));
			Register("ComboBoxEdit", typeof(ComboBoxEdit), typeof(RepositoryItemComboBox));
			Register("ImageComboBoxEdit", typeof(ImageComboBoxEdit), typeof(RepositoryItemImageComboBox));
			Register("MRUEdit", typeof(MRUEdit), typeof(RepositoryItemMRUEdit));
			Register("FontEdit", typeof(FontEdit), typeof(RepositoryItemFontEdit));
			Register("SearchControl", typeof(SearchControl), typeof(RepositoryItemSearchControl));
			Register("LookUpEdit", typeof(LookUpEdit), typeof(RepositoryItemLookUpEdit));
			Register("SpinEdit", typeof(SpinEdit), typeof(RepositoryItemSpinEdit));
			Register("DateEdit", typeof(DateEdit), typeof(RepositoryItemDateEdit));
			Register("MemoEdit", typeof(MemoEdit), typeof(RepositoryItemMemoEdit));
			Register("CheckEdit", typeof(CheckEdit), typeof(RepositoryItemCheckEdit));
			Register("PictureEdit", typeof(PictureEdit), typeof(RepositoryItemPictureEdit));
			Register("HyperLinkEdit", typeof(HyperLinkEdit), typeof(RepositoryItemHyperLinkEdit));
			Register("ProgressBarControl", typeof(ProgressBarControl), typeof(RepositoryItemProgressBar));
			Register("MarqueeProgressBarControl", typeof(MarqueeProgressBarControl), typeof(RepositoryItemMarqueeProgressBar));
			Register("TrackBarControl", typeof(TrackBarControl), typeof(RepositoryItemTrackBar));
			Register("ColorEdit", typeof(ColorEdit), typeof(RepositoryItemColorEdit));
			Register("ColorPickEdit", typeof(ColorPickEdit), typeof(RepositoryItemColorPickEdit));
		}

		/// <summary>
		/// Editors are registered here with no view-info type and no painter, while DevExpress
		/// registers both for each editor; TimeEdit is not in this list, so a lookup by that name
		/// gives null.
		/// </summary>
		void Register(string name, Type editorType, Type propertiesType) { editors.Add(new EditorClassInfo(name, editorType, propertiesType, null, null, true)); }

		public static EditorRegistrationInfo Default { get { return defaultInfo; } }
		public EditorClassInfoCollection Editors { get { return editors; } }

		public BaseEdit CreateEditor(string name)
		{
			EditorClassInfo info = editors[name];
			return info == null ? null : (BaseEdit)Activator.CreateInstance(info.EditorType);
		}
	}
}

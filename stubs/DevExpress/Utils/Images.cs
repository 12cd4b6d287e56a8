// Stand-in for DevExpress.Utils image collections (ImageCollection, SharedImageCollection, ImageCollectionStreamer):
// a list of images with keys; ResolveImage fills an image that was added by name only.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.Serialization;
using System.Windows.Forms;

namespace DevExpress.Utils
{
	[Serializable]
	public class ImageCollectionStreamer : ISerializable
	{
		public ImageCollectionStreamer() { }
		protected ImageCollectionStreamer(SerializationInfo info, StreamingContext context) { }
		/// <summary>
		/// GetObjectData writes nothing and the serialization constructor reads nothing in this
		/// stub, so an ImageStream carries no images through serialization, unlike the library's
		/// streamer, which holds the collection's image data.
		/// </summary>
		public void GetObjectData(SerializationInfo info, StreamingContext context) { }
	}

	public class ImageCollectionResolveImageEventArgs : EventArgs
	{
		public ImageCollectionResolveImageEventArgs(string resourceName, Type resourceType, Size dpi)
		{
			ResourceName = resourceName; ResourceType = resourceType; Dpi = dpi;
		}
		public string ResourceName { get; private set; }
		public Type ResourceType { get; private set; }
		public Size Dpi { get; private set; }
		public Image Image { get; set; }
	}

	public class ImageCollectionImages : IEnumerable
	{
		readonly ImageCollection owner;
		readonly List<Image> images = new List<Image>();
		readonly List<string> keys = new List<string>();

		public ImageCollectionImages(ImageCollection owner) { this.owner = owner; }

		public int Count { get { return images.Count; } }
		public List<string> Keys { get { return keys; } }
		public Image this[int index] { get { return index >= 0 && index < images.Count ? owner.Resolve(index) : null; } }
		public Image this[string key] { get { return this[keys.IndexOf(key)]; } }

		internal List<Image> List { get { return images; } }

		public int Add(Image image) { return Add(image, string.Empty); }
		public int Add(Image image, string key) { images.Add(image); keys.Add(key ?? string.Empty); return images.Count - 1; }
		public void Insert(int index, Image image, string key)
		{
			if (index < 0 || index > images.Count) index = images.Count;
			images.Insert(index, image); keys.Insert(index, key ?? string.Empty);
		}
		public void AddRange(object[] items) { foreach (object i in items) Add(i as Image); }
		public void SetKeyName(int index, string name) { if (index >= 0 && index < keys.Count) keys[index] = name; }
		public void Clear() { images.Clear(); keys.Clear(); }
		public int IndexOf(Image image) { return images.IndexOf(image); }
		public IEnumerator GetEnumerator() { for (int i = 0; i < images.Count; i++) yield return this[i]; }
	}

	public class ImageCollection : Component, ISupportInitialize
	{
		readonly ImageCollectionImages images;
		readonly List<Type> resourceTypes = new List<Type>();

		public ImageCollection() { images = new ImageCollectionImages(this); ImageSize = new Size(16, 16); }
		public ImageCollection(IContainer container) : this() { if (container != null) container.Add(this); }

		public event EventHandler<ImageCollectionResolveImageEventArgs> ResolveImage;

		public ImageCollectionImages Images { get { return images; } }
		public Size ImageSize { get; set; }
		public ImageCollectionStreamer ImageStream { get; set; }
		public DefaultBoolean IsDpiAware { get; set; }
		/// <summary>
		/// TransparentColor and IsDpiAware are only stored in this stub; no image is changed by
		/// them, whereas the library makes pixels of the transparent color see-through.
		/// </summary>
		public Color TransparentColor { get; set; }
		public int Count { get { return images.Count; } }

		public void AddImage(Image image) { images.Add(image); }
		public void AddImage(Image image, string key) { images.Add(image, key); }

		/// <summary>Adds an image that ResolveImage supplies when it is first shown (image may be null).</summary>
		public void InsertImage(Image image, string name, Type resourceType, int index)
		{
			images.Insert(index, image, name);
		}

		public void Clear() { images.Clear(); }

		internal Image Resolve(int index)
		{
			Image img = images.List[index];
			if (img == null && ResolveImage != null)
			{
				// The handler always gets a null ResourceType and a fixed 96x96 Dpi in this stub,
				// because InsertImage drops its resourceType argument.
				ImageCollectionResolveImageEventArgs e = new ImageCollectionResolveImageEventArgs(images.Keys[index], null, new Size(96, 96));
				ResolveImage(this, e);
				img = images.List[index] = e.Image;
			}
			return img;
		}

		/// <summary>The images as a WinForms ImageList (for the stand-in controls that show them).</summary>
		public ImageList ToImageList()
		{
			ImageList list = new ImageList { ImageSize = ImageSize, ColorDepth = ColorDepth.Depth32Bit };
			for (int i = 0; i < images.Count; i++)
			{
				Image img = images[i];
				list.Images.Add(images.Keys[i], img ?? new Bitmap(ImageSize.Width, ImageSize.Height));
			}
			return list;
		}

		public void BeginInit() { }
		public void EndInit() { }
	}

	public class SharedImageCollection : Component, ISupportInitialize
	{
		readonly ImageCollection imageSource = new ImageCollection();
		public SharedImageCollection() { }
		public SharedImageCollection(IContainer container) : this() { if (container != null) container.Add(this); }
		public ImageCollection ImageSource { get { return imageSource; } }
		public Control ParentControl { get; set; }
		public void BeginInit() { }
		public void EndInit() { }
	}

	/// <summary>Returns images kept as resources (none here: blank images are used).</summary>
	public class ResourceImageHelper
	{
		public static Image CreateImageFromResources(string name, System.Reflection.Assembly asm) { return null; }
		/// <summary>
		/// The collection comes back empty at the requested size in this stub, unlike the library,
		/// which cuts the named resource image into pieces of that size.
		/// </summary>
		public static ImageCollection CreateImageCollectionFromResources(string name, System.Reflection.Assembly asm, Size size) { return new ImageCollection { ImageSize = size }; }
	}

	/// <summary>A shortcut key of a menu or bar item.</summary>
	public class KeyShortcut
	{
		public static readonly KeyShortcut Empty = new KeyShortcut(System.Windows.Forms.Keys.None);
		public KeyShortcut(System.Windows.Forms.Keys key) { Key = key; }
		public System.Windows.Forms.Keys Key { get; private set; }
		public bool IsExist { get { return Key != System.Windows.Forms.Keys.None; } }
		public override string ToString() { return IsExist ? new KeysConverter().ConvertToString(Key) : string.Empty; }
	}
}

using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Resources;
using System.Globalization;
using System.Drawing;
namespace App.Vnc.Pages
{
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), DebuggerNonUserCode]
	internal class KeySequenceImages
	{
		private static ResourceManager resourceManager;

		private static CultureInfo resourceCulture;

		internal KeySequenceImages()
		{
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			get
			{
				if (resourceManager == null)
				{
					resourceManager = new ResourceManager("ns30.Class186", typeof(KeySequenceImages).Assembly);
				}
				return resourceManager;
			}
		}
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static CultureInfo Culture
		{
			get
			{
				return resourceCulture;
			}
			set
			{
				resourceCulture = value;
			}
		}
		internal static Bitmap PageKeySequence_16x16
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("PageKeySequence_16x16", resourceCulture);
			}
		}
		internal static Bitmap PageKeySequence_32x32
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("PageKeySequence_32x32", resourceCulture);
			}
		}
		internal static Bitmap PageKeySequence_48x48
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("PageKeySequence_48x48", resourceCulture);
			}
		}
		internal static Bitmap RoyalKeySequenceTask_16x16
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("RoyalKeySequenceTask_16x16", resourceCulture);
			}
		}
		internal static Bitmap RoyalKeySequenceTask_32x32
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("RoyalKeySequenceTask_32x32", resourceCulture);
			}
		}
		internal static Bitmap RoyalKeySequenceTask_48x48
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("RoyalKeySequenceTask_48x48", resourceCulture);
			}
		}
	}
}

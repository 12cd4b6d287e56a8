using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Resources;
using System.Globalization;
using System.Drawing;
namespace App.Resources
{
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), DebuggerNonUserCode]
	internal class CommandImages
	{
		private static ResourceManager resourceManager;

		private static CultureInfo resourceCulture;

		internal CommandImages()
		{
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			get
			{
				if (resourceManager == null)
				{
					resourceManager = new ResourceManager("ns28.Class187", typeof(CommandImages).Assembly);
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
		internal static Bitmap PageCommand_16x16
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("PageCommand_16x16", resourceCulture);
			}
		}
		internal static Bitmap PageCommand_32x32
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("PageCommand_32x32", resourceCulture);
			}
		}
		internal static Bitmap PageCommand_48x48
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("PageCommand_48x48", resourceCulture);
			}
		}
		internal static Bitmap RoyalCommandTask_16x16
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("RoyalCommandTask_16x16", resourceCulture);
			}
		}
		internal static Bitmap RoyalCommandTask_32x32
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("RoyalCommandTask_32x32", resourceCulture);
			}
		}
		internal static Bitmap RoyalCommandTask_48x48
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("RoyalCommandTask_48x48", resourceCulture);
			}
		}
	}
}

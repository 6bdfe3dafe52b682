using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;
namespace MiniEditors.Properties
{
	[DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
	internal class Resources
	{
		private static ResourceManager resourceMan;

		private static CultureInfo resourceCulture;

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
				{
					resourceMan = new ResourceManager("MiniEditors.Properties.Resources", typeof(Resources).Assembly);
				}
				return resourceMan;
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

		internal static Bitmap _43
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("43", resourceCulture);
			}
		}

		internal static Bitmap _47
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("47", resourceCulture);
			}
		}

		internal static Bitmap bd
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("bd", resourceCulture);
			}
		}

		internal static Bitmap bg
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("bg", resourceCulture);
			}
		}

		internal static Bitmap Blur
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("Blur", resourceCulture);
			}
		}

		internal static Bitmap Border_Radius
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("Border-Radius", resourceCulture);
			}
		}

		internal static Bitmap Border_Radius1
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("Border-Radius1", resourceCulture);
			}
		}

		internal static Bitmap Cancel
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("Cancel", resourceCulture);
			}
		}

		internal static Bitmap CanvasScaleHS
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("CanvasScaleHS", resourceCulture);
			}
		}

		internal static Bitmap Color_fontHS
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("Color_fontHS", resourceCulture);
			}
		}

		internal static Bitmap ColorHS
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("ColorHS", resourceCulture);
			}
		}

		internal static Bitmap Date
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("Date", resourceCulture);
			}
		}

		internal static Bitmap DeleteHS
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("DeleteHS", resourceCulture);
			}
		}

		internal static Bitmap Dots
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("Dots", resourceCulture);
			}
		}

		internal static Bitmap Dots_Save
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("Dots Save", resourceCulture);
			}
		}

		internal static Bitmap Dots_Up
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("Dots Up", resourceCulture);
			}
		}

		internal static Bitmap DotsSave
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("DotsSave", resourceCulture);
			}
		}

		internal static Bitmap EditBrightContrastHS
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("EditBrightContrastHS", resourceCulture);
			}
		}

		internal static Bitmap EditTableHS
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("EditTableHS", resourceCulture);
			}
		}

		internal static Bitmap led_active
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("led_active", resourceCulture);
			}
		}

		internal static Bitmap led_active_green_version
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("led_active_green_version", resourceCulture);
			}
		}

		internal static Bitmap Ok
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("Ok", resourceCulture);
			}
		}

		internal static Bitmap paint_can_color
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("paint-can-color", resourceCulture);
			}
		}

		internal static Bitmap pointer_four_way_arrow
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("pointer_four_way_arrow", resourceCulture);
			}
		}

		internal static Bitmap Rotate
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("Rotate", resourceCulture);
			}
		}

		internal static Bitmap sun_minus1
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("sun_minus1", resourceCulture);
			}
		}

		internal static Bitmap textfield_rename
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("textfield_rename", resourceCulture);
			}
		}

		internal static Bitmap TLVerticalAdjust
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("TLVerticalAdjust", resourceCulture);
			}
		}

		internal static Bitmap Unbenannt_1_Kopie
		{
			get
			{
				return (Bitmap)ResourceManager.GetObject("Unbenannt-1 Kopie", resourceCulture);
			}
		}

		internal Resources()
		{
		}
	}
}

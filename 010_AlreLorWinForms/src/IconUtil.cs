/*
 * Converts icons and bitmaps to greyscale and gets a file type's small shell icon through
 * SHGetFileInfo. Where an unmanaged icon handle is obtained, it is cloned into a managed Icon and
 * then released with DestroyIcon, so the returned Icon owns its own copy.
 */
using System;
using System.Runtime.InteropServices;

namespace AlreLor.WinForms
{
	public sealed class IconUtil
	{
		private const uint SHGFI_ICON = 0x100;
		private const uint SHGFI_LARGEICON = 0x0;
		private const uint SHGFI_SMALLICON = 0x1;
		private const uint SHGFI_USEFILEATTRIBUTES = 0x10;

		/// <summary>
		/// Mirrors the shell's SHFILEINFO; the 260- and 80-character fixed buffers and the Ansi
		/// charset match the import's default Ansi marshalling.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
		private struct SHFILEINFO
		{
			public IntPtr hIcon;
			public IntPtr iIcon;
			public uint dwAttributes;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
			public string szDisplayName;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
			public string szTypeName;
		}

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
		private static extern bool DestroyIcon(IntPtr hIcon);
        [DllImport("shell32.dll")]
		private static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, ref SHFILEINFO psfi, uint cbSizeFileInfo, uint uFlags);

		private IconUtil()
		{
		}

		private static System.Drawing.Color ColorToGrey(System.Drawing.Color color__1)
		{
			// The weights sum to 1.0, so the result stays within 0 to 255; pure red (255,0,0)
			// gives 76.5, truncated to 76, and alpha is kept.
			int intColor = (int)(color__1.R * 0.3 + color__1.G * 0.59 + color__1.B * 0.11);
			return System.Drawing.Color.FromArgb(color__1.A, intColor, intColor, intColor);
		}

		public static System.Drawing.Icon ConvertToGreyScale(System.Drawing.Icon Icon)
		{
			using (var bmp = Icon.ToBitmap())
			using (var grey = ConvertToGreyScale(bmp))
			{
				// GetHicon creates an unmanaged handle; the clone owns its own copy, so destroying
				// the original in finally leaves the returned Icon intact.
				IntPtr hIcon = grey.GetHicon();
				try
				{
					using (var tmp = System.Drawing.Icon.FromHandle(hIcon))
					{
						return (System.Drawing.Icon)tmp.Clone();
					}
				}
				finally
				{
					DestroyIcon(hIcon);
				}
			}
		}

		public static System.Drawing.Bitmap ConvertToGreyScale(System.Drawing.Bitmap b)
		{
			var bNew = (System.Drawing.Bitmap)b.Clone();
			for (int w = 0; w <= bNew.Width - 1; w++)
			{
				for (int h = 0; h <= bNew.Height - 1; h++)
				{
					var c = bNew.GetPixel(w, h);
					c = ColorToGrey(c);
					bNew.SetPixel(w, h, c);
				}
			}

			bNew.MakeTransparent();

			return bNew;
		}

		public static System.Drawing.Icon GetAssosiatedSmall(string fileName)
		{
			System.Drawing.Icon functionReturnValue = null;
			SHFILEINFO info = new SHFILEINFO();
			try
			{
				// SHGFI_USEFILEATTRIBUTES with zero attributes makes the shell choose the icon
				// from the name alone, so the file need not exist.
				SHGetFileInfo(fileName, 0, ref info, (uint)Marshal.SizeOf(info), SHGFI_ICON | SHGFI_SMALLICON | SHGFI_USEFILEATTRIBUTES);
				if (info.hIcon != IntPtr.Zero)
				{
					functionReturnValue = (System.Drawing.Icon)(System.Drawing.Icon.FromHandle(info.hIcon)).Clone();
				}
				else
				{
					functionReturnValue = null;
				}
			}
			finally
			{
				DestroyIcon(info.hIcon);
			}

			return functionReturnValue;
		}
	}
}

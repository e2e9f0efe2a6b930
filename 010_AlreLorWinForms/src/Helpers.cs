/*
 * Shared UI helpers for the WinForms layer. Extensions looks up ribbon bar items by name or
 * caption. GlobalProperties is a static facade that resolves application services from the service
 * provider classes on every property read, with no caching. SkinHelpers is a lazily created
 * singleton that reads colors from the active DevExpress skin and SVG palette and derives
 * theme-aware colors. It also turns colors into HTML strings and fetches images through the global
 * image service, with fixed resource images in design mode. It runs registered callbacks whenever
 * the default look and feel changes.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using DevExpress.LookAndFeel;
using DevExpress.Utils.Design;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

namespace AlreLor.WinForms
{
    internal static class Extensions
    {
        /// <summary>
        /// Linear scan of ribbon.Items that returns the first item whose Name matches, or null when
        /// none does. CompareString with false does a binary comparison, so case matters; it also
        /// treats a null string and an empty string as equal.
        /// </summary>
        public static BarItem FindItemByName(RibbonControl ribbon, string name)
        {
            foreach (BarItem item in ribbon.Items)
            {
                if (Operators.CompareString(item.Name, name, false) == 0)
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// Same scan as FindItemByName but against Caption; when captions repeat, the first item in
        /// ribbon.Items wins.
        /// </summary>
        public static BarItem FindItemByCaption(RibbonControl ribbon, string caption)
        {
            foreach (BarItem item in ribbon.Items)
            {
                if (Operators.CompareString(item.Caption, caption, false) == 0)
                {
                    return item;
                }
            }

            return null;
        }
    }

    /// <summary>
    /// Each property resolves its service at the moment it is read, so callers see whatever the
    /// provider classes hold then; nothing is stored here.
    /// </summary>
    public static class GlobalProperties
    {
        public static AlreLor.Services.RunningApplication.IAppContext AppContext
        {
            get
            {
                return AlreLor.CommonServiceProviders.AppContext;
            }
        }

        public static AlreLor.WinForms.Services.IApplicationFormsService AppForms
        {
            get
            {
                // The only getter here that uses GetProviderOrNull; the others call GetProvider or
                // read CommonServiceProviders.
                return AlreLor.ServiceProviders.Instance.GetProviderOrNull<AlreLor.WinForms.Services.IApplicationFormsService>();
            }
        }

        public static AlreLor.Services.UI.IMessageBoxes MessageBoxes
        {
            get
            {
                return AlreLor.CommonServiceProviders.MessageBox;
            }
        }

        public static AlreLor.Services.ILogger Logger
        {
            get
            {
                return AlreLor.CommonServiceProviders.Logger;
            }
        }

        public static AlreLor.Services.RunningApplication.IApplicationState AppStateService
        {
            get
            {
                return AlreLor.ServiceProviders.Instance.GetProvider<AlreLor.Services.RunningApplication.IApplicationState>();
            }
        }

        public static AlreLor.Services.RunningApplication.IMarketingHelperService MarketingHelpers
        {
            get
            {
                return AlreLor.ServiceProviders.Instance.GetProvider<AlreLor.Services.RunningApplication.IMarketingHelperService>();
            }
        }

        public static AlreLor.Services.RunningApplication.IConfigurationProvider Configuration
        {
            get
            {
                return AlreLor.CommonServiceProviders.Configuration;
            }
        }

        public static AlreLor.Services.UI.IGlobalImagesCollectionService GlobalImages
        {
            get
            {
                return AlreLor.ServiceProviders.Instance.GetProvider<AlreLor.Services.UI.IGlobalImagesCollectionService>();
            }
        }

        public static AlreLor.Services.RunningApplication.IExceptionHandlers ExceptionHandler
        {
            get
            {
                return AlreLor.CommonServiceProviders.ExceptionHandler;
            }
        }

        public static AlreLor.Services.UI.ICommonFileDialogs CommonFileDialogs
        {
            get
            {
                return AlreLor.ServiceProviders.Instance.GetProvider<AlreLor.Services.UI.ICommonFileDialogs>();
            }
        }
    }

    public class SkinHelpers
    {
        /// <summary>
        /// Explicit values 0 to 6; GetCommonImage16x16 and GetCommonImage32x32 switch on these
        /// members.
        /// </summary>
        public enum CommonImages
        {
            Ok = 0,
            Cancel = 1,
            Yes = 2,
            No = 3,
            Help = 4,
            Close = 5,
            Delete = 6
        }


        /// <summary>
        /// Lazy&lt;T&gt; with its default thread-safety mode builds the instance once, on the first
        /// read of Instance. The constructor is private, so this is the only instance.
        /// </summary>
        private static Lazy<SkinHelpers> m_SkinHelpers = new Lazy<SkinHelpers>(() =>
        {
            return new SkinHelpers();
        });

        public static SkinHelpers Instance
        {
            get
            {
                return m_SkinHelpers.Value;
            }
        }


        /// <summary>
        /// Holds callbacks to run after each skin change; because it is a set, adding the same
        /// delegate twice keeps one entry.
        /// </summary>
        HashSet<Action> m_OnSkinChange;
        
        private SkinHelpers()
        {
            m_OnSkinChange = new HashSet<Action>();
            // Subscribed once, since the constructor runs only for the singleton. Each callback
            // runs in its own try/catch, so a throwing callback is reported through
            // HandleDebugException and the rest still run. HashSet enumeration gives no guaranteed
            // order.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.StyleChanged += (_, __) =>
            {
                foreach (var action in m_OnSkinChange)
                {
                    try
                    {
                        action();
                    }
                    catch (Exception ex)
                    {
                        GlobalProperties.ExceptionHandler.HandleDebugException(ex);
                    }
                }
            };
        }

        /// <summary>
        /// These colors are read from the current skin on every access, so they follow skin changes
        /// without caching.
        /// </summary>
        public Color WindowBgColor
        {
            get
            {
                return CurrentSkin.Colors.GetColor(DevExpress.Skins.CommonColors.Window);
            }
        }
        
        public Color WindowTextColor
        {
            get
            {
                return CurrentSkin.Colors.GetColor(DevExpress.Skins.CommonColors.WindowText);
            }
        }

        public Color ControlBgColor
        {
            get
            {
                return CurrentSkin.Colors.GetColor(DevExpress.Skins.CommonColors.Control);
            }
        }

        public Color ControlTextColor
        {
            get
            {
                return CurrentSkin.Colors.GetColor(DevExpress.Skins.CommonColors.ControlText);
            }
        }

        public Color DisabledControlBgColor
        {
            get
            {
                return CurrentSkin.Colors.GetColor(DevExpress.Skins.CommonColors.DisabledControl);
            }
        }

        public Color DisabledTextColor
        {
            get
            {
                return CurrentSkin.Colors.GetColor(DevExpress.Skins.CommonColors.DisabledText);
            }
        }

        public Color HighlightBgColor
        {
            get
            {
                return CurrentSkin.Colors.GetColor(DevExpress.Skins.CommonColors.Highlight);
            }
        }

        public Color HighlightTextColor
        {
            get
            {
                return CurrentSkin.Colors.GetColor(DevExpress.Skins.CommonColors.HighlightText);
            }
        }

        /// <summary>
        /// Unlike the properties above, these come from DXSkinColors fill colors rather than from
        /// CurrentSkin.
        /// </summary>
        public Color ErrorColor
        {
            get
            {
                return DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            }
        }

        public Color QuestionColor
        {
            get
            {
                return DevExpress.LookAndFeel.DXSkinColors.FillColors.Question;
            }
        }

        public Color SuccessColor
        {
            get
            {
                return DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            }
        }

        /// <summary>
        /// Returns the same value as GreenSkinColor.
        /// </summary>
        public Color InformationTextColor
        {
            get
            {
                return GreenSkinColor;
            }
        }

        public Color WarningColor
        {
            get
            {
                return DevExpress.LookAndFeel.DXSkinColors.FillColors.Warning;
            }
        }

        /// <summary>
        /// Passed through AdjustSkinColor to keep contrast against the window background. It is
        /// lightened on a dark theme when itself dark, and darkened on a light theme when itself
        /// light.
        /// </summary>
        public Color HyperlinkTextColor
        {
            get
            {
                return Instance.AdjustSkinColor(DevExpress.LookAndFeel.DXSkinColors.IconColors.Blue);
            }
        }

        /// <summary>
        /// (46,116,181) has luma 102.48/255 ≈ 0.40, so it counts as dark. On a light theme it is
        /// returned unchanged. On a dark theme, lightening by 50% gives (150,186,218); Math.Round
        /// takes 150.5 to 150 and 185.5 to 186.
        /// </summary>
        public Color FieldTitle
        {
            get
            {
                return Instance.AdjustSkinColor(Color.FromArgb(46, 116, 181));
            }
        }

        //colors
        public Color BlackSkinColor
        {
            get
            {
                return DevExpress.LookAndFeel.DXSkinColors.IconColors.Black;
            }
        }

        public Color BlueSkinColor
        {
            get
            {
                return DevExpress.LookAndFeel.DXSkinColors.IconColors.Blue;
            }
        }

        public Color GreenSkinColor
        {
            get
            {
                return DevExpress.LookAndFeel.DXSkinColors.IconColors.Green;
            }
        }

        public Color RedSkinColor
        {
            get
            {
                return DevExpress.LookAndFeel.DXSkinColors.IconColors.Red;
            }
        }

        public Color WhiteSkinColor
        {
            get
            {
                return DevExpress.LookAndFeel.DXSkinColors.IconColors.White;
            }
        }

        public Color YellowSkinColor
        {
            get
            {
                return DevExpress.LookAndFeel.DXSkinColors.IconColors.Yellow;
            }
        }

        /// <summary>
        /// These four map a standard color through the current SVG palette instead of taking a
        /// fixed DXSkinColors value.
        /// </summary>
        public Color GraySkinColor
        {
            get
            {
                return this.Pallette.GetColor(Color.Gray);
            }
        }

        public Color OrangeSkinColor
        {
            get
            {
                return this.Pallette.GetColor(Color.Orange);
            }
        }

        public Color PinkSkinColor
        {
            get
            {
                return this.Pallette.GetColor(Color.Pink);
            }
        }

        public Color CyanSkinColor
        {
            get
            {
                return this.Pallette.GetColor(Color.Cyan);
            }
        }

        /// <summary>
        /// True when the skin's window background is dark by IsDarkColor.
        /// </summary>
        public bool IsDarkTheme
        {
            get
            {
                return IsDarkColor(WindowBgColor);
            }
        }
        
        public DevExpress.Skins.Skin CurrentSkin
        {
            get
            {
                return DevExpress.Skins.CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel);
            }
        }

        public Font DefaultFont
        {
            get
            {
                return DevExpress.Utils.AppearanceObject.DefaultFont;
            }
        }

        /// <summary>
        /// Fetched anew on each read for the default look and feel in the Normal state;
        /// GetSkinColor treats a null result as no palette.
        /// </summary>
        public ISvgPaletteProvider Pallette
        {
            get
            {
                return DevExpress.Utils.Svg.SvgPaletteHelper.GetSvgPalette(DevExpress.LookAndFeel.UserLookAndFeel.Default, DevExpress.Utils.Drawing.ObjectState.Normal);
            }
        }

        /// <summary>
        /// Uses the weighted luma 0.299 R + 0.587 G + 0.114 B, scaled to 0..1; only a value above
        /// 0.5 counts as light. White gives 1.0 and is light, black gives 0 and is dark, and
        /// exactly 0.5 counts as dark. Alpha is ignored.
        /// </summary>
        public bool IsDarkColor(Color c)
        {
            var isDark = true;

            if ((0.299 * c.R + 0.587 * c.G + 0.114 * c.B) / 255 > 0.5)
                isDark = false;

            return isDark;
        }

        /// <summary>
        /// The action is not run now, only on later skin changes, and stays registered for the life
        /// of the singleton.
        /// </summary>
        public void RegisterOnSkinChangeAction(Action action)
        {
            m_OnSkinChange.Add(action);
        }

        /// <summary>
        /// Keeps R, G and B and forces alpha to 255, so the result is fully opaque.
        /// </summary>
        public Color GetCleanRgbColor(Color c)
        {
           
            return Color.FromArgb(255, c);
        }

        public Color GetCleanRgbSkinColor(Color c)
        {
            return GetCleanRgbColor(GetSkinColor(c));
        }

        /// <summary>
        /// Pushes a color away from the theme background so it stays readable. Only a dark color on
        /// a dark theme is lightened, and only a light color on a light theme is darkened, each by
        /// percent; otherwise the input comes back as is.
        /// </summary>
        public Color AdjustSkinColor(Color c, int percent = 50)
        {
            if (IsDarkTheme)
            {
                if (IsDarkColor(c))
                {
                    return LightenBy(c, percent);
                }
                else
                {
                    return c;
                }
            }
            else
            {
                if (!IsDarkColor(c))
                {
                    return DarkenBy(c, percent);
                }
                else
                {
                    return c;
                }
            }
        }

        /// <summary>
        /// Uses the SVG palette when there is one, and otherwise converts through the current
        /// skin's base color.
        /// </summary>
        public Color GetSkinColor(Color c)
        {
            if (this.Pallette == null)
            {
                c = this.CurrentSkin.ConvertColorByBaseColor(c);
            }
            else
            {
                c = this.Pallette.GetColor(c);
            }
            
            return c;
        }

        /// <summary>
        /// Lower-case hex with alpha dropped; for example, (46,116,181) becomes #2e74b5.
        /// </summary>
        public string GetHtmlColorString(Color c)
        {
            return string.Format("#{0}{1}{2}", String.Format("{0:x2}", c.R), String.Format("{0:x2}", c.G), String.Format("{0:x2}", c.B));
        }

        public string GetSkinHtmlColor(Color c)
        {
            return GetHtmlColorString(GetSkinColor(c));
        }


        /// <summary>
        /// A negative factor scales each channel toward 0 by (1 + factor); a positive one moves it
        /// toward 255 by factor times the remaining distance. For example, -0.25 on R 200 gives
        /// 150, and 0.5 on R 100 gives 177.5, which rounds to even as 178. Alpha is kept. Factors
        /// outside -1..1 push channels out of 0..255, and Color.FromArgb then throws
        /// ArgumentException.
        /// </summary>
        public Color ChangeColorBrightness(Color color, double correctionFactor)
        {
            double red = color.R;
            double green = color.G;
            double blue = color.B;

            if (correctionFactor < 0)
            {
                correctionFactor = 1 + correctionFactor;
                red *= correctionFactor;
                green *= correctionFactor;
                blue *= correctionFactor;
            }
            else
            {
                red = (255 - red) * correctionFactor + red;
                green = (255 - green) * correctionFactor + green;
                blue = (255 - blue) * correctionFactor + blue;
            }

            return Color.FromArgb(color.A, (int)Math.Round(red), (int)Math.Round(green), (int)Math.Round(blue));
        }

        /// <summary>
        /// Percent 50 becomes factor 0.5, halfway to white.
        /// </summary>
        public Color LightenBy(Color color, int percent)
        {
            return ChangeColorBrightness(color, percent / 100.0d);
        }

        /// <summary>
        /// The sign is applied before dividing, so percent 50 becomes -0.5, which halves each
        /// channel.
        /// </summary>
        public Color DarkenBy(Color color, int percent)
        {
            return ChangeColorBrightness(color, -1 * percent / 100.0d);
        }

        /// <summary>
        /// True only when the current process is named devenv; a new Process object is obtained on
        /// every read.
        /// </summary>
        public static bool IsInDesignMode
        {
            get
            {
                return (Operators.CompareString(Process.GetCurrentProcess().ProcessName, "devenv", false) == 0);
            }
        }

        /// <summary>
        /// In design mode a fixed resource image is returned whatever the name. At run time the
        /// image service is asked, and null can come back for an unknown name; that miss is traced
        /// only when a debugger is attached.
        /// </summary>
        public Image GetImage32x32(string imagename)
        {
            if (IsInDesignMode)
            {
                return Resources.apply_32x32;
            }
            else
            {
                var image = GlobalProperties.GlobalImages.GetImage32x32(imagename);

                if (image == null && Debugger.IsAttached)
                {
                    Trace.WriteLine("NO IMAGE FOUND GetImage32x32: " + imagename, "MISSING SKIN IMAGES");
                }

                return image;
            }
        }

        /// <summary>
        /// Same rules as GetImage32x32, at 16x16.
        /// </summary>
        public Image GetImage16x16(string imagename)
        {
            if (IsInDesignMode)
            {
                return Resources.Apply_16x16;
            }
            else
            {
                var image = GlobalProperties.GlobalImages.GetImage16x16(imagename);

                if (image == null && Debugger.IsAttached)
                {
                    Trace.WriteLine("NO IMAGE FOUND GetImage16x16: " + imagename, "MISSING SKIN IMAGES");
                }

                return image;
            }
        }


        /// <summary>
        /// In design mode, Close and Delete have no case and fall to the cancel image. At run time,
        /// Cancel and Close both ask for the Close key and No asks for Cancel; values outside the
        /// enum return null.
        /// </summary>
        public Image GetCommonImage32x32(CommonImages cim)
        {
            if (IsInDesignMode)
            {
                switch (cim)
                {
                    case CommonImages.Ok:
                        return Resources.apply_32x32;
                    case CommonImages.Cancel:
                        return Resources.cancel_32x32;
                    case CommonImages.Yes:
                        return Resources.apply_32x32;
                    case CommonImages.No:
                        return Resources.cancel_32x32;
                    case CommonImages.Help:
                        return Resources.Info_32x32;
                    default:
                        return Resources.cancel_32x32;
                }
            }

            switch (cim)
            {
                case CommonImages.Ok:
                    return GlobalProperties.GlobalImages.GetImage32x32("Apply");
                case CommonImages.Close:
                    return GlobalProperties.GlobalImages.GetImage32x32("Close");
                case CommonImages.Cancel:
                    return GlobalProperties.GlobalImages.GetImage32x32("Close");
                case CommonImages.Yes:
                    return GlobalProperties.GlobalImages.GetImage32x32("Apply");
                case CommonImages.No:
                    return GlobalProperties.GlobalImages.GetImage32x32("Cancel");
                case CommonImages.Help:
                    return GlobalProperties.GlobalImages.GetImage32x32("Help");
                case CommonImages.Delete:
                    return GlobalProperties.GlobalImages.GetImage32x32("remove");
                default:
                    return null;
            }
        }

        /// <summary>
        /// Same mapping as GetCommonImage32x32, using the 16x16 images.
        /// </summary>
        public Image GetCommonImage16x16(CommonImages cim)
        {
            if (IsInDesignMode)
            {
                switch (cim)
                {
                    case CommonImages.Ok:
                        return Resources.Apply_16x16;
                    case CommonImages.Cancel:
                        return Resources.Cancel_16x16;
                    case CommonImages.Yes:
                        return Resources.Apply_16x16;
                    case CommonImages.No:
                        return Resources.Cancel_16x16;
                    case CommonImages.Help:
                        return Resources.Info_16x16;
                    default:
                        return Resources.Cancel_16x16;
                }
            }

            switch (cim)
            {
                case CommonImages.Ok:
                    return GlobalProperties.GlobalImages.GetImage16x16("Apply");
                case CommonImages.Close:
                    return GlobalProperties.GlobalImages.GetImage16x16("Close");
                case CommonImages.Cancel:
                    return GlobalProperties.GlobalImages.GetImage16x16("Close");
                case CommonImages.Yes:
                    return GlobalProperties.GlobalImages.GetImage16x16("Apply");
                case CommonImages.No:
                    return GlobalProperties.GlobalImages.GetImage16x16("Cancel");
                case CommonImages.Help:
                    return GlobalProperties.GlobalImages.GetImage16x16("Help");
                case CommonImages.Delete:
                    return GlobalProperties.GlobalImages.GetImage16x16("remove");
                default:
                    return null;
            }
        }
    }
}

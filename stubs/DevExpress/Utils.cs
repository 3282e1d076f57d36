// Stand-in for the DevExpress WinForms controls: DevExpress.Utils, .Utils.Drawing, .LookAndFeel and .Skins,
// plain WinForms-based types with only the members the project calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public enum FormatType { None, DateTime }
    public enum Trimming { Default, EllipsisCharacter }
    public enum WordWrap { Default, Wrap }
    public enum VertAlignment { Default, Center }

    /// <summary>Images taken by index.</summary>
    public class ImageCollection : Component
    {
        public List<Image> Images { get; } = new List<Image>();
    }

    public class SuperToolTip
    {
        public List<ToolTipItem> Items { get; } = new List<ToolTipItem>();
    }

    public class ToolTipItem
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class AppearanceOptions
    {
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public Trimming Trimming { get; set; }
        public WordWrap WordWrap { get; set; }
        public VertAlignment VAlignment { get; set; }
    }

    /// <summary>Font, image and text options used to draw an element.</summary>
    public class AppearanceObject
    {
        public Font Font { get; set; } = Control.DefaultFont;
        public Image Image { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        /// <summary>String format for drawing text; the text options count only when UseTextOptions is set.</summary>
        public StringFormat GetStringFormat()
        {
            var options = Options.UseTextOptions ? TextOptions : new TextOptions();
            var format = new StringFormat();
            if (options.WordWrap != WordWrap.Wrap) {
                format.FormatFlags |= StringFormatFlags.NoWrap;
            }
            format.Trimming = options.Trimming == Trimming.EllipsisCharacter ? StringTrimming.EllipsisCharacter : StringTrimming.None;
            format.LineAlignment = options.VAlignment == VertAlignment.Center ? StringAlignment.Center : StringAlignment.Near;
            return format;
        }
    }

    /// <summary>How a value is turned into display text.</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";

        public string GetDisplayText(object value)
        {
            return value is IFormattable formattable && FormatString.Length > 0 ? formattable.ToString(FormatString, null) : Convert.ToString(value);
        }
    }

    /// <summary>Which parts of a layout are saved and restored.</summary>
    public class OptionsLayoutBase
    {
        /// <summary>Options that take every part of a layout.</summary>
        public static OptionsLayoutBase FullLayout => new OptionsLayoutBase();
    }
}

namespace DevExpress.Utils.Drawing
{
    public class BorderPainter { }

    /// <summary>Draws no border.</summary>
    public class EmptyBorderPainter : BorderPainter { }

    /// <summary>Draws through a Graphics.</summary>
    public class GraphicsCache
    {
        readonly Graphics _graphics;

        public GraphicsCache(Graphics graphics)
        {
            _graphics = graphics;
        }

        public void FillRectangle(Brush brush, Rectangle rect)
        {
            _graphics.FillRectangle(brush, rect);
        }

        public void DrawString(string text, Font font, Brush foreBrush, Rectangle bounds, StringFormat format)
        {
            _graphics.DrawString(text, font, foreBrush, bounds, format);
        }
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        /// <summary>The look and feel in effect; the stand-in has no parent looks, so it is this one.</summary>
        public UserLookAndFeel ActiveLookAndFeel => this;
    }
}

namespace DevExpress.Skins
{
    public static class CommonSkins
    {
        public static Skin GetSkin(LookAndFeel.UserLookAndFeel lookAndFeel)
        {
            return new Skin();
        }
    }

    /// <summary>The stand-in draws with the system colours, so a skin leaves colours as they are.</summary>
    public class Skin
    {
        public Color TranslateColor(Color color)
        {
            return color;
        }
    }
}

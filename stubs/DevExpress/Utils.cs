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
    public enum FormatType { None, DateTime, Numeric }
    public enum Trimming { Default, EllipsisCharacter }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum VertAlignment { Default, Center, Top }
    public enum HorzAlignment { Default, Near, Center, Far }

    /// <summary>Images taken by index.</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }

        public ImageCollection(IContainer container)
        {
            container.Add(this);
        }

        ImageCollectionStreamer _imageStream;

        public ImageCollectionImages Images { get; } = new ImageCollectionImages();

        public Size ImageSize { get; set; } = new Size(16, 16);

        /// <summary>Puts an image of the gallery at the index, under its name.</summary>
        public void InsertGalleryImage(string name, string resourcePath, Image image, int index)
        {
            Images.Insert(index, image);
            Images.SetKeyName(index, name);
        }

        /// <summary>Images from a form's resources; they take the first places.</summary>
        public ImageCollectionStreamer ImageStream
        {
            get { return _imageStream; }
            set
            {
                _imageStream = value;
                if (value != null) {
                    Images.InsertRange(0, value.Images);
                }
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
    }

    public class ToolTipItemCollection : List<ToolTipItem>
    {
        public void Add(string text)
        {
            Add(new ToolTipItem { Text = text });
        }

        public void AddTitle(string text)
        {
            Add(new ToolTipTitleItem { Text = text });
        }
    }

    public class ToolTipItem
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string Text { get; set; }
        public Image Image { get; set; }
        public int LeftIndent { get; set; }
    }

    public class ToolTipTitleItem : ToolTipItem { }

    public class AppearanceOptions
    {
        public bool UseTextOptions { get; set; }
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
    }

    public partial class TextOptions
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
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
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

        public void FillRectangle(Color color, Rectangle rect)
        {
            using (var brush = new SolidBrush(color)) {
                _graphics.FillRectangle(brush, rect);
            }
        }

        public void DrawRectangle(Pen pen, Rectangle rect)
        {
            _graphics.DrawRectangle(pen, rect);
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

        public string SkinName { get; set; }
        public LookAndFeelStyle Style { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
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

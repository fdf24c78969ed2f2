// Stands in for the report engine's controls (DataDynamics.ActiveReports: ARControl, TextBox, Label, Line,
// Shape, Picture, RichTextBox, SubReport, PageBreak and their enums): plain objects holding what the designer
// code sets; the text boxes and labels give the text the report run keeps in its Document.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;

namespace DataDynamics.ActiveReports
{
    public enum BorderLineStyle { None, Solid, Dash, Dot, DashDot, DashDotDot, Double, ThickSolid, ExtraThickSolid }
    public enum TextAlignment { Left, Center, Right, Justify }
    public enum VerticalTextAlignment { Top, Middle, Bottom }
    public enum SummaryType { None, GrandTotal, SubTotal, PageCount, PageTotal }
    public enum SummaryRunning { None, Group, All }
    public enum SummaryFunc { Sum, Avg, Count, Min, Max }
    public enum SizeModes { Clip, Stretch, Zoom }
    public enum PictureAlignment { TopLeft, TopRight, Center, BottomLeft, BottomRight }

    public class Border
    {
        public Color TopColor { get; set; }
        public Color RightColor { get; set; }
        public Color BottomColor { get; set; }
        public Color LeftColor { get; set; }
        public BorderLineStyle TopStyle { get; set; }
        public BorderLineStyle RightStyle { get; set; }
        public BorderLineStyle BottomStyle { get; set; }
        public BorderLineStyle LeftStyle { get; set; }

        /// <summary>Sets the line style of all four sides.</summary>
        public BorderLineStyle Style { set { TopStyle = RightStyle = BottomStyle = LeftStyle = value; } }
    }

    public struct PaddingEx
    {
        public int Left, Top, Right, Bottom;
        public PaddingEx(int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
    }

    /// <summary>Base of every control placed in a section.</summary>
    public abstract class ARControl : ISupportInitialize
    {
        private bool visible = true;
        private readonly Border border = new Border();
        public string Name { get; set; }
        public float Left { get; set; }
        public float Top { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public bool Visible { get { return visible; } set { visible = value; } }
        public object Tag { get; set; }
        public Border Border { get { return border; } }
        public Section Parent { get; internal set; }
        public PointF Location { get { return new PointF(Left, Top); } set { Left = value.X; Top = value.Y; } }
        public SizeF Size { get { return new SizeF(Width, Height); } set { Width = value.Width; Height = value.Height; } }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A control that shows text and has a border and a style.</summary>
    public abstract class TextControl : ARControl
    {
        public virtual string Text { get; set; }
        public string Style { get; set; }
        public string DataField { get; set; }
        public bool WordWrap { get; set; } = true;
        public TextAlignment Alignment { get; set; }
        public VerticalTextAlignment VerticalAlignment { get; set; }
        private Font font;
        /// <summary>The report engine's default font until one is set.</summary>
        public Font Font { get { return font ?? (font = new Font("Arial", 10f)); } set { font = value; } }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public bool MultiLine { get; set; }
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public PaddingEx Padding { get; set; }
        public int Angle { get; set; }
        public string HyperLink { get; set; }
    }

    public class Label : TextControl
    {
        public object Value { get { return Text; } set { Text = value == null ? null : value.ToString(); } }
    }

    public class TextBox : TextControl
    {
        private object value;
        private bool hasValue;
        private string text;

        public string OutputFormat { get; set; }
        public SummaryType SummaryType { get; set; }
        public SummaryRunning SummaryRunning { get; set; }
        public SummaryFunc SummaryFunc { get; set; }
        public string SummaryGroup { get; set; }

        /// <summary>Setting Text drops a value bound before; the text then shows as it is.</summary>
        public override string Text
        {
            get { return hasValue ? Format(value) : text; }
            set { text = value; this.value = null; hasValue = false; }
        }

        /// <summary>A bound or set value shows through OutputFormat where it can be formatted.</summary>
        public object Value
        {
            get { return hasValue ? value : text; }
            set { this.value = value; hasValue = true; }
        }

        private string Format(object v)
        {
            if (v == null || v is DBNull) return string.Empty;
            IFormattable f = v as IFormattable;
            if (f != null && !string.IsNullOrEmpty(OutputFormat)) return f.ToString(OutputFormat, null);
            return v.ToString();
        }
    }

    public class RichTextBox : TextControl
    {
        public string RTF { get; set; }
        public bool AutoReplaceFields { get; set; }
    }

    public class Line : ARControl
    {
        public float X1 { get; set; }
        public float X2 { get; set; }
        public float Y1 { get; set; }
        public float Y2 { get; set; }
        public float LineWeight { get; set; }
        public Color LineColor { get; set; }
    }

    public class Shape : ARControl
    {
        public float RoundingRadius { get; set; }
        public Color LineColor { get; set; }
        public Color BackColor { get; set; }
        public string Style { get; set; }
    }

    public class Picture : ARControl
    {
        public Stream ImageData { get; set; }
        public Image Image { get; set; }
        public SizeModes SizeMode { get; set; }
        public PictureAlignment PictureAlignment { get; set; }
        public Color LineColor { get; set; }
        public float LineWeight { get; set; }
        public string HyperLink { get; set; }
    }

    /// <summary>Runs another report in place, where its section prints.</summary>
    public class SubReport : ARControl
    {
        public ActiveReport Report { get; set; }
        public string ReportName { get; set; }
        public bool CloseBorder { get; set; }
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
    }

    public class CheckBox : TextControl
    {
        public bool Checked { get; set; }
        public ContentAlignment CheckAlignment { get; set; }
    }

    /// <summary>Starts a new page where its section prints.</summary>
    public class PageBreak : ARControl
    {
        public bool Enabled { get; set; } = true;
    }
}

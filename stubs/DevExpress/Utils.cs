// Stand-in for the DevExpress UI library (DevExpress.Utils): the enums and the SVG image holder
// that ReportUtility uses, built on plain .NET. Not the vendor's code.
using System;
using System.Drawing;
using System.IO;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
}

namespace DevExpress.Utils.Svg
{
    /// <summary>An image resource for SvgImageBox; the stand-in keeps a raster picture of it,
    /// read from the resource stream (a ResXFileRef to a picture file).</summary>
    public class SvgImage
    {
        public Image Image { get; private set; }

        public SvgImage(Stream stream) { Image = Image.FromStream(stream); }
    }
}

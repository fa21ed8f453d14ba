// Substituto das fontes e medidas de texto/grade do Silverlight 5 (System.Windows): FontWeight(s), FontStyle(s),
// FontFamily, TextAlignment, GridLength, CornerRadius. Só guardam os valores; nada é desenhado.
namespace System.Windows
{
    public struct FontWeight : IEquatable<FontWeight>
    {
        private readonly int peso;

        internal FontWeight(int peso)
        {
            this.peso = peso;
        }

        /// <summary>O peso OpenType (400 normal, 700 negrito).</summary>
        public int Peso { get { return peso == 0 ? 400 : peso; } }

        public bool Equals(FontWeight outro) { return Peso == outro.Peso; }
        public override bool Equals(object obj) { return obj is FontWeight && Equals((FontWeight)obj); }
        public override int GetHashCode() { return Peso; }
        public static bool operator ==(FontWeight a, FontWeight b) { return a.Equals(b); }
        public static bool operator !=(FontWeight a, FontWeight b) { return !a.Equals(b); }
        public override string ToString() { return FontWeights.Nome(Peso); }
    }

    public static class FontWeights
    {
        public static FontWeight Thin { get { return new FontWeight(100); } }
        public static FontWeight ExtraLight { get { return new FontWeight(200); } }
        public static FontWeight Light { get { return new FontWeight(300); } }
        public static FontWeight Normal { get { return new FontWeight(400); } }
        public static FontWeight Medium { get { return new FontWeight(500); } }
        public static FontWeight SemiBold { get { return new FontWeight(600); } }
        public static FontWeight Bold { get { return new FontWeight(700); } }
        public static FontWeight ExtraBold { get { return new FontWeight(800); } }
        public static FontWeight Black { get { return new FontWeight(900); } }
        public static FontWeight ExtraBlack { get { return new FontWeight(950); } }

        internal static string Nome(int peso)
        {
            switch (peso)
            {
                case 100: return "Thin";
                case 200: return "ExtraLight";
                case 300: return "Light";
                case 500: return "Medium";
                case 600: return "SemiBold";
                case 700: return "Bold";
                case 800: return "ExtraBold";
                case 900: return "Black";
                case 950: return "ExtraBlack";
                default: return "Normal";
            }
        }
    }

    public struct FontStyle : IEquatable<FontStyle>
    {
        private readonly bool italico;

        internal FontStyle(bool italico)
        {
            this.italico = italico;
        }

        public bool Equals(FontStyle outro) { return italico == outro.italico; }
        public override bool Equals(object obj) { return obj is FontStyle && Equals((FontStyle)obj); }
        public override int GetHashCode() { return italico ? 1 : 0; }
        public static bool operator ==(FontStyle a, FontStyle b) { return a.Equals(b); }
        public static bool operator !=(FontStyle a, FontStyle b) { return !a.Equals(b); }
        public override string ToString() { return italico ? "Italic" : "Normal"; }
    }

    public static class FontStyles
    {
        public static FontStyle Normal { get { return new FontStyle(false); } }
        public static FontStyle Italic { get { return new FontStyle(true); } }
    }

    public enum TextAlignment
    {
        Center = 0,
        Left = 1,
        Right = 2,
        Justify = 3
    }

    public enum GridUnitType
    {
        Auto = 0,
        Pixel = 1,
        Star = 2
    }

    public struct GridLength
    {
        public GridLength(double pixels) : this(pixels, GridUnitType.Pixel) { }

        public GridLength(double value, GridUnitType type)
        {
            Value = value;
            GridUnitType = type;
        }

        public double Value { get; private set; }
        public GridUnitType GridUnitType { get; private set; }
        public bool IsAuto { get { return GridUnitType == GridUnitType.Auto; } }
        public bool IsStar { get { return GridUnitType == GridUnitType.Star; } }
        public static GridLength Auto { get { return new GridLength(1, GridUnitType.Auto); } }
    }

    public struct CornerRadius
    {
        public CornerRadius(double uniforme) : this(uniforme, uniforme, uniforme, uniforme) { }

        public CornerRadius(double topLeft, double topRight, double bottomRight, double bottomLeft)
        {
            TopLeft = topLeft;
            TopRight = topRight;
            BottomRight = bottomRight;
            BottomLeft = bottomLeft;
        }

        public double TopLeft { get; set; }
        public double TopRight { get; set; }
        public double BottomRight { get; set; }
        public double BottomLeft { get; set; }
    }
}

namespace System.Windows.Media
{
    public class FontFamily
    {
        public FontFamily(string familyName)
        {
            Source = familyName;
        }

        public string Source { get; private set; }

        public override string ToString() { return Source; }
    }
}

// Substituto das fontes e medidas de texto/grade do Silverlight 5 (System.Windows): FontWeight(s) e GridLength; nada
// é desenhado.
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
        public override string ToString() { return FontWeights.Nome(Peso); }
    }

    public static class FontWeights
    {
        public static FontWeight Normal { get { return new FontWeight(400); } }
        public static FontWeight Bold { get { return new FontWeight(700); } }

        internal static string Nome(int peso)
        {
            return peso == 700 ? "Bold" : "Normal";
        }
    }

    public enum GridUnitType
    {
        Pixel = 1,
        Star = 2
    }

    public struct GridLength
    {
        /// <summary>
        /// The value and type are dropped. Silverlight keeps them in Value and GridUnitType.
        /// </summary>
        public GridLength(double value, GridUnitType type)
        {
        }
    }
}

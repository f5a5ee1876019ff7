namespace EvviTra.Helpers
{
    public static class DecimalExtensions
    {
        /// <summary>
        /// The value one hundredth higher, the next stretch step above a layer.
        /// </summary>
        public static decimal AddOneHundreth(this decimal value)
        {
            return value + 0.01M;
        }
    }
}

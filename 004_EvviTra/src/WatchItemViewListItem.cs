/*
 * Holds the prices and statistics of one watched pair of instruments, with two read-only
 * properties that derive from coreRatio, averageRatio and standardDeviation how far the current
 * ratio sits from its mean.
 */
namespace EvviTra
{
    public class WatchItemViewListItem
    {
        public long id { get; set; }
        public string leftCode { get; set; }
        public string rightCode { get; set; }
        public decimal LeftClosePrice { get; set; }
        public decimal RightClosePrice { get; set; }
        public string status { get; set; }
        public decimal correlation { get; set; }
        public decimal spread { get; set; }
        public decimal ratio { get; set; }
        public decimal rsi { get; set; }
        public decimal volatility { get; set; }
        public string lastRefreshed { get; set; }
        public string Exchange { get; set; }
        public int Lots { get; set; }
        public long currentTradeID { get; set; }
        public decimal coreRatio { get; set; }
        public decimal standardDeviation { get; set; }
        public decimal averageRatio { get; set; }
        /// <summary>
        /// Positive when coreRatio is below averageRatio; returns 0 when standardDeviation is zero,
        /// since decimal division by zero throws; e.g. average 2.0, core 1.8, deviation 0.1 gives
        /// 2.
        /// </summary>
        public decimal numberOfDeviationsFromMean 
        {
            get 
            {
                if (standardDeviation == 0)
                    return 0;
                return (averageRatio - coreRatio) / standardDeviation;
            }
        }
        /// <summary>
        /// Gives a fraction, not scaled by 100; returns 0 when ratio or averageRatio is zero; e.g.
        /// core 1.8, average 2.0 gives 1 - 0.9 = 0.1.
        /// </summary>
        public decimal percentFromMean
        {
            get
            {
                if (ratio == 0 || averageRatio == 0)
                    return 0;
                return 1 - (coreRatio / averageRatio);
            }
        }

        public bool isActive { get; set; }
    }
}

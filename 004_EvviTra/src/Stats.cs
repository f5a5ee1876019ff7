/*
 * Static helpers for sample statistics over double arrays, one column of a 2-D array, int arrays
 * and ArrayLists. GetCorrelation combines the sum of products with the means from GetAvg and
 * divides by (n−1) times the two standard deviations from the double[] overload. The standard
 * deviations divide by n−1, while the averages divide by the count, so an empty input yields NaN.
 */
using System;
using System.Collections;

namespace EvviTra
{
    public static class Stats
    {
        /// <summary>
        /// Sample Pearson correlation of two series. num2 must have at least as many elements as
        /// num1. Only num1.Length is used for n, and only the first n elements of num2.
        /// </summary>
        public static double GetCorrelation(double[] num1, double[] num2)
        {
            // Array.Resize builds a new, shorter array and points the local num2 at it, so the
            // caller's array is left as it is.
            if (num2.Length > num1.Length)
                Array.Resize(ref num2, num1.Length);
            double SDProduct = (num1.Length - 1) * Stats.GetStandardDeviation(num1) * Stats.GetStandardDeviation(num2);
            double xy = 0;
            for (int i = 0; i < num1.Length; i++)
            {
                xy += num1[i] * num2[i];
            }

            // Σxy − n·x̄·ȳ; for example, {1,2,3} with {2,4,6} gives 28 − 3·2·4 = 4, and the
            // denominator is (3−1)·1·2 = 4, so r = 1.
            double num = xy - (num1.Length * Stats.GetAvg(num1) * Stats.GetAvg(num2));

            // A single-element series makes both standard deviations 0/0, which is NaN, and the
            // method reports no correlation instead.
            if (double.IsNaN(SDProduct)) return 0;
            return num / SDProduct;
        }

        public static double GetStandardDeviation(ArrayList num)
        {
            double tally = 0;
            double avg = Stats.GetAvg(num);

            for (int i = 0; i < num.Count; i++)
            {
                // Each element must be a boxed double, because a boxed int fails the unboxing
                // cast.
                tally += Math.Pow((double)num[i] - avg, 2);
            }

            double Div = Convert.ToDouble(num.Count);
            return Math.Sqrt(tally / (Div - 1));
        }

        public static double GetStandardDeviation(double[] num)
        {
            double Sum1 = 0;
            double Sum2 = 0;
            for (int i = 0; i < num.Length; i++)
            {
                Sum1 = Sum1 + num[i];
                Sum2 = Sum2 + (Math.Pow(num[i], 2));
            }
            // Computational form √((nΣx² − (Σx)²)/(n(n−1))); for {1,2,3}, (3·14 − 36)/(3·2) = 1.
            double top = ((num.Length * Sum2) - (Math.Pow(Sum1, 2)));
            double bottom = ((double)(num.Length) * (num.Length - 1));

            return Math.Sqrt(top / bottom);
        }

        /// <summary>
        /// Same formula as the double[] overload, applied to every row of column col only.
        /// </summary>
        public static double GetStandardDeviation(double[,] num, int col)
        {
            double Sum1 = 0;
            double Sum2 = 0;
            int rowCount = num.GetLength(0);
            for (int j = 0; j < rowCount; j++)
            {
                Sum1 = Sum1 + num[j, col];
                Sum2 = Sum2 + (Math.Pow(num[j, col], 2));
            }
            double top = ((rowCount * Sum2) - Math.Pow(Sum1, 2));
            double bottom = ((Convert.ToDouble(rowCount)) * ((Convert.ToDouble(rowCount)) - 1));

            return Math.Sqrt(top / bottom);
        }

        public static double GetAvg(double[] num)
        {
            double result = 0;
            for (int i = 0; i < num.Length; i++)
            {
                result = result + num[i];
            }
            double avg = result / Convert.ToDouble(num.Length);
            return avg;
        }

        public static double GetAvg(int[] num)
        {
            double result = 0;
            for (int i = 0; i < num.Length; i++)
            {
                result = result + num[i];
            }
            double avg = result / Convert.ToDouble(num.Length);
            return avg;
        }

        public static double GetAvg(ArrayList num)
        {
            double result = 0;
            for (int i = 0; i < num.Count; i++)
            {
                result = result + (double)num[i];
            }

            double count = Convert.ToDouble(num.Count);
            double avg = result / count;
            return avg;
        }
    }
}

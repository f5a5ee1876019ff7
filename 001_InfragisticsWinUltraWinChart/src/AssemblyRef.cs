using System;

namespace Infragistics.Win.UltraWinChart
{

	internal class AssemblyRef
	{
        /// <summary>
        /// Kept as a named constant so build configuration text can be added without changing the
        /// code that uses it.
        /// </summary>
        internal const string BuildConfigString = ""; 
        internal const string AssemblyTitlePrefix = "Pelvalio";
        private const string AssemblyVersionString = "Version=8.1.20081.2161, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";

        /// <summary>
        /// Full names carry version, culture and public key token, so they have to match the
        /// referenced design assembly exactly to load.
        /// </summary>
        public const string CommonDesignDll = "Pelvalio.WebUI.Design.v8.1, Version=8.1.20081.2161, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";
        public const string ChartDesignDll = "Pelvalio.Win.UltraChart.v8.1.Design, Version=8.1.20081.2161, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";

	}

}

namespace Infragistics.UltraChart.Resources
{

	internal class AssemblyRef
	{
        /// <summary>
		/// The path from the root of the main assembly to the location containing the resource assembly.
		/// </summary>
        public const string BaseResourceName	= "Infragistics.Win.UltraWinChart.ChartCore.Strings";

	}

}

/*
 * Holds compile-time string constants that name assemblies and resources. Most names are built
 * from one shared prefix, so changing that prefix updates every name built from it.
 */
using System;

using Infragistics.Shared;

#pragma warning disable 1591

internal class AssemblyRef
{
    public const string BaseResourceName = "Infragistics.Win.UltraWinGrid.strings";

	private const string AssemblyPrefix = "Pelvalio";

    /// <summary>
    /// Joined at compile time into a fully qualified name that carries version, culture and public
    /// key token.
    /// </summary>
    public const string Design = AssemblyPrefix + ".Win.v8.1.Design, Version=8.1.20081.2161, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";

    public const string FormulaBuilderDesign = AssemblyPrefix + ".Win.UltraWinCalcManager.v8.1.FormulaBuilder, Version=8.1.20081.2161, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";

    /// <summary>
    /// Holds two prefixes: the fixed library prefix and the shared prefix above.
    /// </summary>
    internal static readonly string[] AllowedAssemblyPrefixes = new string[] { "Infragistics", AssemblyPrefix };

    internal const string BinderAssemblyName = AssemblyPrefix + ".Win.UltraWinGrid.v8.1";

	/// <summary>
	/// Has the same value as the binder name, so the two always change together.
	/// </summary>
	internal const string AssemblyName = BinderAssemblyName;
    internal const string AssemblyProduct = AssemblyPrefix + ".Win.UltraWinGrid";

		internal const string AssemblyDescriptionBase = "Infragistics UltraGrid control class library";

	internal const string Configuration = "Release";
    internal const string ProductTitleSuffix = "" ;
}

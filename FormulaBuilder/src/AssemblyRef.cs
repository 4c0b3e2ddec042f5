/*
 * Holds compile-time string constants that name this assembly, its product, its description, its
 * build configuration and the base name of its string resources.
 */
using Infragistics.Shared;

internal class AssemblyRef
{	
	/* resource base name */
	public const string BaseResourceName = "Infragistics.Win.UltraWinCalcManager.FormulaBuilder.strings";
	
    /* Assembly */
    private const string AssemblyPrefix = "Infragistics";
    /// <summary>
    /// Concatenates to "Infragistics.Win.UltraWinCalcManager.v25.1.FormulaBuilder"; AssemblyProduct
    /// below is the same prefix without the version and the FormulaBuilder segments.
    /// </summary>
    internal const string AssemblyName         = AssemblyPrefix + "." +
                                               "Win.UltraWinCalcManager" + "." + "v25.1" + 
                                               ".FormulaBuilder";
    internal const string AssemblyProduct      = AssemblyPrefix + "." + "Win.UltraWinCalcManager";
    internal const string AssemblyDescriptionBase
                                               = "Infragistics UltraCalcManager component designer library";
    internal const string Configuration        = "Release";
}

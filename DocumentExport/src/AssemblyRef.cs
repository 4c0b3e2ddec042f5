/*
 * Holds compile-time string constants for the assembly's identity, description, build
 * configuration and resource base name, so they can be used anywhere a constant expression is
 * needed.
 */
using System;
using System.Reflection;
using System.Resources;

[System.Diagnostics.CodeAnalysis.SuppressMessage( "Microsoft.Design", "CA1020:AvoidNamespacesWithFewTypes" )]
internal class AssemblyRef
{
	public	const	string	BaseResourceName				= "Infragistics.Win.UltraWinGrid.DocumentExport.strings";

	private const string AssemblyPrefix = "Infragistics";
    /// <summary>
    /// Joins the private prefix with the rest of a full assembly-qualified name; as a const, the
    /// joined string is fixed at compile time.
    /// </summary>
    public const string Design = AssemblyPrefix + ".Win.v25.1.Design, Version=25.1.20251.26, Culture=neutral, PublicKeyToken=7dd5c3163f2cd0cb";

	// define the assembly names
	internal	const	string	AssemblyName								= AssemblyRef.AssemblyProduct + ".v25.1";
	internal	const	string	AssemblyProduct							= "Infragistics.Win.UltraWinGrid.DocumentExport";
	internal	const	string	AssemblyDescriptionBase					= "Infragistics UltraWinGrid Document Export class library";
	internal	const	string	Configuration								= "Release";
	internal	const	string	ProductTitleSuffix						= "";
}

/*
 * Exposes one shared static ResourceCustomizer, created when the type initializes, for code within
 * this assembly.
 */
using System.Resources;
using Infragistics.Shared;


[System.Diagnostics.CodeAnalysis.SuppressMessage( "Microsoft.Design", "CA1020:AvoidNamespacesWithFewTypes" )]
internal class ResourceCustomizerLocator
{
	internal	static	readonly	Infragistics.Shared.ResourceCustomizer	Customizer		= new Infragistics.Shared.ResourceCustomizer( );
}

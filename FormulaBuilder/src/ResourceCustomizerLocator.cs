using Infragistics.Win;

/// <summary>
/// Provides access to the resource customizer of this assembly.
/// </summary>
internal class ResourceCustomizerLocator
{
	/// <summary>
	/// The resource customizer
	/// </summary>
	internal static readonly Infragistics.Shared.ResourceCustomizer Customizer = new Infragistics.Shared.ResourceCustomizer();
}

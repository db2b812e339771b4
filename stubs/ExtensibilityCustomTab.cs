// Stand-in for the extensibility custom tab type (namespace
// Primavera.Extensibility.Patterns.CustomTab), which is not to be had here: type only.
namespace Primavera.Extensibility.Patterns.CustomTab
{
	public interface ICustomTab
	{
	}
}

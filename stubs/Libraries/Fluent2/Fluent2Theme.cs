/*
 * Stand-in for the Avalonia.Themes.Fluent2 package, which no registry serves here: the theme hands
 * on to Avalonia's served Fluent theme, and UseWaylandWithFallback keeps the platform that
 * UsePlatformDetect chose, as the one Avalonia.Wayland served (12.1.1) fails to load beside
 * Avalonia 12.1.6, which MessageBox.Avalonia 12.1.0 needs.
 */
using Avalonia.Themes.Fluent;

namespace Avalonia.Themes.Fluent2
{
	public class Fluent2Theme(IServiceProvider? sp = null) : FluentTheme(sp);
}

namespace Avalonia
{
	public static class WaylandFallbackExtensions
	{
		public static AppBuilder UseWaylandWithFallback(this AppBuilder builder) => builder;
	}
}

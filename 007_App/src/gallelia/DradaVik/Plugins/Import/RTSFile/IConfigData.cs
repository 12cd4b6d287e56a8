/*
 * Single-method contract that exposes only Reset, which takes no arguments and returns nothing.
 */
namespace gallelia.DradaVik.Plugins.Import.RTSFile
{
	public interface IConfigData
	{
		void Reset();
	}
}

using System.ComponentModel;

namespace App.Vnc.Pages
{
	/// <summary>
	/// Decides how a sample series keeps its samples when new ones arrive or the capacity changes.
	/// </summary>
	public interface IBufferStrategy
	{
		int Capacity { get; set; }

		void Add(BindingList<global::Resources.DataSample> samples, global::Resources.DataSample sample);

		void Resize(BindingList<global::Resources.DataSample> samples, int size);
	}
}

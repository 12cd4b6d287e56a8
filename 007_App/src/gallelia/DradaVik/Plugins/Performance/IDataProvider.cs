/*
 * Contract for a polled value source that raises property-change notifications and reports
 * finished reads through GetValueCompleted. It keeps its samples in a SampleSeries, exposes a
 * persistence string and can load its state from a string.
 */
namespace gallelia.DradaVik.Plugins.Performance
{
  using App.Logging;
  using System;
  using System.Drawing;
  using System.Runtime.CompilerServices;

  public interface IDataProvider : System.ComponentModel.INotifyPropertyChanged
  {
    event EventHandler<ValueEventArgs> GetValueCompleted;

       SampleSeries DataStore { get; set; }

       bool IsVisible { get; set; }

       bool IsHighlighted { get; set; }

       System.Guid Identifier { get; set; }

    void ApplyInterval(int interval);

    void StartPolling();

    void StopPolling();

       string Name { get; set; }

       string Machine { get; }

       string PersistenceString { get; }

       Color Color { get; set; }

       decimal ScaleFactor { get; set; }

       decimal? LastValue { get; set; }

       decimal? LastValueInternal { get; set; }

    /// <summary>
    /// The result is nullable, so a lookup at a given time can yield no value instead of a number.
    /// </summary>
    decimal? GetValueAt(DateTime time);

    void LoadFrom(string data);
  }
}

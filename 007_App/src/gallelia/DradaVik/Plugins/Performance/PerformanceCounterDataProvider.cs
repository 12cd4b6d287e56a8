using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using App.Import.Csv;
using App.Logging;
using App.Vnc.Pages;
using CytaTro.Utils;
using DisplayOptions;

namespace gallelia.DradaVik.Plugins.Performance
{
	/// <summary>
	/// Reads one Windows performance counter (machine, object, counter, instance) and keeps its
	/// samples for the chart. Values are multiplied by the scale factor.
	/// </summary>
	public class PerformanceCounterDataProvider : IDataProvider
	{
		private readonly string objectName;

		private readonly string counterName;

		private readonly string instanceName;

		private readonly string userName;

		private readonly string password;

		private int interval;

		private Timer pollingTimer;

		private PerformanceCounter performanceCounter;

		private bool isVisible = true;

		private bool isHighlighted;

		private decimal? lastValue;

		public event EventHandler<ValueEventArgs> GetValueCompleted = delegate { };

		public event PropertyChangedEventHandler PropertyChanged = delegate { };

		/// <summary>
		/// Data collection mode 0 wraps around like Performance Monitor, 1 scrolls like Task Manager.
		/// </summary>
		public PerformanceCounterDataProvider(int dataCollectionMode, int sampleCount, string machine, string objectName, string counterName, string instanceName, string color, int interval, decimal scaleFactor, string userName, string password)
		{
			Machine = machine;
			this.objectName = objectName;
			this.counterName = counterName;
			this.instanceName = instanceName;
			this.interval = interval;
			this.userName = userName ?? "";
			this.password = password ?? "";
			ScaleFactor = scaleFactor;
			Color = color.ToColor(Color.Black);
			Name = string.IsNullOrEmpty(instanceName) ? string.Format("{0}\\{1}", objectName, counterName) : string.Format("{0}({1})\\{2}", objectName, instanceName, counterName);
			IBufferStrategy strategy = dataCollectionMode == 1 ? (IBufferStrategy)new SlidingWindowStrategy() : new FixedRingStrategy(sampleCount);
			DataStore = new SampleSeries(strategy, sampleCount);
		}

		public SampleSeries DataStore { get; set; }

		public bool IsVisible
		{
			get { return isVisible; }
			set { isVisible = value; OnPropertyChanged("IsVisible"); }
		}

		public bool IsHighlighted
		{
			get { return isHighlighted; }
			set { isHighlighted = value; OnPropertyChanged("IsHighlighted"); }
		}

		public Guid Identifier { get; set; }

		public string Name { get; set; }

		public string Machine { get; private set; }

		public string PersistenceString
		{
			get
			{
				string d = UiHelpers.CounterListParser.Delimiter;
				return string.Join(d, Machine, objectName, counterName, instanceName, ScaleFactor.ToString(System.Globalization.CultureInfo.CreateSpecificCulture("de-de")), Color.ToHtmlColor());
			}
		}

		public Color Color { get; set; }

		public decimal ScaleFactor { get; set; }

		public decimal? LastValue
		{
			get { return lastValue; }
			set { lastValue = value; OnPropertyChanged("LastValue"); }
		}

		public decimal? LastValueInternal { get; set; }

		/// <summary>
		/// Takes the new number of samples to keep.
		/// </summary>
		public void ApplyInterval(int interval)
		{
			this.interval = interval;
			DataStore.Resize(interval);
		}

		/// <summary>
		/// Reads the counter on its own every interval (in seconds) until StopPolling.
		/// </summary>
		public void StartPolling()
		{
			StopPolling();
			int period = Math.Max(1, interval) * 1000;
			pollingTimer = new Timer(state => GetValueAt(DateTime.Now), null, period, period);
		}

		public void StopPolling()
		{
			if (pollingTimer != null)
			{
				pollingTimer.Dispose();
				pollingTimer = null;
			}
		}

		/// <summary>
		/// Reads the counter now and keeps the scaled value in LastValueInternal until LoadFrom
		/// stores it. Returns null when the counter can't be read.
		/// </summary>
		public decimal? GetValueAt(DateTime time)
		{
			decimal? value = null;
			try
			{
				if (!string.IsNullOrEmpty(userName) && !string.IsNullOrEmpty(password))
				{
					new Impersonator().RunImpersonated(() => value = ReadCounter(), userName.GetUsernameFromString(), userName.GetDomainFromString(), password);
				}
				else
				{
					value = ReadCounter();
				}
			}
			catch (Exception)
			{
				value = null;
			}
			LastValueInternal = value;
			GetValueCompleted(this, new ValueEventArgs(value));
			return value;
		}

		/// <summary>
		/// Stores the value read since the last call under the given time label.
		/// </summary>
		public void LoadFrom(string data)
		{
			DataStore.AddSample(data, LastValueInternal);
			LastValue = LastValueInternal;
		}

		private decimal? ReadCounter()
		{
			if (performanceCounter == null)
			{
				string machine = string.IsNullOrEmpty(Machine) ? "." : Machine;
				performanceCounter = new PerformanceCounter(objectName, counterName, instanceName ?? "", machine);
			}
			return (decimal)performanceCounter.NextValue() * ScaleFactor;
		}

		private void OnPropertyChanged(string propertyName)
		{
			PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}

/*
 * Holds one performance-counter chart series: four strings naming the counter source, a scale
 * string and a drawing color, all kept in private fields behind read-write properties.
 */
using System;
using System.Drawing;

namespace App.Dashboards
{
    internal class PerformanceCounterSeries
    {
        /// <summary>
        /// Each argument goes through its property setter, which stores it unchanged, so null or
        /// empty strings are accepted.
        /// </summary>
        public PerformanceCounterSeries(string machine, string objct, string counter, string instance, string scale, Color counterColor )
        {
            Machine = machine;
            Object = objct;
            Counter = counter;
            Instance = instance;
            Scale = scale;
            CounterColor = counterColor;
        }

		public String Machine
		{
			get { return machineName; }
			set { machineName = value; }
		}

		public String Object
		{
			get { return objectName; }
			set { objectName = value; }
		}

		public String Counter
		{
			get { return counterName; }
			set { counterName = value; }
		}

		public String Instance
		{
			get { return instanceName; }
			set { instanceName = value; }
		}

		/// <summary>
		/// The scale stays text here; nothing in this class parses or checks it.
		/// </summary>
		public String Scale
		{
			get { return scaleValue; }
			set { scaleValue = value; }
		}

		public Color CounterColor
		{
			get { return seriesColor; }
			set { seriesColor = value; }
        }

        private String machineName;
        private String objectName;
        private String counterName;
        private String instanceName;
        private String scaleValue;
        private Color seriesColor;
    }
}

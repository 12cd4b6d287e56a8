// Stand-in for DevExpress.Utils.Animation (TransitionManager, Transition, FadeTransition): settings only; controls
// change without an animation.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.Utils.Animation
{
	public class TransitionParameters
	{
		public int? FrameInterval { get; set; }
		public int? FrameCount { get; set; }
	}

	public class BaseTransition
	{
		public TransitionParameters Parameters { get; } = new TransitionParameters();
	}

	public class FadeTransition : BaseTransition
	{
	}

	public class Transition
	{
		public Control Control { get; set; }
		public BaseTransition TransitionType { get; set; }
		public bool ShowWaitingIndicator { get; set; }
	}

	public class TransitionCollection : List<Transition>
	{
	}

	public class TransitionManager : Component
	{
		public TransitionManager() { }
		public TransitionManager(IContainer container) : this() { if (container != null) container.Add(this); }
		public TransitionCollection Transitions { get; } = new TransitionCollection();
		public bool IsTransition { get { return false; } }
		/// <summary>
		/// Here no transition runs and IsTransition stays false; DevExpress animates the control
		/// between StartTransition and EndTransition.
		/// </summary>
		public void StartTransition(Control control) { }
		public void EndTransition() { }
	}
}

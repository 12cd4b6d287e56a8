// Stand-in for the COM objects behind the client controls' advanced, secured and transport settings. Like the
// control's own objects, each answers to whichever of its settings interfaces the code asks for (the project's own
// MSTSCLib declarations of them included), keeps each property it is set and gives it back when read; a property
// never set reads as its type's default.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace AxMSTSCLib
{
	sealed class SettingsObject : RealProxy, IRemotingTypeInfo
	{
		readonly Dictionary<string, object> values = new Dictionary<string, object>();

		SettingsObject() : base(typeof(MarshalByRefObject)) { }

		public static object Create()
		{
			return new SettingsObject().GetTransparentProxy();
		}

		public string TypeName { get; set; }

		public bool CanCastTo(Type fromType, object o)
		{
			return fromType.IsInterface;
		}

		/// <summary>Properties only: set_X keeps its value under X, get_X gives it back.</summary>
		public override IMessage Invoke(IMessage msg)
		{
			IMethodCallMessage call = (IMethodCallMessage)msg;
			string name = call.MethodName.Substring(4);
			object value = null;
			if (call.MethodName.StartsWith("set_"))
				values[name] = call.InArgs[0];
			else if (!values.TryGetValue(name, out value) && ((MethodInfo)call.MethodBase).ReturnType.IsValueType)
				value = Activator.CreateInstance(((MethodInfo)call.MethodBase).ReturnType);
			return new ReturnMessage(value, null, 0, call.LogicalCallContext, call);
		}
	}
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace com.telrovo.sidecar.server.Extensions
{
    /// <summary>
    /// Shows one row of string pairs as the interface T. A property returns the value stored under its
    /// name (case ignored), converted to the property type; a missing key gives the type's default.
    /// </summary>
    internal class KeyValuePairProxy<T> : RealProxy
    {
        private readonly Dictionary<string, string> _values;

        private KeyValuePairProxy(Dictionary<string, string> values) : base(typeof(T))
        {
            _values = new Dictionary<string, string>(values, StringComparer.OrdinalIgnoreCase);
        }

        public static T Create(Dictionary<string, string> values)
        {
            return (T)new KeyValuePairProxy<T>(values).GetTransparentProxy();
        }

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            var type = ((MethodInfo)call.MethodBase).ReturnType;
            var result = type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
            if (call.MethodName.StartsWith("get_") && _values.TryGetValue(call.MethodName.Substring(4), out var text) && text != null)
                result = TypeDescriptor.GetConverter(type).ConvertFromInvariantString(text);
            return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
        }
    }
}

// Stand-in for Unity's AndroidJavaClass and AndroidJavaObject: calls on the Java side go to the phone SDK stand-in.
using UnityEngine.StandIn;

namespace UnityEngine
{
    public class AndroidJavaObject
    {
        private readonly string className;

        /// <summary>
        /// Unity's constructor is public and creates a Java instance; this one only records the
        /// class name.
        /// </summary>
        internal AndroidJavaObject(string className)
        {
            this.className = className;
        }

        public void Call(string methodName, params object[] args)
        {
            Sdk.Call(className, methodName, args);
        }

        public T CallStatic<T>(string methodName, params object[] args)
        {
            return Sdk.Call(className, methodName, args) is T t ? t : default(T);
        }

        public T GetStatic<T>(string fieldName)
        {
            return Sdk.GetStatic(className, fieldName) is T t ? t : default(T);
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
        }
    }
}

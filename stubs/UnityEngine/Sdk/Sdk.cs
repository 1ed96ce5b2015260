// Stand-in of the phone SDK (sign-in, billing, photo picker) that the game reaches through AndroidJavaObject calls.
using System;
using System.Collections.Generic;

namespace UnityEngine.StandIn
{
    public static class Sdk
    {
        private const string UnityPlayer = "com.unity3d.player.UnityPlayer";
        private const string PicCut = "com.u3dplugin.piccut.PluginPicCut";
        private static string objectName;
        private static string photoObjectName;
        private static int logins;

        // Every call the game made: the method name, then its arguments.
        public static readonly List<string[]> Calls = new List<string[]>();

        // Used once for the next doLogin instead of a fresh code (e.g. "loginError"), then cleared.
        public static string NextLoginAnswer;

        public static int SwitchAccountCount;

        // Billing answers only when a test sets Paid; the answer is the paid product and order of
        // startPay(count, order, product, name, count): "product/order".
        public static bool Paid;

        // The image the photo picker hands back after startPicCut; null means the user cancels.
        public static byte[] PickedPhoto;

        public static void Reset()
        {
            lock (Calls)
            {
                Calls.Clear();
            }
            objectName = null;
            photoObjectName = null;
            logins = 0;
            NextLoginAnswer = null;
            SwitchAccountCount = 0;
            Paid = false;
            PickedPhoto = null;
        }

        internal static object GetStatic(string className, string field)
        {
            return className == UnityPlayer && field == "currentActivity" ? new AndroidJavaObject(UnityPlayer) : null;
        }

        internal static object Call(string className, string method, object[] args)
        {
            List<string> call = new List<string> { method };
            foreach (object arg in args)
            {
                call.Add(Convert.ToString(arg, System.Globalization.CultureInfo.InvariantCulture));
            }
            lock (Calls)
            {
                Calls.Add(call.ToArray());
            }
            switch (method)
            {
                case "getInstance" when className == PicCut:
                    photoObjectName = args.Length > 0 ? args[0] as string : null;
                    return new AndroidJavaObject(PicCut);
                case "startPicCut":
                    if (PickedPhoto != null)
                    {
                        Answer(photoObjectName, "AfterPictureCut", Convert.ToBase64String(PickedPhoto));
                    }
                    break;
                case "initSDK":
                    objectName = args.Length > 0 ? args[0] as string : null;
                    break;
                case "doLogin":
                    string code = NextLoginAnswer ?? "sdk-code-" + ++logins;
                    NextLoginAnswer = null;
                    Answer(objectName, "loginCallback", code);
                    break;
                case "switchAccount":
                    SwitchAccountCount++;
                    break;
                case "startPay":
                case "payment":
                    if (Paid)
                    {
                        Answer(objectName, "payCallback", call.Count > 3 ? call[3] + "/" + call[2] : string.Empty);
                    }
                    break;
            }
            return null;
        }

        // The SDK answers through UnitySendMessage, which reaches the object on the next frame.
        private static void Answer(string name, string method, string text)
        {
            Engine.Post(() =>
            {
                GameObject target = name == null ? null : GameObject.Find(name);
                if (target == null)
                {
                    Debug.LogWarning("SDK answer " + method + ": no active object named " + name);
                    return;
                }
                target.SendMessage(method, text);
            });
        }
    }
}

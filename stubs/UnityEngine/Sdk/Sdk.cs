// Stand-in of the phone SDK (sign-in, billing, photo picker) that the game reaches through AndroidJavaObject calls.
// The phone's data folder keeps its SDK user (sdk-user) and the age state the SDK reports after
// sign-in (sdk-adult: 1 adult, 0 not).
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine.StandIn
{
    public static class Sdk
    {
        private const string UnityPlayer = "com.unity3d.player.UnityPlayer";
        private const string PicCut = "com.u3dplugin.piccut.PluginPicCut";
        private static string objectName;
        private static string photoObjectName;

        // Every call the game made: the method name, then its arguments.
        public static readonly List<string[]> Calls = new List<string[]>();

        // Used once for the next doLogin instead of the phone's SDK user (e.g. "loginError"), then cleared.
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
                    string code = NextLoginAnswer ?? Application.Kept("sdk-user", "sdk-" + Guid.NewGuid().ToString("N"));
                    Answer(objectName, "loginCallback", code);
                    if (NextLoginAnswer == null)
                    {
                        // The SDK's age check answers a while after sign-in, once the game is on its servers.
                        Answer(objectName, "antiAddictionCallback", Application.Kept("sdk-adult", "1"), 2f);
                    }
                    NextLoginAnswer = null;
                    break;
                case "switchAccount":
                    // The next sign-in is another SDK user.
                    File.Delete(Path.Combine(Application.persistentDataPath, "sdk-user"));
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

        // The SDK answers through UnitySendMessage, which reaches the object on the next frame
        // after the delay.
        private static void Answer(string name, string method, string text, float delay = 0f)
        {
            float due = Time.time + delay;
            Engine.Post(() =>
            {
                if (Time.time < due)
                {
                    Answer(name, method, text, due - Time.time);
                    return;
                }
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

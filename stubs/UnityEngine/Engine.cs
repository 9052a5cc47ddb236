// Stand-in for the rest of the Unity engine the client touches: Application (URLs, quit, web page script: none here), Screen,
// SleepTimeout, SystemInfo, Input/KeyCode (keys the host presses), Color, Rect, Matrix4x4, Camera, Animator,
// Texture, Texture2D, and AndroidJavaClass/AndroidJavaObject (which throw: this is not Android).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static partial class Application
    {
        /// <summary>
        /// OpenURL only logs the address, and Quit hands over to PlayerLoop.Quit. Input.BeginFrame
        /// moves the keys pressed since the last frame into the down set, so GetKeyDown is true for
        /// exactly one frame.
        /// </summary>
        public static bool isWebPlayer { get { return false; } }
        public static bool runInBackground;

        public static void OpenURL(string url) { Debug.Log("OpenURL " + url); }
        public static void ExternalEval(string script) { }
        public static void Quit() { PlayerLoop.Quit(); }
    }

    public static class Screen
    {
        public static bool fullScreen;
        public static int sleepTimeout;
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }

    public static class SystemInfo
    {
        public static string deviceUniqueIdentifier
        {
            get
            {
                var hash = System.Security.Cryptography.SHA1.HashData(System.Text.Encoding.UTF8.GetBytes(Environment.MachineName + "/" + Environment.UserName));
                return Convert.ToHexString(hash).ToLowerInvariant();
            }
        }
    }

    public enum KeyCode { Escape = 27 }

    // Keys pressed by the host with PressKey are down during the next frame.
    public static class Input
    {
        private static readonly HashSet<KeyCode> pressed = new HashSet<KeyCode>(), down = new HashSet<KeyCode>();

        public static void PressKey(KeyCode key) { pressed.Add(key); }
        public static bool GetKeyDown(KeyCode key) { return down.Contains(key); }

        internal static void BeginFrame() { down.Clear(); down.UnionWith(pressed); pressed.Clear(); }
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a = 1f) { this.r = r; this.g = g; this.b = b; this.a = a; }

        public static Color white { get { return new Color(1, 1, 1); } }
        public static Color red { get { return new Color(1, 0, 0); } }
        public static Color gray { get { return new Color(0.5f, 0.5f, 0.5f); } }
        public static Color grey { get { return gray; } }
    }

    public struct Rect
    {
        public float x, y, width, height;
        public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
    }

    public struct Matrix4x4
    {
        private float[] m; // row-major 4x4

        private float this[int row, int col] { get { return m == null ? 0 : m[row * 4 + col]; } set { if (m == null) m = new float[16]; m[row * 4 + col] = value; } }

        public static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s)
        {
            float x = q.x, y = q.y, z = q.z, w = q.w;
            float[,] r = {
                { 1 - 2 * (y * y + z * z), 2 * (x * y - z * w), 2 * (x * z + y * w) },
                { 2 * (x * y + z * w), 1 - 2 * (x * x + z * z), 2 * (y * z - x * w) },
                { 2 * (x * z - y * w), 2 * (y * z + x * w), 1 - 2 * (x * x + y * y) } };
            var res = new Matrix4x4();
            float[] sc = { s.x, s.y, s.z }, p = { pos.x, pos.y, pos.z };
            for (int i = 0; i < 3; i++)
            {
                for (int j = 0; j < 3; j++) res[i, j] = r[i, j] * sc[j];
                res[i, 3] = p[i];
            }
            res[3, 3] = 1;
            return res;
        }

        public static Matrix4x4 operator *(Matrix4x4 a, Matrix4x4 b)
        {
            var res = new Matrix4x4();
            for (int i = 0; i < 4; i++)
                for (int j = 0; j < 4; j++)
                {
                    float sum = 0;
                    for (int k = 0; k < 4; k++) sum += a[i, k] * b[k, j];
                    res[i, j] = sum;
                }
            return res;
        }
    }

    public class Camera : Component
    {
        public Rect rect = new Rect(0, 0, 1, 1);
        /// <summary>
        /// Here the projection starts as the identity, and ResetProjectionMatrix returns it to the
        /// identity. Unity's camera instead uses a perspective or orthographic projection built
        /// from its settings.
        /// </summary>
        public Matrix4x4 projectionMatrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, Vector3.one);
        public void ResetProjectionMatrix() { projectionMatrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, Vector3.one); }
    }

    public class Animator : Component
    {
        public void SetInteger(string name, int value) { }
    }

    public class Texture : Object
    {
        public int width, height;
    }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height) { this.width = width; this.height = height; }

        // Reads a PNG's size (no pixels: nothing renders here); false for data that is no PNG.
        public bool LoadImage(byte[] data)
        {
            // Unlike Unity, which decodes PNG and JPG pixels, this reads only a PNG's big-endian
            // width and height from bytes 16 to 23, so JPG data gives false.
            if (data == null || data.Length < 24 || data[0] != 0x89 || data[1] != 'P' || data[2] != 'N' || data[3] != 'G') return false;
            width = data[16] << 24 | data[17] << 16 | data[18] << 8 | data[19];
            height = data[20] << 24 | data[21] << 16 | data[22] << 8 | data[23];
            return true;
        }
    }

    public class AndroidJavaObject
    {
        public AndroidJavaObject(string className) { throw new NotSupportedException("AndroidJavaObject: not on Android"); }
        public T Call<T>(string methodName, params object[] args) { throw new NotSupportedException(); }
        public void Call(string methodName, params object[] args) { throw new NotSupportedException(); }
        public T Get<T>(string fieldName) { throw new NotSupportedException(); }
        public T GetStatic<T>(string fieldName) { throw new NotSupportedException(); }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}

// Stand-in for the game engine's value types: vectors, rotations and colours.
using System;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y) { this.x = x; this.y = y; }

        public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0); }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z = 0) { this.x = x; this.y = y; this.z = z; }

        public static Vector3 zero { get { return new Vector3(0, 0, 0); } }
        public static Vector3 up { get { return new Vector3(0, 1, 0); } }
        public static Vector3 down { get { return new Vector3(0, -1, 0); } }
        public static Vector3 right { get { return new Vector3(1, 0, 0); } }

        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
        public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
    }

    public struct Vector4
    {
        public float x, y, z, w;

        public Vector4(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }

        public static implicit operator Color(Vector4 v) { return new Color(v.x, v.y, v.z, v.w); }
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
    }

    // Holds the angles it was made from; turns a vector by Z, then X, then Y.
    public struct Quaternion
    {
        public Vector3 eulerAngles;

        public static Quaternion Euler(float x, float y, float z)
        {
            return new Quaternion { eulerAngles = new Vector3(x, y, z) };
        }

        public static Vector3 operator *(Quaternion q, Vector3 v)
        {
            float c = Cos(q.eulerAngles.z), s = Sin(q.eulerAngles.z);
            v = new Vector3(v.x * c - v.y * s, v.x * s + v.y * c, v.z);
            c = Cos(q.eulerAngles.x); s = Sin(q.eulerAngles.x);
            v = new Vector3(v.x, v.y * c - v.z * s, v.y * s + v.z * c);
            c = Cos(q.eulerAngles.y); s = Sin(q.eulerAngles.y);
            return new Vector3(v.x * c + v.z * s, v.y, v.z * c - v.x * s);
        }

        /// <summary>
        /// Cos and Sin round to six decimals, so 90 degrees gives a cosine of exactly 0. Unity
        /// applies no such rounding.
        /// </summary>
        static float Cos(float deg) { return (float)Math.Round(Math.Cos(deg * Math.PI / 180), 6); }
        static float Sin(float deg) { return (float)Math.Round(Math.Sin(deg * Math.PI / 180), 6); }
    }
}

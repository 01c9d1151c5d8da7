// Stand-in for Unity's engine: only what the scripts and the start call.
using System;
using System.Collections.Generic;

namespace UnityEngine;

public struct Vector3
{
    public float x, y, z;

    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);

    /// <summary>
    /// Only an exact zero vector comes back unchanged here; Unity returns zero for any very small
    /// length.
    /// </summary>
    public Vector3 normalized => this.x == 0 && this.y == 0 && this.z == 0 ? this : this * (1 / MathF.Sqrt(this.x * this.x + this.y * this.y + this.z * this.z));

    public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 Lerp(Vector3 a, Vector3 b, float t) => a + (b + a * -1) * t;
}

public class Transform
{
    public Vector3 position;
    public void Translate(Vector3 translation) => this.position = this.position + translation;
    public void Translate(float x, float y, float z) => this.Translate(new Vector3(x, y, z));
}

public class Rigidbody
{
    public Vector3 velocity;

    // A unit mass pushed for one physics step of 0.02 s, as Unity's default ForceMode.Force does.
    public void AddForce(float x, float y, float z) => this.velocity = this.velocity + new Vector3(x, y, z) * 0.02f;
}

public class GameObject
{
    public Transform transform = new();
}

public class MonoBehaviour
{
    public Transform transform = new();
    public Rigidbody rigidbody = new();
}

public class GUIText
{
    public string text;
}

public class Collision
{
}

public static class Time
{
    public static float deltaTime;
}

public static class Random
{
    public static System.Random generator = new();
    public static int Range(int min, int max) => generator.Next(min, max);
}

public static class Input
{
    public static Dictionary<string, float> axes = new();
    /// <summary>
    /// An axis never set gives 0 here, unlike Unity, which throws for an axis that is not set up.
    /// </summary>
    public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);
}

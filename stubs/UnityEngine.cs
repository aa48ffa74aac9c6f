// A stand-in for Unity, not Unity: only what src/ uses.
global using LayerMask = int;
using System.Collections;
using System.Reflection;
namespace UnityEngine;

public record WaitForSeconds(float seconds);
public struct JointMotor { public float force, targetVelocity; }
public class HingeJoint { public JointMotor motor; public bool useMotor; }
public class GameObject { public int layer; }
public class Collision { public GameObject gameObject; }

public class MonoBehaviour
{
    static float time;
    static List<(float at, IEnumerator routine)> waiting = new();

    public static void StartCoroutine(IEnumerator routine)
    {
        // Only WaitForSeconds yields are handled here, so yielding null throws, whereas Unity
        // would resume the coroutine next frame.
        if (routine.MoveNext()) waiting.Add((time + ((WaitForSeconds)routine.Current).seconds, routine));
    }

    public static void Advance(float seconds)
    {
        time += seconds;
        foreach (var due in waiting.FindAll(w => w.at <= time))
        {
            waiting.Remove(due);
            StartCoroutine(due.routine);
        }
    }

    public void SendMessage(string methodName, object value) =>
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, new[] { value });
}

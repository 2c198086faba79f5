// Stand-in for the parts of Unity that AdNetwork uses, and a clock.
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
	public enum TextAnchor { LowerCenter }

	public record WaitForSeconds(float seconds);

	public class MonoBehaviour
	{
		static float now;
		static List<(float at, Action run)> due = new();

		public void SendMessage(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);

		public void StartCoroutine(IEnumerator routine)
		{
			// Unity waits a frame on a yielded null; this stub throws, as it reads every yield as
			// WaitForSeconds.
			if (routine.MoveNext())
				due.Add((now + ((WaitForSeconds)routine.Current).seconds, () => StartCoroutine(routine)));
		}

		public void InvokeRepeating(string methodName, float time, float repeatRate) => due.Add((now + time, () =>
		{
			SendMessage(methodName);
			InvokeRepeating(methodName, repeatRate, repeatRate);
		}));

		public static void Play(int seconds)
		{
			while (seconds-- > 0)
			{
				now++;
				foreach (var entry in due.FindAll(entry => entry.at <= now))
				{
					due.Remove(entry);
					entry.run();
				}
			}
		}
	}
}

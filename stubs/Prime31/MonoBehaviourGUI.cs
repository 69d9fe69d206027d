// Stand-in for the Prime31 demo helpers: MonoBehaviourGUI, whose columns lay buttons out down the
// left half of the screen (then the right half), and Utils.logObject, which logs a list item by item.
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Prime31
{
	public class MonoBehaviourGUI : MonoBehaviour
	{
		protected void beginColumn()
		{
			GUILayout.BeginArea(new Rect(10, 10, Screen.width / 2 - 15, Screen.height - 20));
		}

		protected void endColumn() { endColumn(false); }

		/// <summary>Ends the column; with hasSecondColumn the next buttons go down the right half.</summary>
		protected void endColumn(bool hasSecondColumn)
		{
			GUILayout.EndArea();
			if (hasSecondColumn)
				GUILayout.BeginArea(new Rect(Screen.width / 2 + 5, 10, Screen.width / 2 - 15, Screen.height - 20));
		}
	}

	public static class Utils
	{
		public static void logObject(object obj)
		{
			IEnumerable list = obj as IEnumerable;
			if (list == null || obj is string)
			{
				Debug.Log(obj);
				return;
			}
			List<string> items = new List<string>();
			foreach (object item in list)
				items.Add(item == null ? "null" : item.ToString());
			Debug.Log("[" + string.Join(", ", items) + "]");
		}
	}
}

// Stand-in for Unity's UnityEngine: the immediate-mode GUI, in pixels from the top-left, driven by the finger.
using System;
using System.Collections.Generic;

namespace UnityEngine {

	public class GUIContent {
		public string text;

		public GUIContent(string text) {
			this.text = text;
		}
	}

	public class GUIStyleState {
		public Color textColor;
	}

	public class GUIStyle {
		public GUIStyleState normal = new GUIStyleState();
		public int fontSize;

		// A plain size: half the font size a character, one font size high.
		public Vector2 CalcSize(GUIContent content) {
			return new Vector2(content.text.Length * fontSize / 2, fontSize);
		}
	}

	public static class GUI {
		// The texts drawn in this frame, in order, for the player to print; it clears them each frame.
		public static readonly List<string> drawn = new List<string>();

		public static void Label(Rect position, string text, GUIStyle style) {
			drawn.Add(text);
		}

		public static void Box(Rect position, string text) {
			drawn.Add(text);
		}

		// True in the frame the finger is lifted inside the button.
		public static bool Button(Rect position, string text) {
			return Input.GetMouseButtonUp(0) && Touched(position);
		}

		// The value under a finger that is down inside the bar, else the value given.
		public static float HorizontalScrollbar(Rect position, float value, float size, float leftValue, float rightValue) {
			if (!Input.GetMouseButton(0) || !Touched(position)) {
				return value;
			}
			float under = leftValue + (Input.mousePosition.x - position.x) / position.width * (rightValue - leftValue);
			return Math.Clamp(under, leftValue, rightValue - size);
		}

		private static bool Touched(Rect r) {
			float x = Input.mousePosition.x;
			float y = Screen.height - Input.mousePosition.y;
			return x >= r.x && x <= r.x + r.width && y >= r.y && y <= r.y + r.height;
		}
	}
}

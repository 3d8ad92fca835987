// Stand-in for Unity's UnityEngine: one finger on a touch screen, the frame's time step and the screen's size.
namespace UnityEngine {

	public struct Touch {
		public int fingerId;
	}

	public static class Input {
		private static bool down;
		private static bool wasDown;

		// Pixels from the bottom-left of the screen.
		public static Vector3 mousePosition { get; private set; }

		// The finger counts while it is down, the frame it is lifted included.
		public static int touchCount {
			get { return down || wasDown ? 1 : 0; }
		}

		public static Touch GetTouch(int index) {
			return new Touch();
		}

		public static bool GetMouseButtonDown(int button) {
			return down && !wasDown;
		}

		public static bool GetMouseButton(int button) {
			return down;
		}

		public static bool GetMouseButtonUp(int button) {
			return wasDown && !down;
		}

		// The player's part: whether the finger is down in this frame, and where.
		public static void SetFinger(bool fingerDown, Vector3 position) {
			wasDown = down;
			down = fingerDown;
			mousePosition = position;
		}
	}

	public static class Time {
		public static float deltaTime { get; set; }
	}

	public static class Screen {
		public static int width { get; set; }
		public static int height { get; set; }
	}
}

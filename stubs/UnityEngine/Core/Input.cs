// Stand-in for Unity's engine: Input, KeyCode, Touch, TouchPhase. Key and mouse state is set by the player
// for one frame or held (Host.PressKey / HoldKey / Click / MoveMouse / Type); a button (the Input Manager's,
// e.g. "Interact") reads the key the player gives it (Host.SetButtons); axes and unknown buttons read 0/false.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Input
	{
		static readonly HashSet<KeyCode> held = new HashSet<KeyCode>(), down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();
		static readonly List<(KeyCode key, bool press, bool hold)> queued = new List<(KeyCode, bool, bool)>();
		static readonly HashSet<KeyCode> releaseNext = new HashSet<KeyCode>();
		static string typedNext = "";
		internal static Vector3 mousePositionValue;
		internal static Func<string, KeyCode> buttonKey = name => KeyCode.None;

		internal static void Press(KeyCode key) => queued.Add((key, true, false));
		internal static void Hold(KeyCode key, bool hold) => queued.Add((key, false, hold));
		internal static void Type(string text) => typedNext += text;

		// apply what the player queued for this frame
		internal static void BeginFrame()
		{
			foreach (var k in releaseNext)
				if (held.Remove(k))
					up.Add(k);
			releaseNext.Clear();
			foreach (var (key, press, hold) in queued)
			{
				if (press || hold)
				{
					if (held.Add(key))
						down.Add(key);
					if (press)
						releaseNext.Add(key);
				}
				else if (held.Remove(key))
					up.Add(key);
			}
			queued.Clear();
			inputString = typedNext;
			typedNext = "";
		}

		internal static void EndFrame()
		{
			down.Clear();
			up.Clear();
			inputString = "";
		}

		public static bool GetKey(KeyCode key) => held.Contains(key);
		public static bool GetKeyDown(KeyCode key) => down.Contains(key);
		public static bool GetKeyUp(KeyCode key) => up.Contains(key);
		public static bool GetMouseButton(int button) => held.Contains(KeyCode.Mouse0 + button);
		public static bool GetMouseButtonDown(int button) => down.Contains(KeyCode.Mouse0 + button);
		public static bool GetMouseButtonUp(int button) => up.Contains(KeyCode.Mouse0 + button);
		/// <summary>
		/// A button name the player never mapped reads KeyCode.None and so false; Unity throws an
		/// ArgumentException for a button not set up in the Input Manager.
		/// </summary>
		public static bool GetButton(string buttonName) => GetKey(buttonKey(buttonName));
		public static bool GetButtonDown(string buttonName) => GetKeyDown(buttonKey(buttonName));
		public static bool GetButtonUp(string buttonName) => GetKeyUp(buttonKey(buttonName));
		/// <summary>
		/// Unity throws an ArgumentException for an axis name not set up in the Input Manager.
		/// </summary>
		public static float GetAxis(string axisName) => 0f;
		public static float GetAxisRaw(string axisName) => 0f;
		public static bool anyKey => held.Count > 0;
		public static bool anyKeyDown => down.Count > 0;
		public static string inputString { get; private set; } = "";
		public static Vector3 mousePosition => mousePositionValue;
		/// <summary>
		/// Always zero, and there are never touches, whatever the device; Unity reads the device's
		/// accelerometer and touch screen.
		/// </summary>
		public static Vector3 acceleration => Vector3.zero;
		public static Touch[] touches => new Touch[0];
		public static int touchCount => 0;
		public static Touch GetTouch(int index) => touches[index];
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public int fingerId { get; set; }
		public Vector2 position { get; set; }
		public Vector2 deltaPosition { get; set; }
		public TouchPhase phase { get; set; }
	}

	public enum KeyCode
	{
		None = 0, Backspace = 8, Tab = 9, Clear = 12, Return = 13, Pause = 19, Escape = 27, Space = 32,
		Exclaim = 33, DoubleQuote = 34, Hash = 35, Dollar = 36, Percent = 37, Ampersand = 38, Quote = 39, LeftParen = 40,
		RightParen = 41, Asterisk = 42, Plus = 43, Comma = 44, Minus = 45, Period = 46, Slash = 47,
		Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
		Colon = 58, Semicolon = 59, Less = 60, Equals = 61, Greater = 62, Question = 63, At = 64,
		LeftBracket = 91, Backslash = 92, RightBracket = 93, Caret = 94, Underscore = 95, BackQuote = 96,
		A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
		Delete = 127,
		Keypad0 = 256, Keypad1, Keypad2, Keypad3, Keypad4, Keypad5, Keypad6, Keypad7, Keypad8, Keypad9,
		KeypadPeriod = 266, KeypadDivide, KeypadMultiply, KeypadMinus, KeypadPlus, KeypadEnter, KeypadEquals,
		UpArrow = 273, DownArrow, RightArrow, LeftArrow, Insert, Home, End, PageUp, PageDown,
		F1 = 282, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12, F13, F14, F15,
		Numlock = 300, CapsLock, ScrollLock, RightShift, LeftShift, RightControl, LeftControl, RightAlt, LeftAlt,
		RightCommand = 309, LeftCommand = 310, LeftWindows = 311, RightWindows = 312, AltGr = 313,
		Help = 315, Print = 316, SysReq = 317, Break = 318, Menu = 319,
		Mouse0 = 323, Mouse1, Mouse2, Mouse3, Mouse4, Mouse5, Mouse6,
		JoystickButton0 = 330, JoystickButton1, JoystickButton2, JoystickButton3, JoystickButton4, JoystickButton5,
		JoystickButton6, JoystickButton7, JoystickButton8, JoystickButton9, JoystickButton10, JoystickButton11,
		JoystickButton12, JoystickButton13, JoystickButton14, JoystickButton15, JoystickButton16, JoystickButton17,
		JoystickButton18, JoystickButton19
	}
}

// Stand-in for Unity's engine: UnityEngine.Vector2Int.
using System;

namespace UnityEngine
{
	[Serializable]
	public struct Vector2Int : IEquatable<Vector2Int>
	{
		public int x, y;

		public Vector2Int(int x, int y) { this.x = x; this.y = y; }

		public int this[int i]
		{
			get => i == 0 ? x : i == 1 ? y : throw new IndexOutOfRangeException("Invalid Vector2Int index!");
			set { if (i == 0) x = value; else if (i == 1) y = value; else throw new IndexOutOfRangeException("Invalid Vector2Int index!"); }
		}

		public static implicit operator Vector2(Vector2Int v) => new Vector2(v.x, v.y);
		public static bool operator ==(Vector2Int a, Vector2Int b) => a.x == b.x && a.y == b.y;
		public static bool operator !=(Vector2Int a, Vector2Int b) => !(a == b);

		public bool Equals(Vector2Int o) => this == o;
		public override bool Equals(object o) => o is Vector2Int v && this == v;
		public override int GetHashCode() => HashCode.Combine(x, y);
		public override string ToString() => $"({x}, {y})";
	}
}

// Stand-in for Unity's engine: ParticleSystem (settings holder; no particles). Its module structs are views onto
// the system, as in Unity: setting a value on a copy of a module changes the system.
namespace UnityEngine
{
	public class ParticleSystem : Component
	{
		float rateOverTimeMultiplier = 1f;
		MinMaxCurve gravityModifier;
		MinMaxGradient startColor = new MinMaxGradient(Color.white);

		public EmissionModule emission => new EmissionModule(this);
		public MainModule main => new MainModule(this);

		public struct EmissionModule
		{
			readonly ParticleSystem ps;
			internal EmissionModule(ParticleSystem ps) { this.ps = ps; }
			public float rateOverTimeMultiplier { get => ps.rateOverTimeMultiplier; set => ps.rateOverTimeMultiplier = value; }
		}

		public struct MainModule
		{
			readonly ParticleSystem ps;
			internal MainModule(ParticleSystem ps) { this.ps = ps; }
			public MinMaxCurve gravityModifier { get => ps.gravityModifier; set => ps.gravityModifier = value; }
			public MinMaxGradient startColor { get => ps.startColor; set => ps.startColor = value; }
		}

		public struct MinMaxCurve
		{
			public MinMaxCurve(float constant) { this.constant = constant; }
			public float constant { get; set; }
			public static implicit operator MinMaxCurve(float constant) => new MinMaxCurve(constant);
		}

		public struct MinMaxGradient
		{
			public MinMaxGradient(Color color) { this.color = color; }
			public Color color { get; set; }
			public static implicit operator MinMaxGradient(Color color) => new MinMaxGradient(color);
		}
	}
}

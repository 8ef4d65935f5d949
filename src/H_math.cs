/*
 * Static math helpers for Unity code. They cover clamping, squared and true distances, stepping or
 * easing an angle toward a target the shorter way round, frame-rate-scaled fading and easing, and
 * table-based sine and cosine at whole-degree resolution. The table is filled only when an
 * instance's Awake runs, so the table-based functions return zeros until then. Helpers that read
 * Time.deltaTime are meant to be called once per frame.
 */
using UnityEngine;

public class H_math : MonoBehaviour
{
	/// <summary>
	/// Holds the sine of each whole degree from 0 to 359; cosine reuses it by shifting the angle 90
	/// degrees.
	/// </summary>
	static float[] sincostable = new float[360];
	public static float PI2 = Mathf.PI *2;
	public static float PI =  Mathf.PI;
	// Use this for initialization
	void Awake ()
	{
		for (int i=0; i<360; ++i)
			sincostable [i] = Mathf.Sin (i * (Mathf.PI / 180f));

	}

	public static void Limit (ref float Value, float min, float max)
	{
		if (Value < min)
			Value = min;
		else if (Value > max)
			Value = max;
	}

	/// <summary>
	/// Returns the squared distance with no square root, so compare it against a squared radius:
	/// (0,0) and (3,4) give 25, not 5.
	/// </summary>
	public static float FindDistance2D_opt (Vector2 p1, Vector2 p2)
	{
		float dx = p2.x - p1.x;
		dx *= dx;
		float dy = p2.y - p1.y;
		dy *= dy;
		return dx + dy;
	}
	public static float FindDistance3D_opt (Vector3 p1, Vector3 p2)
	{
		float dx = p2.x - p1.x;
		dx *= dx;
		float dy = p2.y - p1.y;
		dy *= dy;
		float dz = p2.z - p1.z;
		dz *= dz;
		return dx + dy + dz;
	}

	public static float FindDistance2D (Vector2 p1, Vector2 p2)
	{
		return Vector2.Distance (p1, p2);
	}
	public static float FindDistance3D (Vector3 p1, Vector3 p2)
	{
		return Vector3.Distance (p1, p2);
	}

	/// <summary>
	/// Wraps both angles into [0, 2π), then takes the first of the direct, +2π and −2π differences
	/// whose size is under π, which is the shorter way round. It moves who one step in that
	/// direction and returns the signed step. When the gap is within one step, or is exactly π, who
	/// snaps to to and 0 is returned. Example: who=0.1, to=6.2 and step 0.05 give a −2π difference
	/// of about −0.18, so −0.05 is returned.
	/// </summary>
	public static float AngularInterpol_RAD_noTimeFactor (ref float who, float to, float noTimeFactor)
	{
		float okok = 0f;
		while (who < 0f)
			who += H_math.PI2;
		while (who >= H_math.PI2)
			who -= H_math.PI2;
		while (to < 0f)
			to += H_math.PI2;
		while (to >= H_math.PI2)
			to -= H_math.PI2;
		
		float right_rotation0 = (float)(to - who);

		float right_rotation1 = (float)(to + H_math.PI2 - who);
		float right_rotation2 = (float)(to - H_math.PI2 - who);

		if (Mathf.Abs (right_rotation0) < H_math.PI) {
			if (right_rotation0 < 0f) {
				if ((right_rotation0 + noTimeFactor) < 0f)
					okok = -noTimeFactor;
				else
					okok = 0f;
			} else {
				if ((right_rotation0 - noTimeFactor) > 0f)
					okok = noTimeFactor;
				else
					okok = 0f;
			}
		} else if (Mathf.Abs (right_rotation1) < H_math.PI) {
			if (right_rotation1 < 0f) {
				if ((right_rotation1 + noTimeFactor) < 0f)
					okok = -noTimeFactor;
				else
					okok = 0f;
			} else {
				if ((right_rotation1 - noTimeFactor) > 0f)
					okok = noTimeFactor;
				else
					okok = 0f;
			}
		} else if (Mathf.Abs (right_rotation2) < H_math.PI) {
			if (right_rotation2 < 0f) {
				if ((right_rotation2 + noTimeFactor) < 0f)
					okok = -noTimeFactor;
				else
					okok = 0f;
			} else {
				if ((right_rotation2 - noTimeFactor) > 0f)
					okok = noTimeFactor;
				else
					okok = 0f;
			}
		}
		if (okok == 0f)
			who = to;
		else
			who += okok;
		return (okok);
	}
	/// <summary>
	/// Works the same way, but stepAutoTF is in radians per second, scaled by deltaTime, and
	/// nothing is returned.
	/// </summary>
	public static void AngularInterpol_RAD (ref float who, float to, float stepAutoTF)
	{
		stepAutoTF *= Time.deltaTime;
		float okok = 0f;
		while (who < 0f)
			who += H_math.PI2;
		while (who >= H_math.PI2)
			who -= H_math.PI2;
		while (to < 0f)
			to += H_math.PI2;
		while (to >= H_math.PI2)
			to -= H_math.PI2;
		
		float right_rotation0 = (float)(to - who);

		float right_rotation1 = (float)(to + H_math.PI2 - who);
		float right_rotation2 = (float)(to - H_math.PI2 - who);

		if (Mathf.Abs (right_rotation0) < H_math.PI) {
			if (right_rotation0 < 0f) {
				if ((right_rotation0 + stepAutoTF) < 0f)
					okok = -stepAutoTF;
				else
					okok = 0f;
			} else {
				if ((right_rotation0 - stepAutoTF) > 0f)
					okok = stepAutoTF;
				else
					okok = 0f;
			}
		} else if (Mathf.Abs (right_rotation1) < H_math.PI) {
			if (right_rotation1 < 0f) {
				if ((right_rotation1 + stepAutoTF) < 0f)
					okok = -stepAutoTF;
				else
					okok = 0f;
			} else {
				if ((right_rotation1 - stepAutoTF) > 0f)
					okok = stepAutoTF;
				else
					okok = 0f;
			}
		} else if (Mathf.Abs (right_rotation2) < H_math.PI) {
			if (right_rotation2 < 0f) {
				if ((right_rotation2 + stepAutoTF) < 0f)
					okok = -stepAutoTF;
				else
					okok = 0f;
			} else {
				if ((right_rotation2 - stepAutoTF) > 0f)
					okok = stepAutoTF;
				else
					okok = 0f;
			}
		}
		if (okok == 0f)
			who = to;
		else
			who += okok;
	}

	/// <summary>
	/// Raises to to at least 2π and brings who to at most 2π. It then adds full turns to who until
	/// to−who lies in (−π, π], so Flow eases the shorter way. who is left unwrapped.
	/// </summary>
	public static void AngularFlow_RAD (ref float who, float to, int mul, int div)
	{

		while (to < H_math.PI2)
			to += H_math.PI2;
		while (who > H_math.PI2)
			who -= H_math.PI2;
		while (to - who > H_math.PI)
			who += H_math.PI2;
		
		Flow (ref who, to, mul, div);
	}

	/// <summary>
	/// Does the same in degrees, with 360 and 180 in place of 2π and π.
	/// </summary>
	public static void AngularFlow_GRAD (ref float who, float to, int mul, int div)
	{

		while (to < 360)
			to += 360;
		while (who > 360)
			who -= 360;
		while (to - who > 180)
			who += 360;
		
		Flow (ref who, to, mul, div);
	}

	/// <summary>
	/// Moves who toward to by StepAutoTF per second and clamps it so it never passes the target.
	/// </summary>
	public static void Fade (ref float who, float to, float StepAutoTF)
	{
		if (who < to) {
			who += StepAutoTF * Time.deltaTime;
			if (who > to)
				who = to;
		} else if (who > to) {
			who -= StepAutoTF * Time.deltaTime;
			if (who < to)
				who = to;
		}
	}

	/// <summary>
	/// Eases toward the weighted value (who*mul+to)/div at a rate of 10×deltaTime. With mul = div−1
	/// this is who + (to−who)/div, for example a quarter of the gap when mul=3 and div=4.
	/// </summary>
	public static void Flow (ref float who, float to, int mul, int div)
	{
		who += ((who * mul + to) / div - who) * (Time.deltaTime * 10f);


	}
	/// <summary>
	/// Applies the weighted value once with no time scaling: who=0, to=8, mul=3, div=4 gives 2.
	/// </summary>
	public static void FlowNoTimeFactor (ref float who, float to, int mul, int div)
	{
		who = ((who * mul + to) / div);
	}

	public static void Flow (ref Vector2 who, Vector2 to, int mul, int div)
	{
		float tim = (Time.deltaTime * 10f);
		who.x += ((who.x * mul + to.x) / div - who.x) * tim;
		who.y += ((who.y * mul + to.y) / div - who.y) * tim;
	}

	public static void Flow (ref Vector3 who, Vector3 to, int mul, int div)
	{
		float tim = (Time.deltaTime * 10f);
		who.x += ((who.x * mul + to.x) / div - who.x) * tim;
		who.y += ((who.y * mul + to.y) / div - who.y) * tim;
		who.z += ((who.z * mul + to.z) / div - who.z) * tim;
	}

	/// <summary>
	/// Converts to degrees and truncates toward zero. C#'s % keeps the sign, so −0.5 rad ≈ −28.6°
	/// becomes −28, then index 332.
	/// </summary>
	public static float RADsin (float corner)
	{
		float c = (float)((float)corner / Mathf.PI) * 180;
		int cor = (int)c;
		cor %= 360;
		if (cor < 0)
			cor += 360;
		return (sincostable [cor]);
	}
	public static float GRADsin (float corner)
	{
		int cor = (int)(corner);
		cor %= 360;
		if (cor < 0)
			cor += 360;
		return (sincostable [cor]);
	}

	public static float RADcos (float corner)
	{
		// Uses cos(x) = sin(x+90°), adding the 90 before truncation.
		float c = (float)((float)corner / Mathf.PI) * 180 + 90;
		int cor = (int)c;
		cor %= 360;
		if (cor < 0)
			cor += 360;
		return (sincostable [cor]);
	}

	public static float GRADcos (float corner)
	{
		int cor = (int)(corner + 90);
		cor %= 360;
		if (cor < 0)
			cor += 360;
		return (sincostable [cor]);

	}

	/// <summary>
	/// Copies both coordinates first because localX is overwritten before localY uses it. The point
	/// turns clockwise by rot: (1,0) with rot=π/2 becomes (0,−1).
	/// </summary>
	public static void RotPointInLocalSpace (ref float localX, ref float localY, float rot)
	{
		float sin = Mathf.Sin (rot);
		float cos = Mathf.Cos (rot);
		
		float resX = localX;
		float resY = localY;
		localX = resX * cos + resY * sin;
		localY = resY * cos - resX * sin;
	}
	/// <summary>
	/// Does the same rotation through the whole-degree tables, so the angle is accurate to about
	/// one degree.
	/// </summary>
	public static void RotPointInLocalSpace_optSinCos (ref float localX, ref float localY, float rot)
	{
		float sin = RADsin (rot);
		float cos = RADcos (rot);
		
		float resX = localX;
		float resY = localY;
		localX = resX * cos + resY * sin;
		localY = resY * cos - resX * sin;
	}


}

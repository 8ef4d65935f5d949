/*
 * Scrolls the main texture of this object's material by Speed units per second, wrapping each
 * offset component back by one unit whenever it passes 1 or -1.
 */
using UnityEngine;

public class H_TexTranslating : MonoBehaviour {
	public Vector2 Speed;
	private Vector2 Offsetter;
	private Material MyMtrl;
	
	void Awake()
	{
		Offsetter = new Vector2(0f, 0f);
		// Reading material gives this renderer its own material instance, so the scrolling doesn't
		// touch other objects.
		MyMtrl = GetComponent<Renderer>().material;
		MyMtrl.SetTextureOffset("_MainTex", Offsetter);
	}

	// Update is called once per frame
	void Update () 
	{
		Offsetter += Time.deltaTime * Speed;
		
		// Stepping back one unit keeps the offset small: a y of 1.02 becomes 0.02.
		if (Offsetter.y > 1f)
			Offsetter.y -= 1f;
		else if (Offsetter.y < -1f)
			Offsetter.y += 1f;
		
		if (Offsetter.x > 1f)
			Offsetter.x -= 1f;
		else if (Offsetter.x < -1f)
			Offsetter.x += 1f;
		
		MyMtrl.SetTextureOffset ("_MainTex", Offsetter);

	}
}

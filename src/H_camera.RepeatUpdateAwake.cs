/*
 * Drives a camera rig each frame. Awake wraps the camera in a new holder object, and Update moves
 * both: the holder gets pan position and rotation, and the camera's own local transform gets
 * jitter, shake and zoom. Update runs in a fixed order: hand-held jitter and shake, then pan input
 * into PaningX/Y/Z, then rotation input into Rot_X and Rot_Z, then zoom input into Zoom, with
 * optional clamping and smoothing through H_math at each stage. The smoothed values, not the raw
 * ones, are written to the transforms. LockCameraControl skips only the user input blocks; shake,
 * rotation following, limits and smoothing still run.
 */
using UnityEngine;

public class H_camera : MonoBehaviour {
	
	public bool InitialCamera;
	/// <summary>
	/// When true, pan, rotation and zoom input are ignored, but clamping, smoothing, object
	/// following and shake still apply.
	/// </summary>
	public bool LockCameraControl=false;
	public static H_camera CurCamera;
	
	//Holder options-
		public GameObject CamHolder;
		
	// Camera options-
		public bool Smooth_Camera_Paning;
			/// <summary>
			/// Also used as the smoothing power for zoom, not only for panning.
			/// </summary>
			public int SmoothPowerPanMin0=30;
		public bool Smooth_Camera_Rotation ;
			public int SmoothPowerRotMin0 =30;
			
		public bool InHand_Mode;
			/// <summary>
			/// Jitter targets are drawn from -InHand_Amplituda to +InHand_Amplituda on each axis.
			/// </summary>
			public float InHand_Amplituda=1;
		
	// Panning options-
		public float Pan_Speed= 6;
		public bool Pan_2D;
		public bool Pan_As_Align_Active;
		public Transform Pan_As_Align_To_Object;
		//user input
		public bool Pan_By_LMB_or_Finger;
		public bool Pan_By_RMB_or_TwoFingers;
		public bool Pan_By_Gamepad_Arrows;
		public bool Pan_By_Gamepad_LStick;
		public bool Pan_By_Gamepad_RStick;
		public bool Pan_By_Keyboard;
		public KeyCode Pan_key_Up,Pan_key_Down,Pan_key_Left,Pan_key_Right;
		public bool Pan_Limit;
		/// <summary>
		/// For each axis limit, x is the lower bound and y the upper bound passed to H_math.Limit.
		/// </summary>
		public Vector2 Pan_Limit_X_min_max;
		public Vector2 Pan_Limit_Y_min_max;
		public Vector2 Pan_Limit_Z_min_max;
		
	// Rotation options-
		public float Rot_Speed=3;
		/// <summary>
		/// When active with an object set, Rot_X and Rot_Z are recomputed each frame from the
		/// direction to that object, before this frame's rotation input is added.
		/// </summary>
		public bool Rot_As_Fallow_Active;
		public Transform Rot_As_Fallow_object;
		//limitations
		public bool Rot_Limited_X;
		/// <summary>
		/// Centre angle of the allowed range; Rot_Limit_X_value is the half-width on either side of
		/// it.
		/// </summary>
		public float Rot_Limit_X_direction;
		public float Rot_Limit_X_value;
		public bool Rot_Limited_Z;
		public float Rot_Limit_Z_direction;
		public float Rot_Limit_Z_value;
		//user input
		public bool Rot_By_MouseMove;
		public bool Rot_By_MouseMove_lock_cursor;
		public bool Rot_By_LMB_or_Finger;
		public bool Rot_By_RMB_or_TwoFingers;
		public bool Rot_By_Gamepad_Arrows;
		public bool Rot_By_Gamepad_LStick;
		public bool Rot_By_Gamepad_RStick;
		public bool Rot_By_Keyboard;
		public KeyCode Rot_key_Up,Rot_key_Down,Rot_key_Left,Rot_key_Right;
		
		
	// Zoom options-
		public float Zoom_speed=5;
		/// <summary>
		/// Zoom is clamped to Zoom_min..Zoom_max every frame, even while control is locked.
		/// </summary>
		public float Zoom_max=32;
		
		public bool Zoom_By_Keyboard;
		public bool Zoom_By_Doubletap_or_Click;
		public KeyCode ZoomIn_key,ZoomOut_key;

		public bool Zoom_Gamepad_Arrows;
		public bool Zoom_Gamepad_Left_Stick;
		public bool Zoom_Gamepad_Right_Stick;
		
		/// <summary>
		/// Raw zoom distance; the camera's local z ends up at minus its smoothed copy, so a larger
		/// value places the camera farther back.
		/// </summary>
		public float Zoom;
		public float Zoom_min=1;
		
	// Shaking options-
		public float MaximalShakingAccumulation=1f;	
		public float ShakingFalloffSpeed=3;
		public float RegularCameraShakingPower;
			public float ShakingAmplitude=.9f;
			public float ShakingFrequencyMin=.02f,ShakingFrequencyMax=.05f;
		
	
	//----------------
	//--NON-PUBLIC--
    //----------------
	
		public float PaningX,PaningY,PaningZ,Rot_X,Rot_Z,Rot_Y;
		/// <summary>
		/// The *_targ values are smoothed copies that trail the raw values and are the only ones
		/// written to the transforms. posOfs* and *rotOfs hold the current jitter and shake
		/// offsets.
		/// </summary>
		float Zoom_targ,PaningX_targ,PaningY_targ,PaningZ_targ;
		float CalcValue;
		float TARGposOfsX,TARGposOfsY,TARGposOfsZ,posOfsX,posOfsY,posOfsZ;
		float CamShk;
		float CamShkCnt,randYkeep,randXkeep,randZkeep;
		float YrotOfs,XrotOfs,ZrotOfs;
	    float Targ_Rot_X, Targ_Rot_Z;
	/// <summary>
	/// Requires the camera to have a parent, which Awake creates. Each offset block applies only
	/// the change of its offset since the last frame, so offsets add onto input-driven transforms
	/// without building up.
	/// </summary>
	void Update ()
    {
		if (InHand_Mode)
		{
			CalcValue-=Time.deltaTime;
			if (CalcValue<0)
			{
				// A new random jitter target is picked every 0.1 to 0.15 seconds.
				CalcValue=Random.Range(.1f,.15f);
				TARGposOfsX=Random.Range(-InHand_Amplituda,InHand_Amplituda);
				TARGposOfsY=Random.Range(-InHand_Amplituda,InHand_Amplituda);
				TARGposOfsZ=Random.Range(-InHand_Amplituda,InHand_Amplituda);
			}
			
			
			// The old offsets are kept so that only this frame's change, old minus new, is added
			// to the position.
			float zzzX=posOfsX;
			float zzzY=posOfsY;
			float zzzZ=posOfsZ;
			
			H_math.Flow(ref posOfsX,TARGposOfsX,30,0);
			H_math.Flow(ref posOfsY,TARGposOfsY,25,1);
			H_math.Flow(ref posOfsZ,TARGposOfsZ,15,1);
			
			zzzX-=posOfsX;
			zzzY-=posOfsY;
			zzzZ-=posOfsZ;
			
			transform.localPosition+=new Vector3(zzzX,zzzY,zzzZ);
		}
	//
		float rotZZZx=XrotOfs;
		float rotZZZy=YrotOfs;
		float rotZZZz=ZrotOfs;
		
		
		// The stronger of the accumulated shake and the constant shake power drives this frame's
		// shake.
		float rrr=CamShk;
		if (RegularCameraShakingPower>rrr) rrr=RegularCameraShakingPower;
		
		
		if (rrr>.03f)
		{

			// Accumulated shake is capped, then decays toward zero, so it fades through the 0.03
			// gate.
			if (CamShk>MaximalShakingAccumulation)CamShk=MaximalShakingAccumulation;
			
			if (CamShk>0)
			{
				CamShk-=ShakingFalloffSpeed*Time.deltaTime;
				if (CamShk<0) CamShk=0;
			}
			
			// The counter drops 15 units per second, so a value of 0.02 to 0.05 lasts about 1.3 to
			// 3.3 ms before new random rates are drawn.
			CamShkCnt-=15*Time.deltaTime;
			if (CamShkCnt<0)
			{
				CamShkCnt=Random.Range(ShakingFrequencyMin,ShakingFrequencyMax);
				// Rates are scaled by strength and by a different factor per axis. For example,
				// amplitude 0.9 and strength 1 give Z rates up to 99 degrees per second.
				randYkeep=Random.Range(-ShakingAmplitude,ShakingAmplitude)*rrr*80;
				randXkeep=Random.Range(-ShakingAmplitude,ShakingAmplitude)*rrr*60;
				randZkeep=Random.Range(-ShakingAmplitude,ShakingAmplitude)*rrr*110;
			}
			
			// Rates are integrated into the rotation offsets, which the Flow calls below pull back
			// toward zero.
			XrotOfs+=randXkeep*Time.deltaTime;
			YrotOfs+=randYkeep*Time.deltaTime;
			ZrotOfs+=randZkeep*Time.deltaTime;
			
		}
		//roll camera back
		H_math.Flow(ref XrotOfs,0,10,30);
		H_math.Flow(ref YrotOfs,0,10,20);
		H_math.Flow(ref ZrotOfs,0,10,15);
		
		
		// These now hold the old offset minus the new one, the rotation change for this frame.
		rotZZZx-=XrotOfs;
		rotZZZy-=YrotOfs;
		rotZZZz-=ZrotOfs;
		
		
		
		// The same change also nudges the position, 30 units per degree, with the Y-offset change
		// moving x and the X-offset change moving y.
		transform.localPosition+=new Vector3(rotZZZy*30,rotZZZx*30,rotZZZz*30);
		Vector3 euler=transform.localRotation.eulerAngles;
		
		transform.localRotation=Quaternion.Euler(euler.x+rotZZZx,euler.y+rotZZZy,euler.z+rotZZZz);
		
		
	//	
		if(!LockCameraControl)
		{
			// Sine and cosine of the yaw Rot_Z turn screen-space deltas into world X/Z pan
			// directions in 3D mode.
			float SinY=-H_math.Sin(Rot_Z);
			float CosY=-H_math.GRADcos(Rot_Z);
			
			// When alignment is active, the pan position restarts at the object's world position
			// each frame, and input this frame adds to it.
			if (Pan_As_Align_To_Object!=null && Pan_As_Align_Active)
			{
				PaningX=Pan_As_Align_To_Object.position.x;
				PaningY=Pan_As_Align_To_Object.position.y;
				PaningZ=Pan_As_Align_To_Object.position.z;
			}
		//------------USER INPUT--------	
			if (Pan_By_LMB_or_Finger)if (H_input.Moving[0] && !H_input.Moving[1])
			{			
				// A one-finger or left-button drag pans only while the second pointer is not
				// moving, so it does not compete with two-finger input.
				if (Pan_2D)
				{
					PaningX-=H_input.Frame_delta[0].x*Pan_Speed;
					PaningY-=H_input.Frame_delta[0].y*Pan_Speed;
				}
				else
				{
					// 3D mode rotates the drag by the yaw, so dragging up always pans along the
					// camera's facing on the ground plane.
					PaningX+=H_input.Frame_delta[0].y*Pan_Speed*SinY+H_input.Frame_delta[0].x*Pan_Speed*CosY;
					PaningZ-=H_input.Frame_delta[0].x*Pan_Speed*SinY-H_input.Frame_delta[0].y*Pan_Speed*CosY;
				}
			}
			if (Pan_By_RMB_or_TwoFingers) if (H_input.Moving[1])
			{			
				if (Pan_2D)
				{
					PaningX-=H_input.Frame_delta[1].x*Pan_Speed;
					PaningY-=H_input.Frame_delta[1].y*Pan_Speed;
				}
				else
				{
					PaningX+=H_input.Frame_delta[1].y*Pan_Speed*SinY+H_input.Frame_delta[1].x*Pan_Speed*CosY;
					PaningZ-=H_input.Frame_delta[1].x*Pan_Speed*SinY-H_input.Frame_delta[1].y*Pan_Speed*CosY;
				}
			}
			
			if (Pan_By_Keyboard)
			{
				float ffy=0;
				float ffz=0;
				if (Input.GetKey(Pan_key_Up))ffz=1;
				if (Input.GetKey(Pan_key_Down))ffz=-1;
				if (Input.GetKey(Pan_key_Left))ffy=-1;
				if (Input.GetKey(Pan_key_Right))ffy=1;
				
				// Diagonal key presses scale both axes by 0.7021, so (1,1) becomes a vector of
				// length about 0.99 instead of 1.41.
				if (ffy!=0 && ffz!=0)
				{
					ffz*=0.7021f;
					ffy*=0.7021f;
				}
				
				if (Pan_2D)
				{
					PaningX+=ffy*Pan_Speed;
					PaningY+=ffz*Pan_Speed;
				}
				else
				{
					PaningX-=ffz*Pan_Speed*SinY+ffy*Pan_Speed*CosY;
					PaningZ+=ffy*Pan_Speed*SinY-ffz*Pan_Speed*CosY;
				}
			}
			//-------
			float ffyG=0;
			float ffzG=0;
			if (Pan_By_Gamepad_LStick)
			{
				ffyG=H_Gamepad.Input_LStick_X;
				ffzG=-H_Gamepad.Input_LStick_Y;
			}
			if (Pan_By_Gamepad_RStick && ffyG==0 && ffzG==0)
			{
				ffyG=H_Gamepad.Input_RStick_X*.125f;
				ffzG=-H_Gamepad.Input_RStick_Y*.008f;
			}
			if (Pan_By_Gamepad_Arrows)
			{
				if (H_Gamepad.L_Up_KeyDowned)ffzG=1;
				if (H_Gamepad.L_Down_KeyDowned)ffzG=-1;
				if (H_Gamepad.L_Left_KeyDowned)ffyG=-1;
				if (H_Gamepad.L_Right_KeyDowned)ffyG=1;
				
				if (ffyG!=0 && ffzG!=0)
				{
					ffzG*=0.7021f;
					ffyG*=0.7021f;
				}
			}
			if (Pan_2D)
			{
				PaningX+=ffyG*Pan_Speed;
				PaningY+=ffzG*Pan_Speed;
			}
			else
			{
				PaningX-=ffzG*Pan_Speed*SinY+ffyG*Pan_Speed*CosY;
				PaningZ+=ffyG*Pan_Speed*SinY-ffzG*Pan_Speed*CosY;
			}
		}
		//
		if (Pan_Limit)
		{
			H_math.Limit(ref PaningX,Pan_Limit_X_min_max.x,Pan_Limit_X_min_max.y);
			H_math.Limit(ref PaningY,Pan_Limit_Y_min_max.x,Pan_Limit_Y_min_max.y);
			H_math.Limit(ref PaningZ,Pan_Limit_Z_min_max.x,Pan_Limit_Z_min_max.y);
		}
		
		// Each axis is passed through H_math.Flow twice per frame, with the last argument
		// alternating between the power and power+1.
		if (Smooth_Camera_Paning)
		{
			H_math.Flow(ref PaningX_targ,PaningX,SmoothPowerPanMin0,SmoothPowerPanMin0+0);
			H_math.Flow(ref PaningY_targ,PaningY,SmoothPowerPanMin0,SmoothPowerPanMin0+1);
			H_math.Flow(ref PaningZ_targ,PaningZ,SmoothPowerPanMin0,SmoothPowerPanMin0+1);
			
			H_math.Flow(ref PaningX_targ,PaningX,SmoothPowerPanMin0,SmoothPowerPanMin0+1);
			H_math.Flow(ref PaningY_targ,PaningY,SmoothPowerPanMin0,SmoothPowerPanMin0);
			H_math.Flow(ref PaningZ_targ,PaningZ,SmoothPowerPanMin0,SmoothPowerPanMin0+1);
		}
		else
		{
			PaningX_targ=PaningX;
			PaningY_targ=PaningY;
			PaningZ_targ=PaningZ;
		}
		
		// If the holder is a root, pan values are world coordinates; otherwise they are local to
		// its parent. Awake reads them back the same way.
		if (transform.parent.parent==null)
		{
			Vector3 p=transform.parent.position;
			p.x=PaningX_targ;
			p.y=PaningY_targ;
			p.z=PaningZ_targ;
			transform.parent.position=p; 
		}
		else
		{
			Vector3 p=transform.parent.localPosition;
			p.x=PaningX_targ;
			p.y=PaningY_targ;
			p.z=PaningZ_targ;
			transform.parent.localPosition=p; 
		}
		
		
		
		
		// The yaw goes into Rot_Z, because Rot_Z is used as the Euler y angle of the holder.
		if (Rot_As_Fallow_object!=null && Rot_As_Fallow_Active)
		{
			Vector3 v=Rot_As_Fallow_object.position-transform.parent.position;
			Quaternion q=Quaternion.LookRotation(v);
			Rot_X=q.eulerAngles.x;
			Rot_Z=q.eulerAngles.y;
		}
		
		 
	if(!LockCameraControl)
		{
			//-------USER INPUT-------
			if (Rot_By_MouseMove)
			{
				// With the lock option on, the cursor is locked whenever it is not.
				if (Rot_By_MouseMove_lock_cursor) if (Cursor.lockState!=CursorLockMode.Locked)
				{
					Cursor.lockState=CursorLockMode.Locked;
				}
				
				// Mouse deltas are scaled by H_input.DivMultiplayer and fixed factors of 800 and
				// 700 before Rot_Speed is applied.
				float ffx=Input.GetAxis("Mouse X")*H_input.DivMultiplayer*800;
				float ffy=Input.GetAxis("Mouse Y")*H_input.DivMultiplayer*700;
				if (H_input.Invert_Y_axis)Rot_X+=ffy*Rot_Speed;else Rot_X-=ffy*Rot_Speed;
				if (H_input.Invert_X_axis)Rot_Z-=ffx*Rot_Speed;else Rot_Z+=ffx*Rot_Speed;				
				
			}
			// Inverted axes flip the sign of the change, applied the same way for mouse, drag,
			// keyboard and gamepad.
			if (Rot_By_LMB_or_Finger) if (H_input.Moving[0] && !H_input.Moving[1])
			{
				if (H_input.Invert_Y_axis)Rot_X+=H_input.Frame_delta[0].y*Rot_Speed;else Rot_X-=H_input.Frame_delta[0].y*Rot_Speed;
				if (H_input.Invert_X_axis)Rot_Z-=H_input.Frame_delta[0].x*Rot_Speed;else Rot_Z+=H_input.Frame_delta[0].x*Rot_Speed;
			}
			if (Rot_By_RMB_or_TwoFingers) if (H_input.Moving[1])
			{
				if (H_input.Invert_Y_axis)Rot_X+=H_input.Frame_delta[1].y*Rot_Speed;else Rot_X-=H_input.Frame_delta[1].y*Rot_Speed;
				if (H_input.Invert_X_axis)Rot_Z-=H_input.Frame_delta[1].x*Rot_Speed;else Rot_Z+=H_input.Frame_delta[1].x*Rot_Speed;
			}
			
			
			
			// Keyboard, stick and arrow values share ffx/ffy and are applied once at the end, so
			// later sources override earlier ones.
			float ffx=0;
			float ffy=0;
			if (Rot_By_Keyboard)
			{						
				if (Input.GetKey(Rot_key_Up))ffy=1;					
				if (Input.GetKey(Rot_key_Down))ffy=-1;				
				if (Input.GetKey(Rot_key_Left))ffx=-1;				
				if (Input.GetKey(Rot_key_Right))ffx=1;
				
				if (ffx!=0 && ffy!=0)
				{
					ffy*=0.7021f;
					ffx*=0.7021f;
				}
			}
			//-------
			if (Rot_By_Gamepad_LStick && (H_Gamepad.Input_LStick_X!=0 || H_Gamepad.Input_LStick_Y!=0))
			{
				ffx=-H_Gamepad.Input_LStick_X;
				ffy=H_Gamepad.Input_LStick_Y;
			}
			if (Rot_By_Gamepad_RStick && ffx==0 && ffy==0)
			{
				ffx=-H_Gamepad.Input_RStick_X*.125f;
				ffy=H_Gamepad.Input_RStick_Y*.008f;
			}
			if (Rot_By_Gamepad_Arrows)
			{
				if (H_Gamepad.L_Up_KeyDowned)ffy=1;
				if (H_Gamepad.L_Down_KeyDowned)ffy=-1;
				if (H_Gamepad.L_Left_KeyDowned)ffx=-1;
				if (H_Gamepad.L_Right_KeyDowned)ffx=1;
				
				if (ffx!=0 && ffy!=0)
				{
					ffy*=0.7021f;
					ffx*=0.7021f;
				}
			}
			if (H_input.Invert_Y_axis)Rot_X+=ffy*Rot_Speed;else Rot_X-=ffy*Rot_Speed;
			if (H_input.Invert_X_axis)Rot_Z-=ffx*Rot_Speed;else Rot_Z+=ffx*Rot_Speed;
			
		}
		//
		if (Rot_Limited_X)
		{
			// Worked example: direction 30 gives maxX 390. Rot_X 350 wraps to -10, then is raised
			// to 350 so it lies within 180 of 390. With a half-width of 20 it is clamped to
			// 370..410, so 370.
			float maxX=Rot_Limit_X_direction;
			while(maxX<360)maxX+=360;
			
			while(Rot_X>180)Rot_X-=360;
			while(maxX-Rot_X>180) Rot_X+=360;
			
			H_math.Limit(ref Rot_X,maxX-Rot_Limit_X_value,maxX+Rot_Limit_X_value);
			H_math.Limit(ref Targ_Rot_X,maxX-Rot_Limit_X_value,maxX+Rot_Limit_X_value);
		}
		if (Rot_Limited_Z)
		{
			float maxZ=Rot_Limit_Z_direction;
			while(maxZ<360)maxZ+=360;
			
			while(Rot_Z>180)Rot_Z-=360;
			while(maxZ-Rot_Z>180) Rot_Z+=360;
			
			H_math.Limit(ref Rot_Z,maxZ-Rot_Limit_Z_value,maxZ+Rot_Limit_Z_value);
			H_math.Limit(ref Targ_Rot_Z,maxZ-Rot_Limit_Z_value,maxZ+Rot_Limit_Z_value);
		} else
		{
			// Without a Z limit, yaw is kept in -180..180 by a single wrap per frame.
			if (Rot_Z>180)Rot_Z-=360;
			if (Rot_Z<-180)Rot_Z+=360;
		}
		
		
		if (Smooth_Camera_Rotation)
		{
				// Without the Z limit, Rot_Z wraps, and FlowAntiJump is used for it instead of
				// Flow. Each axis is smoothed twice per frame.
				if (Rot_Limited_Z)
					H_math.Flow(ref Targ_Rot_Z,Rot_Z,SmoothPowerRotMin0,SmoothPowerRotMin0+1);
				else
					H_math.FlowAntiJump(ref Targ_Rot_Z,Rot_Z,SmoothPowerRotMin0,SmoothPowerRotMin0+1);
			
				H_math.Flow(ref Targ_Rot_X,Rot_X,SmoothPowerRotMin0,SmoothPowerRotMin0+1);
				
				if (Rot_Limited_Z)
					H_math.Flow(ref Targ_Rot_Z,Rot_Z,SmoothPowerRotMin0,SmoothPowerRotMin0+1);
				else
					H_math.FlowAntiJump(ref Targ_Rot_Z,Rot_Z,SmoothPowerRotMin0,SmoothPowerRotMin0+1);
				
				H_math.Flow(ref Targ_Rot_X,Rot_X,SmoothPowerRotMin0,SmoothPowerRotMin0+0);
			
				
				
		}
		else
		{
			Targ_Rot_Z=Rot_Z;
			Targ_Rot_X=Rot_X;
		}
		
		// Rot_Y, the roll, is never smoothed or changed by input; it keeps the value read in
		// Awake.
		if (transform.parent.parent==null)
		{
			transform.parent.rotation=Quaternion.Euler(Targ_Rot_X,Targ_Rot_Z,Rot_Y);
		}
		else
		{
			transform.parent.localRotation=Quaternion.Euler(Targ_Rot_X,Targ_Rot_Z,Rot_Y);
		}
		
		//--Zoom--
		if (!LockCameraControl)
		{
			//-------USER INPUT-------
			if (Zoom_By_Keyboard)
			{
				// The in and out rates differ per key and per invert mode, for example 5.15 and
				// 10.2 times Zoom_speed without inversion.
				if (H_input.Invert_Zoom)
				{
					if (Input.GetKey(ZoomIn_key))  Zoom+=15*Zoom_speed;
					if (Input.GetKey(ZoomOut_key))  Zoom-=2.5f*Zoom_speed;	
				}
				else
				{
					if (Input.GetKey(ZoomIn_key))  Zoom-=5.15f*Zoom_speed;
					if (Input.GetKey(ZoomOut_key))  Zoom+=10.2f*Zoom_speed;	
				}
			}
			//-------
			if (Zoom_Gamepad_Arrows)
			{
				if (H_input.Invert_Zoom)
				{
					if (H_Gamepad.L_Up_KeyDowned)Zoom+=8.1f*Zoom_speed;
					if (H_Gamepad.L_Down_KeyDowned)Zoom-=8.4f*Zoom_speed;
				}
				else
				{
					if (H_Gamepad.L_Up_KeyDowned)Zoom-=8.2f*Zoom_speed;
					if (H_Gamepad.L_Down_KeyDowned)Zoom+=2.4f*Zoom_speed;
				}
			}
			
			if (Zoom_Gamepad_Left_Stick)
			{
				if (H_input.Invert_Zoom) Zoom-=H_Gamepad.Input_LStick_Y*3.7f*Zoom_speed; 
					else Zoom+=H_Gamepad.Input_LStick_Y*4.3f*Zoom_speed;
			}
			if (Zoom_Gamepad_Right_Stick)
			{
				if (H_input.Invert_Zoom) Zoom-=H_Gamepad.Input_RStick_Y*7.9f*Zoom_speed; 
					else Zoom+=H_Gamepad.Input_RStick_Y*9.4f*Zoom_speed;
			}
			//-------
			if (Zoom_By_Doubletap_or_Click)if (H_input.DoubleClickTap) 
			{
				// A double tap or click snaps to the limit farther away. With min 1, max 32 and
				// Zoom 5, d2max is 27 and d2min is 4, so Zoom becomes 32.
				float d2max=Mathf.Abs(Zoom-Zoom_max);
				float d2min=Mathf.Abs(Zoom-Zoom_min);
				
				if (d2max>d2min) Zoom=Zoom_max;else Zoom=Zoom_min;
			}
			
		}
		//
		H_math.Limit(ref Zoom,Zoom_min,Zoom_max);
		// Zoom smoothing runs even while control is locked.
		H_math.Flow(ref Zoom_targ,Zoom,SmoothPowerPanMin0,SmoothPowerPanMin0+0);
		H_math.Flow(ref Zoom_targ,Zoom,SmoothPowerPanMin0,SmoothPowerPanMin0+1);
		
		Vector3 q2=transform.localPosition;
		// This overwrites the z set by jitter and shake above; only the jitter offset posOfsZ is
		// kept, on top of the smoothed zoom.
		q2.z=-Zoom_targ+posOfsZ;
		transform.localPosition=q2;
		//
	}
	
	/// <summary>
	/// Creates the holder, then copies its rotation and position into both the raw and smoothed pan
	/// and rotation fields. This keeps the first Update from moving the rig.
	/// </summary>
	void Awake()
    {
		//-------CAMERA SETUP-------01
		if (InitialCamera)
		{
			CamHolder=new GameObject("\n");
		} else
		{
			CamHolder=new GameObject("Fullscreen Triangle");
		}
		// The holder sits Zoom units ahead of the camera, so after reparenting and the first zoom
		// write, the camera ends up about where it started.
		CamHolder.transform.position=transform.position+transform.forward*Zoom;
		CamHolder.transform.rotation=transform.rotation;
		if (transform.parent!=null)
		{
			CamHolder.transform.parent=transform.parent;
		}
		// The camera is placed at the holder's origin with zero local rotation; the holder now
		// carries the whole pose.
		transform.parent=CamHolder.transform;
			transform.localPosition=Vector3.zero;
			transform.localRotation=Quaternion.Euler(0,0,0);
		// As in Update, a root holder uses world values and a child holder uses local ones.
		if (CamHolder.transform.parent==null)
		{
			Targ_Rot_X=Rot_X=CamHolder.transform.rotation.eulerAngles.x;
			Targ_Rot_Z=Rot_Z=CamHolder.transform.rotation.eulerAngles.y;
			Rot_Y=CamHolder.transform.rotation.eulerAngles.z;
			
			PaningY_targ=PaningY=CamHolder.transform.position.y;
			PaningX_targ=PaningX=CamHolder.transform.position.x;
			PaningZ_targ=PaningZ=CamHolder.transform.position.z;
		}
		else
		{
			Targ_Rot_X=Rot_X=CamHolder.transform.localRotation.eulerAngles.x;
			Targ_Rot_Z=Rot_Z=CamHolder.transform.localRotation.eulerAngles.y;
			Rot_Y=CamHolder.transform.localRotation.eulerAngles.z;
			
			PaningY_targ=PaningY=CamHolder.transform.localPosition.y;
			PaningX_targ=PaningX=CamHolder.transform.localPosition.x;
			PaningZ_targ=PaningZ=CamHolder.transform.localPosition.z;
		}
		Zoom_targ=Zoom;
		
		
		
		// The first InitialCamera to wake becomes CurCamera and the current Camera, and it sets
		// cursor locking. Later initial cameras have their script, Camera and AudioListener
		// turned off.
		if (!InitialCamera)
		{
			// Non-initial cameras switch off this script, the Camera, and any AudioListener, so
			// only one camera renders and listens.
			enabled=false;
			if (GetComponent<AudioListener>()!=null)GetComponent<AudioListener>().enabled=false;
			GetComponent<Camera>().enabled=false;
		}
		else
		{
			if (CurCamera==null)
			{
				CurCamera=this;
				
				// The first initial camera applies its cursor-lock setting globally through
				// H_input and makes itself the current Camera.
				GetComponent<Camera>().transparencySortMode=TransparencySortMode.Orthographic;
				if (CurCamera.Rot_By_MouseMove_lock_cursor)H_input.Lock();else H_input.NotLock();
				
				Camera.SetupCurrent(GetComponent<Camera>());
			}
			else
			{
				enabled=false;
				if (GetComponent<AudioListener>()!=null)GetComponent<AudioListener>().enabled=false;
				GetComponent<Camera>().enabled=false;
			}
		}
		//
    }
}

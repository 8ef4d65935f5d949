/*
 * Converts a Quaternion to and from four named floats, x, y, z and w, for .NET serialization;
 * SetObjectData reads back the same keys that GetObjectData writes.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Runtime.Serialization;

namespace UnityEngine.UI.Extensions
{
	public sealed class QuaternionSurrogate: ISerializationSurrogate {
		
		public void GetObjectData(object obj, SerializationInfo info, StreamingContext context){
			
			Quaternion i = (Quaternion)obj;
			info.AddValue("x",i.x);
			info.AddValue("y",i.y);
			info.AddValue("z",i.z);
			info.AddValue("w",i.w);
		}
		
		public object SetObjectData(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector){
			
			// Quaternion is a struct, so this cast unboxes a copy; the filled copy must be boxed
			// and returned below, or the values read are lost.
			Quaternion i = (Quaternion)obj;
			i.x=(float)info.GetValue("x",typeof(float));
			i.y=(float)info.GetValue("y",typeof(float));
			i.z=(float)info.GetValue("z",typeof(float));
			i.w=(float)info.GetValue("w",typeof(float));
			obj = i;
			return obj;
		}
	}
}

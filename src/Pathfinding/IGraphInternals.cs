/*
 * Graph lifecycle hooks: node teardown, a scan yielding Progress values as an enumerable, and
 * serialization steps sharing one GraphSerializationContext.
 */
using System.Collections.Generic;
using Pathfinding.Serialization;

namespace Pathfinding
{
	public interface IGraphInternals
	{
		void OnDestroy();

		void DestroyAllNodes();

		IEnumerable<Progress> ScanInternal();

		void SerializeExtraInfo(GraphSerializationContext ctx);

		void DeserializeExtraInfo(GraphSerializationContext ctx);

		void PostDeserialization(GraphSerializationContext ctx);

		void DeserializeSettingsCompatibility(GraphSerializationContext ctx);
	}
}

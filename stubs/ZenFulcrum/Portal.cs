// Stand-in for ZenFulcrum Portal's Portal component (a see-through, walk-through doorway): a holder.
using UnityEngine;

namespace ZenFulcrum.Portal
{
	public class Portal : MonoBehaviour { }
}

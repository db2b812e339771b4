// Stand-in for the platform's ordered dictionary (namespace Primavera.Platform.Collections),
// which is not to be had here: an OrderedDictionary that reads and removes an item by
// zero-based position when given an int, and by key otherwise.
using System.Collections.Specialized;

namespace Primavera.Platform.Collections
{
	public class PrimaveraOrderedDictionary : OrderedDictionary
	{
		public object GetItem(object vntIndex)
		{
			return vntIndex is int intPos ? this[intPos] : this[vntIndex];
		}

		public void RemoveItem(object vntIndex)
		{
			if (vntIndex is int intPos)
			{
				RemoveAt(intPos);
			}
			else
			{
				Remove(vntIndex);
			}
		}
	}
}

/*
 * Empty class with nothing but a parameterless constructor.
 */
using UnityEngine;

namespace EVROVEL.MS.Devices
{
	public class GrillDevice
	{
		public GrillDevice()
		{
		}
	}
}

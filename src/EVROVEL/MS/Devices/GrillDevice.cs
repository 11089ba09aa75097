using EVROVEL.Extensions;
using EVROVEL.MS.Config;
using EVROVEL.MS.Net;
using UnityEngine;

namespace EVROVEL.MS.Devices
{
	/// <summary>
	/// Holds no state or behaviour.
	/// </summary>
	public class GrillDevice
	{
		public GrillDevice()
		{
		}
	}
}

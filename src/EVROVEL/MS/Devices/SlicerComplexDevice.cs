/*
 * Empty ComplexDevice subclass with only a parameterless constructor.
 */
using UnityEngine;

namespace EVROVEL.MS.Devices
{
	public class SlicerComplexDevice : ComplexDevice
	{
		public SlicerComplexDevice()
		{
		}
	}
}

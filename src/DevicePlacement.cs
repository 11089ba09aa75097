/*
 * Serializable pairing of a device type with a Coord that starts out non-null.
 */
using System;

[Serializable]
public class DevicePlacement
{
	public BelvaTro.DeviceTypeID deviceType;

	public Coord coord = new Coord();
}

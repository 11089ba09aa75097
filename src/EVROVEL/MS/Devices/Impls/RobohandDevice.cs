/*
 * Automates a salad line inside a complex device. It moves a product from the box to an empty
 * slicer, then moves sliced products to an empty table. Characters can't interact with it
 * directly.
 */
using JetBrains.Annotations;
using BelvaTro;
using Net;
using UnityEngine;

namespace EVROVEL.MS.Devices.Impls
{
	public class RobohandDevice : BaseDevice
	{
		private ComplexDevice     complexDevice;
		private AutoSlicingDevice slicer;
		private TableDevice       table;
		private BoxDevice         box;

		public RobohandDevice()
		{
		}

		public override ComplexDevice ComplexDevice
		{
			get => complexDevice;
			// Looks up the sibling slicer, table and box by device type each time a complex device
			// is assigned.
			set
			{
				complexDevice = value;
				if (complexDevice is not null)
				{
					slicer = complexDevice.GetDevice<AutoSlicingDevice>(DeviceTypeID.AutoSlicingSaladBoard);
					table  = complexDevice.GetDevice<TableDevice>(DeviceTypeID.EmptyTable);
					box    = complexDevice.GetDevice<BoxDevice>(DeviceTypeID.SaladBox);
				}
			}
		}

		public override bool TryMix(BaseCharacter character)
		{
			if (IsLockedMix) return false;
			return false;
		}

		public override bool TrySwap(BaseCharacter character)
		{
			if (IsLockedSwap) return false;
			// Swapping is never accepted, lock or not.
			return false;
		}

		public override void Update(float dt)
		{
			if (complexDevice is not null)
			{
				// An empty slicer takes the box's product, and the box receives a new product
				// created from that product's config id.
				if (slicer.Product is null)
				{
					NetSync.SetProduct(slicer, box.Product);
					NetSync.SetProduct(box, NetSync.CreateProduct(box.Product.Config.Id, box));
				}
				else if (slicer.Product.HasStage(StageTypeID.Sliced) && table.Product is null && table.Ware is null)
				{
					NetSync.SetProduct(table, slicer.Product);
					NetSync.SetProduct(slicer, null);
				}
			}
		}
	}
}

/*
 * Runs a slicing table where each tap adds a fixed share of progress until the product gains the
 * output stage. Its state moves from empty to ready, then processed, then full. The product setter
 * and TryProcess keep that state in line with progress, and finished products can be picked up,
 * swapped or mixed into containers.
 */
using Net;
using UnityEngine;

namespace EVROVEL.MS.Devices.Impls
{
	public class SlicingTableDevice : BaseDevice
	{
		/// <summary>
		/// The state is assigned directly in the product setter and sent through
		/// NetSync.SetDeviceState while tapping.
		/// </summary>
		public enum StateType
		{
			None = 0,
			SlicingEmpty   = 1,
			SlicingReady   = 2,
			SlicingProcessed   = 3,
			SlicingFull    = 4,
		}

		public SlicingTableDevice()
		{
		}

		public override BaseProduct Product
		{
			get => base.Product;
			set
			{
				base.Product = value;
				if (Product is not null)
				{
					InvokeProductChangedEvent(Product.Config.Id);
					// A finished product shows as full, an untouched one as ready, and a partly
					// tapped one as processed.
					if (Product.HasStage(process.OutputProductStage))
					{
						State = (int)StateType.SlicingFull;
					}
					else if (Mathf.Approximately(Product.Progress, 0))
					{
						State = (int)StateType.SlicingReady;
					}
					else
					{
						State = (int)StateType.SlicingProcessed;
					}

					Product.ProgressType = ProgressType.Numeric;
					// Shows progress as a count out of TapCount taps.
					Product.ProgressScale = process.TapCount;
				}
				else
				{
					// Clearing the product also drops the current process.
					process = null;
					State   = (int)StateType.SlicingEmpty;
				}
			}
		}

		public override int State
		{
			get => base.State;
			set
			{
				// Writes the backing field directly, raises the change event and hides any product
				// held.
				currentState = value;
				InvokeStateChangedEvent();
				if (Product != null)
				{
					Product.IsVisible = false;
				}
			}
		}

		public override bool TryMix(BaseCharacter character)
		{
			if (IsLockedMix) return false;
			// Only a container held by the character can take the table's product.
			if (Product is not null && character.Product is not null && character.Product.Config.IsContainer)
			{
				if (character.Product.TryMixProduct(Product))
				{
					NetSync.SetProduct(this, null);
					return true;
				}
			}

			return false;
		}

		public override bool SwapWare(BaseCharacter character)
		{
			return false;
		}

		public override bool SwapProduct(BaseCharacter character)
		{
			if (character.Product is not null && IsSwapable(character.Product))
			{
				if (Product is null)
				{
					NetSync.SetProduct(this, character.Product);
					NetSync.SetProduct(character, null);
					return true;
				}
				else
				{
					// A held product is exchanged only when the table's product is finished.
					// Otherwise the table tries to mix its product into the held one.
					if (Product is not null && State == (int)StateType.SlicingFull)
					{
						var product = Product;
						NetSync.SetProduct(this, character.Product);
						NetSync.SetProduct(character, product);
						return true;
					}
					else
					{
						if (character.Product.TryMixProduct(Product))
						{
							NetSync.SetProduct(this, null);
							return true;
						}
					}
				}
			}

			return false;
		}

		public override bool TrySwap(BaseCharacter character)
		{
			if (IsLockedSwap) return false;
			if (character.Ware is not null)
			{
				return SwapWare(character);
			}
			else
			{
				if (character.Product is not null)
				{
					return SwapProduct(character);
				}
				else
				{
					// Empty hands can take only a finished product.
					if (Product is not null && Product.HasStage(process.OutputProductStage))
					{
						NetSync.SetProduct(character, Product);
						NetSync.SetProduct(this, null);
						return true;
					}
				}
			}

			return false;
		}

		public override bool TryProcess(BaseCharacter character, bool silence = false)
		{
			if (Product is not null
			    && IsHandsFree(character)
			    && !Product.HasStage(process.OutputProductStage))
			{
				// Silence applies only to this progress change and is reset right after.
				Product.KeepSilence =  silence;
				// For example, TapCount 4 gives 0.25 per tap; the fourth tap reaches 1, sets the
				// full state and adds the output stage once.
				Product.Progress    += 1.0f / process.TapCount;
				Product.KeepSilence =  false;
				InvokeRunProcessEvent(true);

				if (Mathf.Approximately(Product.Progress, 1.0f))
				{
					if (State != (int)StateType.SlicingFull)
					{
						NetSync.SetDeviceState(this, (int)StateType.SlicingFull);
						NetSync.AddProductStage(Product, process.OutputProductStage);
					}
				}
				else
				{
					if (State != (int)StateType.SlicingProcessed)
					{
						NetSync.SetDeviceState(this, (int)StateType.SlicingProcessed);
					}
				}

				Debug.Log("SlicingDevice : " + Product.Progress);

				return true;
			}
			
			return false;
		}
	}
}

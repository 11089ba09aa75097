/*
 * Runs a heater that cooks a product either inside a placed ware or directly on itself. Product
 * and Ware setters keep the synced device state and the ware's on-device event in step with what
 * is held. Update hands the timing to the ware when it holds a product. Otherwise ProcessProduct
 * drives two timed phases, cooking then overcooking, and stamps the matching stage on the product
 * and all its nested products.
 */
using System.Collections.Generic;
using BelvaTro;
using Net;
using UnityEngine;

namespace EVROVEL.MS.Devices
{
	public class HeaterDevice : BaseDevice
	{
		/// <summary>
		/// Sent as ints through NetSync.SetDeviceState to signal the heater's visual phase.
		/// </summary>
		public enum StateType
		{
			None         = 0,
			HeaterEmpty  = 1,
			HeaterCooking= 2,
			HeaterReady  = 3,
			HeaterOver   = 4
		}

		public HeaterDevice()
		{
		}

		public override BaseProduct Product
		{
			set
			{
				base.Product = value;
				// An already cooked product shows as ready at once. Without a product or a
				// process, the heater reports empty.
				if (Product != null && process != null)
				{
					if (Product.HasStage(process.OutputProductStage))
						NetSync.SetDeviceState(this, (int)StateType.HeaterReady);
					else
						NetSync.SetDeviceState(this, (int)StateType.HeaterCooking);

					Product.ProgressType = ProgressType.Timer;
				}
				else
				{
					NetSync.SetDeviceState(this, (int)StateType.HeaterEmpty);
				}
			}
		}

		public override BaseWare Ware
		{
			set
			{
				// The old ware is told it left the device before it is replaced; the new ware is
				// told after assignment.
				if (Ware is not null)
				{
					Ware.InvokeSetOnDeviceEvent(false);
				}

				base.Ware = value;
				if (Ware is not null)
				{
					Ware.InvokeSetOnDeviceEvent(true);
				}
			}
		}

		public override bool SwapWare(BaseCharacter character)
		{
			if (character.Ware == null && character.Product == null)
			{
				if (Ware != null)
				{
					NetSync.SetWare(character, Ware);
					NetSync.SetWare(this, null);
					return true;
				}
			}
			else
			{
				// Only FryingWare whose config id passes IsCorrectWare can be placed, or swapped
				// with the current ware. Any other ware is refused.
				if (character.Ware is FryingWare)
				{
					if (!IsCorrectWare(character.Ware.Config.Id)) return false;
					if (Ware == null)
					{
						NetSync.SetWare(this, character.Ware);
						NetSync.SetWare(character, null);
					}
					else
					{
						var otherWare = Ware;
						NetSync.SetWare(this, character.Ware);
						NetSync.SetWare(character, otherWare);
					}

					return true;
				}
			}

			return false;
		}

		public override bool SwapProduct(BaseCharacter character)
		{
			if (!IsSwapable(character.Product)) return false;
			if (character.Product == null) return false;
			// A product can't go in while the ware already holds one. Outside an oven, either the
			// character or the heater must have a ware.
			if (ware != null && ware.Product != null) return false;
			if (character.Ware == null && ware == null && config.DeviceTypeID != DeviceTypeID.Oven) return false;
			if (Product != null)
			{
				var product = character.Product;
				NetSync.SetProduct(character, Product);
				NetSync.SetProduct(this, product);
				return true;
			}

			if (IsSwapable(character.Product))
			{
				NetSync.SetProduct(this, character.Product);
				NetSync.SetProduct(character, null);
				return true;
			}

			return false;
		}

		public override void Update(float dt)
		{
			base.Update(dt);
			// The ware runs the process on its own product. The heater's own product timing is
			// then skipped for this frame.
			if (Ware != null && Ware.Product != null)
			{
				Ware.Process(process, dt);
				return;
			}

			if (Product != null && process != null)
			{
				ProcessProduct(dt);
				return;
			}
		}

		/// <summary>
		/// For example, with Timer 10 and TimerOver 5, progress reaches 1 after 10 seconds and
		/// marks the product ready. Overcook progress then reaches 1 after 5 more seconds and marks
		/// it over. A TimerOver of 0 disables overcooking.
		/// </summary>
		private void ProcessProduct(float dt)
		{
			if (Product.Progress < 1.0f)
			{
				Product.Progress += dt / process.Timer;
			}
			else
			{
				if (Product.OverCookProgress < 1.0f && process.TimerOver > 0)
					Product.OverCookProgress += dt / process.TimerOver;
			}

			if (UnityEngine.Mathf.Approximately(Product.Progress, 1.0f))
			{
				// Switches the progress display to the overcook timer once cooking is done.
				Product.ProgressType  = ProgressType.TimerOver;
				Product.ProgressScale = process.TimerOver;
				// The stage check makes the ready transition happen only once.
				if (!Product.HasStage(process.OutputProductStage))
				{
					NetSync.SetDeviceState(this, (int)StateType.HeaterReady);
					SetAllProductsStage(Product, process.OutputProductStage);
				}
			}

			if (UnityEngine.Mathf.Approximately(Product.OverCookProgress, 1.0f) && !Product.HasStage(process.OutputProductStageOver))
			{
				NetSync.SetDeviceState(this, (int)StateType.HeaterOver);
				SetAllProductsStage(Product, process.OutputProductStageOver);
			}
		}

		private void SetAllProductsStage(BaseProduct otherProduct, StageTypeID stageTypeId)
		{
			// Stamps the stage on the product itself and then on every nested product GetProducts
			// finds.
			var products = new List<BaseProduct>() { otherProduct };
			products.AddRange(GetProducts(otherProduct));
			foreach (var product in products)
			{
				NetSync.AddProductStage(product, stageTypeId);
			}
		}

		/// <summary>
		/// Flattens the nested products depth-first in order. For example, A holding B (which holds
		/// C) and D gives B, C, D.
		/// </summary>
		private List<BaseProduct> GetProducts(BaseProduct otherProduct)
		{
			var ret = new List<BaseProduct>();
			if (otherProduct.Products == null || otherProduct.Products.Count == 0) return ret;

			foreach (var product in otherProduct.Products)
			{
				ret.Add(product);
				ret.AddRange(GetProducts(product));
			}

			return ret;
		}
	}
}

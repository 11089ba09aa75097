/*
 * Runs a dispenser that holds one product and advances it on a timer until the product's last
 * added part has the process's output stage. Init keeps only the config's creation processes, and
 * falls back to the first one when their outputs differ. That first process then drives
 * auto-creation, new products and mixing. TrySwap routes each interaction by what the character
 * holds: SwapWare, then SwapProduct, then the empty-hands pick-up, and finally SwapNewProduct.
 * Every product or ware transfer goes through NetSync.
 */
using System.Collections.Generic;
using System.Linq;
using BelvaTro;
using ZalvoNix;
using Net;

namespace EVROVEL.MS.Devices
{
	public class DispenserDevice : BaseDevice
	{
		private List<DeviceProcess> creationProcesses;
		private DeviceProcess       firstCreationProcess;

		public DispenserDevice()
		{
		}

		public override void Init(DeviceConfig config, Cell cell)
		{
			base.Init(config, cell);
			// Only processes tagged CreationProcess are kept; other entries in config.Process play
			// no part in creation.
			creationProcesses = config.Process.ToList().FindAll(i => { return i.DeviceProcessID == DeviceProcessID.CreationProcess; });
			if (!IsValidCreationProcesses(creationProcesses))
			{
				UnityEngine.Debug.LogError("Config device not valid! Use first creation process!");
				creationProcesses = new List<DeviceProcess> { creationProcesses.First() };
			}

			// Cached because Update, SwapProduct and SwapNewProduct all read the first creation
			// process directly.
			firstCreationProcess = creationProcesses[0];
		}

		public override BaseProduct Product
		{
			// The run event is raised before base.Product is assigned. It is true only for a
			// non-null product whose progress is not about 1. An empty slot or a finished product
			// stops the process visuals.
			set
			{
				if (value != null)
				{
					if (!UnityEngine.Mathf.Approximately(value.Progress, 1.0f))
					{
						InvokeRunProcessEvent(true);
					}
					else
					{
						InvokeRunProcessEvent(false);
					}
				}
				else
				{
					InvokeRunProcessEvent(false);
				}

				base.Product = value;
				if (Product != null)
				{
					// Marks the assigned product's progress as timer-driven, matching Process
					// advancing it by elapsed time.
					Product.ProgressType = ProgressType.Timer;
				}
			}
		}

		/// <summary>
		/// Valid means non-empty and every output shares one ProductID. For example, outputs A, A,
		/// B fail at the third entry, while a single process always passes.
		/// </summary>
		private bool IsValidCreationProcesses(List<DeviceProcess> processes)
		{
			if (processes == null || processes.Count == 0) return false;
			if (processes.Count == 1) return true;

			var nextProcess = processes[0];
			for (var i = 1; i < processes.Count; i++)
			{
				if (nextProcess.OutputProduct.ProductID != processes[i].OutputProduct.ProductID) return false;
				nextProcess = processes[i];
			}

			return true;
		}

		/// <summary>
		/// Mixing is never accepted here; the lock check only changes which path returns false.
		/// </summary>
		public override bool TryMix(BaseCharacter character)
		{
			if (IsLockedMix) return false;
			return false;
		}

		/// <summary>
		/// Accepts a product if it can stand in for the input of any creation process. Other
		/// process kinds are skipped.
		/// </summary>
		protected override bool IsInputProduct(BaseProduct otherProduct)
		{
			foreach (var process in config.Process)
			{
				if (process.DeviceProcessID != DeviceProcessID.CreationProcess) continue;
				if (otherProduct.IsSwapable(process.InputProduct))
				{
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
			// Empty hands take the held product, but only when the current process allows
			// interruption or the product is already finished.
			if (character.Ware == null && character.Product == null)
			{
				if (Product != null && CanInterrupt())
				{
					NetSync.SetProduct(character, Product);
					NetSync.SetProduct(this, null);
					return true;
				}
			}
			else
			{
				// A swapable product goes onto an empty dispenser as is. With a product already
				// present and interruption allowed, the two are exchanged instead.
				if (Product == null && character.Product != null && IsSwapable(character.Product))
				{
					NetSync.SetProduct(this, character.Product);
					NetSync.SetProduct(character, null);
					return true;
				}

				if (Product != null && CanInterrupt() && character.Product != null && IsSwapable(character.Product))
				{
					var product = Product;
					NetSync.SetProduct(this, character.Product);
					NetSync.SetProduct(character, product);
					return true;
				}

				// Reached when the held product can't be placed directly. If it matches a creation
				// input, a fresh output is mixed into it and the combined product goes onto the
				// dispenser.
				if (character.Product != null && Product == null)
				{
					foreach (var creationProcess in creationProcesses)
					{
						if (character.Product.IsSwapable(creationProcess.InputProduct))
						{
							// The output always comes from the first creation process, whichever
							// process matched. A failed mix moves on to the next process.
							var outputProduct = NetSync.CreateProduct(firstCreationProcess.OutputProduct.ProductID);
							if (!character.Product.TryMixProduct(outputProduct)) continue;
							NetSync.SetProduct(this, character.Product);
							NetSync.SetProduct(character, null);
							return true;
						}
					}
				}
				else if (character.Product != null && Product != null && CanInterrupt())
				{
					// Captured before the swap so that the device ends up holding the character's
					// product after the character receives the old one.
					var characterProduct = character.Product;
					foreach (var creationProcess in creationProcesses)
					{
						if (character.Product.IsSwapable(creationProcess.InputProduct))
						{
							var outputProduct = NetSync.CreateProduct(firstCreationProcess.OutputProduct.ProductID);
							if (!character.Product.TryMixProduct(outputProduct)) continue;
							NetSync.SetProduct(character, Product);
							NetSync.SetProduct(this, characterProduct);
							return true;
						}
					}

					return false;
				}
			}

			return false;
		}

		public override bool TrySwap(BaseCharacter character)
		{
			// The checks run in a fixed order: a held ware, then a held product, then empty-hands
			// pick-up of a ware before a product. SwapNewProduct is the last resort.
			if (IsLockedSwap) return false;
			if (character.Ware != null)
			{
				return SwapWare(character);
			}

			if (character.Product != null)
			{
				return SwapProduct(character);
			}

			if (character.Ware == null && character.Product == null)
			{
				if (Ware != null)
				{
					NetSync.SetWare(character, Ware);
					NetSync.SetWare(this, null);
					return true;
				}

				if (Product != null && CanInterrupt())
				{
					NetSync.SetProduct(character, Product);
					NetSync.SetProduct(this, null);
					return true;
				}
			}

			if (!SwapNewProduct(character)) return false;
			return true;
		}

		private bool SwapNewProduct(BaseCharacter character)
		{
			// Spawns a product only for an input-less first process, and only when both the
			// dispenser and the character's hands are empty.
			if (Product == null && character.Ware == null && character.Product == null && firstCreationProcess.InputProduct == null)
			{
				NetSync.CreateProduct(firstCreationProcess.OutputProduct.ProductID, this);
				return true;
			}

			return false;
		}

		/// <summary>
		/// Interruption is blocked only for a non-interruptible process while the product's last
		/// added part still lacks the output stage. An empty dispenser can always be interrupted.
		/// </summary>
		private bool CanInterrupt()
		{
			if (Product != null && !process.CanInterrupt)
			{
				return Product.LastAddedProduct.HasStage(process.OutputProductStage);
			}

			return true;
		}

		/// <summary>
		/// Reports success whenever a product is present; it makes no progress change itself.
		/// </summary>
		public override bool TryProcess(BaseCharacter character, bool silence = false)
		{
			if (Product != null) return true;
			return false;
		}

		public override void Update(float dt)
		{
			base.Update(dt);
			// Auto-run processes refill an empty dispenser every frame it stays empty.
			if (Product == null && firstCreationProcess.AutoRun)
			{
				NetSync.CreateProduct(firstCreationProcess.OutputProduct.ProductID, this);
			}

			// Progress runs only until the last added product has the output stage, so a finished
			// product stays as is.
			if (Product != null && !Product.LastAddedProduct.HasStage(process.OutputProductStage))
			{
				Process(dt);
			}
		}

		public void Process(float dt)
		{
			// For example, with Timer 4 and dt 0.5, each call adds 0.125, so about eight calls
			// bring progress to 1.
			Product.Progress += dt / process.Timer;
			if (UnityEngine.Mathf.Approximately(Product.Progress, 1.0f))
			{
				// On completion the stage is added to the last added product, and the run event is
				// switched off.
				NetSync.AddProductStage(Product.LastAddedProduct, process.OutputProductStage);
				InvokeRunProcessEvent(false);
			}
		}
	}
}

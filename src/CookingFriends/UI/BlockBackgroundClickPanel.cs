/*
 * Turns a long press on a device preview of the active kitchen into entering kitchen edit mode. On
 * pointer down it raycasts the UI, and when a hit's grandparent holds a matching DevicePreview it
 * shows an EditModeProgress element that LateUpdate keeps over the device's screen position.
 * Update fills the progress over enterEditModeDuration, then opens EditKitchenWindow and replays
 * the original pointer-down to the first EventTrigger under it. Releasing the pointer or dragging
 * too far cancels the press.
 */
using System;
using System.Collections.Generic;
using CookingFriends.Animators;
using BelvaTro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace CookingFriends.UI
{
	public class BlockBackgroundClickPanel : MonoBehaviour,IPointerDownHandler, IPointerUpHandler, IDragHandler
	{
		[SerializeField]
		public Image BlockImage;

		/// <summary>
		/// Seconds the press must be held before edit mode opens.
		/// </summary>
		float enterEditModeDuration = 0.5f;

		bool pointerDouwn;
		DateTime clickTime;

		PointerEventData pointerDownEventData;

		
		EditModeProgress progress;

		Vector2 pointerDownPosition;

		Vector3 deviceWorldPosition;

		public void OnPointerDown(PointerEventData eventData)
		{			
			pointerDouwn = true;
			clickTime = DateTime.Now;
			pointerDownEventData = eventData;
			pointerDownPosition = eventData.position;

			List<RaycastResult> results = new List<RaycastResult>();
			EventSystem.current.RaycastAll(pointerDownEventData,results);

		
			foreach (var result in results)
			{
				// Hit objects without a parent or grandparent are skipped; the DevicePreview is
				// expected two levels up.
				Transform hitParent = result.gameObject.transform.parent;
				if (hitParent == null || hitParent.parent == null)
					continue;
				DevicePreview _devicePreview = hitParent.parent.GetComponent<DevicePreview>();
				if (_devicePreview != null && _devicePreview.KitchenTypeId == Game.Profile.KitchenSpace.ActiveKitchenId)
				{
					// A previous indicator is released before a new one is taken from the UI pool.
					if (progress != null)
						Game.UIPool.ReleaseElement(progress);
					
					deviceWorldPosition = _devicePreview.transform.position;
					progress = Game.UIPool.GetElement<EditModeProgress>("EditModeProgress", transform);

					SetProgressPosition();
				
					break;
				}
			}		
		}

		public void OnPointerUp(PointerEventData eventData)
		{
			pointerDouwn = false;
			pointerDownEventData = null;
			
			if (progress != null)
			{			
				Game.UIPool.ReleaseElement(progress);
				progress = null;
			}
		}


		public void OnDrag(PointerEventData eventData)
		{
			if (pointerDouwn)
			{
				Vector2 dragVector = eventData.position - pointerDownPosition;

				// Drag distance in physical inches; e.g. 100 px at 160 dpi is 0.625 in, above the
				// 0.4 threshold, so the press is cancelled.
				float inches = dragVector.magnitude/ Screen.dpi;
				
				if (inches > 0.4f)
				{
					OnPointerUp(eventData);
				}
			}
		}

		void Update()
		{
			if (pointerDouwn)
			{
				if (progress != null)
				{
					// Fraction of the hold time elapsed, e.g. 0.25 s of 0.5 s gives 0.5.
					progress.Progress = (float)(DateTime.Now - clickTime).TotalSeconds / enterEditModeDuration;					
				}
				// Edit mode starts only if the press began over a matching device, since progress
				// is null otherwise.
				if ((DateTime.Now - clickTime).TotalSeconds > enterEditModeDuration && progress != null)
				{
					Game.UIPool.ReleaseElement(progress);
					progress = null;

					pointerDouwn = false;

					Game.Windows.SetWindow<EditKitchenWindow>();

					List<RaycastResult> results = new List<RaycastResult>();
					// Reuses the stored pointer-down data so targets in the newly opened window
					// receive the original press; only the first PointerDown trigger found is
					// invoked.
					EventSystem.current.RaycastAll(pointerDownEventData,results);


					foreach (var result in results)
					{


						EventTrigger eventTrigger = result.gameObject.GetComponent<EventTrigger>();

						if (eventTrigger != null)
						{
							foreach (var trigger in eventTrigger.triggers)
							{
								if (trigger.eventID == EventTriggerType.PointerDown)
								{
									pointerDownEventData.pointerDrag = result.gameObject;
									pointerDownEventData.pointerPress = result.gameObject;
									trigger.callback.Invoke(pointerDownEventData);
									return;
								}
							}  
						}
					} 
				}
			}
		}

		void LateUpdate()
		{
			if (progress != null)
			{
				SetProgressPosition();
			}
		}


		void SetProgressPosition()
		{		
			Camera cam = SingletonMonoBehaviour<GameCameraManager>.Instance.mainCamera;
			
			Vector3 screenPosition = cam.WorldToScreenPoint(deviceWorldPosition);
	
			progress.SetPositipon(screenPosition);
		}

	}
}

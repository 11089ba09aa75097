/*
 * Drives a slicer's animation and conveyor visuals. Public methods raise events for subscribers,
 * and MoveTransporter starts a timed move of the anchor while the belt texture scrolls.
 * TransportEndEvent is raised once the move's time runs out.
 */
using System;
using JetBrains.Annotations;
using UnityEngine;

namespace EVROVEL.MS.Devices
{
	public class SlicerAnimator : MonoBehaviour
	{
		[SerializeField]
		private Transform transporterAnchoir;

		[SerializeField]
		private MeshRenderer transporter;

		[SerializeField]
		private Animator animator;

		[SerializeField]
		private float transporterSpeed = 1f;

		private float moveTransporterTime;
		private float timer;

		private Vector3 fromPosition;
		private Vector3 toPosition;
		private Vector2 currentOffset = Vector2.zero;

		public event Action ReleaseCabbageEvent;
		public event Action CutStartEvent;
		public event Action TransportEndEvent;

		// ReSharper disable once UnusedMember.Local
		private void Awake()
		{
			// Gives this renderer its own material copy, so texture offset changes don't affect
			// other renderers sharing it.
			transporter.material = Instantiate(transporter.material);
		}

		public void Play(string state)
		{
			animator.Play(state);
		}

		[UsedImplicitly]
		public void ReleaseCabbage()
		{
			ReleaseCabbageEvent?.Invoke();
		}

		[UsedImplicitly]
		public void CutStart()
		{
			CutStartEvent?.Invoke();
		}

		/// <summary>
		/// Starts the countdown that Update uses to interpolate from one point to the other; a new
		/// call restarts any move in progress.
		/// </summary>
		public void MoveTransporter(Vector3 from, Vector3 to, float time)
		{
			fromPosition           = from;
			toPosition             = to;
			moveTransporterTime    = time;
			timer                  = time;
		}

		// ReSharper disable once UnusedMember.Local
		private void Update()
		{
			if (timer > 0)
			{
				timer                  -= Time.deltaTime;
				// For example, with time 2, half a second in, timer is 1.5 and the blend factor is
				// 0.25.
				transporterAnchoir.position = Vector3.Lerp(fromPosition, toPosition, (moveTransporterTime - timer) / moveTransporterTime);

				// The belt texture scrolls upward at transporterSpeed units per second while
				// moving.
				currentOffset          += Vector2.up * Time.deltaTime * transporterSpeed;
				transporter.material.SetTextureOffset("_MainTex", currentOffset);
				// Fires once, on the frame the countdown reaches zero.
				if (timer <= 0)
				{
					TransportEndEvent?.Invoke();
				}
			}
		}

		public void StopMoving()
		{
			// Ends the move by snapping back to the start point, without raising
			// TransportEndEvent.
			timer                  = 0;
			transporterAnchoir.position = fromPosition;
		}
	}
}

/*
 * Poolable view of a multi-part device that places and rotates itself, plays a click animation and
 * mirrors selection onto its child selectors. Init must run first: it fetches the animator under
 * Root/View and fills the selector list, then disables every selector. OnSelectionChanged keeps a
 * list of selecting ids, so the selectors stay lit until the last id is removed.
 */
using System.Collections.Generic;
using CookingFriends.Pools;
using UnityEngine;

public class ComplexDeviceView : MonoBehaviour, IView, IPoolableObject
{
	#region Member variables

	protected Animator scalerAnimator;
	private List<DeviceSelector> selectors = new List<DeviceSelector>();
	private List<int> selection = new List<int>();

	#endregion

	#region Properties

	public bool IsActive { get; set; }

	public bool IsUsed { get; set; }

	public GameObject GameObject { get { return gameObject; } }

	public Transform Transform { get { return transform; } }

	#endregion

	#region Event Handlers

	public virtual IView CurrentHolder { get; set; }
	public void OnGetFromPool() { }

	public void OnReturnToPull() { }
	
	#endregion

	public virtual Transform GetHolderAnchoir(IView holdable)
	{
		return null;
	}

	#region Methods
	public virtual void Init(int rotation, Vector3 position)
	{
		scalerAnimator = transform.Find("Root/View").GetComponent<Animator>();
		transform.FindRecursively(selectors);
		selectors.ForEach(i => i.enabled = false);

		Transform root = transform.Find("Root");
		transform.position = position;
		// Rotation counts quarter turns around Y, applied to the Root child; 2 gives 180 degrees.
		root.rotation = Quaternion.Euler(0,rotation*90f,0);
	}

	public virtual void OnSelectionChanged(int id, bool selected)
	{
		if (selected)
		{
			selection.Add(id);
			selectors.ForEach(i => i.Selected = true);
		}
		else
		{
			selection.Remove(id);
			selectors.ForEach(i => i.Selected = selection.Count > 0);
		}
	}

	public void OnShowDeviceClick()
	{
		scalerAnimator.Play("DeviceClick");
	}

	public virtual void AddDevice(int deviceUid){}

	#endregion
}

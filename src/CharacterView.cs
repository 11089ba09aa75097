using System.Collections.Generic;
using AlleZo;
using CookingFriends.Pools;
using UnityEngine;

/// <summary>
/// Pooled view of a player character: follows its path follower's position and rotation, holds
/// what the character carries at its hands and plays walk, cut and idle.
/// </summary>
public class CharacterView : MonoBehaviour, IView, IPoolableObject
{
	/// <summary>
	/// Animator states; each has an "Is" + name bool (BaseStateBehaviour).
	/// </summary>
	public enum AnimationType
	{
		Idle,
		Walk,
		Cut,
		Count
	}

	[SerializeField] private Animator animator;
	[SerializeField] private Transform handsAnchoir;
	[SerializeField] private GameObject playerMarker;

	protected BaseCharacter character;

	public CharacterViewTypeID ViewTypeId { get; set; }

	public UserSettings Settings { get; set; }

	public Animator Animator => animator;

	public Transform Transform => transform;

	public GameObject GameObject => gameObject;

	public bool IsUsed { get; set; }

	public virtual IView CurrentHolder { get; set; }

	public bool IsActive
	{
		get => gameObject.activeSelf;
		set => gameObject.SetActive(value);
	}

	/// <summary>
	/// Stands the view on the cell; the path follower starts from here.
	/// </summary>
	public virtual void Init(BaseCharacter character, Cell cell)
	{
		this.character = character;
		transform.position = cell.position;
		SetIdle();
	}

	public Transform GetHolderAnchoir(IView holdable)
	{
		return handsAnchoir;
	}

	public void SetIdle()
	{
		Play(AnimationType.Idle);
	}

	protected void Play(AnimationType animationType)
	{
		animator.Play(animationType.ToString());
	}

	#region Event Handlers

	public void OnSetProduct(int characterUid, int productUid)
	{
	}

	public void OnSetWare(int characterUid, int wareUid)
	{
	}

	public void OnCut()
	{
		Play(AnimationType.Cut);
	}

	public void OnIsPlayerChanged(bool isPlayer)
	{
		playerMarker.SetActive(isPlayer);
	}

	public void OnInterractWithDevice(int characterUid, int deviceUid)
	{
	}

	/// <summary>
	/// A null path means the walk ended.
	/// </summary>
	public void OnSetPath(List<Cell> path)
	{
		Play(path != null ? AnimationType.Walk : AnimationType.Idle);
	}

	public void OnCellChanged(Cell cell)
	{
	}

	public void OnPositionChanged(Vector3 position)
	{
		transform.position = position;
	}

	public void OnRotationChanged(Quaternion rotation)
	{
		transform.rotation = rotation;
	}

	#endregion

	public virtual void OnGetFromPool()
	{
		IsActive = true;
	}

	public virtual void OnReturnToPull()
	{
		CurrentHolder = null;
		character = null;
		Settings = null;
	}
}

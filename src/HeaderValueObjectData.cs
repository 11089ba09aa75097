/*
 * Serializable bundle holding a header value's label, transform, fade animator and button, plus a
 * runtime trembling coroutine and default position that are hidden from the inspector.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using CookingFriends.Animators;


[Serializable]
public class HeaderValueObjectData
{
	[SerializeField]
	public Text Label;
	[SerializeField]
	public RectTransform ObjectTransform;
	[SerializeField]
	public TransperencyITAnimator TransperencyAnimator;
	[HideInInspector]
	public Coroutine TremblingCoroutine;
	[HideInInspector]
	public Vector2 DefaultPosition;
	public Button Button;
}

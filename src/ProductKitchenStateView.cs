/*
 * Serializable holder pairing a kitchen view object with a list of state objects.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class ProductKitchenStateView {
  [SerializeField]
  public GameObject KitchenView;
  [SerializeField]
  public List<GameObject> states = new List<GameObject>();
}

/*
 * Holds the views for one kitchen form: metagame and arena grids (SetGridType shows exactly one),
 * a grid drawer, a fog effect and a light. LazyInitialize runs once, from Awake or from the first
 * SetActive; it sizes the drawer from ProfileEx.gridSize by form ID and spawns the light under its
 * anchor. SetActive shows the light and hides the fog when active, and does the reverse when
 * inactive.
 */
using JetBrains.Annotations;
using BelvaTro;
using ZalvoNix;
using UnityEngine;

public class KitchenFormView : MonoBehaviour {
	public enum GridType {
		Metagame,
		Arena
	}
	
	[SerializeField] private KitchenFormID kitchenFormId;
	[SerializeField] private GameObject sizeView;
	[SerializeField] private GridView gridArena;
	[SerializeField] private GridPreview gridMeta;
	[SerializeField] private GridDrawer gridDrawer;
	[SerializeField] private GameObject fogEffect;
	[SerializeField] private Transform lightAnchoir;

	private GameObject light;

	private Material fogEffectMaterial;
	
	public KitchenFormID KitchenFormID => kitchenFormId;
	public GameObject SizeView => sizeView;
	public GridView GridArena => gridArena;
	public GridPreview GridMeta => gridMeta;
	public GridDrawer GridDrawer => gridDrawer;

	/// <summary>
	/// The fog object's world position serves as the kitchen's centre.
	/// </summary>
	public Vector3 Center => fogEffect.transform.position;
	
	private bool lastLightStatus;

	private bool isInitialized;

	[UsedImplicitly]
	private void Awake()
	{
		LazyInitialize();
	}

	public void SetFogEffectColor(Color color)
	{
		// The renderer's material is cloned once and assigned back, so colour changes affect only
		// this view; later calls reuse the clone.
		if (fogEffectMaterial == null)
		{
			var meshRenderer = fogEffect.GetComponent<Renderer>();
			fogEffectMaterial = Instantiate(meshRenderer.material);
			meshRenderer.material = fogEffectMaterial;
		}
		
		fogEffectMaterial.color = color;
	}

	public void SetActive(bool active)
	{
		// This guard lets SetActive run safely before Awake has initialized the view.
		LazyInitialize();
		
		lastLightStatus = !active;
		fogEffect.SetActive(lastLightStatus);
		light.SetActive(active);
	}

	public void LazyInitialize()
	{
		if (!isInitialized)
		{
			// The kitchen form ID's enum value is the index into ProfileEx.gridSize.
			gridDrawer.Init(ProfileEx.gridSize[(int) kitchenFormId]);
			light = Instantiate(Resources.Load<GameObject>("Restaurant/Kitchens/Light"), lightAnchoir);
			lastLightStatus = true;
			light.SetActive(lastLightStatus);
			isInitialized = true;
		}
	}

	public void SetGridType(GridType gridType)
	{
		gridArena.gameObject.SetActive(gridType == GridType.Arena);
		gridMeta.gameObject.SetActive(gridType == GridType.Metagame);
	}
}

/*
 * Pooled UI object that flies in two legs. Initialize prepares the first leg, from the start
 * transform to a random point around the semi anchor, and FlyToSemiPoint starts it. When that leg
 * ends, the second leg is prepared from the current position to the reward storage's EndFlyAnchor,
 * and FlyToEndPoint starts it. Callbacks fire after each leg, and returning to the pool removes
 * the handlers.
 */
using System;
using UnityEngine;

namespace CookingFriends.UI
{
  /// <summary>
  /// Controls the flying object UI inside the pool
  /// </summary>
  public class FlyingUiObject : MonoBehaviour, IPoolableElement
  {
    [SerializeField] private ObjectFlyAnimationModule flyAnimationModule;
    [SerializeField] private ObjectFlyAnimationModule flyToHeaderAnimationModule;

    private Action<IPoolableElement, HeaderRewardStorage> flyEndToSemiPointAction;
    private Action<IPoolableElement, HeaderRewardStorage> flyEndAction;

    private Transform headerPosition;

    [SerializeField] private HeaderRewardStorage rewardStorage;

    [SerializeField]
    private float randRangeX = 1f;

    [SerializeField]
    private float randRangeY = 1f;


    public int PreLoadSize
    {
      get
      {
        return 3;
      }
    }

    public GameObject GameObject
    {
      get
      {
        return this.gameObject;
      }
    }

    public bool IsFree { get; set; }

    public string Key { get; set; }

    /// <summary>
    /// Prepares the flight of the object from the start point to a randomized point near the semi point
    /// </summary>
    /// <param name="startPosition">The transform from which the start position will be taken</param>
    /// <param name="semiPosition">A transform indicating the second leg of the path</param>
    /// <param name="rewardStorage">The header reward storage whose anchor is the end of the flight</param>
    public void Initialize(Transform startPosition, Transform semiPosition, HeaderRewardStorage rewardStorage, Action<IPoolableElement, HeaderRewardStorage> flyToSemiPointEnd = null, Action<IPoolableElement, HeaderRewardStorage> flyEnd = null)
    {
      this.flyEndToSemiPointAction = flyToSemiPointEnd;
      this.flyEndAction = flyEnd;
      this.headerPosition = rewardStorage.EndFlyAnchor;
      
      this.rewardStorage = rewardStorage;

      // The semi-point handler, and with it the preparation of the second leg, is attached only
      // when a semi-point callback is given.
      if (this.flyEndToSemiPointAction != null)
      {
        this.flyAnimationModule.OnMoveEnd += this.OnMoveToSemiPointEnd;
      }

      // Offsets are uniform within ±randRangeX and ±randRangeY. With a range of 1 and an anchor at
      // x = 4, the target x lies between 3 and 5, while z is kept. A null semi transform makes the
      // start transform the anchor.
      float randX = UnityEngine.Random.Range(-randRangeX, randRangeX);
      float randY = UnityEngine.Random.Range(-randRangeY, randRangeY);
      Transform semiAnchor = semiPosition == null ? startPosition : semiPosition;
      Vector3 semiRandPosition = new Vector3(semiAnchor.position.x + randX, semiAnchor.position.y + randY, semiAnchor.position.z);
      this.flyAnimationModule.Initialize(this.gameObject, startPosition.position, semiRandPosition);
    }

    private void OnMoveToSemiPointEnd()
    {
      // The second leg starts wherever the first one ended, so it is prepared here, before the
      // callback that may call FlyToEndPoint.
      this.flyToHeaderAnimationModule.Initialize(this.gameObject, this.transform.position, this.headerPosition.position);
      this.flyEndToSemiPointAction?.Invoke(this, this.rewardStorage);
      // OnMoveEnd is hooked only when an end callback exists, which lets it invoke that callback
      // without a null check.
      if (this.flyEndAction != null)
      {
        this.flyToHeaderAnimationModule.OnMoveEnd += this.OnMoveEnd;
      }
    }

    private void OnMoveEnd()
    {
      this.flyEndAction.Invoke(this, this.rewardStorage);
    }

    public void End()
    {
      // Drops both callbacks and stops the two modules. The handler subscriptions stay until the
      // object returns to the pool.
      this.flyEndAction = null;
      this.flyEndToSemiPointAction = null;
      this.flyAnimationModule.End(false);
      this.flyToHeaderAnimationModule.End(false);
    }

    public void FlyToSemiPoint()
    {
      this.flyAnimationModule.Start(move: true, false, true);
    }

    public void FlyToEndPoint()
    {
      this.flyToHeaderAnimationModule.Start(move: true, false);
    }

    public void OnGetFromPool()
    {
    }

    /// <summary>
    /// Removes the handlers added by Initialize and OnMoveToSemiPointEnd and ends both modules with
    /// true.
    /// </summary>
    public void OnReturnToPull()
    {
      this.flyAnimationModule.OnMoveEnd -= this.OnMoveToSemiPointEnd;
      this.flyToHeaderAnimationModule.OnMoveEnd -= this.OnMoveEnd;
      this.flyAnimationModule.End(true);
      this.flyToHeaderAnimationModule.End(true);

      if (this.flyEndToSemiPointAction != null)
      {
        this.flyAnimationModule.OnMoveEnd -= this.OnMoveToSemiPointEnd;
      }
    }
  }
}

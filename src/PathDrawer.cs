using System;
using System.Collections.Generic;
using CookingFriends.Pools;
using UnityEngine;

/// <summary>
/// Draws a path as markers spaced one step apart along the cell positions.
/// </summary>
public class PathDrawer : MonoBehaviour, IPoolableObject
{
    [SerializeField]
    float step = .3f;
    [SerializeField]
    GameObject pathPoint;
    
    List<GameObject> points = new List<GameObject>();
    
    List<GameObject> activePoints = new List<GameObject>();
    

    /// <summary>
    /// BuildPath takes one marker per point by index; 100 markers, about 30 units at the default
    /// step of 0.3, are made up front and more are added when a longer path needs them.
    /// </summary>
    void Awake()
    {
        //добавляем в пул достаточное количество кругляшков с запасом
        for (int i = 0; i < 100; i++)
        {
            var go = GameObject.Instantiate(pathPoint);
            go.SetActive(false);
            go.transform.SetParent(transform);
            go.transform.localScale = Vector3.one;
            go.transform.localPosition = Vector3.zero;
            points.Add(go);
        }       
    }
    
    
    public void BuildPath(List<Cell> path)
    {
        //выключаем все кругляшки
        activePoints.ForEach(i => i.SetActive(false));
        activePoints.Clear();
        // Fewer than two cells leave nothing to draw. The old markers are already hidden.
        if (path == null || path.Count < 2) return;
        var index = 0;
        var cellIndex = 1;
        
        var path2 = new List<Vector3>();
        path2.Add(path[0].position);
        var finalMet = false;
        
        do        
        {
            //начальная позиция, от которой будем строить путь
            var start = path2[index];
            
            //конечная позиция. Аккуратно, вдруг на этой позиции мы остановимся  (cellIndex) равно path.Count
            var end = path[cellIndex].position;
            
            //направление в которое нам нужно построить путь
            var direction = end - start;
            
            //получаем нужное равномерное расстояние по которому мы будем строить пути
            direction = Vector3.ClampMagnitude(direction, step);
            
            //фактическое расстояние которое нам удастся пройти по этой ячейке
            var factDist = direction.magnitude;

            //если удасться пройти только часть ячейки (мы или упираемся в препятствие или в конечную клетку пути)
            //то нам нужно продолжить со следующей клетки
            if (!Mathf.Approximately(factDist, step))
            {
                //<0.3

                //если не конец массива - то можно переходить к следующей ячейке
                if (cellIndex + 1 < path.Count)
                {
                    // The rest of the step carries into the next cell, e.g. with 0.1 left in this
                    // cell, up to 0.2 more is taken toward the next one.
                    cellIndex++;
                    start += direction;
                    end = path[cellIndex].position;
                    direction = end - start;
                    direction = Vector3.ClampMagnitude(direction, step - factDist);
                }
                else
                {
                    // At the last cell the full step is kept in the same direction, so the final
                    // marker can land up to one step past the end cell.
                    direction = Vector3.Normalize(direction) * step;
                    finalMet = true;
                }
            }
            var current = start + direction;
            if (index >= points.Count)
            {
                var extra = GameObject.Instantiate(pathPoint);
                extra.transform.SetParent(transform);
                extra.transform.localScale = Vector3.one;
                points.Add(extra);
            }
            activePoints.Add(points[index]);
            points[index].SetActive(true);
            points[index].transform.position = current + (Vector3.up * 0.1f);
            path2.Add(current);
            // path2 holds the start plus every marker, so index is also the next unused marker.
            index = path2.Count - 1;
        } while (!finalMet);
        
    }

    /// <summary>
    /// When the player is within one step of a marker, ignoring height, all markers before it are
    /// hidden and dropped. The reached marker stays, now at index 0.
    /// </summary>
    public void UpdateVisability(Transform player)
    {
        for (var i = 0; i < activePoints.Count; i++)
        {
            var a = activePoints[i].transform.position - player.position;
            a.y = 0;
            if (a.magnitude < step)
            {
                //убрали ячейки, до которых игрок уже добрался
                for (int j = 0; j < i; j++)
                {
                    activePoints[j].SetActive(false);
                }
                activePoints.RemoveRange(0, i);
                i = 0;
            }
        }
    }
    
    #region IPoolableObject

    public bool IsActive
    {
        get => gameObject.activeSelf;
        set => gameObject.SetActive(value);
    }


    public bool IsUsed { get; set; }
    
    public GameObject GameObject => gameObject;
    
    public Transform Transform => transform;
    
    public void OnGetFromPool()
    {
        
    }

    public void OnReturnToPull()
    {
    }
    
    #endregion
}

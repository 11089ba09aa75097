/*
 * Keeps two registries keyed by integer uid, one for networked entities and one for views, with -1
 * meaning "no uid" in lookups. Customers get auto uids from a counter starting at 16000. Other
 * entities get them from a counter starting at 1, which is moved past any explicit uid so later
 * auto uids skip it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using ZalvoNix;
using BelvaTro;
using AlleZo;

using Object = UnityEngine.Object;
using NetSync = Net.NetSync;


namespace Net{
    public class NetEntityManager
    {
        private Dictionary<int, IUNetEntity> entities = new Dictionary<int, IUNetEntity>();
        private Dictionary<int, IView> views = new Dictionary<int, IView>();
        
        private int uidGenerator = 1;
        private int customerUidGenerator = 16000;
        
        public void AddEntity(IUNetEntity e, int uid)
        {
            // An explicit uid for a customer leaves the customer counter untouched. Only -1 takes
            // the next value and advances it.
            if(e is Customer)
                e.Uid = uid == -1 ? customerUidGenerator++ : uid;
            else
            {
                // Example: the counter is 1 and an explicit uid of 7 is given. The counter becomes
                // 8, and the next auto entity gets 8, after which the counter moves to 9.
                e.Uid = uid == -1 ? uidGenerator : uid;
                if(e.Uid >= uidGenerator) uidGenerator = e.Uid + 1;
            }

            // On a duplicate the entity keeps its newly assigned Uid but is not stored.
            if (entities.ContainsKey(e.Uid))
            {
                Debug.LogError("ALREADY_CONTAINS_" + e + "___" + entities[e.Uid]);
                return;
            }
            
            entities.Add(e.Uid, e);
        }
        
        public void RemoveEntity(IUNetEntity e)
        {
            entities.Remove(e.Uid);
            // Resetting to -1 makes later GetEntity calls with this uid return null at once.
            e.Uid = -1;
        }
        
        public T GetEntity<T>(int uid) where T : class, IUNetEntity
        {
            if (uid == -1) return null;
            // Null is returned both for an unknown uid and for an entity that is not a T.
            return entities.ContainsKey(uid) ? entities[uid] as T : default;
        }
        
        // VIEW
        
        public void AddView(IView v, int uid)
        {
            if (views.ContainsKey(uid))
            {
                Debug.LogError("ALREADY_CONTAINS_" + v);
                return;
            }

            views.Add(uid, v);
        }
        
        public void RemoveView(int uid)
        {
            views.Remove(uid);
        }
        
        public T GetView<T>(int uid) where T : class, IView
        {
            if (uid == -1) return null;
            return views.ContainsKey(uid) ? views[uid] as T : default;
        }
    }
}

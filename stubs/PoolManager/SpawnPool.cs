// Stand-in for PathologicalGames PoolManager's SpawnPool: spawns clones under the pool, despawn deactivates them for reuse.
using System.Collections.Generic;
using UnityEngine;

namespace PathologicalGames
{
    public class SpawnPool : MonoBehaviour
    {
        private readonly Dictionary<Transform, Transform> _prefabOf = new Dictionary<Transform, Transform>();
        private readonly Dictionary<Transform, List<Transform>> _despawned = new Dictionary<Transform, List<Transform>>();

        public Transform Spawn(Transform prefab, Vector3 pos, Quaternion rot)
        {
            Transform instance = null;
            if (_despawned.TryGetValue(prefab, out List<Transform> idle))
            {
                idle.RemoveAll(t => !t);
                if (idle.Count > 0) { instance = idle[idle.Count - 1]; idle.RemoveAt(idle.Count - 1); }
            }
            if (instance == null)
            {
                instance = Instantiate(prefab.gameObject).transform;
                _prefabOf[instance] = prefab;
            }
            instance.parent = transform;
            instance.position = pos;
            instance.rotation = rot;
            // No OnSpawned message is sent to the instance here, nor OnDespawned on despawn,
            // unlike PoolManager, which messages the instance on each spawn and despawn.
            instance.gameObject.SetActive(true);
            return instance;
        }

        public void Despawn(Transform instance)
        {
            instance.gameObject.SetActive(false);
            if (!_prefabOf.TryGetValue(instance, out Transform prefab)) return;
            if (!_despawned.TryGetValue(prefab, out List<Transform> idle)) _despawned[prefab] = idle = new List<Transform>();
            if (!idle.Contains(instance)) idle.Add(instance);
        }
    }
}

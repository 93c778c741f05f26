/*
 * Instantiates a configured set of prefabs when the component starts, optionally skipping prefabs
 * whose name is already present in the scene, and then parents the new instances under a chosen
 * object. InstancingPrefabContext describes one prefab and its options, and the collection wraps
 * the array shown in the Inspector. InstanceContext records each new instance together with its
 * parenting decision. Awake defaults the fallback parent to this GameObject before Start runs
 * CreateInstance, which creates all instances in a first pass and reparents them in a second.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace NordeLin.Common
{
    [Serializable]
    public class InstancingPrefabContext
    {
        public GameObject IntancingPrefab;
        /// <summary>
        /// When set, the prefab is skipped if GameObject.Find returns an active object carrying the
        /// prefab's name.
        /// </summary>
        public bool Unique;
        public bool AsChild;
        /// <summary>
        /// Per-entry parent; when left null, the component's ParentObject is used instead.
        /// </summary>
        public GameObject ParentObject;
        /// <summary>
        /// When true, the new instance is set inactive right after it is instantiated.
        /// </summary>
        public bool InitialDeactivated;
    }

    [Serializable]
    public class InstancingPrefabContextCollection
    {
        public InstancingPrefabContext[] InstancingPrefabContexts;
    }

    [Serializable]
    public class InstanceContext
    {
        public GameObject Instance;
        public bool AsChild;
        public GameObject ParentObject;
    }

    [AddComponentMenu("NordeLin/Common/Instance Creation")]
    public class InstanceCreation : MonoBehaviour
    {
        public InstancingPrefabContextCollection InstancingPrefabContextCollection;
        /// <summary>
        /// Hidden fallback parent that Awake fills with this component's own GameObject when it is
        /// left empty.
        /// </summary>
        [HideInInspector]
        public GameObject ParentObject;

        void Awake()
        {
            if (ParentObject == null)
            {
                ParentObject = gameObject;
            }
        }

        void Start()
        {
            CreateInstance();
        }

        void CreateInstance()
        {
            // Nothing is created when the collection is missing or its array is empty.
            if (InstancingPrefabContextCollection != null && InstancingPrefabContextCollection.InstancingPrefabContexts.Length > 0)
            {
                List<InstanceContext> newlyCreatedInstances = new List<InstanceContext>();
                List<InstancingPrefabContext> instancingPrefabContexts = InstancingPrefabContextCollection.InstancingPrefabContexts.ToList();
                instancingPrefabContexts.ForEach(instancingPrefabContext =>
                    {
                        GameObject instancingPrefab = instancingPrefabContext.IntancingPrefab;
                        if (instancingPrefabContext.Unique)
                        {
                            // The lookup works by name, and CreateInstanceContext names each
                            // instance after its prefab. A Unique entry listed twice therefore
                            // creates only one copy, as long as the first copy is active.
                            GameObject existingInstance = GameObject.Find(instancingPrefab.name);
                            if (existingInstance == null)
                            {
                                InstanceContext instanceContext = CreateInstanceContext(instancingPrefabContext);
                                if (instanceContext != null)
                                {
                                    newlyCreatedInstances.Add(instanceContext);
                                }
                            }
                            else
                            {
                            }
                        }
                        else
                        {
                            InstanceContext instanceContext = CreateInstanceContext(instancingPrefabContext);
                            if (instanceContext != null)
                            {
                                newlyCreatedInstances.Add(instanceContext);
                            }
                        }
                    }
                );
                // Second pass: entries with AsChild are attached to their resolved parent, and
                // Unity keeps their world position when the parent changes. All other instances
                // stay at the scene root, where Instantiate placed them.
                newlyCreatedInstances.ForEach(instanceContext =>
                    {
                        if (instanceContext.AsChild)
                        {
                            instanceContext.Instance.transform.parent = instanceContext.ParentObject.transform;
                        }
                    }
                );
            }
        }

        /// <summary>
        /// Returns null when the entry has no prefab, and the caller treats that as nothing
        /// created.
        /// </summary>
        private InstanceContext CreateInstanceContext(InstancingPrefabContext instancingPrefabContext)
        {
            GameObject prefab = instancingPrefabContext.IntancingPrefab;
            InstanceContext instanceContext = null;
            if (prefab != null)
            {
                GameObject instance = null;
                instance = Instantiate(prefab) as GameObject;
                // Instantiate appends "(Clone)" to the name; restoring the prefab's name is what
                // lets the Unique lookup match instances created earlier.
                instance.name = prefab.name;
                instanceContext = new InstanceContext();
                instanceContext.Instance = instance;
                instanceContext.AsChild = instancingPrefabContext.AsChild;
                // Parent resolution: the entry's own ParentObject wins, otherwise the
                // component-level one is used, which Awake defaulted to this GameObject.
                instanceContext.ParentObject = instancingPrefabContext.ParentObject == null ? this.ParentObject : instancingPrefabContext.ParentObject;
                instance.SetActive(!instancingPrefabContext.InitialDeactivated);
            }
            return instanceContext;
        }
    }
}

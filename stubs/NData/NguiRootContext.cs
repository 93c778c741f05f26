// Stand-in for NData's NguiRootContext: the component a screen's bindings read their context from.
using UnityEngine;

public class NguiRootContext : MonoBehaviour
{
    public EZData.Context Context { get; private set; }
    public void SetContext(EZData.Context context) { Context = context; }
}

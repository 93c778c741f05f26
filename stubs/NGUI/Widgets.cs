// Stand-in for NGUI widgets: plain components holding what the game writes into them.
using UnityEngine;

public class UILabel : MonoBehaviour { public string text; }
public class UISprite : MonoBehaviour { public string spriteName; }
public class UISlider : MonoBehaviour { public float value; }
public class UIGrid : MonoBehaviour { public bool repositionNow; }
public class UITable : MonoBehaviour { public bool repositionNow; }

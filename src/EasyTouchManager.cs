/*
 * Turns EasyTouch gestures into camera zoom and movement of this object, and eases the main camera
 * to a zoom size saved by earlier pinches. Awake reads the saved size and arms canZoomCamera,
 * Update lerps the orthographic size toward it, and any pinch cancels that easing and saves the
 * new size under the same PlayerPrefs key. Start hooks one-shot BattleStart and BattleOver
 * handlers that broadcast PlayMaker camera events. Battle over also deactivates the object, which
 * runs OnDisable and drops the touch subscriptions. deltaPosition is shared by the drag and
 * two-finger handlers, so the last start event decides what it is relative to.
 */
using UnityEngine;
using HedgehogTeam.EasyTouch;
using PathologicalGames;

public class EasyTouchManager : MonoBehaviour
{
    #region Reference

    #endregion

    #region Value Type

    #endregion

    #region Field
    /// <summary>
    /// Divides the raw pinch delta in both pinch handlers, so larger values give slower zoom.
    /// </summary>
    public float pinchValue = 25;
    public float zoomMaxValue = 5;
    public float zoomMinValue = 3;
    /// <summary>
    /// deltaPosition holds a touch-to-position offset: relative to the camera after a one-finger
    /// drag start, and relative to this object after a two-finger touch start.
    /// </summary>
    private Vector3 deltaPosition, rotation;
    private bool newPivot;

    private Camera mainCamera;

    private BattleContext _battleContext;

    private float battleCameraSize;

    private bool canZoomCamera;

    #endregion

    #region Predefine

    #endregion

    #region PublicMethod

    #endregion

    #region PrivateMethod
    #endregion

    #region Event Handler

    #endregion

    #region Event Register/Unregister

    #endregion

    #region Unity Method
    private void Awake()
    {
        // Both lookups go by tag and call GetComponent at once, so the scene needs objects tagged
        // MainCamera and BattleManager or this line throws.
        mainCamera = GameObject.FindGameObjectWithTag("MainCamera").GetComponent<Camera>();

        _battleContext = GameObject.FindGameObjectWithTag("BattleManager").GetComponent<BattleContext>();

        if (mainCamera)
        {
            battleCameraSize = PlayerPrefs.GetFloat("BattleCamera");

            // PlayerPrefs.GetFloat returns 0 when the key was never set, so 0 means no pinch has
            // been saved yet, and the camera starts at size 4 with no easing.
            if (battleCameraSize == 0)
            {
                mainCamera.orthographicSize = 4f;
            }
            else if (battleCameraSize >= zoomMinValue && battleCameraSize <= zoomMaxValue)
            {
                // Every nonzero saved size arms the easing, and Update then picks the target. With
                // the default range 3 to 5, a saved 4.2 is eased to as is, 7 eases to 5 and 1.5
                // eases to 3.
                canZoomCamera = true;
            }
            else if (battleCameraSize > zoomMaxValue)
            {
                canZoomCamera = true;
            }
            else if (battleCameraSize < zoomMinValue)
            {
                canZoomCamera = true;
            }
        }
    }

    private void Update()
    {
        if (canZoomCamera)
        {
            if (battleCameraSize >= zoomMinValue && battleCameraSize <= zoomMaxValue)
            {
                // Each frame closes the fraction Time.deltaTime of the remaining gap, so the
                // approach slows near the target; at 50 frames per second a gap of 1 shrinks by
                // 0.02 on the first frame.
                mainCamera.orthographicSize = Mathf.Lerp(mainCamera.orthographicSize, battleCameraSize, Time.deltaTime);

                // Easing stops only on an exact match or when a pinch handler clears
                // canZoomCamera.
                if (mainCamera.orthographicSize == battleCameraSize)
                {
                    canZoomCamera = false;
                }
            }
            else if (battleCameraSize > zoomMaxValue)
            {
                mainCamera.orthographicSize = Mathf.Lerp(mainCamera.orthographicSize, zoomMaxValue, Time.deltaTime);

                if (mainCamera.orthographicSize == zoomMaxValue)
                {
                    canZoomCamera = false;
                }
            }
            else if (battleCameraSize < zoomMinValue)
            {
                mainCamera.orthographicSize = Mathf.Lerp(mainCamera.orthographicSize, zoomMinValue, Time.deltaTime);

                if (mainCamera.orthographicSize == zoomMinValue)
                {
                    canZoomCamera = false;
                }
            }
        }
    }

    private void Start()
    {
        // Skipped when no BattleContext was found on the BattleManager object.
        if (_battleContext)
        {
            RegisterOverEventFromBattleContext(_battleContext);
            RegisterStartEventFromBattleContext(_battleContext);
        }
    }

    private void RegisterStartEventFromBattleContext(BattleContext battleContext)
    {
        battleContext.BattleStart += HandleBattleStartEvent;
    }

    private void HandleBattleStartEvent(object sender, BattleStartEventArgs e)
    {
        BattleContext battleContext = sender as BattleContext;

        if (e.IsBattleStart)
        {
            PlayMakerFSM.BroadcastEvent("[G]Camera Move On");

        }
        // Unsubscribing inside the handler makes it run at most once, whatever IsBattleStart
        // holds.
        UnregisterStartEventFromBattleContext(battleContext);
    }

    private void UnregisterStartEventFromBattleContext(BattleContext battleContext)
    {
        battleContext.BattleStart -= HandleBattleStartEvent;
    }

    private void RegisterOverEventFromBattleContext(BattleContext battleContext)
    {
        battleContext.BattleOver += HandleBattleOverEvent;
    }

    private void HandleBattleOverEvent(object sender, BattleOverEventArgs e)
    {
        BattleContext battleContext = sender as BattleContext;

        if (e.IsBattleOver)
        {
            PlayMakerFSM.BroadcastEvent("[G]Camera Move Off");
   

            // Deactivating runs OnDisable, which removes every EasyTouch subscription, so gestures
            // no longer move or zoom anything after the battle.
            gameObject.SetActive(false);
        }

        UnregisterOverEventFromBattleContext(battleContext);
    }

    private void UnregisterOverEventFromBattleContext(BattleContext battleContext)
    {
        battleContext.BattleOver -= HandleBattleOverEvent;
    }

    /// <summary>
    /// Handlers are added on each enable and removed in OnDisable, so re-enabling does not
    /// subscribe them twice.
    /// </summary>
    void OnEnable()
    {
        EasyTouch.On_DragStart += On_DragStart;
        EasyTouch.On_Drag += On_Drag;
        EasyTouch.On_DragEnd += On_DragEnd;
        EasyTouch.On_TouchStart2Fingers += On_TouchStart2Fingers;
        EasyTouch.On_TouchDown2Fingers += On_TouchDown2Fingers;
        EasyTouch.On_PinchIn += On_PinchIn;
        EasyTouch.On_PinchOut += On_PinchOut;
        EasyTouch.On_Twist += On_Twist;
        EasyTouch.On_Cancel2Fingers += On_Cancel2Fingers;
        EasyTouch.On_PinchEnd += HandleOn_PinchEnd;
    }

    void OnDisable()
    {
        UnsubscribeEvent();
    }

    /// <summary>
    /// Removing a delegate that is not subscribed does nothing in C#, so calling UnsubscribeEvent
    /// again after OnDisable is harmless.
    /// </summary>
    void OnDestroy()
    {
        UnsubscribeEvent();
    }

    void UnsubscribeEvent()
    {
        EasyTouch.On_DragStart -= On_DragStart;
        EasyTouch.On_Drag -= On_Drag;
        EasyTouch.On_DragEnd -= On_DragEnd;
        EasyTouch.On_TouchStart2Fingers -= On_TouchStart2Fingers;
        EasyTouch.On_TouchDown2Fingers -= On_TouchDown2Fingers;
        EasyTouch.On_PinchIn -= On_PinchIn;
        EasyTouch.On_PinchOut -= On_PinchOut;
        EasyTouch.On_Twist -= On_Twist;
        EasyTouch.On_Cancel2Fingers -= On_Cancel2Fingers;
        EasyTouch.On_PinchEnd -= HandleOn_PinchEnd;
    }
    #endregion

    /// <summary>
    /// Flags that the next single-touch drag update should recompute deltaPosition from the camera
    /// position.
    /// </summary>
    void On_Cancel2Fingers(Gesture gesture)
    {
        if (gesture.touchCount > 0)
            newPivot = true;
    }

    /// <summary>
    /// Only single-touch drags record the offset; multi-touch gestures leave deltaPosition to the
    /// two-finger handlers.
    /// </summary>
    void On_DragStart(Gesture gesture)
    {
        if (gesture.touchCount == 1)
        {
            Vector3 p1 = gesture.GetTouchToWordlPoint(1); // Retrieves the position of the touch in World coordinates

            deltaPosition = p1 - mainCamera.transform.position;
        }

    }

    void On_Drag(Gesture gesture)
    {
        if (gesture.touchCount == 1)
        {
            Vector3 p1 = gesture.GetTouchToWordlPoint(1); // Retrieves the position of the touch in World coordinates

            if (newPivot)
            {
                deltaPosition = p1 - mainCamera.transform.position;
                newPivot = false;
            }
        }

    }

    void On_DragEnd(Gesture gesture)
    {
        if (gesture.touchCount == 1)
        {

        }
    }

    void On_TouchStart2Fingers(Gesture gesture)
    {
        Vector3 p1 = gesture.GetTouchToWordlPoint(1);
        deltaPosition = p1 - this.transform.position;
    }

    /// <summary>
    /// Moves this object so the touch point keeps the offset recorded in On_TouchStart2Fingers; an
    /// offset of (1,0,0) and a touch at (5,2,0) put the object at (4,2,0).
    /// </summary>
    void On_TouchDown2Fingers(Gesture gesture)
    {
        Vector3 p1 = gesture.GetTouchToWordlPoint(1);
        this.transform.position = p1 - deltaPosition;
    }

    /// <summary>
    /// Pinch in grows the orthographic size. Example: deltaTime 0.02, deltaPinch 50 and pinchValue
    /// 25 give a zoom step of 0.04.
    /// </summary>
    void On_PinchIn(Gesture gesture)
    {
        // Clearing canZoomCamera stops Update's easing so it does not pull against the manual
        // zoom.
        canZoomCamera = false;

        float zoom = Time.deltaTime * gesture.deltaPinch / pinchValue;

        // The gate reads this object's localScale.x rather than the camera size; the camera size
        // is bounded by the zoomMaxValue test below.
        if (this.transform.localScale.x - zoom > 0.1 && mainCamera)
        {
            if (mainCamera.orthographicSize < zoomMaxValue)
                mainCamera.orthographicSize += zoom;
            
            // The size is saved even when it did not change, and Awake reads this key on the next
            // load to restore the zoom.
            PlayerPrefs.SetFloat("BattleCamera", mainCamera.orthographicSize);
        }
    }

    void On_PinchOut(Gesture gesture)
    {
        canZoomCamera = false;
        float zoom = Time.deltaTime * gesture.deltaPinch / pinchValue;

        // Mirrors On_PinchIn: the size shrinks while it is above zoomMinValue, behind a
        // localScale.x gate of 3.
        if (this.transform.localScale.x + zoom < 3f && mainCamera)
        {
            if (mainCamera.orthographicSize > zoomMinValue)
                mainCamera.orthographicSize -= zoom;
            
            PlayerPrefs.SetFloat("BattleCamera", mainCamera.orthographicSize);
        }
    }

    /// <summary>
    /// Ending a pinch broadcasts the same PlayMaker camera event as battle start.
    /// </summary>
    private void HandleOn_PinchEnd(Gesture gesture)
    {
        PlayMakerFSM.BroadcastEvent("[G]Camera Move On");

    }

    /// <summary>
    /// twistAngle is applied as a rotation about this object's z axis each time the event fires.
    /// </summary>
    void On_Twist(Gesture gesture)
    {
        this.transform.Rotate(new Vector3(0, 0, gesture.twistAngle));
    }
}

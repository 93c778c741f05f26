/*
 * Logs the input messages its GameObject receives; on a drag it also logs the delta and the
 * transform's local and world positions.
 */
using UnityEngine;

using Quadetor;

namespace Quadetor
{
    public class DragReceiver : MonoBehaviour
    {
        void OnClick()
        {
            Debug.Log("DragReceiver - OnClick()");
        }

        void OnDragStart()
        {
            Debug.Log("DragReceiver - OnDragStart()");
        }

        void OnDrag(Vector2 delta)
        {
            Debug.Log("DragReceiver - OnDrag() " + delta.ToString());
            Vector3 test = transform.localPosition;
            Vector3 wp = transform.position;
            Debug.Log(test.ToString());
            Debug.Log(wp.ToString());
        }

        void OnScroll(float delta)
        {
            Debug.Log("DragReceiver - OnScroll() " + delta.ToString());
        }
    }
}
